/*
 * Rebar orientation choices; the zero default is Horizontal, not None.
 */
namespace TorvaDex.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal = 0, Vertical = 1, None = 2
    }
}
