/*
 * Defines the outer sheathing variant of the sheathing layout tab. Its caption is localized with
 * an empty second argument. It shares the SheathingLayoutTab tag with the inner variant and builds
 * its images from the SheathingLayout folder under Sheathing_LayoutTree_Tab2.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
  using Classes.Utils;
  using Configurations;

  public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public SheatingLayoutOuterTabProvider() : base()
    {
      TAG = "SheathingLayoutTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
      BaseImageName = "Sheathing_LayoutTree_Tab2";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
