/*
 * Integer list of rule codes exempted for one whitelisted object; its TypeConverter attribute lets
 * property storage save it as comma-separated text.
 */
using GeneXus.SecurityScanner.Common.TypeConverters;
using System.Collections.Generic;

namespace GeneXus.SecurityScanner.Common.Types
{
    [System.ComponentModel.TypeConverter(typeof(SecurityScanWhiteListConverter))]
    public class WhiteListRulesIds : List<int>
    {
        public WhiteListRulesIds(): base()
        {

        }

        public WhiteListRulesIds(IEnumerable<int> collection) : base(collection)
        {

        }

        public WhiteListRulesIds(int capacity): base(capacity)
        {

        }
    }
}
