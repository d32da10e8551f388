namespace Vallevan.Data
{
	/// <summary>
	/// Hands out the DBMS handler that the data access library works with.
	/// </summary>
	public interface IVallevanHandlerProvider
	{
		IDbmsHandler GetVallevanHandler();

		IDbmsHandler GetNewVallevanHandler();

		void SetHandler(IDbmsHandler handler);

		bool RemoveHandler();

		void ClearHandlers();

		string HandlerSlotName { get; }

		gxioSQL.SQLVersion Version { get; }
	}
}
