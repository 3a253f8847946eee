using JalneVia.Wpf.Extensions.Base;

namespace JalneVia.CncWood.ExporterConfiguration.ExportConfigMapping
{
    public class ExportConfigMappingViewModel : ViewModelBase
    {
    }
}
