/*
 * A fluent builder that creates a TreeViewTabProviderWithAddRemove from a tag, a caption, an inner
 * image, add and remove callbacks and a data context. Start with InitNew, then chain the Set
 * calls: each one stores its value and returns the same builder. Build copies the stored values
 * into the new tab's constructor and initializer, so any value that was never set keeps its field
 * default.
 */
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class AddRemoveConfigurationTabBuilder
  {
    private string _tagName;
    private string _displayName;
    /// <summary>
    /// This is the default inner image, used when SetTabInnerImage is never called.
    /// </summary>
    private string _tabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
    /// <summary>
    /// Neither this field nor the group caption below has a setter, so every built tab gets false
    /// and a null group caption.
    /// </summary>
    private bool _tabOutterImageVisible = false;
    private string _groupBoxDisplayName = null;
    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
    private object _dataContext = null;

    public static AddRemoveConfigurationTabBuilder InitNew() => new AddRemoveConfigurationTabBuilder();

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
      _tagName = tagName;

      return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
      _displayName = displayName;

      return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
      _tabInnerImage = tabInnerImage;

      return this;
    }

    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
      _addTabAction = action;

      return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
      _removeTabAction = action;

      return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
      _dataContext = dataContext;

      return this;
    }

    public TreeViewTabProviderWithAddRemove Build()
    {
      // Each call to Build creates a new tab from the current values, so one builder can be reused
      // after further Set calls.
      return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
      {
        TAG = _tagName,
        DisplayName = _displayName,
        TabInnerImage = _tabInnerImage,
        TabOutterImageVisible = _tabOutterImageVisible,
        GroupBoxDisplayName = _groupBoxDisplayName,
        Data = _dataContext
      };
    }
  }
}
