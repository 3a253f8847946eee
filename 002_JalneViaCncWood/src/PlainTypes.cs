// Types the CNC code only names as types.
namespace JalneVia.CncWood.ExporterConfiguration
{
    public interface ICncFrame
    {
    }

    public class FrameAnalyzerConfiguration
    {
    }
}

namespace JalneVia.CncWood.Service.CncDataFormat
{
    public class ComponentOperation
    {
    }
}

namespace JalneVia.Revit.FramingExtensions4D.Extrusions.DTO
{
    public class LayeredHostM
    {
    }
}

namespace JalneVia.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace JalneVia.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
