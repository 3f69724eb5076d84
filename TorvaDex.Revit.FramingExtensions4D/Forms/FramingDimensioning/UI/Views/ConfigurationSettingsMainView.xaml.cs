/*
 * Shows the configuration settings dialog for a ConfigurationSettingsMainViewModel and closes it
 * with the result that the view model passes through its Close event. Both close paths detach
 * their handlers first, so neither runs twice for one close.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.ComponentModel;
using System.Windows;

using TorvaDex.Common.UI.ViewInitialization;
using TorvaDex.Common.UI.ViewInitialization.ViewInitiliazers;
using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Interaction logic for ConfigurationSettingsMainView.xaml.
/// </summary>
public partial class ConfigurationSettingsMainView : Window
{
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        InitializeComponent();
        viewInitializer.InitializeView(this);

        this.DataContext = viewModel;
        viewModel.Close += CloseView;

        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // A close not started by the view model tells the view model to close with false, reports
        // false and releases the DataContext.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        // Detached before Close() so the cancel path above cannot overwrite the result.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }
}
