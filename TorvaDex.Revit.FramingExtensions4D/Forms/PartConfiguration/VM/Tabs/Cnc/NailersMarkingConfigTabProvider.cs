/*
 * Defines the position marking tab. Its tag, NailersMarkingConfigTab, differs from the class name.
 * The caption is localized with an English second argument, and the images come from the CNC
 * folder under the NailersMarking_Tab name, built once the path and name are set.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.CNC.ExportConfig;
  using Classes.Utils;
  using Configurations;

  public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
  {
    public NailersMarkingConfigTabProvider()
    {
      TAG = "NailersMarkingConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "NailersMarking_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
