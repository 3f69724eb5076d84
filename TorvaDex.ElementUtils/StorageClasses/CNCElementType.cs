/*
 * CNC element kinds; none is zero, so it is the default.
 */
namespace TorvaDex.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none, chord, web, plate, hole, stud, log, frameBeam, detail, panel, sheathing
    }
}
