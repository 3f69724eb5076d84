namespace TorvaDex.Common.Interop
{
    /// <summary>
    /// A value handed across a library boundary.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
