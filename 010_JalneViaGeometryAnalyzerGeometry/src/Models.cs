namespace JalneVia.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}

namespace JalneVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    using JalneVia.GeometryAnalyzer.Models;

    public interface IParsedElement
    {
    }

    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
