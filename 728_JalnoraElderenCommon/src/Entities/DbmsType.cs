namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// The DBMS of a data store, by the data store's identifier (GxDataStore.Dbms); the codes are
	/// those the deployers' DbmsTypes constants give.
	/// </summary>
	public enum DbmsType
	{
		Oracle = 7,
		POSTGRESQL = 15,
	}
}
