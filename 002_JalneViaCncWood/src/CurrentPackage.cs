using System.Reflection;
using Autodesk.Revit.DB;

namespace JalneVia.CncWood
{
    /// <summary>
    /// The product name and version of this assembly, read from its attributes.
    /// </summary>
    public static class CurrentPackage
    {
        public static class Component
        {
            private static readonly Assembly Assembly = typeof(CurrentPackage).Assembly;

            public static string DisplayName => Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            public static string DisplayVersion => Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
        }
    }
}

namespace JalneVia.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// A length in the host's internal unit (feet) as decimal inches, rounded to the given digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document doc, int digits)
        {
            return Math.Round(value * 12, digits);
        }
    }
}
