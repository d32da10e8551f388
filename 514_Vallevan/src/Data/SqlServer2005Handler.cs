using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

#pragma warning disable 0618

namespace Vallevan.Data
{

	/// <summary>
	/// This is the class that gets loaded if the Database type is specified 
	/// as a Microsoft SqlServer 2005 database.
	/// </summary>
	public class SqlServer2005Handler : SqlServerHandler
	{
		#region Ctor
		public SqlServer2005Handler()
		{
			// Sets the factory only when none is set yet, so one chosen earlier is not replaced.
			if (ProviderFactory == null)
			{
				ProviderFactory = m_SqlProvider;	// Use the Sql 2005 Provider
			}
		}
		#endregion


		#region CloseReader
		public override void CloseReader(System.Data.IDataReader dataReader)
		{
			// Do nothing, the database connection can be 
			// closed without closing the reader in this 
			// case because "MultipleActiveResultsets" is 
			// enabled. See ProcessConnectionString() method.
		}
		#endregion


		#region ProcessConnectionString
		// There is an unlikely situation where 
		// the MultipleActiveResultsets string 
		// could be included in the connection string
		// but not be set to true. This is of course if
		// the developer is using the connection string
		// directly and not with the DatabaseHandler Connect
		// methods.
		public override string ProcessConnectionString(string cs)
		{
			// Matches the key case-insensitively, so a caller's own MultipleActiveResultsets
			// setting is kept even when it is false; only a string with no such key gets MARS
			// enabled.
			if (cs.IndexOf("MultipleActiveResultsets", StringComparison.OrdinalIgnoreCase) < 0)
			{
				cs += ";MultipleActiveResultSets=true";
			}
			return cs;
		}
		#endregion


		#region NewConnection
		public override IDbConnection NewConnection(string cs)
		{
			// Runs first so every connection opened here has MARS enabled unless the caller set
			// it.
			cs = ProcessConnectionString(cs);
			return new SqlConnection(cs);
		}
		#endregion

		/// <summary>
		/// Resolved once per type from the registered "System.Data.SqlClient" invariant name; every
		/// handler shares it.
		/// </summary>
		private static readonly DbProviderFactory m_SqlProvider = DbProviderFactories.GetFactory("System.Data.SqlClient");
	}
		
}
