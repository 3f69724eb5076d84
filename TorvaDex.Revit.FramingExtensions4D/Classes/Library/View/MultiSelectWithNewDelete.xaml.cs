/*
 * WPF user control code-behind; the constructor only loads the content defined in its XAML.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            this.InitializeComponent();
        }
    }
}
