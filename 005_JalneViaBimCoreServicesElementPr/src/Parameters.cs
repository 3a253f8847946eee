using Autodesk.Revit.DB;
using JalneVia.BimCore.Enums;

namespace JalneVia.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter entry as a list shows it.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }

    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        /// <summary>
        /// True for an entry that stands for no real parameter.
        /// </summary>
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}

namespace JalneVia.BimCore.Enums
{
    public enum ParameterSource
    {
        SharedAndProjectParameter
    }
}
