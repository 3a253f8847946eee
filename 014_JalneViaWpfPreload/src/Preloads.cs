// Each of these is created by Preloader.Load only to load its namespace's library before markup is parsed.
namespace JalneVia.Wpf.Common
{
    public class Preload
    {
    }
}

namespace JalneVia.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace JalneVia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
