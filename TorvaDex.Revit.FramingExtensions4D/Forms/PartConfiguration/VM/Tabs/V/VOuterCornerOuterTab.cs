/*
 * Defines the tab for outer sheathing at a V outer corner. It uses the V folder but reuses the
 * LConnectionTree_Tab3 image name, and it shares the corner tag. IsModification is a plain flag
 * that is not read here.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
  public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public VOuterCornerOuterTab()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab3";
      SetDefaultImages();
    }
  }
}
