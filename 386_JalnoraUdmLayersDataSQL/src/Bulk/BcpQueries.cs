using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Udm.Layers.Data.SQL.Bulk
{
	/// <summary>
	/// The knowledge base tables that bcp copies, in load order, and the queries that export a part
	/// of them.
	/// </summary>
	static class BcpQueries
	{
		internal static readonly string[] Tables =
		{
			"KnowledgeBaseInformation", "UdmModel", "EntityType", "Entity", "EntityVersion", "EntityVersionComposition",
			"ModelEntityVersion", "ModelEntityProperty", "ModelCrossReference", "ModelEntityHistory", "ModelEntityOutput", "ModelEntityToTable"
		};

		private static readonly string[] ModelTables = { "ModelEntityVersion", "ModelEntityProperty", "ModelCrossReference", "ModelEntityHistory", "ModelEntityToTable" };

		internal static int TableCount
		{
			get { return Tables.Length; }
		}

		internal class QueryTable
		{
			public QueryTable(string query, string table)
			{
				Query = query;
				Table = table;
			}

			public string Query { get; }

			public string Table { get; }
		}

		/// <summary>
		/// One query a table: the models of instanceIds, the rows of the models in allIds (outputs
		/// only of the given output types), and the whole of the tables no model owns. The id lists
		/// come as SQL "(a,b,c)" literals.
		/// </summary>
		internal static IEnumerable<QueryTable> ExportQueriesVersions(string dbName, string instanceIds, string allIds, string versionIds, IEnumerable<int> outputTypes)
		{
			string db = "[" + dbName.Replace("]", "]]") + "]..";
			string types = "(" + string.Join(",", new[] { 0 }.Concat(outputTypes)) + ")";
			foreach (string table in Tables)
			{
				string query = "select * from " + db + "[" + table + "]";
				if (table == "UdmModel")
				{
					query += " where ModelId in " + instanceIds;
				}
				else if (ModelTables.Contains(table))
				{
					query += " where ModelId in " + allIds;
				}
				else if (table == "ModelEntityOutput")
				{
					query += " where ModelId in " + allIds + " and OutputTypeId in " + types;
				}
				yield return new QueryTable(query, table);
			}
		}
	}
}
