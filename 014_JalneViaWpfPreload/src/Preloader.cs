/*
 * Constructs and immediately discards one instance of each of eight types from the imported
 * libraries, so one early call to Load brings all of them in at once.
 */
using Ac.WpfControls;
using JalneVia.HelpWindow.ToolTipModlessWindow;
using JalneVia.TreeListViewControl.TreeListViewCustom;
using JalneVia.Wpf.Common;
using JalneVia.Wpf.Controls;
using JalneVia.Wpf.Extensions;
using JalneVia.Wpf.Styles;
using Microsoft.Xaml.Behaviors.Media;

namespace JalneVia.Wpf.Preload
{
    public static class Preloader
    {
        /*記述しておいたリソースがロードされていないと
         * xamlにて参照できないためここで初期化を行う.
         * こうすることで別途初期化をせずともすぐに使用することができる*/
        public static void Load()
        {
            // Both namespaces are imported and each has its own WpfStylesPreload, so the full
            // names are needed to avoid an ambiguous reference.
            new JalneVia.Wpf.Extensions.WpfStylesPreload();
            new JalneVia.Wpf.Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();
        }
    }
}
