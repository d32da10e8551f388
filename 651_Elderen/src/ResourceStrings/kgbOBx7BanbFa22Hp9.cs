namespace btFy13pd5uf4WC4h18
{
    /// <summary>
    /// Looks up the hidden strings by their offset. Their decoder is not in the tree, so every
    /// lookup gives an empty string.
    /// </summary>
    internal static class kgbOBx7BanbFa22Hp9
    {
        internal static string ol99ukmDA(int offset)
        {
            return string.Empty;
        }
    }
}
