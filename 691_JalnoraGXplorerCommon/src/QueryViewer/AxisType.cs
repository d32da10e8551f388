/*
 * Axis names as string constants; unlike QueryElementAxis, they include NotShow and lack None and
 * Default.
 */
namespace Jalnora.GXplorer.Common.QueryViewer
{
	public static class AxisType
	{
		public const string Row = "Row";
		public const string Column = "Column";
		public const string Page = "Page";
		public const string Data = "Data";
		public const string NotShow = "NotShow";
	}
}
