/*
 * Defines the exterior sheathing nailing tab. The caller supplies localization keys and fallback
 * texts for the caption and the group caption, so one class serves several captions. The tag is
 * fixed, and the images reuse the CNC_Nailing_Tab1 set from the CNC folder, exactly like the
 * interior and CNC nailing tabs.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.CNC.ExportConfig;
  using Classes.Utils;
  using Configurations;
  using System.Windows;

  public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
  {
    public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
    {
      TAG = "ExteriorSheatingNailingTab";
      DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
      GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Nailing_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
