using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the collapsable main window.
/// </summary>
public class AsyncMainViewModel
{
}

/// <summary>
/// View model of the configuration selection window.
/// </summary>
public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
}

/// <summary>
/// View model of the configuration settings window.
/// </summary>
public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}

/// <summary>
/// View model of the dimension configuration window.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// Called by the window once it is shown. This view model holds no data of its own yet, so
    /// there is nothing to read.
    /// </summary>
    public void Load()
    {
    }
}
