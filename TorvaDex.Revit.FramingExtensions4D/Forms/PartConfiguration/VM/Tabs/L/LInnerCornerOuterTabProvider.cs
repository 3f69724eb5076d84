/*
 * Defines the tab for outer sheathing at an L inner corner. The caption is localized by key alone.
 * The tag is shared with the other corner tabs. The images use LConnectionTree_Tab4 in the
 * Inner-Corner-Outer-Sheating folder. IsModification is a plain settable flag that is not read in
 * this class.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  using Configurations;

  public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public LInnerCornerOuterTabProvider()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab4";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
