/*
 * String-template function that returns its key with quotes removed by StringUtils.Unquote;
 * setting the indexer throws NotSupportedException.
 */
using Jalnora.Common.Helpers.StringTemplate;

namespace SolneTo.SmartDevices.Extensions
{
    public class UnquoteString : STFunctionBase
    {
        public override string this[string key]
        {
            get
            {
                return StringUtils.Unquote(key);
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
