/*
 * Defines the special layout tab for split settings. Its caption is localized with an English
 * second argument. The images reuse the outer sheathing layout set, Sheathing_LayoutTree_Tab2 in
 * the SheathingLayout folder, built when SetDefaultImages runs.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
  using Classes.Utils;
  using Configurations;

  public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
  {
    public SplitSettingsTabProvider() : base()
    {
      TAG = "SplitSettingsTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
      BaseImageName = "Sheathing_LayoutTree_Tab2";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
