/*
 * Implements ICutsPrecollector without any analysis: CollectPossibleCuts ignores both arguments
 * and returns the Cuts property, which starts as an empty list.
 */
using JalneVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JalneVia.GeometryAnalyzer.Models;

namespace JalneVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the list itself, so changes a caller makes to the result also appear in Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = [];
}
