/*
 * Hosts an AsyncMainViewModel in a window whose template button toggles it between a fixed narrow
 * strip and the first width it captures. The first size change after the initial layout records
 * that width and applies any collapse that SetStartAsCollapsed requested earlier. Once the native
 * handle exists, the window asks DWM for square corners and hides its minimize and maximize
 * buttons.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorvaDex.Wpf.Preload;
using TorvaDex.Wpf.Styles.Controls;

/// <summary>
/// Interaction logic for CollapsableAsyncMainView.xaml
/// </summary>
public partial class CollapsableAsyncMainView : Window
{
    /// <summary>
    /// Collapsed width: IsCollapsed allows a tolerance of 1, but the collapse button compares
    /// exactly.
    /// </summary>
    private readonly double _widthCollapsed = 59;
    /// <summary>
    /// The constructor argument overwrites this, so it is null when no title is given; the first
    /// collapse then saves the current Title here for restoring.
    /// </summary>
    private string _title = string.Empty;

    /// <summary>
    /// Zero until OnWindowSizeChanged captures the expanded width.
    /// </summary>
    private double _widthOnStart;
    private bool _startCollapsed;

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
        _title = title;
        Preloader.Load();

        InitializeComponent();

        DataContext = viewModel;

        SizeChanged += OnWindowSizeChanged;
        SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
        var hwnd = new WindowInteropHelper(this).Handle;

        SetWindowSharpCorners(hwnd);
    }

    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT,
        DWMWCP_DONOTROUND,
        DWMWCP_ROUND,
        DWMWCP_ROUNDSMALL,
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
        var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

        // The returned status is discarded, so a failed call leaves the default corners.
        _ = DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
    }

    [DllImport("dwmapi.dll", CallingConvention = CallingConvention.StdCall)]
    private static extern int DwmSetWindowAttribute(
        IntPtr hwnd,
        int attr,
        ref DwmWindowCornerPreference data,
        int dataSize);

    /// <summary>
    /// The sender lives in the window's template, so its TemplatedParent is this window.
    /// </summary>
    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
        ((Window)((FrameworkElement)sender).TemplatedParent).Close();
    }

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        var newSize = e.NewSize.Width;
        var prevSize = e.PreviousSize.Width;

        // Skips the change from zero width and runs only once. For example, if the first change is
        // 0 to 400 and the next is 400 to 420, that second change records 420, pins Width there
        // and lets SizeToContent fit only the height.
        if (_widthOnStart == 0 && prevSize != 0)
        {
            _widthOnStart = newSize;
            SizeToContent = SizeToContent.Height;
            Width = newSize;

            if (_startCollapsed)
            {
                // With _widthOnStart now set, this call collapses the window instead of only
                // setting the flag.
                SetStartAsCollapsed();
                _startCollapsed = false;
            }
        }
    }

    public override void OnApplyTemplate()
    {
        var buttonCollapse = GetTemplateChild("btnCollapse");
        if (buttonCollapse is not null)
        {
            ((Button)buttonCollapse).Click += btnCollapseClick;
        }

        base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
        // Before the expanded width is captured only the flag is set, so the first size change
        // records that width and then collapses.
        _startCollapsed = _widthOnStart == 0;
        if (_startCollapsed)
            return;

        var buttonCollapse = GetTemplateChild("btnCollapse");

        Width = _widthCollapsed;

        if (buttonCollapse is not null)
        {
            (((Button)buttonCollapse).Content as XamlImage)
                .SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }
    }

    public bool IsCollapsed()
    {
        return Math.Abs(Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // Exact comparison, so a width such as 59.4 is treated as expanded.
        if (Width == _widthCollapsed)
        {
            Width = _widthOnStart;
            (((Button)sender).Content as XamlImage)
                .SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");

            Title = _title;
            return;
        }

        Width = _widthCollapsed;
        (((Button)sender).Content as XamlImage)
            .SetResourceReference(TemplateProperty, "Icon_ArrowsRight");

        _title ??= Title;
        Title = "";
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);

        // The base call raises SourceInitialized, so the corner handler runs before the buttons
        // are hidden.
        this.HideMinimizeAndMaximizeButtons();
    }
}
