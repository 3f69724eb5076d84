/*
 * Defines the membrane nailing tab. It has a fixed tag, a localized caption with an English second
 * argument and no group caption. Its images come from the CNC folder under the MembraneNailing_Tab
 * name, built when SetDefaultImages runs at the end of the constructor.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.CNC.ExportConfig;
  using Classes.Utils;
  using Configurations;
  using System.Windows;

  public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
  {
    public MembraneNailingConfigTab()
    {
      TAG = "MembraneNailingConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "MembraneNailing_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
