/*
 * Finds the type of a UDA expression by parsing it against the wrapped model with GXqueryParser,
 * then converts that type to the query-side representation with GXqueryHelper.
 */
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.Elderen.WebIdeProxy.Services.QueryObjectParser
{
    public class QueryParserService
    {
        public static string GetUDADataType(GxKBModel model, string expression)
        {
            GXqueryParser parser = new GXqueryParser(model.InnerModel);
            var ElderenDataType = parser.GetUDAGXType(expression);

            return GXqueryHelper.EldeRenTypeToGXqueryType(ElderenDataType);
        }
    }
}
