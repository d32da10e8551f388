namespace Jalnora.Architecture.Common.Services
{
	public partial class ImportOptions
	{
		// The names of the IMPORT property definition (Elderen.Architecture.Resolvers.IMPORTDefinitionLoader);
		// the options it does not define are kept under their own property names.
		public const string PROP_IMPORT_TYPE = "ImportType";
		public const string PROP_AUTOMATIC_BACKUP = "AutomaticBackup";
		public const string PROP_TRANSLATION_BEHAVIOR = "idLanguageTranslations";
		public const string PROP_REDEFINE_EXTERNAL_PROGRAMS = "RedefineExternalPrograms";
		public const string PROP_FAIL_IF_CANT_DELETE = "FailIfCantDelete";
		public const string PROP_SHOW_PROPERTIES_ERRORS = "ShowPropertiesErrors";
		public const string PROP_SAVE_INTERFACES = "SaveInterfaces";
		public const string PROP_ALLOW_MISSING_CATEGORIES = "AllowMissingCategories";
		public const string PROP_ALLOW_OVERRIDE_NONINTERFACE = "AllowOverrideNonInterface";
		public const string PROP_THEME_BEHAVIOR = "idThemeImportBehavior";
		public const string PROP_THEME_CLASS_CONFLICTS = "idClassConflicts";
		public const string PROP_ROLLBACK_ON_ERROR = "RollBackOnError";
		public const string PROP_AUTOMATIC_ROLLBACK_ON_CANCEL = "AutomaticRollbackOnCancel";
		public const string PROP_OUTPUT_LEVEL = "OutputLevel";
		public const string PROP_SETTINGS = "Settings";
		public const string PROP_IDENTITY_TYPE = "IdentityType";
		public const string PROP_MODELS_IDENTITY_TYPE = "ModelsIdentityType";
		public const string PROP_INDEXES = "TableIndexes";
		public const string PROP_TABLE_STRUCTURE_BEHAVIOR = "TableStructure";
		public const string PROP_IMAGE_OPTIONS = "ImageOptions";
		public const string PROP_USER_CREDENTIALS = "UserCredentials";

		/// <summary>
		/// Back to the definition's defaults, with the backup taken and rolled back to on error
		/// (what NoBackup turns off).
		/// </summary>
		public void SetDefaultValues()
		{
			Reset();
			AutomaticBackup = true;
			RollBackOnError = true;
		}
	}
}
