/*
 * Column names for the Groups editor; the description columns use dotted names pairing Subtype or
 * Supertype with Description.
 */
namespace Jalnora.Packages.Editors.Groups
{
	static internal class EditorColumn
	{
		public const string Subtype = "Subtype";
		public const string SubtypeDescription = "Subtype.Description";
		public const string Supertype = "Supertype";
		public const string SupertypeDescription = "Supertype.Description";
	}
}
