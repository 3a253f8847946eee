using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Strings of an assembly's "Strings" table in the current language; a missing table or code gives the default.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> ResourceManagers = new Dictionary<Assembly, ResourceManager>();

        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            try
            {
                ResourceManager resourceManager;
                lock (ResourceManagers)
                {
                    if (!ResourceManagers.TryGetValue(assembly, out resourceManager))
                    {
                        resourceManager = new ResourceManager(assembly.GetName().Name + ".Strings", assembly);
                        ResourceManagers.Add(assembly, resourceManager);
                    }
                }

                return resourceManager.GetString(code, CultureInfo.GetCultureInfo(Language)) ?? defaultValue;
            }
            catch (Exception exception) when (exception is MissingManifestResourceException || exception is CultureNotFoundException)
            {
                // No table for the assembly or the language.
                return defaultValue;
            }
        }

        /// <summary>
        /// NoInlining keeps GetCallingAssembly on the assembly that called this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), code, defaultValue);
        }

        /// <summary>
        /// Each child control, at any depth, whose Name has a string in the container's assembly gets it as Text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        private static void SetControlsText(Assembly assembly, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var text = GetString(assembly, control.Name, null);
                if (text != null)
                {
                    control.Text = text;
                }

                SetControlsText(assembly, control);
            }
        }
    }
}
