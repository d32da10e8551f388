namespace Jalnora.Common.Collections
{
    /// <summary>
    /// Marks a dictionary of this library (BaseDictionary); its callers use it through
    /// IDictionary.
    /// </summary>
    public interface ISimpleDictionary<TKey, TValue>
    {
    }
}
