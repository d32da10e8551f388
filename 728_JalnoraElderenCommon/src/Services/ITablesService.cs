using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Service to get Table information from a model
	/// </summary>
	public interface ITablesService
	{
		/// <summary>
		/// Gets the associated table of a transaction level
		/// </summary>
		/// <param name="trnKey">The Transaction EntityKey</param>
		/// <param name="levelId">The Level ID</param>
		/// <param name="model">The model to search</param>
		/// <returns>The associated table, and null if not found</returns>
		Table GetAssociatedTable(KBModel model, EntityKey trnKey, int levelId);

		/// <summary>
		/// Gets the best transaction associatd with a table. If more than one is associated, tries to resolve a tie 
		/// </summary>
		/// <param name="model">The model to search</param>
		/// <param name="tblKey">The Table EntityKey</param>
		/// <returns>The best Transaction, and null if none is associated with the table</returns>
		Transaction GetBestAssociatedTransaction(KBModel model, EntityKey tblKey);

		/// <summary>
		/// Gets the transactions associated with a table
		/// </summary>
		/// <param name="table">The table to find associations with</param>
		/// <returns>The transactions associated with the table</returns>
		IEnumerable<Transaction> GetAssociatedTransactions(Table table);

		/// <summary>
		/// Gets the table whose primary key is the same as the given list
		/// </summary>
		/// <param name="model">The model to search in</param>
		/// <param name="primaryKeyAtts">The primary key atts to search for tables</param>
		/// <returns>The table with the given primary key</returns>
		Table GetTableWithKey(KBModel model, IList<EntityKey> primaryKeyAtts);

		/// <summary>
		/// Gets a list of tables in which the given att is in the primary key
		/// </summary>
		/// <param name="att">The atribute to search in the tables</param>
		/// <param name="model">The model to search in</param>
		/// <returns>The list of tables, possibly null if tables could not be found</returns>
		IList<Table> GetTablesWithKeyAttribute(KBModel model, EntityKey att);

		/// <summary>
		/// Gets a list of atts that can be redundant.
		/// If all the other secondary atts in the tables with same primary keys are either this att 
		/// or other secondary att that is also redundant.
		/// </summary>
		/// <param name="table">The table to see if the atts are redundant in it</param>
		/// <returns>The list of redundant atts in the given table</returns>
		IList<EntityKey> GetRedundantAttributes(Table table);

		/// <summary>
		/// Gets a list of atts that can be redundant.
		/// If all the other secondary atts in the tables with same primary keys are either this att 
		/// or other secondary att that is also redundant.
		/// </summary>
		/// <param name="table">The table to see if the atts are redundant in it</param>
		/// <returns>The list of redundant atts in the given table</returns>
		IList<EntityKey> GetPossibleRedundantAttributes(Table table);

		// Converts a table mapped id into the UDM/database id. If not found, returns -1
		int GetUdmTableId(KBModel model, int mappedtableId);

		// Converts a UDM/database table id into a mapped id. If not found, returns -1
		int GetMappedTableId(KBModel model, int udmTableId);
	}
}
