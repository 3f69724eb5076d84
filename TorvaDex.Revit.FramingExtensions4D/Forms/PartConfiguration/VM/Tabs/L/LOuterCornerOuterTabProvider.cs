/*
 * Defines the tab for outer sheathing at an L outer corner. The caption is localized by key alone.
 * The tag is shared with the other corner tabs. The images use LConnectionTree_Tab3 in the
 * Outer-Corner-Outer-Sheating folder. IsModification is a plain settable flag that is not read in
 * this class.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  using Configurations;

  public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public LOuterCornerOuterTabProvider()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab3";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
