/*
 * Names the parameter editor grid's two columns: Name and DataType.
 */
namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters
{
	#region Editor Grid Columns Helper Class
	static class EditorColumn
	{
		public const string
			Name = "Name",
			DataType = "DataType";
	}
	#endregion
}
