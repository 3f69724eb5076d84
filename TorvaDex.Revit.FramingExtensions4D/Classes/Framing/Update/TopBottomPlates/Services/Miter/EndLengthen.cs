/*
 * Describes how a framing member end is lengthened, as a Revit plane plus a lengthen type, with
 * optional serializable settings created on first write.
 */
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen( Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile )
{
    public readonly Plane Plane = plane;
    public EndLengthenType LengthenType = lengthenType;
    public AdditionalSerializableSettingsBase? Settings { get; set; } = null;

    public EndLengthen( XYZ normal, XYZ origin,
        EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile ) :
        this( Plane.CreateByNormalAndOrigin( normal, origin ), lengthenType )
    {
    }

    public static EndLengthen CreateOrSetToPoint( EndLengthen? endLengthen, XYZ origin,
        XYZ normal, double distance )
    {
        // Shifts the origin along the normal by distance, so origin (0,0,0), normal (1,0,0) and
        // distance 2 give a plane through (2,0,0), typed as lengthened by other elements.
        return new EndLengthen( normal, origin + normal * distance,
            EndLengthenType.ExternallyLengthenedByOtherElements );
    }

    public void SetSetting<T>( string key, T value )
    {
        // Settings stay null until the first SetSetting call.
        Settings ??= new AdditionalSerializableSettingsBase();
        Settings.SetSerializedSetting( key, value );
    }
}
