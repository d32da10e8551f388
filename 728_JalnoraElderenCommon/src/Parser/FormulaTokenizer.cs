/*
 * Collects parser tokens into a Formula built for the given typed object. Every SetToken call
 * appends one Token in arrival order, context properties are ignored, and neither text
 * normalization nor redundancy is requested.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language;

using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.Parser
{
    internal class FormulaTokenizer : IParserTokenizer
    {
		private Formula m_Data;
		public FormulaTokenizer(ITypedObject att)
        {
            Data = new Formula(att);
        }

        public Formula Data
        {
            get { return m_Data; }
            private set { m_Data = value; }
        }

        public void SetContextProperty(string name, object value)
        {
        }

        public bool NormalizeText
        {
            get { return false; }
        }

        public bool SupportsRedundancy
        {
            get { return false; }
        }

        /// <summary>
        /// Row and column are discarded and the raw token number is cast to TokensIds; true is
        /// always returned so parsing continues.
        /// </summary>
        public bool SetToken(int nToken, int nRow, int nCol, string sText, int nId)
        {
            Data.Add(new Token((TokensIds)nToken, sText, nId));
            
            return true;
        }
    }
}
