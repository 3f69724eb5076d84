/*
 * Holds settings for vertical and horizontal elements, each as the same set of a selected type
 * plus width, depth, depth-by-layer and use-for-all values.
 */
using TorvaDex.Revit.FramingExtensions4D.Forms.RP;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
		/// <summary>
		/// Neither settings object is created here, so both stay null until a caller assigns them.
		/// </summary>
		public TypeSettingsVM VerticalElementsSettings { get; set; }
		public TypeSettingsVM HorizontalElementsSettings { get; set; }
	}

    public class TypeSettingsVM
    {
		public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
