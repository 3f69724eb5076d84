/*
 * Shows the configuration selection dialog: it preloads resources, runs the supplied or an empty
 * view initializer and binds the given view model. When the view model raises Close with a result,
 * the window detaches its handler, sets DialogResult and closes; Closing also detaches the
 * handler.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.ComponentModel;
using System.Windows;

using TorvaDex.Common.UI.ViewInitialization;
using TorvaDex.Common.UI.ViewInitialization.ViewInitiliazers;
using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorvaDex.Wpf.Preload;

/// <summary>
/// Interaction logic for ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView : Window
{
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
        Preloader.Load();

        InitializeComponent();
        viewInitializer.InitializeView(this);

        this.DataContext = viewModel;
        viewModel.Close += CloseView;

        this.Closing += ViewClosing;
    }

    /// <summary>
    /// Needs DataContext to be a ConfigurationSelectionMainViewModel, a narrower type than the
    /// constructor accepts.
    /// </summary>
    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
    }

    private void CloseView(bool result)
    {
        ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
        // Setting DialogResult is only allowed on a window opened with ShowDialog.
        DialogResult = result;
        Close();
    }
}
