namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Marks the add-in's singleton managers.
	/// </summary>
	internal interface IManager
	{
	}
}
