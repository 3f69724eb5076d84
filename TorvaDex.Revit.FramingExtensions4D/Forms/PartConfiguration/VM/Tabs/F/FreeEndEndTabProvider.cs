/*
 * Defines the tab for free end-to-end connections of sheathing. The caption is localized by key
 * alone. The tag, PartEndConnectionSettingsTab, is the same as in both FreeStartEnd tabs, and the
 * images come from the Free-End-Outer folder under EndConnectionTree_Tab4.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  using Configurations;

  public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
  {
    public FreeEndEndTabProvider()
    {
      TAG = "PartEndConnectionSettingsTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
      BaseImageName = "EndConnectionTree_Tab4";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
