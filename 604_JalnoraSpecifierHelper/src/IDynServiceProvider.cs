/*
 * Defines a data-store provider that receives a model and datasource through Initialize, then
 * builds SplittableQueryBuilder results for select, insert, update and delete, and checks
 * expressions, optimizations, ordering and tables. Every member except the name and Initialize
 * takes an int generator id first, and all of those but GetProperty also take a ConnectionInfo.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.DataSources;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper
{
	public interface IDynServiceProvider
	{
        string ServiceProviderName { get; }
        void Initialize (KBModel model, Datasource provider);
		string GetProperty (int genId, string prop);
		/// <summary>
		/// Selected columns arrive as DynTable and attribute pairs, while joins are grouped per
		/// table in joinsDict.
		/// </summary>
		SplittableQueryBuilder DynServiceQuery	(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<OrderItem> orderList, List<Expression> conditions, List<string> LSQLOptions);
		SplittableQueryBuilder DynServiceInsert	(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Attribute, Expression>> insertList, List<string> LSQLOptions);
		/// <summary>
		/// Takes the assignment list plus the same select, from, join and condition inputs as
		/// DynServiceQuery, without an order list.
		/// </summary>
		SplittableQueryBuilder DynServiceUpdate	(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Attribute, Expression>> updateList, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions, List<string> LSQLOptions);
		SplittableQueryBuilder DynServiceDelete	(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<DynTable, Attribute>> selectList, List<Expression> conditions, List<string> LSQLOptions);
		bool IsValidExp (int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, Expression exp);
		bool IsValidOptimization (int genId, ConnectionInfo connInfo, String optType, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions);
		/// <summary>
		/// Returns a three-level ReturnAction instead of a bool, so an order can be judged valid,
		/// warning or error.
		/// </summary>
		ReturnAction IsValidOrder (int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<OrderItem> orderList, List<Attribute> instAs, string indexName);
		void CheckValidDataStoreTable(int genId, ConnectionInfo connInfo, DynTable table, DataView dv);
	}
}
