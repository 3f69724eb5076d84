/*
 * Code-behind for a user control; the constructor only loads its XAML, and the class holds no
 * state.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {


        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
