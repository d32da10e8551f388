/*
 * Holds one token's kind, text, row, column, an info string and an object id.
 */
namespace EldeRen.Grammar.ServiceGroupSource
{
    using Jalnora.Architecture.Language;

    public struct ServiceGroupToken
    {
        public TokensIds Id;
        public string Text;
        public int row;
        public int col;
        public string Info;
        public int objectId;
    }
}
