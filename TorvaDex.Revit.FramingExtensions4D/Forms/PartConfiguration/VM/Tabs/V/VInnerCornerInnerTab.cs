/*
 * Defines the tab for inner sheathing at a V inner corner. It uses the V folder but reuses the
 * LConnectionTree_Tab2 image name, and it shares the corner tag. IsModification is a plain flag
 * that is not read here.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
  public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public VInnerCornerInnerTab()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab2";
      SetDefaultImages();
    }
  }
}
