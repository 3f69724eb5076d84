/*
 * Defines the interior sheathing nailing tab. The caller supplies localization keys and fallback
 * texts for the caption and the group caption. Only the fixed tag sets it apart from the exterior
 * tab: both build the same CNC_Nailing_Tab1 images from the CNC folder when the constructor calls
 * SetDefaultImages.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.CNC.ExportConfig;
  using Classes.Utils;
  using Configurations;
  using System.Windows;

  public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
  {
    public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
    {
      TAG = "InteriorSheatingNailingTab";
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
