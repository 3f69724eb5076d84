/*
 * Defines the tab for inner sheathing at an L outer corner. The caption is localized by key alone.
 * The tag is shared with the other corner tabs. The images use LConnectionTree_Tab1 in the
 * Outer-Corner-Inner-Sheating folder. IsModification is a plain settable flag that is not read in
 * this class.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  using Configurations;

  public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public LOutterCornerInnerTabProvider()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
