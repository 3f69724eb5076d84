/*
 * Defines a tab with the same tag, caption, folder and image name as ElementIdNameConfigTab. The
 * two differ only in the settings type their refresh method takes: AdvancedConfigVM here,
 * SheathingConfigurationVM there.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.CNC.ExportConfig;
  using Classes.Utils;
  using Configurations;

  public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
  {
    public ElementNamingConfigTab()
    {
      TAG = "ElementIdNameConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Mark_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
