/*
 * String-template function for quoted literals. A key starting with a single or double quote is
 * unquoted, has its inner quotes escaped and is quoted again; any other key comes back unchanged.
 * Setting the indexer throws NotSupportedException.
 */
using Jalnora.Common.Helpers.StringTemplate;

namespace SolneTo.SmartDevices.Extensions
{
    public class QuoteExpression : STFunctionBase
    {
        public override string this[string key]
        {
            get
            {
                if(key.StartsWith("\'") || key.StartsWith("\""))
                {
                    return StringUtils.QuoteString(StringUtils.EscapeQuote(StringUtils.Unquote(key)));
                }
                else
                {
                    return key;
                }
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
