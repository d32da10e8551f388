/*
 * Defines data and option types for the services layer that carry values between callers rather
 * than compute them. An abstract CloudServer base asks subclasses for a Name and Description, and
 * CloudConnectionData gathers application and database connection settings tagged with a DBTypes
 * value. CompareObjectOptions combines a ComparePartOptions and a ComparePropertiesOptions, and
 * each SearchResultItem holds a list of PartResultItem entries. None of these types calls
 * another's methods; they link only through fields, constructor parameters and property types, and
 * all non-abstract accessors and constructors carry NoInlining.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using System.Web;

#pragma warning disable 1591

namespace Jalnora.Architecture.Common.Services
{
	// Namespace: Jalnora.Architecture.Common.Services Begin

	public abstract class CloudServer
	{
		/// <summary>
		/// Abstract and get-only, so every concrete subclass must override it to supply a name; the
		/// base never sets it.
		/// </summary>
		public abstract string Name	{ get; }

		public abstract string Description	{ get; }

		/// <summary>
		/// Protected, and the class is abstract, so this runs only as the base step of a subclass
		/// constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected CloudServer()
		{
		}
	}

	// Jalnora.Architecture.Common.Services.CloudConnectionData
	
	public class CloudConnectionData
	{
		/// <summary>
		/// Principal is 0, so it is the value an unassigned DBTypes field such as m_DBType holds
		/// until it is set.
		/// </summary>
		public enum DBTypes
		{
			Principal = 0,
			GAM = 1
		}
		private string m_VersionName;
		private string m_AppHostName;
		private string m_AppUrl;
		private string m_DBServerName;
		private string m_DBName;
		private string m_DBUserName;
		private string m_DBUserPassword;
		private string m_DBAdditionalConnectionInfo;
		private CloudConnectionData.DBTypes m_DBType;
		/// <summary>
		/// DBMS is kept as a plain int rather than an enum, so the type itself places no limit on
		/// which codes it may carry.
		/// </summary>
		private int m_DBMS;
		/// <summary>
		/// The parameterless constructor leaves every field at its default: null strings,
		/// DBTypes.Principal and a DBMS of 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CloudConnectionData()
		{
		}
		/// <summary>
		/// The body does not read dbType, so m_DBType stays at Principal after construction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CloudConnectionData(CloudConnectionData.DBTypes dbType)
		{
		}
		/// <summary>
		/// This and the seven string properties after it have public getters and setters; each
		/// getter returns null as written.
		/// </summary>
		public string VersionName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string AppHostName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string AppUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string DBServerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string DBName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string DBUserName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string DBUserPassword
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public string DBAdditionalConnectionInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// The getter returns default(DBTypes), which is Principal, for any value assigned.
		/// </summary>
		public CloudConnectionData.DBTypes DBType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(CloudConnectionData.DBTypes);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// The getter returns 0 whatever was set.
		/// </summary>
		public int DBMS
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}

	// Jalnora.Architecture.Common.Services.ComparePartOptions
	
	public class ComparePartOptions
	{
		/// <summary>
		/// Public mutable fields, both false on a new instance because neither constructor assigns
		/// them.
		/// </summary>
		public bool CompareVisualContent;
		public bool BuildEditScript;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComparePartOptions()
		{
		}
		/// <summary>
		/// The body ignores both arguments, so compareVisualContent and buildEditScript do not
		/// reach the fields; both stay false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComparePartOptions(bool compareVisualContent, bool buildEditScript)
		{
		}
		/// <summary>
		/// Static and get-only; it returns null, so callers receive no shared instance through it.
		/// </summary>
		public static ComparePartOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(ComparePartOptions);
			}
		}
	}

	// Jalnora.Architecture.Common.Services.CompareObjectOptions
	
	public class CompareObjectOptions
	{
		/// <summary>
		/// Holds the part options that this class pairs with the property options in
		/// m_ObjectPropertiesOptions.
		/// </summary>
		private ComparePartOptions m_PartOptions;
		private ComparePropertiesOptions m_ObjectPropertiesOptions;
		private bool m_CompareEvenIfDifferentObjects;
		/// <summary>
		/// The setter is private, so only members of this class can replace it; the getter returns
		/// null.
		/// </summary>
		public ComparePartOptions PartOptions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(ComparePartOptions);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public ComparePropertiesOptions ObjectPropertiesOptions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(ComparePropertiesOptions);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// Public setter; the getter returns true on every read.
		/// </summary>
		public bool CompareEvenIfDifferentObjects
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
		/// Takes one of each option type plus the flag; the body stores none of them, so the fields
		/// keep null and false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CompareObjectOptions(ComparePartOptions partOptions, ComparePropertiesOptions propertiesOptions, bool compareEvenIfDifferentObjects)
		{
		}
		/// <summary>
		/// Static get-only entry point; it returns null.
		/// </summary>
		public static CompareObjectOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(CompareObjectOptions);
			}
		}
	}

	// Jalnora.Architecture.Common.Services.ComparePropertiesOptions
	
	public class ComparePropertiesOptions
	{
		private Jalnora.Common.Properties.ISerializerFilter m_SerializerFilter;
		/// <summary>
		/// The setter is private, so the filter can only be set from inside this class; the
		/// constructor body does not store its argument.
		/// </summary>
		public Jalnora.Common.Properties.ISerializerFilter SerializerFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Common.Properties.ISerializerFilter);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComparePropertiesOptions(Jalnora.Common.Properties.ISerializerFilter filter)
		{
		}
		/// <summary>
		/// Static and get-only; it returns null, like the other two Default properties in this
		/// file.
		/// </summary>
		public static ComparePropertiesOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(ComparePropertiesOptions);
			}
		}
	}

	// Jalnora.Architecture.Common.Services.SearchResultItem
	
	public class SearchResultItem
	{
		/// <summary>
		/// Pairs one EntityKey with the PartResultItem list in m_Parts.
		/// </summary>
		private Jalnora.Udm.Framework.EntityKey m_Key;
		/// <summary>
		/// readonly: the list reference can be assigned only in a field initializer or constructor,
		/// never afterwards, though its contents can still change.
		/// </summary>
		private readonly List<PartResultItem> m_Parts;
		public Jalnora.Udm.Framework.EntityKey Key
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Udm.Framework.EntityKey);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Get-only, so callers can work on the list's contents but cannot swap in another list;
		/// the getter returns null as written.
		/// </summary>
		public List<PartResultItem> Parts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(List<PartResultItem>);
			}
		}
		/// <summary>
		/// The body is empty and m_Parts has no initializer, so m_Parts stays null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SearchResultItem()
		{
		}
	}

	// Jalnora.Architecture.Common.Services.PartResultItem
	
	public class PartResultItem
	{
		/// <summary>
		/// Name and Guid of one part; the matching properties have public getters and setters.
		/// </summary>
		private string m_PartName;
		private Guid m_PartId;
		public string PartName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// The getter returns default(Guid) regardless of the setter.
		/// </summary>
		public Guid PartId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(System.Guid);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// Leaves m_PartName null and m_PartId at default(Guid).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PartResultItem()
		{
		}
	}

	// Jalnora.Architecture.Common.Services.ApplicationHelpGeneratorOptions
	
	[Jalnora.Common.Properties.ObjectPropertyDefinitionAttribute("HELPGENSETTINGS", DefinitionLoader="Jalnora.Elderen.Resolvers.HELPGENSETTINGSDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ApplicationHelpGeneratorOptions : Jalnora.Common.Properties.PropertiesObject, Jalnora.Common.Properties.IDescriptive
	{
		/// <summary>
		/// The DefinitionLoader in the attribute above is an assembly-qualified type name inside a
		/// string, in "Namespace.Type, Assembly" form, so the compiler does not check that the type
		/// exists.
		/// </summary>
		private KnowledgeBase m_KB;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ApplicationHelpGeneratorOptions(KnowledgeBase kb)
		{
		}
		/// <summary>
		/// KB is get-only; the constructor parameter is the only way a KnowledgeBase comes into
		/// this class.
		/// </summary>
		public KnowledgeBase KB
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(KnowledgeBase);
			}
		}
		/// <summary>
		/// Type and Description are get-only strings, and both return null as written.
		/// </summary>
		public string Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
		}
		public string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
		}
		/// <summary>
		/// Public, with the same name and type as IDescriptive.IsReadOnly, so it implicitly
		/// implements that member and is reachable both on the class and through the interface; it
		/// returns true.
		/// </summary>
		public bool IsReadOnly
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}
	}

	// Jalnora.Architecture.Common.Services.ApplicationHelpImportOptions
	
	[Jalnora.Common.Properties.ObjectPropertyDefinitionAttribute("HELPIMPSETTINGS", DefinitionLoader="Jalnora.Elderen.Resolvers.HELPIMPSETTINGSDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ApplicationHelpImportOptions : Jalnora.Common.Properties.PropertiesObject, Jalnora.Common.Properties.IDescriptive
	{
		/// <summary>
		/// The attribute above pairs HELPIMPSETTINGS with its own DefinitionLoader, in the same
		/// form as the generator options class.
		/// </summary>
		private KnowledgeBase m_KB;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ApplicationHelpImportOptions(KnowledgeBase kb)
		{
		}
		public KnowledgeBase KB
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(KnowledgeBase);
			}
		}
		public string Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
		}
		public string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
		}
		/// <summary>
		/// Explicit interface implementation: IsReadOnly is reachable only through an IDescriptive
		/// reference, not on an ApplicationHelpImportOptions variable, unlike the public member of
		/// the generator options; it returns true.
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

	// Jalnora.Architecture.Common.Services.DeploySettings
	
	public class DeploySettings
	{
		private bool m_ForceBuild;
		private bool m_ForceTableCreation;
		private Jalnora.Udm.Framework.EntityKey m_MainObject;
		/// <summary>
		/// The parameters force and forceTableCreation match the ForceBuild and ForceTableCreation
		/// flags by name; both flags have private setters, so nothing outside the class can change
		/// them after construction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DeploySettings(bool force, bool forceTableCreation)
		{
		}
		/// <summary>
		/// The getter returns true on every read.
		/// </summary>
		public bool ForceBuild
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// The getter returns true on every read, like ForceBuild.
		/// </summary>
		public bool ForceTableCreation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// Unlike the two flags, MainObject has a public setter, so a caller may set the main
		/// object key after construction.
		/// </summary>
		public Jalnora.Udm.Framework.EntityKey MainObject
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Udm.Framework.EntityKey);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}

	// Jalnora.Architecture.Common.Services.VersionEventArgs
	
	public class VersionEventArgs : CancelEventArgs
	{
		private string m_Version;
		private string m_DBVersion;
		/// <summary>
		/// The one-argument form takes only the database version; the other two add the current
		/// version and a cancel flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VersionEventArgs(string dbVersion)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VersionEventArgs(string currentVersion, string dbVersion)
		{
		}
		/// <summary>
		/// The base class CancelEventArgs, from System.ComponentModel, supplies the public Cancel
		/// flag; this body does not pass cancel to the base constructor, so Cancel starts false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VersionEventArgs(string currentVersion, string dbVersion, bool cancel)
		{
		}
		/// <summary>
		/// The setter is private; the getter returns null as written.
		/// </summary>
		public string Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// Private helper whose parameter pair matches the two-string constructor; its body is
		/// empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetVersions(string currentVersion, string dbVersion)
		{
		}
		/// <summary>
		/// Same access as Version: public get, private set.
		/// </summary>
		public string DBVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
	}

	// Jalnora.Architecture.Common.Services.InstallApiEventArgs
	
	public class InstallApiEventArgs : EventArgs
	{
		/// <summary>
		/// Holds data for an install notification: two version strings and a flag a handler can
		/// set.
		/// </summary>
		private string m_KBVersion;
		private string m_LibraryVersion;
		private bool m_ReloadSettings;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InstallApiEventArgs()
		{
		}
		/// <summary>
		/// The parameters match KBVersion and LibraryVersion by name, and both have private
		/// setters; the parameterless form leaves both fields null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InstallApiEventArgs(string kbVersion, string libVersion)
		{
		}
		public string KBVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		public string LibraryVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
			}
		}
		/// <summary>
		/// ReloadSettings is the only member here with a public setter, so it is the one value a
		/// handler can change; the getter returns true on every read.
		/// </summary>
		public bool ReloadSettings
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
	}

	// Namespace: Jalnora.Architecture.Common.Services End
}
