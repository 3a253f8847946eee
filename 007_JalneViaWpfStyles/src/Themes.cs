using System.Windows;
using System.Windows.Controls;

namespace JalneVia.Wpf.Styles
{
    public interface IThemeResources
    {
        ResourceDictionary ResourceDictionary { get; }
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    /// <summary>
    /// The styles every theme shares, looked up by key from the views.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
        public ResourceDictionary ResourceDictionary { get; } = new ResourceDictionary
        {
            ["EditableComboBox"] = new Style(typeof(ComboBox)) { Setters = { new Setter(ComboBox.IsEditableProperty, true) } }
        };
    }

    public class LightTheme : IThemeResources
    {
        public ResourceDictionary ResourceDictionary { get; } = new ResourceDictionary();
    }

    public class DarkTheme : IThemeResources
    {
        public ResourceDictionary ResourceDictionary { get; } = new ResourceDictionary();
    }

    /// <summary>
    /// Makes sure a WPF application exists and holds the shared styles, so markup parsed later resolves them.
    /// </summary>
    public class WpfStylesPreload
    {
        private static readonly AvailableThemeResources Themes = new AvailableThemeResources();

        public WpfStylesPreload()
        {
            var application = Application.Current ?? new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            var commonResources = Themes.CommonResources.ResourceDictionary;
            if (!application.Resources.MergedDictionaries.Contains(commonResources))
            {
                application.Resources.MergedDictionaries.Add(commonResources);
            }
        }
    }
}

namespace JalneVia.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButton : Button
    {
    }
}
