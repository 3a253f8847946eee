/*
 * Builds special parameter entries for a "by configuration" choice, a "create new shared
 * parameter" choice and a read-only integer sort mark number. Each entry gets a fixed GUID string
 * as its Uid, and its caption is localized with an English fallback. The string extensions
 * recognise these entries by comparing a uid against the same constants.
 */
using JalneVia.BimCore.Models.Parameters;
using JalneVia.ElementExtentions;
using Autodesk.Revit.DB;

namespace JalneVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These fields are not readonly, so reassigning one changes both the Uid the constructors
        /// stamp and what the matching Is* check accepts.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,Ac.Mui.Localization.GetString("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, Ac.Mui.Localization.GetString("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

        }

        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            // Marked Virtual with StorageType.None, so this entry carries no stored value.
            return new ParameterInfo(Ac.Mui.Localization.GetString("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {Virtual = true, Uid = CreateSharedParamGuid};
        }

        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            var result = new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = Ac.Mui.Localization.GetString("globalCaptionSortMarkNumber","Sort Mark Number"),
                Source = JalneVia.BimCore.Enums.ParameterSource.SharedAndProjectParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
            return result;
        }

        public static bool IsByConfigParam(this string uid)
        {
            // The == comparison is case-sensitive, so the same GUID in lowercase returns false,
            // and a null uid also returns false.
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
