/*
 * Supplies an ICutsPrecollector that analyses no faces: CollectPossibleCuts ignores both arguments
 * and returns the Cuts list, which stays empty unless a caller assigns or fills it.
 */
using System.Collections.Generic;
using TorvaDex.ElementExtentions;
using TorvaDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorvaDex.GeometryAnalyzer.Models;

namespace TorvaDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned on every call, so changes a caller makes to the
            // result also change Cuts.
            return Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
