namespace TorvaDex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value computed from the given input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
