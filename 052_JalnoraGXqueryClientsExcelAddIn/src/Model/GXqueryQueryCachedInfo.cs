/*
 * Holds a query and its info together as one value. The parameterless constructor leaves both null
 * until a caller sets them.
 */
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	public class GXqueryQueryCachedInfo
	{
		public GXqueryQueryCachedInfo()
		{
		}
		public GXqueryQueryCachedInfo(GXqueryQueryInfo queryInfo, GXqueryQuery query)
			: this()
		{
			QueryInfo = queryInfo;
			Query = query;
		}
		public GXqueryQueryInfo QueryInfo { get; set; }
		public GXqueryQuery Query { get; set; }
	}
}
