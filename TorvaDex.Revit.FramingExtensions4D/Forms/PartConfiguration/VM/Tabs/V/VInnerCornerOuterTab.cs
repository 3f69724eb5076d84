/*
 * Defines the tab for outer sheathing at a V inner corner. It uses the V folder but reuses the
 * LConnectionTree_Tab4 image name, and it shares the corner tag. IsModification is a plain flag
 * that is not read here.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
  public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public VInnerCornerOuterTab()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab4";
      SetDefaultImages();
    }
  }
}
