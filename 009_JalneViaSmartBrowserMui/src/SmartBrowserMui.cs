/*
 * Forwards string lookups and control-text filling to Ac.Mui.Localization, passing this assembly
 * along with each key and fallback.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JalneVia.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly reporting this assembly, because inlining into a
    /// caller from another assembly could make it return that caller's assembly instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode,
                                   string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(),
                                             mlCode,
                                             defaultValue);
    }

    public static void SetControlsText(Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack;
