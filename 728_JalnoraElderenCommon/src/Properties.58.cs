/*
 * Gives typed, named access to entries of an IPropertyBag for three groups of settings: EXO,
 * EXOGENTYPE and EXOMETH. Each setting has a display-name property and a static Get/Set pair that
 * forwards a key to the bag's GetPropertyValue<T> or SetPropertyValue, so the bag passed in holds
 * all the state and these classes keep none between calls. Settings with a fixed set of choices
 * also get an enum tagged with EnumerationValue and a _Values class of the same stored values.
 * Their setters pass the value and that _Values class to ValueInConstants before writing.
 * EXOGENTYPE and EXOMETH declare several identical key strings, so on one bag their accessors for
 * those keys read and write the same entry.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class EXO
		{
			#region Constant Values
			/// <summary>
			/// Each member carries its stored text through EnumerationValue, "2" or "3", matching
			/// EjbVersion_Values, which is the set SetEjbVersion checks. The member's own integer
			/// (0 or 1) is not what gets stored.
			/// </summary>
			public enum EjbVersion_Enum
			{
				[EnumerationValue("2")]
				V_2X,
				[EnumerationValue("3")]
				V_3X,
			}
			/// <summary>
			/// These string constants are what SetEjbVersion hands to ValueInConstants. If one is
			/// changed here but not in the enum attribute above, the enum and the accepted values
			/// stop agreeing.
			/// </summary>
			public static class EjbVersion_Values
			{
				public const string V_2X = "2";
				public const string V_3X = "3";
			}
			/// <summary>
			/// The choice is stored as the text "No" or "Yes", not as a bool, so
			/// GetSpecifyJndiContextProperties returns one of those strings and callers compare
			/// against SpecifyJndiContextProperties_Values.
			/// </summary>
			public enum SpecifyJndiContextProperties_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}
			public static class SpecifyJndiContextProperties_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Unlike the other choice enums, this one stores integers: 0, 1, 2, 4 and 5. There is
			/// no 3 in the set, so the values are not a plain run of member positions.
			/// </summary>
			public enum Type_Enum
			{
				[EnumerationValue(0)]
				NativeObject,
				[EnumerationValue(1)]
				StoredProcedure,
				[EnumerationValue(2)]
				Wsdl,
				/// <summary>
				/// The explicit = 4 keeps the enum's own integer equal to its EnumerationValue.
				/// Without it this member would follow Wsdl as 3, so casting the enum to int would
				/// give 3 while Type_Values.JavaSessionBean is 4.
				/// </summary>
				[EnumerationValue(4)]
				JavaSessionBean = 4,
				[EnumerationValue(5)]
				SapConnectorInterface = 5,
			}
			/// <summary>
			/// Integer counterparts used by SetType through ValueInConstants. GetType returns the
			/// raw int from the bag, for example 2 for a Wsdl entry, so callers compare against
			/// these constants rather than casting blindly.
			/// </summary>
			public static class Type_Values
			{
				public const int NativeObject = 0;
				public const int StoredProcedure = 1;
				public const int Wsdl = 2;
				public const int JavaSessionBean = 4;
				public const int SapConnectorInterface = 5;
			}
			/// <summary>
			/// A three-way choice stored as text. Its middle member does not store its own name.
			/// </summary>
			public enum UseNativeSoap_Enum
			{
				[EnumerationValue("No")]
				No,
				/// <summary>
				/// The stored text is the short code held in
				/// UseNativeSoap_Values.UseEnvironmentPropertyValue, not the member name. Code
				/// comparing bag contents must use that constant.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}
			/// <summary>
			/// These strings are the set SetUseNativeSoap checks before writing.
			/// </summary>
			public static class UseNativeSoap_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			#endregion

			#region Properties

			/// <summary>
			/// Reads the IsGeneric entry as a bool. Like every getter here it adds no default or
			/// conversion of its own, so what comes back for an absent entry is whatever
			/// GetPropertyValue gives.
			/// </summary>
			public static bool GetIsGeneric(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsGeneric);
			}

			/// <summary>
			/// Writes straight to the bag. Unlike the setters of choice-valued settings, no
			/// ValueInConstants call comes first.
			/// </summary>
			public static void SetIsGeneric(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsGeneric, value);
			}
			/// <summary>
			/// Display names are get-only properties evaluated on each access. This one returns a
			/// literal, so the label shown and the key used for storage are independent of each
			/// other.
			/// </summary>
			public static string IsSap_DisplayName { get { return "IsSap"; } }

			public static bool GetIsSap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsSap);
			}

			public static void SetIsSap(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsSap, value);
			}
			/// <summary>
			/// The three Javascript module settings (name, path, reference) are separate string
			/// entries; setting one leaves the others untouched.
			/// </summary>
			public static string ModuleNameJS_DisplayName { get { return "Javascript Module Name"; } }

			public static string GetModuleNameJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ModuleNameJS);
			}

			public static void SetModuleNameJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ModuleNameJS, value);
			}
			public static string ModulePathJS_DisplayName { get { return "Javascript Module Path"; } }

			public static string GetModulePathJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ModulePathJS);
			}

			public static void SetModulePathJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ModulePathJS, value);
			}
			public static string ModuleReferenceJS_DisplayName { get { return "Javascript Module Reference"; } }

			public static string GetModuleReferenceJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ModuleReferenceJS);
			}

			public static void SetModuleReferenceJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ModuleReferenceJS, value);
			}
			public static string XmlName_DisplayName { get { return "XML Name"; } }

			public static string GetXmlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlName);
			}

			public static void SetXmlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			/// <summary>
			/// Each platform keeps its own external-name entry: Android, .Net, iOS, Java,
			/// Javascript, .Net Core and Ruby. Writing one does not fill in or change the others.
			/// </summary>
			public static string ExternalNameAndroid_DisplayName { get { return "Android External Name"; } }

			public static string GetExternalNameAndroid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameAndroid);
			}

			public static void SetExternalNameAndroid(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameAndroid, value);
			}
			/// <summary>
			/// The label says ".Net" while the accessors use the CSHARP suffix. Search code by the
			/// accessor name, not the label.
			/// </summary>
			public static string ExternalNameCSHARP_DisplayName { get { return ".Net External Name"; } }

			public static string GetExternalNameCSHARP(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameCSHARP);
			}

			public static void SetExternalNameCSHARP(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameCSHARP, value);
			}
			public static string ExternalNameIOS_DisplayName { get { return "iOS External Name"; } }

			public static string GetExternalNameIOS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameIOS);
			}

			public static void SetExternalNameIOS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameIOS, value);
			}
			public static string ExternalNameJAVA_DisplayName { get { return "Java External Name"; } }

			public static string GetExternalNameJAVA(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameJAVA);
			}

			public static void SetExternalNameJAVA(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameJAVA, value);
			}
			public static string ExternalNameJS_DisplayName { get { return "Javascript External Name"; } }

			public static string GetExternalNameJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameJS);
			}

			public static void SetExternalNameJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameJS, value);
			}
			public static string ExternalNameNETCORE_DisplayName { get { return ".Net Core External Name"; } }

			public static string GetExternalNameNETCORE(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameNETCORE);
			}

			public static void SetExternalNameNETCORE(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameNETCORE, value);
			}
			public static string ExternalNameRuby_DisplayName { get { return "Ruby External Name"; } }

			public static string GetExternalNameRuby(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameRuby);
			}

			public static void SetExternalNameRuby(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameRuby, value);
			}
			/// <summary>
			/// Held as one string entry; the getter and setter do no splitting or joining.
			/// </summary>
			public static string ReferencedFilesJS_DisplayName { get { return "Javascript Referenced file"; } }

			public static string GetReferencedFilesJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReferencedFilesJS);
			}

			public static void SetReferencedFilesJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReferencedFilesJS, value);
			}
			/// <summary>
			/// The EJB-related values (home object, JNDI name, object, version) are plain strings.
			/// Only EjbVersion is restricted to a fixed set.
			/// </summary>
			public static string EjbHomeObject_DisplayName { get { return "EJB Home Object"; } }

			public static string GetEjbHomeObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EjbHomeObject);
			}

			public static void SetEjbHomeObject(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EjbHomeObject, value);
			}
			/// <summary>
			/// This label and the three after it (PROVIDER_URL, SECURITY_CREDENTIALS,
			/// SECURITY_PRINCIPAL) use upper-case, underscore-separated text rather than the spaced
			/// wording of the other labels.
			/// </summary>
			public static string InitialContextFactory_DisplayName { get { return "INITIAL_CONTEXT_FACTORY"; } }

			public static string GetInitialContextFactory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InitialContextFactory);
			}

			public static void SetInitialContextFactory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InitialContextFactory, value);
			}
			public static string EjbJndiName_DisplayName { get { return "EJB JNDI Name"; } }

			public static string GetEjbJndiName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EjbJndiName);
			}

			public static void SetEjbJndiName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EjbJndiName, value);
			}
			public static string SpecifyJndiContextProperties_DisplayName { get { return "Specify JNDI context properties"; } }

			public static string GetSpecifyJndiContextProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SpecifyJndiContextProperties);
			}

			/// <summary>
			/// The check against SpecifyJndiContextProperties_Values runs before the write.
			/// Whatever ValueInConstants does with a value outside "No"/"Yes" therefore happens
			/// before the bag changes.
			/// </summary>
			public static void SetSpecifyJndiContextProperties(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(SpecifyJndiContextProperties_Values));
				properties.SetPropertyValue(SpecifyJndiContextProperties, value);
			}
			public static string ProviderUrl_DisplayName { get { return "PROVIDER_URL"; } }

			public static string GetProviderUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProviderUrl);
			}

			public static void SetProviderUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ProviderUrl, value);
			}
			public static string SecurityCredentials_DisplayName { get { return "SECURITY_CREDENTIALS"; } }

			public static string GetSecurityCredentials(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityCredentials);
			}

			public static void SetSecurityCredentials(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityCredentials, value);
			}
			public static string SecurityPrincipal_DisplayName { get { return "SECURITY_PRINCIPAL"; } }

			public static string GetSecurityPrincipal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityPrincipal);
			}

			public static void SetSecurityPrincipal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityPrincipal, value);
			}
			public static string EjbObject_DisplayName { get { return "EJB Object"; } }

			public static string GetEjbObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EjbObject);
			}

			public static void SetEjbObject(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EjbObject, value);
			}
			public static string EjbVersion_DisplayName { get { return "EJB Version"; } }

			public static string GetEjbVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EjbVersion);
			}

			/// <summary>
			/// For example, "3" matches EjbVersion_Values.V_3X and is stored, while "3.0" or "V_3X"
			/// is not one of the constants handed to ValueInConstants.
			/// </summary>
			public static void SetEjbVersion(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EjbVersion_Values));
				properties.SetPropertyValue(EjbVersion, value);
			}
			public static string SourceURI_DisplayName { get { return "SourceURI"; } }

			public static string GetSourceURI(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SourceURI);
			}

			public static void SetSourceURI(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SourceURI, value);
			}
			public static string Datastore_DisplayName { get { return "Datastore"; } }

			/// <summary>
			/// The datastore comes back as a DataStoreCategoryReference object, not as a name
			/// string, so callers receive whatever reference the bag holds.
			/// </summary>
			public static DataStoreCategoryReference GetDatastore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DataStoreCategoryReference>(Datastore);
			}

			public static void SetDatastore(IPropertyBag properties, DataStoreCategoryReference value)
			{
				properties.SetPropertyValue(Datastore, value);
			}
			public static string Type_DisplayName { get { return "Type"; } }

			/// <summary>
			/// Returns the stored int as is; compare with Type_Values, for example 5 for
			/// SapConnectorInterface. It takes an IPropertyBag and is static, so it does not clash
			/// with the instance GetType() every object has.
			/// </summary>
			public static int GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Type);
			}

			/// <summary>
			/// Checked against Type_Values before the write. For example, 4 is in the set, but 3 is
			/// not among 0, 1, 2, 4 and 5.
			/// </summary>
			public static void SetType(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(Type_Values));
				properties.SetPropertyValue(Type, value);
			}
			public static string UseNativeSoap_DisplayName { get { return "Use Native Soap"; } }

			/// <summary>
			/// Returns the raw stored string, which for the middle choice is the short code rather
			/// than a readable word.
			/// </summary>
			public static string GetUseNativeSoap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseNativeSoap);
			}

			public static void SetUseNativeSoap(IPropertyBag properties, string value)
			{
				// The same check-then-write order as the other choice setters, here against
				// UseNativeSoap_Values.
				ValueInConstants(value, typeof(UseNativeSoap_Values));
				properties.SetPropertyValue(UseNativeSoap, value);
			}
			public static string HeaderFileName_DisplayName { get { return "Header File Name"; } }

			public static string GetHeaderFileName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HeaderFileName);
			}

			public static void SetHeaderFileName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HeaderFileName, value);
			}
			public static string LibraryName_DisplayName { get { return "Library Name"; } }

			public static string GetLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LibraryName);
			}

			public static void SetLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LibraryName, value);
			}
			/// <summary>
			/// The label is the key constant itself, so the text users see equals the storage key.
			/// Changing that constant's value changes both the stored key and the label.
			/// </summary>
			public static string JavaArtifactId_DisplayName { get { return JavaArtifactId; } }

			public static string GetJavaArtifactId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JavaArtifactId);
			}

			public static void SetJavaArtifactId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JavaArtifactId, value);
			}
			/// <summary>
			/// Same pattern: the label is the JavaArtifactVersion key, so renaming the key also
			/// renames what is displayed.
			/// </summary>
			public static string JavaArtifactVersion_DisplayName { get { return JavaArtifactVersion; } }

			public static string GetJavaArtifactVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JavaArtifactVersion);
			}

			public static void SetJavaArtifactVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JavaArtifactVersion, value);
			}
			/// <summary>
			/// The label comes from the Name key, so storage key and label move together.
			/// </summary>
			public static string Name_DisplayName { get { return Name; } }

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			/// <summary>
			/// The .Net Core assembly and package labels also return their own keys, so they show
			/// the raw key text rather than spaced words.
			/// </summary>
			public static string NetCoreAssemblyName_DisplayName { get { return NetCoreAssemblyName; } }

			public static string GetNetCoreAssemblyName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetCoreAssemblyName);
			}

			public static void SetNetCoreAssemblyName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NetCoreAssemblyName, value);
			}
			public static string NetCorePackageName_DisplayName { get { return NetCorePackageName; } }

			public static string GetNetCorePackageName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetCorePackageName);
			}

			public static void SetNetCorePackageName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NetCorePackageName, value);
			}
			public static string NetCorePackageVersion_DisplayName { get { return NetCorePackageVersion; } }

			public static string GetNetCorePackageVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetCorePackageVersion);
			}

			public static void SetNetCorePackageVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NetCorePackageVersion, value);
			}
			/// <summary>
			/// Unlike the keys just above, the label here is a literal, so it stays "Namespace"
			/// even if the key text changes.
			/// </summary>
			public static string Namespace_DisplayName { get { return "Namespace"; } }

			public static string GetNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Namespace);
			}

			public static void SetNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Namespace, value);
			}
			/// <summary>
			/// The label reads "External Package Name" with no mention of Java, although the
			/// accessor is named for Java.
			/// </summary>
			public static string ExoJAVAPackageName_DisplayName { get { return "External Package Name"; } }

			public static string GetExoJAVAPackageName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExoJAVAPackageName);
			}

			public static void SetExoJAVAPackageName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExoJAVAPackageName, value);
			}
			public static string RequiredFile_DisplayName { get { return "Required file"; } }

			public static string GetRequiredFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RequiredFile);
			}

			public static void SetRequiredFile(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RequiredFile, value);
			}

			#endregion Properties
		}

		/// <summary>
		/// Declares its own key strings, unlike EXO. Each accessor below uses the constant of the
		/// same name.
		/// </summary>
		public static class EXOGENTYPE
		{
			#region Constants
			/// <summary>
			/// The "Exo…" and "IntName" texts are the keys actually stored in the bag. Decimals,
			/// Description, Collection, Length, Signed and InternalName use the same strings as
			/// EXOMETH, so both classes reach the same entries on one bag.
			/// </summary>
			public const string AllowCollection = "ExoAllowCollection";
			public const string DefaultType = "ExoGenTypeDefault";
			public const string Decimals = "ExoItemDecimals";
			public const string Description = "ExoItemDesc";
			public const string Collection = "ExoItemIsCollection";
			public const string Length = "ExoItemLength";
			public const string Signed = "ExoItemSigned";
			public const string PropertyName = "ExoPropertyName";
			public const string Id = "ExoTypeId";
			public const string ValidTypes = "ExoValidTypes";
			public const string InternalName = "IntName";
			#endregion Constants

			#region Properties
			/// <summary>
			/// AllowCollection ("ExoAllowCollection") and Collection ("ExoItemIsCollection") are
			/// two separate bool entries. Setting one does not change the other.
			/// </summary>
			public static string AllowCollection_DisplayName { get { return "Allow Collection"; } }

			public static bool GetAllowCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowCollection);
			}

			public static void SetAllowCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowCollection, value);
			}
			public static string DefaultType_DisplayName { get { return "Default Type"; } }

			/// <summary>
			/// The default type is read back as a ElderenType, not as a string or an int.
			/// </summary>
			public static ElderenType GetDefaultType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ElderenType>(DefaultType);
			}

			public static void SetDefaultType(IPropertyBag properties, ElderenType value)
			{
				properties.SetPropertyValue(DefaultType, value);
			}
			public static string Decimals_DisplayName { get { return "Decimals"; } }

			/// <summary>
			/// The int is read back exactly as stored. Nothing here clamps it to a range.
			/// </summary>
			public static int GetDecimals(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Decimals);
			}

			/// <summary>
			/// Any int is written unchanged, so for example -1 is stored as -1. EXOMETH.SetDecimals
			/// writes the same "ExoItemDecimals" entry.
			/// </summary>
			public static void SetDecimals(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Decimals, value);
			}
			public static string Description_DisplayName { get { return "Description"; } }

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string Collection_DisplayName { get { return "Collection"; } }

			/// <summary>
			/// Reads "ExoItemIsCollection", the same entry EXOMETH's Collection key names.
			/// </summary>
			public static bool GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Collection);
			}

			public static void SetCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Collection, value);
			}
			public static string Length_DisplayName { get { return "Length"; } }

			/// <summary>
			/// As with Decimals, the length is a bare int with no range applied by these accessors.
			/// </summary>
			public static int GetLength(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Length);
			}

			public static void SetLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Length, value);
			}
			public static string Signed_DisplayName { get { return "Signed"; } }

			/// <summary>
			/// Signed is stored as a bool under "ExoItemSigned", shared with EXOMETH.Signed.
			/// </summary>
			public static bool GetSigned(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Signed);
			}

			public static void SetSigned(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			public static string PropertyName_DisplayName { get { return "Property Name"; } }

			public static string GetPropertyName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PropertyName);
			}

			public static void SetPropertyName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PropertyName, value);
			}
			public static string Id_DisplayName { get { return "Id"; } }

			/// <summary>
			/// The id is stored as an int under "ExoTypeId"; no uniqueness is enforced by these
			/// accessors.
			/// </summary>
			public static int GetId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Id);
			}

			public static void SetId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Id, value);
			}
			public static string ValidTypes_DisplayName { get { return "Valid Types"; } }

			/// <summary>
			/// The valid types are kept in one string entry, with no parsing done here.
			/// </summary>
			public static string GetValidTypes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValidTypes);
			}

			public static void SetValidTypes(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ValidTypes, value);
			}
			public static string InternalName_DisplayName { get { return "Internal Name"; } }

			/// <summary>
			/// The key "IntName" is the same one EXOMETH.InternalName uses, so both classes read
			/// the same value from a shared bag.
			/// </summary>
			public static string GetInternalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalName);
			}

			public static void SetInternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalName, value);
			}
			#endregion Properties
		}

		public static partial class EXOMETH
		{
			#region Constants
			/// <summary>
			/// Key strings for method-level settings. Most start with "ExoItem", "ExoMethod" or
			/// "ExoName", followed by a platform suffix where one applies.
			/// </summary>
			public const string DataTypeString = "DataTypeString";
			public const string AsyncAwaitJSModule = "ExoAsyncJSModule";
			public const string ExternalMemberType = "ExoExternalMember";
			public const string ExternalNameJSModule = "ExoExtNameJSModule";
			/// <summary>
			/// The BasedOn entry holds a BasedOnReference object, read and written through
			/// GetBasedOn and SetBasedOn below.
			/// </summary>
			public const string BasedOn = "ExoItemBasedOn";
			public const string CollectionItemName = "ExoItemCollectionItemName";
			/// <summary>
			/// The same text as EXOGENTYPE.Decimals, so on one bag both classes' Decimals accessors
			/// address a single entry. The same holds for Description, Collection, Length and
			/// Signed just below.
			/// </summary>
			public const string Decimals = "ExoItemDecimals";
			public const string Description = "ExoItemDesc";
			public const string ExternalType = "ExoItemExtType";
			public const string ExternalTypeANDROID = "ExoItemExtTypeANDROID";
			/// <summary>
			/// The key text is "ExoItemExtTypeBeanJAVA". The constant name keeps the key's letters
			/// in lower case instead of the ExternalType… pattern of its neighbours.
			/// </summary>
			public const string Exoitemexttypebeanjava = "ExoItemExtTypeBeanJAVA";
			public const string ExternalTypeCSHARP = "ExoItemExtTypeCSHARP";
			public const string ExternalTypeIOS = "ExoItemExtTypeIOS";
			public const string ExternalTypeJAVA = "ExoItemExtTypeJAVA";
			public const string ExternalTypeNETCORE = "ExoItemExtTypeNETCORE";
			public const string ExternalTypeRuby = "ExoItemExtTypeRuby";
			public const string Collection = "ExoItemIsCollection";
			public const string Length = "ExoItemLength";
			public const string Signed = "ExoItemSigned";
			public const string Type = "ExoItemType";
			public const string CollectionSerialization = "ExoItemWRAPPEDCOLLECTION";
			public const string ModuleMemberPathJS = "ExoMemberJsModulePath";
			public const string Action = "ExoMethodAction";
			public const string Address = "ExoMethodAddress";
			public const string ExternalName = "ExoMethodExternalName";
			public const string Use = "ExoMethodInputUse";
			public const string IsFactory = "ExoMethodIsFactory";
			public const string IsStatic = "ExoMethodIsStatic";
			public const string EnableMTOM = "ExoMethodMtom";
			public const string ParametersStyle = "ExoMethodParametersStyle";
			public const string PortTypeName = "ExoMethodPortTypeName";
			public const string PortTypeNamespace = "ExoMethodPortTypeNamespace";
			public const string Protocol = "ExoMethodProtocol";
			public const string RequestNamespace = "ExoMethodRequestNamespace";
			public const string ResponseXmlName = "ExoMethodResponseElementName";
			public const string ResponseNamespace = "ExoMethodResponseNamespace";
			public const string XmlReturnElementName = "ExoMethodReturnParmName";
			public const string XmlReturnElementNamespace = "ExoMethodReturnParmNamespace";
			public const string Style = "ExoMethodStyle";
			public const string JavaMethodThrowsExceptions = "ExoMethodThrows";
			/// <summary>
			/// XmlName is stored under "ExoName", and the per-platform external names add a suffix
			/// to that same stem: ANDROID, CSHARP, IOS, JAVA, JS, NETCORE, Ruby.
			/// </summary>
			public const string XmlName = "ExoName";
			public const string ExternalNameAndroid = "ExoNameANDROID";
			public const string ExternalNameCSHARP = "ExoNameCSHARP";
			public const string ExternalNameIOS = "ExoNameIOS";
			public const string ExternalNameJAVA = "ExoNameJAVA";
			public const string ExternalNameJS = "ExoNameJS";
			public const string ExternalNameNETCORE = "ExoNameNETCORE";
			public const string ExternalNameRuby = "ExoNameRuby";
			public const string ExternalObjectType = "ExoTypeRef";
			public const string InternalName = "IntName";
			#endregion Constants

			#region Properties
			/// <summary>
			/// The label returns the DataTypeString key, whose text is "DataTypeString", so key and
			/// label are the same word.
			/// </summary>
			public static string DataTypeString_DisplayName { get { return DataTypeString; } }

			public static string GetDataTypeString(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataTypeString);
			}

			public static void SetDataTypeString(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataTypeString, value);
			}
			/// <summary>
			/// A bool stored under "ExoAsyncJSModule" and labelled "Should Await For Completion".
			/// </summary>
			public static string AsyncAwaitJSModule_DisplayName { get { return "Should Await For Completion"; } }

			public static bool GetAsyncAwaitJSModule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AsyncAwaitJSModule);
			}

			public static void SetAsyncAwaitJSModule(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AsyncAwaitJSModule, value);
			}
			public static string ExternalMemberType_DisplayName { get { return "External Member Type"; } }

			public static string GetExternalMemberType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalMemberType);
			}

			public static void SetExternalMemberType(IPropertyBag properties, string value)
			{
				// Checked against ExternalMemberType_Values through ValueInConstants before the
				// write, the same order the EXO choice setters use.
				ValueInConstants(value, typeof(ExternalMemberType_Values));
				properties.SetPropertyValue(ExternalMemberType, value);
			}
			/// <summary>
			/// The label matches EXO's ExternalNameJS label, "Javascript External Name", but this
			/// entry is stored under "ExoExtNameJSModule". That is a different key from the
			/// "ExoNameJS" constant in this class.
			/// </summary>
			public static string ExternalNameJSModule_DisplayName { get { return "Javascript External Name"; } }

			public static string GetExternalNameJSModule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameJSModule);
			}

			public static void SetExternalNameJSModule(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameJSModule, value);
			}

			public static string BasedOn_DisplayName { get { return "Based on"; } }

			/// <summary>
			/// Returns the stored BasedOnReference rather than a name or id, so callers get the
			/// reference object the bag holds.
			/// </summary>
			public static BasedOnReference GetBasedOn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<BasedOnReference>(BasedOn);
			}

			public static void SetBasedOn(IPropertyBag properties, BasedOnReference value)
			{
				properties.SetPropertyValue(BasedOn, value);
			}
			public static string CollectionItemName_DisplayName { get { return "Collection Item Name"; } }

			public static string GetCollectionItemName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CollectionItemName);
			}

			public static void SetCollectionItemName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CollectionItemName, value);
			}
			public static string Decimals_DisplayName { get { return "Decimals"; } }

			/// <summary>
			/// Reads the shared "ExoItemDecimals" entry. A value written through
			/// EXOGENTYPE.SetDecimals on the same bag is what this returns.
			/// </summary>
			public static int GetDecimals(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Decimals);
			}

			public static void SetDecimals(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Decimals, value);
			}
			public static string Description_DisplayName { get { return "Description"; } }

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			/// <summary>
			/// The generic ExternalType entry is labelled "Soap Type", while the per-platform
			/// external types below carry platform labels.
			/// </summary>
			public static string ExternalType_DisplayName { get { return "Soap Type"; } }

			public static string GetExternalType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalType);
			}

			public static void SetExternalType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalType, value);
			}
			public static string ExternalTypeANDROID_DisplayName { get { return "Android External Type"; } }

			public static string GetExternalTypeANDROID(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalTypeANDROID);
			}

			public static void SetExternalTypeANDROID(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalTypeANDROID, value);
			}
			/// <summary>
			/// This entry is labelled "External Type", which differs from the "Soap Type" label
			/// used for ExternalType. The two labels belong to different keys.
			/// </summary>
			public static string Exoitemexttypebeanjava_DisplayName { get { return "External Type"; } }

			/// <summary>
			/// Reads the "ExoItemExtTypeBeanJAVA" entry as a string.
			/// </summary>
			public static string GetExoitemexttypebeanjava(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Exoitemexttypebeanjava);
			}
			#endregion Properties
		}
	}
}
