/*
 * Collects the settings that steer an import. Most of them live in the inherited property storage
 * under PROP_ keys and are exposed as typed properties. Default builds a new instance and calls
 * SetDefaultValues; NoBackup and FullOverwrite start from Default and change a few settings, so
 * every access yields a separate object. The nested enums supply the choice values, and
 * IDescriptive is implemented explicitly with fixed answers.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	[ObjectPropertyDefinitionAttribute("IMPORT", DefinitionLoader = "Elderen.Architecture.Resolvers.IMPORTDefinitionLoader, Elderen.Architecture.Resolvers")]
	public partial class ImportOptions : PropertiesObject, IDescriptive
	{
		public const string UPDATE = "Update";
		public const string TEAMDEV_IMPORT = "TeamDevImport";
		public const string COMMIT = "Commit";
		public const string AVOID_SETTING_PERMISSION_PREFIX = "AVOID_SETTING_PERMISSION_PREFIX";
		public const string IMPORT_KB_INFORMATION = "ImportKBInformation";

		/// <summary>
		/// Getters cast whatever is stored, so they rely on SetDefaultValues or a setter having
		/// stored a value of the property's type first; for the bool and enum properties a null
		/// entry would fail when unboxed.
		/// </summary>
		public ImportType ImportType { get { return (ImportType)GetPropertyValue(PROP_IMPORT_TYPE); } set { SetPropertyValue(PROP_IMPORT_TYPE, value); } }
		public bool AutomaticBackup { get { return (bool)GetPropertyValue(PROP_AUTOMATIC_BACKUP); } set { SetPropertyValue(PROP_AUTOMATIC_BACKUP, value); } }
		public bool RollBackOnError { get { return (bool)GetPropertyValue(PROP_ROLLBACK_ON_ERROR); } set { SetPropertyValue(PROP_ROLLBACK_ON_ERROR, value); } }
		/// <summary>
		/// Browsable(false) only hides a property from property grids and designers; code can still
		/// read and set it.
		/// </summary>
		[Browsable(false)]
		public bool AutomaticRollbackOnCancel { get { return (bool)GetPropertyValue(PROP_AUTOMATIC_ROLLBACK_ON_CANCEL); } set { SetPropertyValue(PROP_AUTOMATIC_ROLLBACK_ON_CANCEL, value); } }

		[Browsable(false)]
		public TraceLevel OutputLevel { get { return (TraceLevel)GetPropertyValue(PROP_OUTPUT_LEVEL); } set { SetPropertyValue(PROP_OUTPUT_LEVEL, value); } }
		[Browsable(false)]
		public ExportSettings Settings { get { return (ExportSettings)GetPropertyValue(PROP_SETTINGS); } set { SetPropertyValue(PROP_SETTINGS, value); } }
		[Browsable(false)]
		public ObjectIdentityType IdentityType { get { return (ObjectIdentityType)GetPropertyValue(PROP_IDENTITY_TYPE); } set { SetPropertyValue(PROP_IDENTITY_TYPE, value); } }
		[Browsable(false)]
		public ModelIdentityType ModelsIdentityType { get { return (ModelIdentityType)GetPropertyValue(PROP_MODELS_IDENTITY_TYPE); } set { SetPropertyValue(PROP_MODELS_IDENTITY_TYPE, value); } }
		public LanguageTranslationOptions LanguageTranslations { get { return (LanguageTranslationOptions)GetPropertyValue(PROP_TRANSLATION_BEHAVIOR); } set { SetPropertyValue(PROP_TRANSLATION_BEHAVIOR, value); } }
		public bool RedefineExternalPrograms { get { return (bool)GetPropertyValue(PROP_REDEFINE_EXTERNAL_PROGRAMS); } set { SetPropertyValue(PROP_REDEFINE_EXTERNAL_PROGRAMS, value); } }
		[Browsable(false)]
		public bool ShowPropertiesErrors { get { return (bool)GetPropertyValue(PROP_SHOW_PROPERTIES_ERRORS); } set { SetPropertyValue(PROP_SHOW_PROPERTIES_ERRORS, value); } }
		[Browsable(false)]
		public bool AllowMissingCategories { get { return (bool)GetPropertyValue(PROP_ALLOW_MISSING_CATEGORIES); } set { SetPropertyValue(PROP_ALLOW_MISSING_CATEGORIES, value); } }
		/// <summary>
		/// Fixed at true, and so is AllowCreateModuleObject; their setters ignore the value, so
		/// neither can be turned off.
		/// </summary>
		[Browsable(false)]
		public bool AllowCreateParentObjects { get { return true; } set { } }
		[Browsable(false)]
		public bool AllowCreateModuleObject { get { return true; } set { } }
		public ThemeOptions ThemeImportBehavior { get { return (ThemeOptions)GetPropertyValue(PROP_THEME_BEHAVIOR); } set { SetPropertyValue(PROP_THEME_BEHAVIOR, value); } }
		public ThemeClassConflict ClassConflicts { get { return (ThemeClassConflict)GetPropertyValue(PROP_THEME_CLASS_CONFLICTS); } set { SetPropertyValue(PROP_THEME_CLASS_CONFLICTS, value); } }
		[Browsable(false)]
		public bool FailIfCantDelete { get { return (bool)GetPropertyValue(PROP_FAIL_IF_CANT_DELETE); } set { SetPropertyValue(PROP_FAIL_IF_CANT_DELETE, value); } }
		[Browsable(false)]
		public bool SaveInterfaces { get { return (bool)GetPropertyValue(PROP_SAVE_INTERFACES); } set { SetPropertyValue(PROP_SAVE_INTERFACES, value); } }
		[Browsable(false)]
		public bool AllowOverrideNonInterface { get { return (bool)GetPropertyValue(PROP_ALLOW_OVERRIDE_NONINTERFACE); } set { SetPropertyValue(PROP_ALLOW_OVERRIDE_NONINTERFACE, value); } }
		[Browsable(false)]
		public TableIndexOptions TableIndexes { get { return (TableIndexOptions)GetPropertyValue(PROP_INDEXES); } set { SetPropertyValue(PROP_INDEXES, value); } }
		[Browsable(false)]
		public TableStructureOptions TableStructure { get { return (TableStructureOptions)GetPropertyValue(PROP_TABLE_STRUCTURE_BEHAVIOR); } set { SetPropertyValue(PROP_TABLE_STRUCTURE_BEHAVIOR, value); } }
		[Browsable(false)]
		public ImagesOptions ImageOptions { get { return (ImagesOptions)GetPropertyValue(PROP_IMAGE_OPTIONS); } set { SetPropertyValue(PROP_IMAGE_OPTIONS, value); } }

		public KBUser UserCredentials { get { return (KBUser)GetPropertyValue(PROP_USER_CREDENTIALS); } set { SetPropertyValue(PROP_USER_CREDENTIALS, value); } }

		/// <summary>
		/// Returns a new object on every read, so changing the returned options never affects later
		/// calls.
		/// </summary>
		public static ImportOptions Default
		{
			get { ImportOptions options = new ImportOptions(); options.SetDefaultValues(); return options; }
		}

		public static ImportOptions NoBackup
		{
			// Turns off automatic backup and rollback on error together, leaving the other
			// defaults as they are.
			get { ImportOptions options = Default; options.AutomaticBackup = false; options.RollBackOnError = false; return options; }
		}

		public static ImportOptions FullOverwrite
		{
			get
			{
				// Starts from the defaults and replaces six settings; for example, identity
				// becomes OverwriteIdentityByName and table indexes become
				// OverwriteEvenDefaultContent. Backup and rollback keep their default values.
				ImportOptions options = Default;
				options.IdentityType = ObjectIdentityType.OverwriteIdentityByName;
				options.ModelsIdentityType = ModelIdentityType.Inherit;
				options.LanguageTranslations = LanguageTranslationOptions.ReplaceAll;
				options.TableIndexes = TableIndexOptions.OverwriteEvenDefaultContent;
				options.ThemeImportBehavior = ThemeOptions.Overwrite;
				options.ClassConflicts = ThemeClassConflict.UseFromExport;
				return options;
			}
		}

		/// <summary>
		/// Values run from 0 without gaps, so IdentityThenName is 2, FromNameAttribute is 7 and
		/// ResolveByTypeName is 8; inserting a member before the end shifts every later number.
		/// </summary>
		public enum ObjectIdentityType
		{
			IdentityOnly = 0,
			IdentityOnlyAndAllowSameName,
			IdentityThenName,
			OverwriteIdentityByName,
			AllowRenameKeepGuid,
			RequireExact,
			FromXml,
			FromNameAttribute,
			// 565's Import task: an object not found by its Guid is looked up by its type and name.
			ResolveByTypeName,
		}

		public enum ModelIdentityType
		{
			/// <summary>
			/// IdentityOnly is 0, IdentityThenName is set to 2 and Inherit follows as 3, so no
			/// member has the value 1.
			/// </summary>
			IdentityOnly,
			IdentityThenName = 2,
			Inherit
		}

		/// <summary>
		/// Numbered 0 to 4 in declaration order, with Update as 0 and KeepCurrentTranslations as 4.
		/// </summary>
		public enum LanguageTranslationOptions
		{
			Update,
			Keep,
			ReplaceAll,
			ImportOnlyNewTranslations,
			KeepCurrentTranslations
		}

		public enum ThemeOptions
		{
			/// <summary>
			/// Overwrite is 0, IncrementalIntegration is 1 and Update is 2; FullOverwrite uses
			/// Overwrite.
			/// </summary>
			Overwrite,
			IncrementalIntegration,
			Update
		}

		public enum ThemeClassConflict
		{
			UseExisting,
			UseFromExport
		}

		/// <summary>
		/// Runs from Overwrite at 0 through NoAuto at 5; FullOverwrite picks
		/// OverwriteEvenDefaultContent, which is 3.
		/// </summary>
		public enum TableIndexOptions
		{
			Overwrite,
			IncrementalIntegration,
			ImportDefaultContent,
			OverwriteEvenDefaultContent,
			Normal,
			NoAuto
		}

		public enum TableStructureOptions
		{
			None,
			ImportDefaultContent
		}

		public enum ImagesOptions
		{
			Overwrite,
			IncrementalIntegration,
			ReplaceImages
		}

		/// <summary>
		/// These members are implemented explicitly, so they appear only through an IDescriptive
		/// reference: Type and Description return null and IsReadOnly returns true.
		/// </summary>
		[Browsable(false)]
		string IDescriptive.Type { get { return null; } }
		[Browsable(false)]
		string IDescriptive.Description { get { return null; } }
		[Browsable(false)]
		bool IDescriptive.IsReadOnly { get { return true; } }
	}
}
