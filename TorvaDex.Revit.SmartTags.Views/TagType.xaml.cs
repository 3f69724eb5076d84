namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for TagType.xaml</summary>
    public partial class TagType : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="TagType" /> class.</summary>
        public TagType()
        {
            // Loads TagType.xaml; anything added to this constructor must follow this call.
            this.InitializeComponent();
        }
    }
}
