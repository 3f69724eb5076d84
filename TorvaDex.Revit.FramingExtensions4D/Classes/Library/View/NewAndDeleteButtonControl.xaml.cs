/*
 * WPF user control code-behind whose constructor only loads its XAML-defined content.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;

    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            this.InitializeComponent();
        }
    }
}
