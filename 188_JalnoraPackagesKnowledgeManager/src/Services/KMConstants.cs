/*
 * Holds XML element names and values read from Knowledge Manager export files, plus absolute XPath
 * queries that find object identity entries under the root ExportFile element.
 */
namespace Jalnora.Packages.KnowledgeManager.Services
{
	internal static class KMConstants
	{
		public const string Collection = "Collection";
		public const string Datatype = "Datatype";
		public const string Domain = "Domain";
		public const string False = "False";
		public const string Formula = "Formula";
		public const string Id = "Id";
		public const string IsCollection = "IsCollection";
		public const string Level = "Level";
		public const string Name = "Name";
		public const string Description = "Description";
		public const string Properties = "Properties";
		public const string Source = "Source";
		public const string True = "True";
		public const string Type = "Type";

		public const string EXPORT_FILE = "ExportFile";
		public const string OBJECTS_ID_MAPPING = "ObjectsIdentityMapping";
		public const string OBJECTS_INTERNAL_REFERENCES = "ObjectsInternalReferences";

		/// <summary>
		/// These paths repeat the EXPORT_FILE and OBJECTS_ID_MAPPING names, so they must change
		/// along with those constants.
		/// </summary>
		public const string KMW_FILE_OBJECT_IDENTITY_QUERY = "/ExportFile/ObjectsIdentityMapping/ObjectIdentity";
		public const string KMW_FILE_OBJECT_IDENTITY_BY_TBL_QUERY = "/ExportFile/ObjectsIdentityMapping/ObjectIdentityByTableComposition";
	}
}
