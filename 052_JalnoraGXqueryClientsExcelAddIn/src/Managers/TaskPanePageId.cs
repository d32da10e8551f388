namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Pages of the main task pane.
	/// </summary>
	public enum TaskPanePageId
	{
		Queries
	}
}
