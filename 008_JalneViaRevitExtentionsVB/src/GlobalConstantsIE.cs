/*
 * Gathers the names and settings the extension shares, which are the rule configuration file names
 * and version, parameter names, rule field names, and a few static switches that any code in the
 * assembly can change at run time.
 */
using System;
using System.Collections.Generic;

namespace JalneVia.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Unlike its neighbours this constant is public, and because a const value is copied into
        /// compiled callers, changing it means rebuilding those callers.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Static but not const, so this is process-wide mutable state seen by every reader.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        //Smart Hangers
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Several entries repeat the values of the rule parameter constants above as literals, so
        /// renaming one of those constants means updating this list as well; the list itself is one
        /// shared, mutable instance.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" };

    }
}
