/*
 * Holds one value of type T, set in the constructor and exposed read-only through IArgument<T>.
 */
namespace JalneVia.Revit.ExcelReader.Utils
{
    internal class Argument<T> : IArgument<T>
    {
        private T _value;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="value">要存储的值</param>
        public Argument(T value)
        {
            this._value = value;
        }

        /// <summary>
        /// Explicit implementation, so Value is reachable only via an IArgument&lt;T&gt; reference,
        /// not an Argument&lt;T&gt; one.
        /// </summary>
        T IArgument<T>.Value
        {
            get
            {
                return _value;
            }
        }
    }
}
