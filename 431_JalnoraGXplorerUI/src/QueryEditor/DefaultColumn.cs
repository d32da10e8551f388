/*
 * Supplies two fixed column names as compile-time string constants.
 */
namespace Jalnora.GXplorer.UI.QueryEditor
{
	internal static class DefaultColumn
	{
		public const string Name = "Name";

		public const string Description = "Description";
	}
}
