// Written from its callers: DynServiceProviderBase.ReplaceLinkTables and the OData provider take
// it; ReplaceLinkTablesOptionsOData implements it.
namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// Options of the replacement of link tables in a dynamic service query.
	/// </summary>
	public interface IReplaceLinkTablesOptions
	{
		/// <summary>
		/// Whether the order items of a replaced link table are dropped.
		/// </summary>
		bool RemoveLinkOrder { get; }
	}
}
