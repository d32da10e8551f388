// Stand-in for GeneXus.Data.IGxDataStore of GxClasses.dll, the runtime library of the
// generated programs: one data store (a named database connection) of a program's context.
using System.Data.Common;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		/// <summary>The data store's name, as the program's settings name it ("Default", …).</summary>
		string Name { get; }

		/// <summary>The store's ADO.NET connection, opened on first use from the settings.</summary>
		DbConnection Connection { get; }

		/// <summary>Closes the store's connection, if it was opened.</summary>
		void Close();

		/// <summary>The store's open transaction, begun on first use; its cursors run inside it.</summary>
		DbTransaction Transaction { get; }

		/// <summary>Commits the store's open transaction, if any.</summary>
		void Commit();

		/// <summary>Rolls back the store's open transaction, if it has one (issue 19).</summary>
		void Rollback();

		/// <summary>The store's connection object, as a reorganization's statements name it (issue 14).</summary>
		GeneXus.Data.ADO.GxConnection Db { get; }

		/// <summary>The record of the store's tables' update times, for the query cache.</summary>
		SmartCacheProvider SmartCacheProvider { get; }
	}
}
