/*
 * Builds a registry of theme resource sets: one common set shared by all themes, plus a lookup
 * from ThemeType to the matching Light or Dark set, filled at construction.
 */
namespace JalneVia.Wpf.Styles
{
    #region  Usings 

    using System.Collections.Generic;

    #endregion

    internal class AvailableThemeResources
    {
        #region  Instance Properties 

        public IThemeResources CommonResources { get; set; }
        /// <summary>
        /// The initializer runs before the constructor body, so the dictionary already exists when
        /// the Add calls run.
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } =
            new Dictionary<ThemeType, IThemeResources>();

        #endregion

        #region  Constructors 

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();

            // Add throws if the key is already present, so each ThemeType can map to only one
            // resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        } 

        #endregion
    }
} 
