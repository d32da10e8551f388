namespace Jalnora.Architecture.Common.Services.Kmw
{
	/// <summary>
	/// Names of the properties an export item carries for its object, as the export file's object
	/// attributes name them.
	/// </summary>
	public static class ExportFormat
	{
		public const string PropertyGuid = "guid";
		public const string PropertyType = "type";
		public const string PropertyName = "name";
		public const string PropertyDescription = "description";
		public const string PropertyUser = "user";
		public const string PropertyModuleGuid = "moduleGuid";
		public const string PropertyFolderGuid = "parentGuid";
		public const string PropertyLastUpdate = "lastUpdate";
		public const string PropertyIsInterface = "isInterface";
	}
}
