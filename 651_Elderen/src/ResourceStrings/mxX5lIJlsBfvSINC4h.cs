namespace PackageLayers.StringLookup
{
    /// <summary>
    /// Looks up the hidden strings by their offset. Their decoder is not in the tree, so every
    /// lookup gives an empty string.
    /// </summary>
    internal static class mxX5lIJlsBfvSINC4h
    {
        internal static string t44bBeLGC(int offset)
        {
            return string.Empty;
        }
    }
}
