/*
 * Shows the dimension configuration dialog: it preloads resources, runs the supplied or an empty
 * view initializer, binds the view model and calls its Load once the window has loaded. The view
 * model's Close event ends the dialog with the result it passes, while any other close reports
 * false.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System;
using System.ComponentModel;
using System.Windows;

using TorvaDex.Common.UI.ViewInitialization;
using TorvaDex.Common.UI.ViewInitialization.ViewInitiliazers;
using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorvaDex.Wpf.Preload;

/// <summary>
/// Interaction logic for DimensionConfigurationMainView.xaml.
/// </summary>
public partial class DimensionConfigurationMainView : Window
{
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        Preloader.Load();

        InitializeComponent();
        viewInitializer.InitializeView(this);

        this.DataContext = viewModel;
        Loaded += Load;
        viewModel.Close += CloseView;

        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // Close is detached before the view model's CloseView(false) runs, so any Close that call
        // raises is no longer handled here.
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }

    private void Load(object sender, EventArgs args)
    {
        // Detached first so the view model loads only once, even if Loaded fires again.
        Loaded -= Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
}
