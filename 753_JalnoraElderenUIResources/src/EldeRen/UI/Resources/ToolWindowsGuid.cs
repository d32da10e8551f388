/*
 * Gives each tool window a fixed identifier in two forms: static readonly Guid fields for code
 * that compares or passes Guid objects, and const strings for places that need a compile-time
 * constant, such as attribute arguments, which cannot take a Guid. Each string constant repeats
 * the text of the Guid field with the matching name, and nothing links the two, so a change to one
 * must be made to the other.
 */
using System;

namespace EldeRen.UI.Resources
{
	public class ToolWindowsGuid
	{
		/// <summary>
		/// The Guid fields are parsed once, when the type is first used, and parsing ignores letter
		/// case, so mixed-case text such as "4e7a" gives the same value as upper case. Categories,
		/// KBExplorer and StartPage have no string form below.
		/// </summary>
		public static readonly Guid Categories = new Guid("77257775-EF4E-4e7a-BC86-314EA4108D89");
		public static readonly Guid Domains = new Guid("35511CA1-39CD-4840-8894-D6921CDCDCE7");
		public static readonly Guid Export = new Guid("6D951D75-A0C8-42b5-916B-0ADF21CF7DCC");
		public static readonly Guid ModuleManageReferences = new Guid("8E0BA1B6-1CB7-4E2C-A175-5C4A47AA3B71");
		public static readonly Guid FormPreview = new Guid("24AC2E66-9368-49A4-A219-9F21980801C8");
		public static readonly Guid Images = new Guid("5FC4EC43-18B7-4b29-95E4-F6B8593B2E35");
		public static readonly Guid Files = new Guid("9C4D8E33-C892-4ea4-90F2-904C9CFE588B");
		public static readonly Guid Import = new Guid("E138E413-FE2A-4a1b-A8B9-365CF45B95D3");
		public static readonly Guid Indexer = new Guid("0FC4F8B1-6814-4ac2-BB69-8F2B7C358715");
		public static readonly Guid KBExplorer = new Guid("77336751-475B-442f-9DEF-579587040B22");
		public static readonly Guid Preferences = new Guid("34EA746F-69AB-4e65-AC13-7A0E5B8929E2");
		public static readonly Guid ResponsiveSizes = new Guid("F0D407C4-8FEF-4CE6-A1D2-6203C45DFB0E");
		public static readonly Guid StartPage = new Guid("DACC56F7-75F7-44FC-B588-859647143B1C");
		public static readonly Guid Versions = new Guid("27DC9025-92A0-45b4-90DA-37BA4F32211A");
		public static readonly Guid WWAttributes = new Guid("A1F13296-1221-483b-81A5-18C499C1142C");

		/// <summary>
		/// Because these strings are public const, their values are copied into any assembly that
		/// compiles against them, so those callers see a changed value only after they are rebuilt.
		/// </summary>
		public const string DomainsID = "35511CA1-39CD-4840-8894-D6921CDCDCE7";
		public const string ExportID = "6D951D75-A0C8-42b5-916B-0ADF21CF7DCC";
		public const string ModuleManageReferencesID = "8E0BA1B6-1CB7-4E2C-A175-5C4A47AA3B71";
		public const string FormPreviewID = "24AC2E66-9368-49A4-A219-9F21980801C8";
		public const string ImagesID = "5FC4EC43-18B7-4b29-95E4-F6B8593B2E35";
		public const string FilesID = "9C4D8E33-C892-4ea4-90F2-904C9CFE588B";
		public const string ImportID = "E138E413-FE2A-4a1b-A8B9-365CF45B95D3";
		public const string IndexerID = "0FC4F8B1-6814-4ac2-BB69-8F2B7C358715";
		public const string PreferencesID = "34EA746F-69AB-4e65-AC13-7A0E5B8929E2";
		public const string ResponsiveSizesID = "F0D407C4-8FEF-4CE6-A1D2-6203C45DFB0E";
		public const string VersionsID = "27DC9025-92A0-45b4-90DA-37BA4F32211A";
		public const string WWAttributesID = "A1F13296-1221-483b-81A5-18C499C1142C";
	}
}
