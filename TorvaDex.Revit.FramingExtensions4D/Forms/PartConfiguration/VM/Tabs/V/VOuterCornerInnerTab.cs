/*
 * Defines the tab for inner sheathing at a V outer corner. It uses the V folder but reuses the
 * LConnectionTree_Tab1 image name, and it shares the corner tag. IsModification is a plain flag
 * that is not read here.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
  public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public VOuterCornerInnerTab()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab1";
      SetDefaultImages();
    }
  }
}
