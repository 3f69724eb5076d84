/*
 * Code-behind for a WPF window that exposes a single bindable EndType property and raises
 * PropertyChanged whenever it is set. The constructor only loads the XAML layout, and the property
 * starts at FramingJoins.FrameEndType._0Y2X.
 */
using System.Windows;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        //View properties
        public FramingJoins.FrameEndType EndType
        {
            get { return _endType; }
            // Raises a notification on every assignment, even when the value is unchanged.
            set { _endType = value; RaisePropertyChanged("EndType"); }
        }
        private  FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;

        public UserControl1()
        {
            InitializeComponent();
            
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies listeners that the named property changed, with this window as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // take a copy to prevent thread issues
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers, nothing is raised.
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
