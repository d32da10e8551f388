namespace Localization2
{
    /// <summary>
    /// Looks up the hidden strings by their offset. Their decoder is not in the tree, so every
    /// lookup gives an empty string.
    /// </summary>
    internal static class StringLookup
    {
        internal static string GetString(int offset)
        {
            return string.Empty;
        }

        internal static string Get(int offset)
        {
            return string.Empty;
        }

        internal static string JPLHRUjZhW(int offset)
        {
            return string.Empty;
        }
    }
}
