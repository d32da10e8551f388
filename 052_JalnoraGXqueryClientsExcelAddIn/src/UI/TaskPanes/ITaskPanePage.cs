namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.TaskPanes
{
	/// <summary>
	/// A page shown in the main task pane.
	/// </summary>
	internal interface ITaskPanePage
	{
		void Initialize();

		void ShutDown();

		void Activate();

		void Deactivate();
	}
}
