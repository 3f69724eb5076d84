/*
 * Defines the inner sheathing variant of the division profile tab. Its caption is localized with
 * an empty second argument. It shares the DivisionProfileTab tag with the outer variant and builds
 * its images from the SheathingLayout folder under Sheathing_LayoutTree_Tab1.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
  using Classes.Utils;
  using Configurations;

  public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
  {
    public DivisionProfileInnerTabProvider() : base()
    {
      TAG = "DivisionProfileTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
      BaseImageName = "Sheathing_LayoutTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
