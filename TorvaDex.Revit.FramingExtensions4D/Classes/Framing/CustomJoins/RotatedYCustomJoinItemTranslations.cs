using Autodesk.Revit.DB;

using TorvaDex.Geometry;
using TorvaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class RotatedYCustomJoinItemTranslations : CustomJoinItemTranslations
    {
        /// <summary>
        /// Position for Y rotated Element
        /// </summary>
        public JoinItemRotatedPositionType RotatedPosition { get; set; }

        /// <summary>
        /// Stays Center until SetIsExternalInternal is called.
        /// </summary>
        public JoinItemRotatedPositionType IsExternalInternal { get; set; } = JoinItemRotatedPositionType.Center;

        /// <summary>
        /// Constructor with Y rotated position
        /// </summary>
        public RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType rotatedPosition)
        {
            RotatedPosition = rotatedPosition;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public RotatedYCustomJoinItemTranslations()
        {
        }

        /// <summary>
        /// Sets Start And End translations by Dimension
        /// </summary>
        /// <param name="dimensionInYAxis"></param>
        /// <param name="startToEndDirection"></param>
        public void SetStartEndFromCenter(double dimensionInYAxis, XYZ startToEndDirection)
        {
            // End and start sit half the dimension either side of the current centre, so the
            // direction should be a unit vector. With centre (0,0,0), direction (1,0,0) and
            // dimension 2, end is (1,0,0) and start is (-1,0,0).
            TranslationToEnd = TranslationToCenter + startToEndDirection * dimensionInYAxis / 2;
            TranslationToStart = TranslationToCenter - startToEndDirection * dimensionInYAxis / 2;
        }

        /// <summary>
        /// Sets Delta (Offset) for all tranlsations
        /// </summary>
        /// <param name="delta">
        /// Delta to modify
        /// </param>
        public void SetDelta(XYZ delta)
        {
            // All three points move by the same delta, so the start-to-end spacing is kept whether
            // this runs before or after SetStartEndFromCenter.
            TranslationToCenter = TranslationToCenter + delta;
            TranslationToEnd = TranslationToEnd + delta;
            TranslationToStart = TranslationToStart + delta;
        }

        /// <summary>
        /// Sets external or internal position of Y rotated element for joins with Planes. Comparing First and Second element X axis 
        /// </summary>
        /// <param name="externalAxis">
        /// Axis with right direction to External position. All elements expected to have similar Axis at the time
        /// </param>
        /// <param name="usedAxis">
        /// Axis to compare with used external Axis position
        /// </param>
        public void SetIsExternalInternal(XYZ externalAxis, XYZ usedAxis)
        {
            if (VectorUtils.IsVectorsEqual(externalAxis, usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.External;
                return;
            }

            // Only an exactly opposite axis counts as internal. Any other axis, such as a
            // perpendicular one, falls through to Center.
            if (VectorUtils.IsVectorsEqual(externalAxis.Negate(), usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.Internal;
                return;
            }

            IsExternalInternal = JoinItemRotatedPositionType.Center;
        }
    }
}
