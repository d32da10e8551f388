namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// How a background task ended.
	/// </summary>
	public enum BackgroundTaskResultType
	{
		Normal,
		Error,
		Aborted
	}
}
