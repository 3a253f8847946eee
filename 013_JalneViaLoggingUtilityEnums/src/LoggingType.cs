/*
 * Log categories, each carrying a Description attribute with its display text.
 */
using System.ComponentModel;

namespace JalneVia.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// Value zero, so an unset LoggingType defaults to Empty.
    /// </summary>
    [Description("EMPTY")]
    Empty = 0,
    
    [Description("DEBUG")]
    Debug = 1,

    [Description("ERROR")]
    Error = 2,

    [Description("SOFT ERROR")]
    SoftError = 3,

    [Description("HARD ERROR")]
    HardError = 4

}
