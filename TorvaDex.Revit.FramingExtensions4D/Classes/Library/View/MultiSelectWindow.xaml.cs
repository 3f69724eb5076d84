/*
 * WPF window code-behind; all content comes from its XAML.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;
    using System.Windows.Controls;

    using Wpf.Preload;

    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Runs before InitializeComponent, so it finishes before the XAML is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
