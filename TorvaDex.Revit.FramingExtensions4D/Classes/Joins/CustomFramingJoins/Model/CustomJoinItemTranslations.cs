using Autodesk.Revit.DB;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where a join item sits relative to its element: translations to its centre, end and start,
    /// all zero at first.
    /// </summary>
    public class CustomJoinItemTranslations
    {
        public XYZ TranslationToCenter { get; set; } = XYZ.Zero;

        public XYZ TranslationToEnd { get; set; } = XYZ.Zero;

        public XYZ TranslationToStart { get; set; } = XYZ.Zero;
    }

    /// <summary>
    /// Position of a Y rotated join item.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        Center,
        External,
        Internal
    }

    /// <summary>
    /// A custom connection between framing elements.
    /// </summary>
    public class CustomConnectionBase
    {
    }
}
