/*
 * Defines the outer sheathing variant of the additional opening offset tab. Its caption is
 * localized with an empty second argument. It shares its tag with the inner variant and builds its
 * images from the SheathingLayout folder under Sheathing_LayoutTree_Tab2, the same image set as
 * the other outer layout tabs.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
  using Classes.Utils;
  using Configurations;

  public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
  {
    public AdditionalOpeningOffsetOutterTabProvider() : base()
    {
      TAG = "AdditionalOpeningOffsetTab";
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
