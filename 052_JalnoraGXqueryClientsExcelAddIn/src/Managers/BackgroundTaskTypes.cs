namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Kinds of background task, so that all tasks of one kind can be aborted together.
	/// </summary>
	public enum BackgroundTaskTypes
	{
		EXECUTE_QUERY,
		LOAD_METADATAS,
		SET_METADATA,
		LOAD_QUERY_TREE_NODE,
		SEARCH_QUERIES,
		SIGN_IN
	}
}
