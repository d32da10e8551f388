/*
 * Declares the data types the services layer uses to describe object permissions and export runs.
 * ObjectPermissionDefinition and ObjectPermissionSetting both carry values of the BasicType and
 * CategoryType enums nested in ObjectPermissionDefinition. ExploreExportOptions and ExportOptions
 * are option bags that each hold an ExportSettings, and ExploreExportOptions can also be built
 * from an ImportOptions. ExportOptions owns an ExportExtendedMetadata whose evaluators receive
 * both the exported object and the ExportOptions in force, so the result of a metadata function
 * can depend on the options of the current export. The remaining classes supply string constants
 * for module attributes and import event names, plus an extension method on
 * IKnowledgeManagerImport.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics;

using Jalnora.Udm.Framework; 
using Jalnora.Architecture.Interfaces;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Describes one permission by name, description, basic type, category and program name, each
	/// backed by a private field. Name, Description and ProgramName have private setters, so
	/// outside code can set them only through a constructor. Type and Category have public setters
	/// and can be reassigned after construction.
	/// </summary>
	public class ObjectPermissionDefinition
	{
		private string m_Name;
		private string m_Description;
		private ObjectPermissionDefinition.BasicType m_Type;
		private ObjectPermissionDefinition.CategoryType m_Category;
		private string m_ProgramName;
		/// <summary>
		/// This is the only overload that accepts a CategoryType. The other two overloads take no
		/// category argument, so a caller who needs a category other than the enum's zero member
		/// must use this one or set Category afterwards. NoInlining, used on every member here,
		/// stops the JIT from inlining the method, so each call keeps its own frame in stack
		/// traces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ObjectPermissionDefinition(string prmName, string prmDescription, string prmSuffix, Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType type, Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType category, string pgmName)
		{
		}
		/// <summary>
		/// Takes neither a BasicType nor a CategoryType, so callers who need either must assign
		/// Type or Category after construction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ObjectPermissionDefinition(string prmName, string prmDescription, string pgmName)
		{
		}
		/// <summary>
		/// Adds a BasicType to the short overload but still takes no category.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ObjectPermissionDefinition(string prmName, string prmDescription, Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType type, string pgmName)
		{
		}
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType Category
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string ProgramName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// Each member carries an explicit number, so its integer value stays the same if members
		/// are reordered. NA is 0, which makes it the value of default(BasicType) and of any field
		/// of this type that was never assigned.
		/// </summary>
		public enum BasicType
		{

			NA = 0,
			Execute = 1,
			Insert = 2,
			Delete = 3,
			Update = 4,
			// The permission kinds 731's GAM service and PermissionSpecifier name; the values are made for this build.
			Read = 5,
			Select = 6,
			Invoke = 7,
			CreateGroup = 8,
		}
		/// <summary>
		/// Default is 0, so an unassigned CategoryType field reads as Default; for example, new
		/// ObjectPermissionDefinition(name, desc, pgm) leaves m_Category at Default unless Category
		/// is set later.
		/// </summary>
		public enum CategoryType
		{

			Default = 0,
			Service = 1,
			// The categories 731's GAM service and PermissionSpecifier name; the values are made for this build.
			Group = 2,
			Dependencies = 3,
		}
	}
	/// <summary>
	/// Pairs a KB object type, identified by Guid, with one basic permission type and one category.
	/// All three setters are private, so the values come only through the constructor and cannot be
	/// changed from outside afterwards.
	/// </summary>
	public class ObjectPermissionSetting
	{
		/// <summary>
		/// Holds a Guid rather than a type name; an unassigned value is Guid.Empty.
		/// </summary>
		private System.Guid m_KBObjectTypeFilter;
		private ObjectPermissionDefinition.BasicType m_BasicType;
		private ObjectPermissionDefinition.CategoryType m_CategoryType;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ObjectPermissionSetting(System.Guid kBObjectTypeFilter, Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType basicType, Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType categoryType)
		{
		}
		public System.Guid KBObjectTypeFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(System.Guid);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType BasicType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.BasicType);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType CategoryType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Architecture.Common.Services.ObjectPermissionDefinition.CategoryType);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
	}
	/// <summary>
	/// Options for an explore-and-export pass. All six backing fields are exposed through
	/// properties with public setters, so a caller can start from one of the constructors and
	/// adjust any option afterwards.
	/// </summary>
	public class ExploreExportOptions
	{
		private bool m_ReusableItems;
		private Jalnora.Architecture.Common.Services.ExportSettings m_Settings;
		private System.Diagnostics.TraceLevel m_OutputLevel;
		private bool m_SkipDependencyValidation;
		private bool m_ExploreRefsDeps;
		private bool m_ThrowExceptionOnFailure;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExploreExportOptions()
		{
		}
		/// <summary>
		/// Accepts an ImportOptions, so an import's settings can be used to build the options for
		/// the explore and export step.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExploreExportOptions(ImportOptions options)
		{
		}
		public bool ReusableItems
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ExportSettings Settings
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// TraceLevel is the System.Diagnostics enum, ordered Off (0), Error, Warning, Info,
		/// Verbose (4); an unassigned m_OutputLevel is therefore Off.
		/// </summary>
		public System.Diagnostics.TraceLevel OutputLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(System.Diagnostics.TraceLevel);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool SkipDependencyValidation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ExploreRefsDeps
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ThrowExceptionOnFailure
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Static and getter-only, so callers can read this preset but cannot replace it.
		/// </summary>
		public static Jalnora.Architecture.Common.Services.ExploreExportOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
	}
	/// <summary>
	/// Derives from PropertiesObject and overrides ExtendObjectPropertyDefinition, the protected
	/// hook that receives the PropertiesDefinition. Subclasses that override this again replace
	/// this version, so they should call the base method if they need its definitions kept.
	/// </summary>
	public class ExportSettings : Jalnora.Common.Properties.PropertiesObject
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void ExtendObjectPropertyDefinition(Jalnora.Common.Properties.PropertiesDefinition propDefinition)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportSettings()
		{
		}
	}
	/// <summary>
	/// Attribute keys stored as const strings. Const values are copied into calling assemblies at
	/// compile time, so changing one requires recompiling every assembly that uses it. Several key
	/// values differ from their constant names: Version maps to "moduleVersion" and Description to
	/// "moduleDescription". PackagedModuleName and Owner are capitalised while the other keys are
	/// camelCase, so a case-sensitive lookup must match each key exactly.
	/// </summary>
	public class ModuleAttributes
	{
		public const string PackagedModuleName = "PackagedModuleName";
		public const string Version = "moduleVersion";
		public const string Author = "author";
		public const string Owner = "Owner";
		public const string Description = "moduleDescription";
		public const string LicenseUrl = "licenseUrl";
		public const string ProjectUrl = "projectUrl";
		public const string ServerUrl = "serverUrl";
		public const string Tags = "tags";
	}
	/// <summary>
	/// Registers the property definition under the key "EXPORT". The loader is named by an
	/// assembly-qualified string in the form "Type, Assembly", which is resolved by name at run
	/// time. Renaming that type or its assembly therefore produces no compile error, and the
	/// mismatch only shows up when the loader is looked up.
	/// </summary>
	[Jalnora.Common.Properties.ObjectPropertyDefinition("EXPORT", DefinitionLoader="Elderen.Architecture.Resolvers.EXPORTDefinitionLoader, Elderen.Architecture.Resolvers")]
	public class ExportOptions : Jalnora.Common.Properties.PropertiesObject, Jalnora.Common.Properties.IDescriptive
	{
		private System.Diagnostics.TraceLevel m_OutputLevel;
		private bool m_ExportCurrentVersion;
		private bool m_UsePermanentExport;
		private bool m_ExportMetadataActions;
		/// <summary>
		/// Readonly, so the field can be assigned only in a constructor. The ExtendedMetadata
		/// property has no setter, so callers add to the existing instance instead of swapping in a
		/// new one.
		/// </summary>
		private readonly Jalnora.Architecture.Common.Services.ExportExtendedMetadata m_ExtendedMetadata;
		private bool m_IncludeReferencesDependencies;
		/// <summary>
		/// Nullable, so null is a separate state from every SerializationMode member, including the
		/// member whose value is zero.
		/// </summary>
		private System.Nullable<Jalnora.Architecture.Common.Objects.SerializationMode> m_SerializationMode;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportOptions()
		{
		}
		/// <summary>
		/// Browsable(false) hides this property from System.ComponentModel designers such as a
		/// property grid. Properties without the attribute, such as ExportKBInfo, still appear
		/// there.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public System.Diagnostics.TraceLevel OutputLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(System.Diagnostics.TraceLevel);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		[System.ComponentModel.Browsable(false)]
		public bool ExportCurrentVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		[System.ComponentModel.Browsable(false)]
		public bool UsePermanentExport
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		[System.ComponentModel.Browsable(false)]
		public bool ExportMetadataActions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ExportKBInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public Jalnora.Architecture.Common.Services.ExportExtendedMetadata ExtendedMetadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		public bool IncludeReferencesDependencies
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		[System.ComponentModel.Browsable(false)]
		public System.Nullable<Jalnora.Architecture.Common.Objects.SerializationMode> SerializationMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Static and getter-only, like SilentDefault below. The two presets can only be read, not
		/// replaced.
		/// </summary>
		public static Jalnora.Architecture.Common.Services.ExportOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		public static Jalnora.Architecture.Common.Services.ExportOptions SilentDefault
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		/// <summary>
		/// DependencyType and References use the two separate enums DependencyType and
		/// DependenciesTypes, which are not interchangeable.
		/// </summary>
		public DependencyType DependencyType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(DependencyType);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public DependenciesTypes References
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(DependenciesTypes);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool OnlyStructuresForTransactions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool IncludeEldeRenMessages
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool IncludeUntranslatedMessages
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ExportKBProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ExportSourceChecksum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool ExportAll
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool SkipInternalGuids
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public bool IncludeReferencedEntities
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Declared here, next to its property, instead of with the other fields. It is still an
		/// ordinary instance field.
		/// </summary>
		private Jalnora.Architecture.Common.Services.ExportSettings m_Settings;
		[System.ComponentModel.Browsable(false)]
		public Jalnora.Architecture.Common.Services.ExportSettings Settings
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Getter-only. Together with Description below, it is exposed for the IDescriptive
		/// contract the class implements.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		/// <summary>
		/// An explicit interface implementation, so IsReadOnly is reachable only through an
		/// IDescriptive reference, not through a variable typed as ExportOptions.
		/// </summary>
		bool Jalnora.Common.Properties.IDescriptive.IsReadOnly
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}
	}
	/// <summary>
	/// A registry of metadata evaluators organised in two levels: first by System.Type, then by a
	/// string key. The same key can therefore be used under different types without a clash.
	/// </summary>
	public class ExportExtendedMetadata
	{
		/// <summary>
		/// The outer key is a System.Type and the inner dictionary maps a string key to a
		/// MetadataEvaluator. The non-generic evaluator base lets functions written for different T
		/// share one dictionary.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<System.Type, System.Collections.Generic.Dictionary<string, Jalnora.Architecture.Common.Services.ExportExtendedMetadata.MetadataEvaluator>> m_Providers;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportExtendedMetadata()
		{
		}
		/// <summary>
		/// The function is typed on T, while the dictionary stores the non-generic
		/// MetadataEvaluator. The nested TypedMetadataEvaluator&lt;T&gt; takes exactly a Func&lt;T,
		/// ExportOptions, object&gt;, which is the shape this parameter has.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddMetadata<T>(string key, System.Func<T, Jalnora.Architecture.Common.Services.ExportOptions, object> func)
		{
		}
		/// <summary>
		/// The property type is the concrete Dictionary, not a read-only interface, so callers see
		/// Dictionary's mutating members.
		/// </summary>
		public System.Collections.Generic.Dictionary<System.Type, System.Collections.Generic.Dictionary<string, Jalnora.Architecture.Common.Services.ExportExtendedMetadata.MetadataEvaluator>> Providers
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
		/// <summary>
		/// A non-generic base so that evaluators for different object types fit in one collection.
		/// The constructor is protected, so the class can be instantiated only through a subclass.
		/// </summary>
		public abstract class MetadataEvaluator
		{
			/// <summary>
			/// Takes the object as object, so whatever calls it does not need to know the T that
			/// the concrete evaluator was written for.
			/// </summary>
			public abstract object Evaluate(object obj, Jalnora.Architecture.Common.Services.ExportOptions options);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected MetadataEvaluator()
			{
			}
		}
		/// <summary>
		/// Private and sealed, so only ExportExtendedMetadata can create instances and no other
		/// code can derive from it. Because Evaluate receives an object but m_Func accepts a T, the
		/// object must be converted to T before m_Func can be called.
		/// </summary>
		private sealed class TypedMetadataEvaluator<T> : Jalnora.Architecture.Common.Services.ExportExtendedMetadata.MetadataEvaluator
		{
			private readonly System.Func<T, Jalnora.Architecture.Common.Services.ExportOptions, object> m_Func;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public TypedMetadataEvaluator(System.Func<T, Jalnora.Architecture.Common.Services.ExportOptions, object> func)
			{
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object Evaluate(object obj, Jalnora.Architecture.Common.Services.ExportOptions options)
			{
				return null;
			}
		}
	}
	/// <summary>
	/// Event names written as URI-style const strings. As with the other constants in this
	/// namespace, their values are compiled into the code that uses them.
	/// </summary>
	public static class KnowledgeManagerImportEvents
	{
		public const string KBObjectFinish = "event://KnowledgeBase/KBObjectFinish";
		public const string KBComposableEntityFinish = "event://KnowledgeBase/KBComposableEntityFinish";
		public const string ExportItemSaved = "event://KnowledgeBase/ExportItemSaved";
	}
	/// <summary>
	/// Holds extension methods for IKnowledgeManagerImport.
	/// </summary>
	public static class IKnowledgeManagerImportExtensions
	{
		/// <summary>
		/// As an extension method it is called as import.IsTeamDevImport(). A call on a null
		/// reference enters the method instead of throwing at the call site, so any null handling
		/// has to happen inside the method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsTeamDevImport(this Jalnora.Architecture.Common.Services.IKnowledgeManagerImport import)
		{
			return true;
		}
	}
}
