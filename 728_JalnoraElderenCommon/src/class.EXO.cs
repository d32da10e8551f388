/*
 * Defines the bag keys for an EXO object and string accessors that read and write those keys on an
 * IPropertyBag. Each key is a const string naming a bag entry. A static _DisplayName property
 * gives the key's label, and a Get/Set pair passes the key to GetPropertyValue<string> or
 * SetPropertyValue. No state is kept here: every value lives in the bag the caller passes in, so
 * the same accessor works on any object's bag. The accessors do no checks or conversion, so values
 * go in and come out exactly as the bag holds them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Properties=Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class EXO
		{
			/// <summary>
			/// Each constant's value, not its C# name, is the key stored in the bag, and several
			/// differ: XmlName is stored as "ExoName", Namespace as "ObjNamespace",
			/// ExoJAVAPackageName as "PackageName" and RequiredFile as "RequireName". Being const,
			/// these strings are copied into calling assemblies when they compile, so a changed
			/// value only takes effect in callers that are rebuilt.
			/// </summary>
			public const string ExoAndroidPackageName = @"AndroidPackageName";
			public const string AssemblyName = @"AssemblyName";
			public const string Description = @"Description";
			public const string ExoConstructorParametersCSHARP = @"ExoConstructorParametersCSHARP";
			public const string ExoConstructorParametersJAVA = @"ExoConstructorParametersJAVA";
			public const string ExoConstructorParametersNETCORE = @"ExoConstructorParametersNETCORE";
			public const string ExoConstructorParametersRuby = @"ExoConstructorParametersRuby";
			public const string ImporterVersion = @"ExoImporterVersion";
			public const string IsGeneric = @"ExoIsGeneric";
			public const string IsSap = @"ExoIsSap";
			public const string ModuleNameJS = @"ExoJsModuleName";
			public const string ModulePathJS = @"ExoJsModulePath";
			public const string ModuleReferenceJS = @"ExoJsModuleReference";
			public const string XmlName = @"ExoName";
			public const string ExternalNameAndroid = @"ExoNameANDROID";
			public const string ExternalNameCSHARP = @"ExoNameCSHARP";
			public const string ExternalNameIOS = @"ExoNameIOS";
			public const string ExternalNameJAVA = @"ExoNameJAVA";
			public const string ExternalNameJS = @"ExoNameJS";
			public const string ExternalNameNETCORE = @"ExoNameNETCORE";
			public const string ExternalNameRuby = @"ExoNameRuby";
			public const string ReferencedFilesJS = @"ExoReferencedFilesJS";
			public const string EjbHomeObject = @"ExoSessionBeanHomeInterface";
			/// <summary>
			/// The upper-case suffixes of this key and the PROVIDER_URL, SECURITY_PRINCIPAL and
			/// SECURITY_CREDENTIALS keys follow the names of the standard JNDI context properties,
			/// so keep that spelling when matching them.
			/// </summary>
			public const string InitialContextFactory = @"ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY";
			public const string EjbJndiName = @"ExoSessionBeanJndiName";
			public const string SpecifyJndiContextProperties = @"ExoSessionBeanJndiProperties";
			public const string ProviderUrl = @"ExoSessionBeanJndiPROVIDER_URL";
			public const string SecurityCredentials = @"ExoSessionBeanJndiSECURITY_CREDENTIALS";
			public const string SecurityPrincipal = @"ExoSessionBeanJndiSECURITY_PRINCIPAL";
			public const string EjbObject = @"ExoSessionBeanRemoteInterface";
			public const string EjbVersion = @"ExoSessionBeanVersion";
			public const string SourceURI = @"ExoSourceURI";
			public const string Datastore = @"EXOSTOREPROCEDUREDataStore";
			public const string Type = @"ExoType";
			public const string UseNativeSoap = @"ExoUseNativeSoap";
			public const string HeaderFileName = @"iOSHeaderFileName";
			public const string LibraryName = @"iOSLibraryName";
			public const string JavaArtifactId = @"JavaArtifactId";
			public const string JavaArtifactVersion = @"JavaArtifactVersion";
			public const string Name = @"Name";
			public const string NetCoreAssemblyName = @"NetCoreAssemblyName";
			public const string NetCorePackageName = @"NetCorePackageName";
			public const string NetCorePackageVersion = @"NetCorePackageVersion";
			public const string Namespace = @"ObjNamespace";
			public const string ExoJAVAPackageName = @"PackageName";
			public const string RequiredFile = @"RequireName";
			/// <summary>
			/// Returns fixed label text that differs from the key, unlike AssemblyName_DisplayName
			/// and Description_DisplayName, which return the key constant.
			/// </summary>
			public static string ExoAndroidPackageName_DisplayName
			{
				get { return "External Package Name";}
			}

			/// <summary>
			/// Reads the entry under the "AndroidPackageName" key as a string; whatever the bag
			/// gives for an absent entry is returned unchanged.
			/// </summary>
			public static string GetExoAndroidPackageName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ExoAndroidPackageName);
			}

			/// <summary>
			/// Writes value under the key with no checks, so null or empty text reaches the bag as
			/// given.
			/// </summary>
			public static void SetExoAndroidPackageName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ExoAndroidPackageName, value);
			}

			/// <summary>
			/// The label is the key constant itself, so changing the key's value also changes the
			/// text shown for it.
			/// </summary>
			public static string AssemblyName_DisplayName
			{
				get { return AssemblyName;}
			}

			public static string GetAssemblyName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.AssemblyName);
			}

			public static void SetAssemblyName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.AssemblyName, value);
			}

			/// <summary>
			/// Same pattern as AssemblyName_DisplayName: the label and the key are one string.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return Description;}
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.Description, value);
			}

			public static string ExoConstructorParametersCSHARP_DisplayName
			{
				get { return ".Net Constructor Parameters";}
			}

			/// <summary>
			/// Returns the raw parameter string; these accessors do no splitting or parsing, so any
			/// list format inside it is the caller's to handle.
			/// </summary>
			public static string GetExoConstructorParametersCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ExoConstructorParametersCSHARP);
			}

			public static void SetExoConstructorParametersCSHARP(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ExoConstructorParametersCSHARP, value);
			}

			public static string ExoConstructorParametersJAVA_DisplayName
			{
				get { return "Java Constructor Parameters";}
			}

			public static string GetExoConstructorParametersJAVA(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ExoConstructorParametersJAVA);
			}

			public static void SetExoConstructorParametersJAVA(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ExoConstructorParametersJAVA, value);
			}

			public static string ExoConstructorParametersNETCORE_DisplayName
			{
				get { return ".Net Core Constructor Parameters";}
			}

			public static string GetExoConstructorParametersNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ExoConstructorParametersNETCORE);
			}

			public static void SetExoConstructorParametersNETCORE(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ExoConstructorParametersNETCORE, value);
			}

			public static string ExoConstructorParametersRuby_DisplayName
			{
				get { return "Ruby Constructor Parameters";}
			}

			public static string GetExoConstructorParametersRuby(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ExoConstructorParametersRuby);
			}

			public static void SetExoConstructorParametersRuby(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ExoConstructorParametersRuby, value);
			}

			/// <summary>
			/// The label is "ImporterVersion" while the stored key is "ExoImporterVersion", so the
			/// label cannot be used to look the value up.
			/// </summary>
			public static string ImporterVersion_DisplayName
			{
				get { return "ImporterVersion";}
			}

			/// <summary>
			/// The version is read as text, not as a number, so comparing two versions by string
			/// order puts "10" before "9".
			/// </summary>
			public static string GetImporterVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EXO.ImporterVersion);
			}

			public static void SetImporterVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EXO.ImporterVersion, value);
			}

			/// <summary>
			/// Only a label is given for this key; its stored key is "ExoIsGeneric", not the member
			/// name.
			/// </summary>
			public static string IsGeneric_DisplayName
			{
				get { return "Is Generic";}
			}
		}
	}
}
