/*
 * Column name constants for the ExternalObject editor; most stored names differ from their field
 * names.
 */
namespace Jalnora.Packages.Editors.ExternalObject
{
	static internal class ExoEditorColumn
	{
		public const string InternalName = "IntName";
		public const string Description = "ExoItemDesc";
		public const string GenexusType = "ExoItemType";
		public const string IsCollection = "ExoItemIsCollection";
	}
}
