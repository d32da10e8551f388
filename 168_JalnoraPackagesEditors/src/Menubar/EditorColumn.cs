/*
 * Column names for the Menubar editor: identifier, caption, enabled flag and separator.
 */
namespace Jalnora.Packages.Editors.Menubar
{
	internal static class EditorColumn
	{
		public const string Id = "ID";
		public const string Caption = "Caption";
		public const string Enable = "Enable";
		public const string Separator = "Separator";
	}
}
