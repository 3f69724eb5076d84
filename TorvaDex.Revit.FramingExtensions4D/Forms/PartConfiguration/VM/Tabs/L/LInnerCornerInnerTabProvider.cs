/*
 * Defines the tab for inner sheathing at an L inner corner. The caption is localized by key alone.
 * The tag, PartConnectionSettingsWithSecondaryTab, is shared with the other corner tabs and the T
 * tab. The images use LConnectionTree_Tab2 in the Inner-Corner-Inner-Sheating folder.
 * IsModification is a plain flag that is not read here.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  using Configurations;

  public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public LInnerCornerInnerTabProvider()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab2";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
