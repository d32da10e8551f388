namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A dictionary that holds many values under one key.
    /// </summary>
    public class MultiDictionary<TKey, TValue>
    {
    }
}
