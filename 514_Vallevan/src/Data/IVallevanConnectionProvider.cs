using System.Data;

namespace Vallevan.Data
{
	/// <summary>
	/// Hands out the connections that the data access library works on.
	/// </summary>
	public interface IVallevanConnectionProvider
	{
		IDbConnection GetVallevanConnection();

		IDbConnection GetVallevanConnection(bool newConnection);

		IDbConnection NewVallevanConnection();

		void RemoveConnection(IDbConnection connection);

		void CloseVallevanConnection();

		void ClearAllConnections();

		string ConnectionSlotName { get; }

		string ConnectionInvariantString { get; }
	}
}
