/*
 * Builds the attribute's Description on each read from Ac.Mui.Localization.GetString, given the
 * stored key and default, wrapped in an optional prefix and postfix.
 */
using System.ComponentModel;

namespace JalneVia.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty affixes leave Description as the looked-up string alone.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
        : this(displayNameKey, defaultValue, "", "")
    {
    }

    private readonly string _defaultValue;
    private readonly string _postfix;
    private readonly string _prefix;

    public override string Description
    {
        get
        {
            // DescriptionValue holds the key given to the base constructor; a null affix
            // concatenates as empty.
            return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
