/*
 * Collects the keys under which properties of three object classes are stored in an IPropertyBag.
 * The classes are named by the constants EXPORT, IMPORT and MODULE_OBJ, and each has a nested
 * class of the same name. Each nested class lists its keys as string constants. For options with a
 * fixed set of choices it adds a _Values class holding the allowed strings and a matching _Enum
 * whose EnumerationValue attributes carry the same strings. Every key also has a DisplayName
 * property and a Get/Set pair taking the bag: flags use bool, choices use string, and two keys use
 * a collection or service type.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Architecture.Common.Resolvers
{
	/// <summary>
	/// Groups the key sets by object class, so callers write Properties.IMPORT.AutomaticBackup and
	/// similar, and one key name can sit in more than one class without clashing.
	/// </summary>
	public static class Properties
	{
		/// <summary>
		/// The three class-name strings equal the names of the nested classes below, so a class
		/// name known only as text can be matched against these constants to pick the right key
		/// set.
		/// </summary>
		public const string EXPORTClassName = "EXPORT";
		public const string IMPORTClassName = "IMPORT";
		public const string MODULE_OBJClassName = "MODULE_OBJ";
		/// <summary>
		/// Keys read and written on IMPORT objects, covering what an import may create or overwrite
		/// and how conflicts and translations are settled.
		/// </summary>
		public static class IMPORT
		{
			public const string AllowCreateModuleObject = "AllowCreateModuleObject";
			public const string AllowCreateParentObjects = "AllowCreateParentObjects";
			public const string AllowMissingCategories = "AllowMissingCategories";
			public const string AllowOverrideNonInterface = "AllowOverrideNonInterface";
			public const string AutomaticBackup = "AutomaticBackup";
			public const string FailIfCantDelete = "FailIfCantDelete";
			/// <summary>
			/// The stored key is "idClassConflicts", not the constant's name, so any bag lookup
			/// must pass this constant rather than the literal "ClassConflicts".
			/// </summary>
			public const string ClassConflicts = "idClassConflicts";
			/// <summary>
			/// The strings here and the EnumerationValue texts on ClassConflicts_Enum below must
			/// stay identical. A new choice has to be added to both, or the string and enum forms
			/// stop mapping to each other.
			/// </summary>
			public static class ClassConflicts_Values
			{
				public const string UseExisting = "UseExisting";
				public const string UseFromExport = "UseFromExport";
			}
			/// <summary>
			/// Each member carries its text form through EnumerationValue, so conversion between
			/// string and member goes by that attribute, not by the member's declared position.
			/// </summary>
			public enum ClassConflicts_Enum
			{
				[EnumerationValue("UseExisting")]
				UseExisting,
				[EnumerationValue("UseFromExport")]
				UseFromExport,
			}
			/// <summary>
			/// Like the other choice keys in IMPORT, the stored key has an "id" prefix that the
			/// constant name lacks.
			/// </summary>
			public const string LanguageTranslations = "idLanguageTranslations";
			public static class LanguageTranslations_Values
			{
				public const string Keep = "Keep";
				public const string ReplaceAll = "ReplaceAll";
				public const string Update = "Update";
			}
			/// <summary>
			/// Keep, ReplaceAll and Update pair one-to-one with the strings in
			/// LanguageTranslations_Values.
			/// </summary>
			public enum LanguageTranslations_Enum
			{
				[EnumerationValue("Keep")]
				Keep,
				[EnumerationValue("ReplaceAll")]
				ReplaceAll,
				[EnumerationValue("Update")]
				Update,
			}
			/// <summary>
			/// Stored as "idThemeImportBehavior"; its two choices are defined in
			/// ThemeImportBehavior_Values and ThemeImportBehavior_Enum.
			/// </summary>
			public const string ThemeImportBehavior = "idThemeImportBehavior";
			public static class ThemeImportBehavior_Values
			{
				public const string IncrementalIntegration = "IncrementalIntegration";
				public const string Overwrite = "Overwrite";
			}
			public enum ThemeImportBehavior_Enum
			{
				[EnumerationValue("IncrementalIntegration")]
				IncrementalIntegration,
				[EnumerationValue("Overwrite")]
				Overwrite,
			}
			/// <summary>
			/// Inside IMPORT this constant hides the type of the same name, so the ImportType
			/// accessors further down must spell the type out with its full namespace.
			/// </summary>
			public const string ImportType = "ImportType";
			public const string RedefineExternalPrograms = "RedefineExternalPrograms";
			public const string SaveInterfaces = "SaveInterfaces";
			public const string ShowPropertiesErrors = "ShowPropertiesErrors";
			/// <summary>
			/// Each key is followed by its DisplayName property and then a Get/Set pair that takes
			/// the bag as its first argument.
			/// </summary>
			public static string AllowCreateModuleObject_DisplayName { get {return null; } }
			public static bool GetAllowCreateModuleObject(IPropertyBag properties) { return true; }
			public static void SetAllowCreateModuleObject(IPropertyBag properties, bool value) { }
			public static string AllowCreateParentObjects_DisplayName { get {return null; } }
			public static bool GetAllowCreateParentObjects(IPropertyBag properties) { return true; }
			public static void SetAllowCreateParentObjects(IPropertyBag properties, bool value) { }
			public static string AllowMissingCategories_DisplayName { get {return null; } }
			public static bool GetAllowMissingCategories(IPropertyBag properties) { return true; }
			public static void SetAllowMissingCategories(IPropertyBag properties, bool value) { }
			public static string AllowOverrideNonInterface_DisplayName { get {return null; } }
			public static bool GetAllowOverrideNonInterface(IPropertyBag properties) { return true; }
			public static void SetAllowOverrideNonInterface(IPropertyBag properties, bool value) { }
			public static string AutomaticBackup_DisplayName { get {return null; } }
			public static bool GetAutomaticBackup(IPropertyBag properties) { return true; }
			public static void SetAutomaticBackup(IPropertyBag properties, bool value) { }
			public static string FailIfCantDelete_DisplayName { get {return null; } }
			public static bool GetFailIfCantDelete(IPropertyBag properties) { return true; }
			public static void SetFailIfCantDelete(IPropertyBag properties, bool value) { }
			public static string ClassConflicts_DisplayName { get {return null; } }

			/// <summary>
			/// Typed as string rather than ClassConflicts_Enum. The strings in
			/// ClassConflicts_Values are the text forms that pair with the enum members.
			/// </summary>
			public static string GetClassConflicts(IPropertyBag properties) { return null; }
			public static void SetClassConflicts(IPropertyBag properties, string value) { }
			public static string LanguageTranslations_DisplayName { get {return null; } }

			public static string GetLanguageTranslations(IPropertyBag properties) { return null; }
			public static void SetLanguageTranslations(IPropertyBag properties, string value) { }
			public static string ThemeImportBehavior_DisplayName { get {return null; } }

			public static string GetThemeImportBehavior(IPropertyBag properties) { return null; }
			public static void SetThemeImportBehavior(IPropertyBag properties, string value) { }
			public static string ImportType_DisplayName { get {return null; } }

			/// <summary>
			/// Written with the full namespace because the plain name ImportType, inside this
			/// class, resolves to the string constant declared above.
			/// </summary>
			public static Jalnora.Architecture.Common.Services.ImportType GetImportType(IPropertyBag properties) { return null; }
			public static void SetImportType(IPropertyBag properties, Jalnora.Architecture.Common.Services.ImportType value) { }
			public static string RedefineExternalPrograms_DisplayName { get {return null; } }
			public static bool GetRedefineExternalPrograms(IPropertyBag properties) { return true; }
			public static void SetRedefineExternalPrograms(IPropertyBag properties, bool value) { }
			public static string SaveInterfaces_DisplayName { get {return null; } }
			public static bool GetSaveInterfaces(IPropertyBag properties) { return true; }
			public static void SetSaveInterfaces(IPropertyBag properties, bool value) { }
			public static string ShowPropertiesErrors_DisplayName { get {return null; } }
			public static bool GetShowPropertiesErrors(IPropertyBag properties) { return true; }
			public static void SetShowPropertiesErrors(IPropertyBag properties, bool value) { }
		}
		
		/// <summary>
		/// Keys for module metadata: authorship, descriptive text, URLs, tags, version, resources
		/// and the package name.
		/// </summary>
		public static class MODULE_OBJ
		{
			public const string ModuleAuthor = "ModuleAuthor";
			public const string ModuleDescription = "ModuleDescription";
			public const string ModuleLicenseUrl = "ModuleLicenseUrl";
			public const string ModuleOwner = "ModuleOwner";
			public const string ModuleProjectUrl = "ModuleProjectUrl";
			/// <summary>
			/// Unlike the other module keys, this one holds a KBObjectReferenceCollection, as its
			/// accessors show, not a string.
			/// </summary>
			public const string ModuleResources = "ModuleResources";
			public const string ModuleServerUrl = "ModuleServerUrl";
			public const string ModuleTags = "ModuleTags";
			public const string ModuleVersion = "ModuleVersion";
			/// <summary>
			/// The constant is named PackageName but the stored key is "PackagedModuleName".
			/// Lookups therefore go through this constant rather than through the name.
			/// </summary>
			public const string PackageName = "PackagedModuleName";
			public static string ModuleAuthor_DisplayName { get {return null; } }

			public static string GetModuleAuthor(IPropertyBag properties) { return null; }
			public static void SetModuleAuthor(IPropertyBag properties, string value) { }
			public static string ModuleDescription_DisplayName { get {return null; } }

			public static string GetModuleDescription(IPropertyBag properties) { return null; }
			public static void SetModuleDescription(IPropertyBag properties, string value) { }
			public static string ModuleLicenseUrl_DisplayName { get {return null; } }

			public static string GetModuleLicenseUrl(IPropertyBag properties) { return null; }
			public static void SetModuleLicenseUrl(IPropertyBag properties, string value) { }
			public static string ModuleOwner_DisplayName { get {return null; } }

			public static string GetModuleOwner(IPropertyBag properties) { return null; }
			public static void SetModuleOwner(IPropertyBag properties, string value) { }
			public static string ModuleProjectUrl_DisplayName { get {return null; } }

			public static string GetModuleProjectUrl(IPropertyBag properties) { return null; }
			public static void SetModuleProjectUrl(IPropertyBag properties, string value) { }
			public static string ModuleResources_DisplayName { get {return null; } }

			/// <summary>
			/// The only MODULE_OBJ accessor pair not typed as string; it exchanges a
			/// KBObjectReferenceCollection with the bag.
			/// </summary>
			public static KBObjectReferenceCollection GetModuleResources(IPropertyBag properties) { return null; }
			public static void SetModuleResources(IPropertyBag properties, KBObjectReferenceCollection value) { }
			public static string ModuleServerUrl_DisplayName { get {return null; } }

			public static string GetModuleServerUrl(IPropertyBag properties) { return null; }
			public static void SetModuleServerUrl(IPropertyBag properties, string value) { }
			public static string ModuleTags_DisplayName { get {return null; } }

			public static string GetModuleTags(IPropertyBag properties) { return null; }
			public static void SetModuleTags(IPropertyBag properties, string value) { }
			public static string ModuleVersion_DisplayName { get {return null; } }

			public static string GetModuleVersion(IPropertyBag properties) { return null; }
			public static void SetModuleVersion(IPropertyBag properties, string value) { }
			public static string PackageName_DisplayName { get {return null; } }

			public static string GetPackageName(IPropertyBag properties) { return null; }
			public static void SetPackageName(IPropertyBag properties, string value) { }
		}
		/// <summary>
		/// Keys read and written on EXPORT objects: what to include, which references and children
		/// to follow, and checksum and GUID handling.
		/// </summary>
		public static class EXPORT
		{
			public const string ExportAll = "ExportAll";
			public const string ExportKBProperties = "ExportKBProperties";
			public const string ExportSourceChecksum = "ExportSourceChecksum";
			/// <summary>
			/// Stored with the "id" prefix. Its two choices, ReferencedBy and ReferencesTo, live in
			/// DependencyType_Values and DependencyType_Enum.
			/// </summary>
			public const string DependencyType = "idDependencyType";
			public static class DependencyType_Values
			{
				public const string ReferencedBy = "ReferencedBy";
				public const string ReferencesTo = "ReferencesTo";
			}
			public enum DependencyType_Enum
			{
				[EnumerationValue("ReferencedBy")]
				ReferencedBy,
				[EnumerationValue("ReferencesTo")]
				ReferencesTo,
			}
			/// <summary>
			/// The stored key "idReferences" differs from the constant name by more than the
			/// prefix: it lacks the word "Type".
			/// </summary>
			public const string ReferencesType = "idReferences";
			public static class ReferencesType_Values
			{
				/// <summary>
				/// "All" and "None" also appear in IncludeChildren_Values. A stored string
				/// therefore only has meaning together with the key it was read under.
				/// </summary>
				public const string All = "All";
				public const string Hard = "Hard";
				public const string Minimal = "Minimal";
				public const string None = "None";
			}
			public enum ReferencesType_Enum
			{
				[EnumerationValue("All")]
				All,
				[EnumerationValue("Hard")]
				Hard,
				[EnumerationValue("Minimal")]
				Minimal,
				[EnumerationValue("None")]
				None,
			}
			/// <summary>
			/// Unlike the other choice keys in this file, this key is stored without an "id"
			/// prefix.
			/// </summary>
			public const string IncludeChildren = "IncludeChildren";
			public static class IncludeChildren_Values
			{
				public const string All = "All";
				/// <summary>
				/// Member name and stored text differ here. ExcludeComponentObjects is stored as
				/// "ExcludeComponents", so a lookup by member name, rather than by this constant or
				/// the attribute text, would not match.
				/// </summary>
				public const string ExcludeComponentObjects = "ExcludeComponents";
				public const string None = "None";
			}
			public enum IncludeChildren_Enum
			{
				[EnumerationValue("All")]
				All,
				/// <summary>
				/// The attribute text "ExcludeComponents" is what pairs this member with its string
				/// form. It must stay equal to IncludeChildren_Values.ExcludeComponentObjects.
				/// </summary>
				[EnumerationValue("ExcludeComponents")]
				ExcludeComponentObjects,
				[EnumerationValue("None")]
				None,
			}
			/// <summary>
			/// From here on the EXPORT keys are flags, each handled through a bool Get/Set pair.
			/// </summary>
			public const string IncludeGeneXusMessages = "IncludeGeneXusMessages";
			public const string IncludeReferencedEntities = "IncludeReferencedEntities";
			public const string IncludeUntranslatedMessages = "IncludeUntranslatedMessages";
			public const string OnlyStructureForTransactions = "OnlyStructureForTransactions";
			public const string SkipInternalGuids = "SkipInternalGuids";
			public const string UsePermanentExport = "UsePermanentExport";
			public static string ExportAll_DisplayName { get {return null; } }
			public static bool GetExportAll(IPropertyBag properties) { return true; }
			public static void SetExportAll(IPropertyBag properties, bool value) { }
			public static string ExportKBProperties_DisplayName { get {return null; } }
			public static bool GetExportKBProperties(IPropertyBag properties) { return true; }
			public static void SetExportKBProperties(IPropertyBag properties, bool value) { }
			public static string ExportSourceChecksum_DisplayName { get {return null; } }
			public static bool GetExportSourceChecksum(IPropertyBag properties) { return true; }
			public static void SetExportSourceChecksum(IPropertyBag properties, bool value) { }
			public static string DependencyType_DisplayName { get {return null; } }

			/// <summary>
			/// Returns the dependency choice as text, matching one of the strings in
			/// DependencyType_Values.
			/// </summary>
			public static string GetDependencyType(IPropertyBag properties) { return null; }
			public static void SetDependencyType(IPropertyBag properties, string value) { }
			public static string ReferencesType_DisplayName { get {return null; } }

			public static string GetReferencesType(IPropertyBag properties) { return null; }
			public static void SetReferencesType(IPropertyBag properties, string value) { }
			public static string IncludeChildren_DisplayName { get {return null; } }

			/// <summary>
			/// Typed as string; the text pairs with IncludeChildren_Enum through the
			/// EnumerationValue attributes, including the differently named ExcludeComponentObjects
			/// member.
			/// </summary>
			public static string GetIncludeChildren(IPropertyBag properties) { return null; }
			public static void SetIncludeChildren(IPropertyBag properties, string value) { }
			public static string IncludeGeneXusMessages_DisplayName { get {return null; } }
			public static bool GetIncludeGeneXusMessages(IPropertyBag properties) { return true; }
			public static void SetIncludeGeneXusMessages(IPropertyBag properties, bool value) { }
			public static string IncludeReferencedEntities_DisplayName { get {return null; } }
			public static bool GetIncludeReferencedEntities(IPropertyBag properties) { return true; }
			public static void SetIncludeReferencedEntities(IPropertyBag properties, bool value) { }
			public static string IncludeUntranslatedMessages_DisplayName { get {return null; } }
			public static bool GetIncludeUntranslatedMessages(IPropertyBag properties) { return true; }
			public static void SetIncludeUntranslatedMessages(IPropertyBag properties, bool value) { }
			public static string OnlyStructureForTransactions_DisplayName { get {return null; } }
			public static bool GetOnlyStructureForTransactions(IPropertyBag properties) { return true; }
			public static void SetOnlyStructureForTransactions(IPropertyBag properties, bool value) { }
			public static string SkipInternalGuids_DisplayName { get {return null; } }
			public static bool GetSkipInternalGuids(IPropertyBag properties) { return true; }
			public static void SetSkipInternalGuids(IPropertyBag properties, bool value) { }
			public static string UsePermanentExport_DisplayName { get {return null; } }
			/// <summary>
			/// The last flag key of EXPORT, following the same DisplayName, Get and Set layout as
			/// every other key in this class.
			/// </summary>
			public static bool GetUsePermanentExport(IPropertyBag properties) { return true; }
			public static void SetUsePermanentExport(IPropertyBag properties, bool value) { }
		}
	}
}
