/*
 * Defines the sheathing dimensions tab, whose tag equals its image base name. The caption is
 * localized by key alone, and the images come from the SheatingDimensions folder, built in the
 * base class once the path and name are set.
 */
using TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.Configurations;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
  public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
  {
    public SheatingDimensionsTabProvider()
    {
      TAG = "SheathingDimensionsTree_Tab1";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
      BaseImageName = "SheathingDimensionsTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
