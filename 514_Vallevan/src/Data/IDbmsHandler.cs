using System.Data;

namespace Vallevan.Data
{
	/// <summary>
	/// A DBMS handler: makes the connections and commands of one DBMS and releases its readers.
	/// </summary>
	public interface IDbmsHandler
	{
		IDbConnection NewConnection(string cs, string sInvariant);

		IDbCommand NewCommandFromCache(string stmt, IDbConnection connection);

		void RemoveFromCache(string stmt);

		void DisposeReaders();
	}
}
