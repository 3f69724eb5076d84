/*
 * A plain tree tab that takes its caption and tag from the caller. It derives directly from
 * TreeViewTabProviderBase, so it sets no images and has no hover behavior.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
  using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;

  public class TreeWindowTab : TreeViewTabProviderBase
  {
    public TreeWindowTab(string displayName, string tag) : base()
    {
      TAG = tag;
      DisplayName = displayName;
    }
  }
}
