/*
 * Wall end kinds; Invalid is -1, so the zero default means Start.
 */
namespace TorvaDex.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
