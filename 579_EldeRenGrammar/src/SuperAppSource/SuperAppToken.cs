/*
 * Holds one token's TokensIds kind, its text, row, column and an info string.
 */
namespace EldeRen.Grammar.SuperAppSource
{
    using Jalnora.Architecture.Language;

    public struct SuperAppToken
    {
        public TokensIds Id;
        public string Text;
        public int row;
        public int col;
        public string Info;
    }
}
