namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Lets a running task tell the user what it is doing and how far it got.
	/// </summary>
	internal interface ITaskFeedback
	{
		void SetTitle(string title);

		void Step();
	}
}
