using System.Collections.Generic;
using TorvaDex.GeometryAnalyzer.Models;

namespace TorvaDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// Collects the cuts that may lie on a parsed element's faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    /// <summary>
    /// An element whose geometry has been parsed.
    /// </summary>
    public interface IParsedElement
    {
    }
}
