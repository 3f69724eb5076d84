/*
 * Layer positions; the zero default value is Undifiend.
 */
namespace TorvaDex.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5,
    }
}
