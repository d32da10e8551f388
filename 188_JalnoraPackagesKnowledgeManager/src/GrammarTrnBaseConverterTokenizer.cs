/*
 * Rebuilds source text by appending each token's text in the order the parser sends it. The only
 * change is that an ORDER token with empty text becomes the keyword Order. ConvertedSource returns
 * everything appended so far, and nothing resets it, so each instance serves one pass.
 */
using System.Text;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.KnowledgeManager
{
    class GrammarTrnBaseConverterTokenizer : IParserTokenizer
    {
        public GrammarTrnBaseConverterTokenizer()
        {
            this.Text = new StringBuilder();
        }

        public void SetContextProperty(string name, object value)
        {
        }

        public bool NormalizeText
        {
            get
            {
                return false; // We don't need to normalize the text (we saw what happened with fonts)
            }
        }

        public bool SupportsRedundancy
        {
            get
            {
                return false; // We are not interested.
            }
        }

        StringBuilder Text { get; set; }

        public bool SetToken(int nToken, int nRow, int nCol, string sText, int nId)
        {
            TokensIds token = (TokensIds)nToken;
            if (token == TokensIds.ORDER && string.IsNullOrEmpty(sText))
            {
                // A space goes before Order only when the text so far doesn't end in one: after
                // "x" the result is "x Order ", and after "x " or at the start it is "x Order " or
                // "Order ".
                if (Text.Length > 0 && Text[Text.Length - 1] != ' ')
                {
                    Text.Append(" Order ");
                }
                else
                {
                    Text.Append("Order ");
                }
            }
            else
            {
                Text.Append(sText);
            }
            return true;
        }

        public string ConvertedSource
        {
            get
            {
                return Text.ToString();
            }
        }
    }
}
