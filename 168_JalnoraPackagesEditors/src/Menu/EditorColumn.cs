/*
 * Column names for the Menu editor; only Name is plain, the others are id-prefixed keys.
 */
namespace Jalnora.Packages.Editors.Menu
{
	internal static class EditorColumn
	{
		public const string Name = "Name";
		public const string Description = "idMenuOptionDescription";
		public const string CallType = "idMenuOptionCallType";
	}
}
