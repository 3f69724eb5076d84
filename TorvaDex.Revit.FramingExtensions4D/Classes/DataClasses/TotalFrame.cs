using System.Collections.Generic;
using System.Linq;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The framing of one wall, as stored on that wall.
    /// </summary>
    public class TotalFrame
    {
        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }

        public List<BracingGroupSegment> BracingGroupSegments { get; set; } = new List<BracingGroupSegment>();

        /// <summary>
        /// The first bracing-group segment that holds the beam, or null.
        /// </summary>
        public BracingGroupSegment FindBracingGroupSegmentByBeamUid(string beamUid)
        {
            return BracingGroupSegments.FirstOrDefault(segment => segment.BeamUids.Contains(beamUid));
        }
    }

    /// <summary>
    /// What the framing knows of its wall; a frame without it is not valid.
    /// </summary>
    public class CommonWallFrameInfo
    {
    }

    /// <summary>
    /// A segment of a bracing group, by the UniqueIds of its beams.
    /// </summary>
    public class BracingGroupSegment
    {
        public List<string> BeamUids { get; set; } = new List<string>();
    }
}
