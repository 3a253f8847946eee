namespace JalneVia.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<in TIn, out TOut>
    {
        TOut Provide(TIn input);
    }

    public interface IValueProvider<out T>
    {
        T Provide();
    }
}

namespace JalneVia.Common.ValueProviders.Implementations
{
    using JalneVia.Common.ValueProviders.Interfaces;

    /// <summary>
    /// Provides the value it was given.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
