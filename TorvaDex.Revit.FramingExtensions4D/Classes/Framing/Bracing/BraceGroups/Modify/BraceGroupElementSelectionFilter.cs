using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses;
using TorvaDex.Revit.FramingExtensions4D.Classes.Services.Search;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }
    
        public bool AllowElement(Element elem)
        {
            // First filter: Make sure the element is a stud
            if (!_studFilter.AllowElement(elem))
            {
                // The stud filter runs first, so the frame lookup only happens for elements it
                // accepts.
                return false;
            }

            // Second filter: Check if the beam is part of a bracing group
            try
            {
                var totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                // A frame without wall frame info counts as invalid.
                if (totalFrame == null || totalFrame.CommonWallFrameInfo == null)
                {
                    return false; // Not part of a valid frame
                }

                // Find the segment by the beam's UniqueId
                var bracingSegment = totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);
                return bracingSegment != null; // Only allow if it's part of a bracing group
            }
            catch
            {
                // Any exception from the frame or segment lookup rejects the element instead of
                // ending the pick.
                return false;
            }

        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // References are never accepted, so faces, edges and other sub-element picks are
            // refused.
            return false; // We'll use AllowElement instead
        }

    }
}
