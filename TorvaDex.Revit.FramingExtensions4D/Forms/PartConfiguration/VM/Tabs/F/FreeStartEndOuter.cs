/*
 * Defines the tab for start-end connections of outer sheathing. The caption is localized by key
 * alone. The tag is shared with the other end connection tabs, and the images come from the
 * Start-End-Connection-Outer folder under EndConnectionTree_Tab2.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  using Configurations;

  public class FreeStartEndOuter : MouseMoveChangeImageTabBase
  {
    public FreeStartEndOuter()
    {
      TAG = "PartEndConnectionSettingsTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
      BaseImageName = "EndConnectionTree_Tab2";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
