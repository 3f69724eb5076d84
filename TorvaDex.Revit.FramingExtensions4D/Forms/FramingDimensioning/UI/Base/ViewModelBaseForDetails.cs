using System;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the dimensioning view models: a view model closes its window through Close, with
/// the dialog result.
/// </summary>
public class ViewModelBaseForDetails
{
    public event Action<bool> Close;

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
