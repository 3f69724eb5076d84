/*
 * Defines the tab for start-end connections of inner sheathing. The caption is localized by key
 * alone. The tag is shared with the other end connection tabs, and the images come from the
 * Start-End-Connection-Inner folder under EndConnectionTree_Tab1.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  using Configurations;

  public class FreeStartEndInner : MouseMoveChangeImageTabBase
  {
    public FreeStartEndInner()
    {
      TAG = "PartEndConnectionSettingsTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
      BaseImageName = "EndConnectionTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
