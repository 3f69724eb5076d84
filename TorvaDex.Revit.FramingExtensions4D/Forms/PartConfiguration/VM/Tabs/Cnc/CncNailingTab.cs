/*
 * Defines the CNC nailing tab. Its caption and its group caption come from the same localization
 * key, passed with an empty second argument, and its 2D and 3D images are built from the CNC
 * folder and the CNC_Nailing_Tab1 name.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  using Classes.Utils;
  using Configurations;

  public class CncNailingTab : MouseMoveChangeImageTabBase
  {
    public CncNailingTab()
    {
      TAG = "CncNailingTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
      GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Nailing_Tab1";
      // Call this after the path and name are assigned, because it builds the image paths from
      // them at this point.
      SetDefaultImages();
    }
  }
}
