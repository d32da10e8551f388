using System;
using System.Data;

namespace Vallevan.Data.CommandCache
{
	/// <summary>
	/// Keeps commands by statement text for reuse on a connection.
	/// </summary>
	public interface ICommandCache : IDisposable
	{
		IDbCommand GetCommand(string command, IDbConnection connection);
	}
}
