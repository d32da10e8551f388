namespace fSXDa7xV83eBFZD8ls
{
    /// <summary>
    /// Looks up the hidden strings by their offset. Their decoder is not in the tree, so every
    /// lookup gives an empty string.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int offset)
        {
            return string.Empty;
        }
    }
}
