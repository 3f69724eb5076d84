/*
 * Defines the element identification tab. Its caption has an English second argument and no group
 * caption is set. Its images come from the CNC folder and the CNC_Mark_Tab name, built in the base
 * class when the constructor ends.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.Utils;
  using Configurations;

  public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
  {
    public ElementIdNameConfigTab()
    {
      TAG = "ElementIdNameConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Mark_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
