/*
 * Provides typed read and write helpers for the TRN settings held in an IPropertyBag, with a
 * getter, in most cases a setter, and a display-name property for each setting. Each getter asks
 * the bag for the value under the setting's key member, using a type argument that matches the
 * setting: string, int, bool, KBObjectReference or LocalizableImageReference. Each setter writes
 * back under that same key. For settings with a fixed set of allowed values, the setter first
 * passes the value and the matching *_Values type to ValueInConstants, and only then writes; the
 * other setters store whatever they receive. The helpers keep no state of their own, since every
 * call works only through the bag it is given, so one set of helpers serves any object that
 * carries these settings.
 */
namespace Jalnora.Elderen.Common
{
	using System;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Elderen.Common.Parts.SDT;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Architecture.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Resources;
	using System.ComponentModel;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.Language.Services;
	using Jalnora.Architecture.Language;

	public static partial class Properties
	{
		public static partial class TRN
		{
			/// <summary>
			/// Reads the BigImage key as a string. No conversion or defaulting happens here, so the
			/// caller gets exactly what the bag returns for that key and type.
			/// </summary>
			public static string GetBigImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BigImage);
			}

			/// <summary>
			/// Stores the string under BigImage exactly as given. There is no allowed-value check,
			/// so any name, an empty string or null goes straight to the bag.
			/// </summary>
			public static void SetBigImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BigImage, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Dkl data'</summary>
			public static string DklBuiltinProperties_DisplayName { get { return Properties.TRN.DklBuiltinProperties; } }

			/// <summary>
			/// Reads with the string type argument, which matches the string the setter below
			/// stores. The key member used here is also what DklBuiltinProperties_DisplayName
			/// returns, so the label and the key are the same text.
			/// </summary>
			public static string GetDklBuiltinProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklBuiltinProperties);
			}

			/// <summary>
			/// This setter has no ValueInConstants call, so any string is written directly under
			/// DklBuiltinProperties.
			/// </summary>
			public static void SetDklBuiltinProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklBuiltinProperties, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DataChangeFrequency'</summary>
			public static string DataChangeFrequency_DisplayName { get { return "Data Change Frequency"; } }

			/// <summary>
			/// Returns the setting as a plain int. The setter restricts writes to the constants
			/// found in DataChangeFrequency_Values.
			/// </summary>
			public static int GetDataChangeFrequency(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DataChangeFrequency);
			}

			public static void SetDataChangeFrequency(IPropertyBag properties, int value)
			{
				// The check runs before the write, and its return value is discarded, so only an
				// exception from ValueInConstants can stop the store. In that case the bag keeps
				// its earlier value. For example, SetDataChangeFrequency(bag, 3) first calls
				// ValueInConstants<int>(3, typeof(TRN.DataChangeFrequency_Values)), and if that
				// returns normally it stores 3 under DataChangeFrequency.
				ValueInConstants<int>(value, typeof(TRN.DataChangeFrequency_Values));

				// This line runs only after the check above has returned. If the two lines were
				// swapped, the value would be written before the check had any chance to throw.
				properties.SetPropertyValue(DataChangeFrequency, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Cache priority'</summary>
			public static string CachePriority_DisplayName { get { return "Cache Priority"; } }

			/// <summary>
			/// CachePriority is stored as an int, and the numbers it may take come from the
			/// CachePriority_Values type that the setter passes to the check.
			/// </summary>
			public static int GetCachePriority(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(CachePriority);
			}

			public static void SetCachePriority(IPropertyBag properties, int value)
			{
				// Follows the same check-then-write order as SetDataChangeFrequency, with
				// CachePriority_Values as the source of the allowed ints.
				ValueInConstants<int>(value, typeof(TRN.CachePriority_Values));

				properties.SetPropertyValue(CachePriority, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Command Timeout'</summary>
			public static string CommandTimeout_DisplayName { get { return "Command Timeout"; } }

			/// <summary>
			/// Returns the int stored under CommandTimeout, with no unit conversion or range
			/// applied on the way out.
			/// </summary>
			public static int GetCommandTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(CommandTimeout);
			}

			/// <summary>
			/// There is no ValueInConstants call here, so zero, negative numbers and int.MaxValue
			/// are all stored as given. No range limit is applied in this helper.
			/// </summary>
			public static void SetCommandTimeout(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(CommandTimeout, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DklCustomProperties'</summary>
			public static string DklCustomProperties_DisplayName { get { return Properties.TRN.DklCustomProperties; } }

			/// <summary>
			/// As with DklBuiltinProperties, the display name above returns the key member itself
			/// rather than a separate label.
			/// </summary>
			public static string GetDklCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklCustomProperties);
			}

			/// <summary>
			/// Any string, including empty or null, is written unchanged under DklCustomProperties.
			/// </summary>
			public static void SetDklCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklCustomProperties, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Dkl dependencies properties'</summary>
			public static string DklDependenciesProps_DisplayName { get { return "DklDependenciesProps"; } }

			/// <summary>
			/// The display label for this setting is the raw identifier "DklDependenciesProps"
			/// rather than a spaced phrase. The value itself is read as a string.
			/// </summary>
			public static string GetDklDependenciesProps(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklDependenciesProps);
			}

			/// <summary>
			/// The write is unchecked, like the other Dkl* string settings.
			/// </summary>
			public static void SetDklDependenciesProps(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklDependenciesProps, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'MediumImage'</summary>
			public static string MediumImage_DisplayName { get { return "Medium Image"; } }

			/// <summary>
			/// MediumImage is one of three image settings, along with SmallImage and BigImage. All
			/// three are read as strings under their own keys.
			/// </summary>
			public static string GetMediumImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MediumImage);
			}

			/// <summary>
			/// Stored without validation, in the same way as BigImage and SmallImage.
			/// </summary>
			public static void SetMediumImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MediumImage, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'VallevanLayout'</summary>
			public static string VallevanLayout_DisplayName { get { return "VallevanLayout"; } }

			/// <summary>
			/// Reads the VallevanLayout string. This setting is separate from FormLayout, which has
			/// its own key and its own allowed values.
			/// </summary>
			public static string GetVallevanLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VallevanLayout);
			}

			public static void SetVallevanLayout(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VallevanLayout, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ConcurrencyMode'</summary>
			public static string ConcurrencyMode_DisplayName { get { return "Concurrency Mode"; } }

			/// <summary>
			/// ConcurrencyMode is an int whose writes are checked against ConcurrencyMode_Values.
			/// </summary>
			public static int GetConcurrencyMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ConcurrencyMode);
			}

			public static void SetConcurrencyMode(IPropertyBag properties, int value)
			{
				// The check comes before the write here too, so an exception from ValueInConstants
				// leaves the stored mode unchanged.
				ValueInConstants<int>(value, typeof(TRN.ConcurrencyMode_Values));

				properties.SetPropertyValue(ConcurrencyMode, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ParmissionBaseId'</summary>
			public static string ParmissionBaseId_DisplayName { get { return "Parmission Base Id"; } }

			/// <summary>
			/// ParmissionBaseId is an unchecked int. Its display label keeps the same spelling as
			/// the key name.
			/// </summary>
			public static int GetParmissionBaseId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ParmissionBaseId);
			}

			public static void SetParmissionBaseId(IPropertyBag properties, int value)
			{
				// Any int, including zero or a negative value, is stored as given.
				properties.SetPropertyValue(ParmissionBaseId, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'UseReadUncommited'</summary>
			public static string UseReadUncommited_DisplayName { get { return "Use Read Uncommited"; } }

			/// <summary>
			/// UseReadUncommited is kept as a string, not a bool. Its setter checks the value
			/// against the string constants in UseReadUncommited_Values rather than against true
			/// and false.
			/// </summary>
			public static string GetUseReadUncommited(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseReadUncommited);
			}

			public static void SetUseReadUncommited(IPropertyBag properties, string value)
			{
				// The type argument is string here, matching the stored type, whereas the int
				// settings above use ValueInConstants<int>.
				ValueInConstants<string>(value, typeof(TRN.UseReadUncommited_Values));

				properties.SetPropertyValue(UseReadUncommited, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ReferenceByCandidateKey'</summary>
			public static string ReferenceByCandidateKey_DisplayName { get { return "Reference By Candidate Key"; } }

			/// <summary>
			/// This is a bool setting. The getter and setter both use bool, and the setter has no
			/// allowed-value check.
			/// </summary>
			public static bool GetReferenceByCandidateKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReferenceByCandidateKey);
			}

			public static void SetReferenceByCandidateKey(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReferenceByCandidateKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Security'</summary>
			public static string Security_DisplayName { get { return "Security"; } }

			/// <summary>
			/// Reads the Security string. No structure is imposed on it in these helpers.
			/// </summary>
			public static string GetSecurity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Security);
			}

			/// <summary>
			/// The value is stored as given, with no ValueInConstants check.
			/// </summary>
			public static void SetSecurity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Security, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'SmallImage'</summary>
			public static string SmallImage_DisplayName { get { return "Small Image"; } }

			/// <summary>
			/// The third image setting, read as a string just like BigImage and MediumImage.
			/// </summary>
			public static string GetSmallImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SmallImage);
			}

			public static void SetSmallImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SmallImage, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Dkl version'</summary>
			public static string DklVersion_DisplayName { get { return Properties.TRN.DklVersion; } }

			/// <summary>
			/// DklVersion is an int, and its display name above returns the key member itself.
			/// </summary>
			public static int GetDklVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DklVersion);
			}

			/// <summary>
			/// The version number is written unchecked, so any int is accepted.
			/// </summary>
			public static void SetDklVersion(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DklVersion, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DeleteButtonBitmap'</summary>
			public static string DeleteButtonBitmap_DisplayName { get { return "Delete button bitmap"; } }

			/// <summary>
			/// Returns a LocalizableImageReference object rather than the plain string used by the
			/// SmallImage, MediumImage and BigImage settings.
			/// </summary>
			public static LocalizableImageReference GetDeleteButtonBitmap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(DeleteButtonBitmap);
			}

			public static void SetDeleteButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
			{
				// Passes the reference object to the bag as it is. Whether the bag keeps this same
				// instance depends on the bag.
				properties.SetPropertyValue(DeleteButtonBitmap, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DwTransactionType'</summary>
			public static string DwTransactionType_DisplayName { get { return "DW transaction type"; } }

			/// <summary>
			/// DwTransactionType is a string with allowed values. The bool DwTransaction is a
			/// separate key, and these helpers never write one when the other is set.
			/// </summary>
			public static string GetDwTransactionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DwTransactionType);
			}

			public static void SetDwTransactionType(IPropertyBag properties, string value)
			{
				// Checks the value against DwTransactionType_Values before storing it.
				ValueInConstants<string>(value, typeof(TRN.DwTransactionType_Values));

				properties.SetPropertyValue(DwTransactionType, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'UseNativeSoap'</summary>
			public static string UseNativeSoap_DisplayName { get { return "Use Native Soap"; } }

			/// <summary>
			/// UseNativeSoap is a string setting rather than a bool, and its writes are limited to
			/// the constants in UseNativeSoap_Values.
			/// </summary>
			public static string GetUseNativeSoap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseNativeSoap);
			}

			public static void SetUseNativeSoap(IPropertyBag properties, string value)
			{
				// The check comes before the write, so a value that makes ValueInConstants throw
				// is never stored.
				ValueInConstants<string>(value, typeof(TRN.UseNativeSoap_Values));

				properties.SetPropertyValue(UseNativeSoap, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ExposedName'</summary>
			public static string ExposedName_DisplayName { get { return "Exposed name"; } }

			/// <summary>
			/// ExposedName is a free-form string, read exactly as stored.
			/// </summary>
			public static string GetExposedName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedName);
			}

			public static void SetExposedName(IPropertyBag properties, string value)
			{
				// There is no validation, so an empty or null name reaches the bag.
				properties.SetPropertyValue(ExposedName, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ExposedNamespace'</summary>
			public static string ExposedNamespace_DisplayName { get { return "Exposed namespace"; } }

			/// <summary>
			/// ExposedNamespace is read as a string, in the same way as ExposedName.
			/// </summary>
			public static string GetExposedNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedNamespace);
			}

			public static void SetExposedNamespace(IPropertyBag properties, string value)
			{
				// Stored unchecked, like ExposedName.
				properties.SetPropertyValue(ExposedNamespace, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ClientSideValidation'</summary>
			public static string ClientSideValidation_DisplayName { get { return "Client side validation"; } }

			/// <summary>
			/// ClientSideValidation is a string drawn from ClientSideValidation_Values, not a bool.
			/// </summary>
			public static string GetClientSideValidation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ClientSideValidation);
			}

			public static void SetClientSideValidation(IPropertyBag properties, string value)
			{
				// Validates the value against ClientSideValidation_Values, then writes it.
				ValueInConstants<string>(value, typeof(TRN.ClientSideValidation_Values));

				properties.SetPropertyValue(ClientSideValidation, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'FirstDayOfWeek'</summary>
			public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }

			/// <summary>
			/// FirstDayOfWeek is kept as a string rather than an int or a System.DayOfWeek. Its
			/// allowed values come from FirstDayOfWeek_Values.
			/// </summary>
			public static string GetFirstDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FirstDayOfWeek);
			}

			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				// The check uses the string instantiation, so the constants it is compared with
				// are string constants.
				ValueInConstants<string>(value, typeof(TRN.FirstDayOfWeek_Values));

				properties.SetPropertyValue(FirstDayOfWeek, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Folder'</summary>
			public static string Folder_DisplayName { get { return Properties.TRN.Folder; } }

			/// <summary>
			/// Returns the Folder setting as a KBObjectReference. Its display name above is the key
			/// member itself.
			/// </summary>
			public static KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Folder);
			}

			public static void SetFolder(IPropertyBag properties, KBObjectReference value)
			{
				// Stores the reference as passed, with no check.
				properties.SetPropertyValue(Folder, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'GenerateIleRpgForIseries'</summary>
			public static string GenerateIleRpgForIseries_DisplayName { get { return "Generate ILE RPG for iSeries"; } }

			/// <summary>
			/// This string setting is limited on write to GenerateIleRpgForIseries_Values.
			/// </summary>
			public static string GetGenerateIleRpgForIseries(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateIleRpgForIseries);
			}

			public static void SetGenerateIleRpgForIseries(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.GenerateIleRpgForIseries_Values));

				properties.SetPropertyValue(GenerateIleRpgForIseries, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'GenerateOdataInterface'</summary>
			public static string GenerateOdataInterface_DisplayName { get { return "Generate OData interface"; } }

			/// <summary>
			/// GenerateOdataInterface is a string setting, checked on write against its own
			/// GenerateOdataInterface_Values type.
			/// </summary>
			public static string GetGenerateOdataInterface(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateOdataInterface);
			}

			public static void SetGenerateOdataInterface(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.GenerateOdataInterface_Values));

				properties.SetPropertyValue(GenerateOdataInterface, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'GenerateOpenAPIInterface'</summary>
			public static string GenerateOpenAPIInterface_DisplayName { get { return "Generate OpenAPI interface"; } }

			/// <summary>
			/// GenerateOpenAPIInterface follows the same string-with-allowed-values pattern as
			/// GenerateOdataInterface, but uses a separate key and constants type.
			/// </summary>
			public static string GetGenerateOpenAPIInterface(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateOpenAPIInterface);
			}

			public static void SetGenerateOpenAPIInterface(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.GenerateOpenAPIInterface_Values));

				properties.SetPropertyValue(GenerateOpenAPIInterface, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Generate object'</summary>
			public static string GenerateObject_DisplayName { get { return Properties.TRN.GenerateObject; } }

			/// <summary>
			/// GenerateObject is a bool, unlike the three Generate* string settings above it, which
			/// are checked against constant lists.
			/// </summary>
			public static bool GetGenerateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateObject);
			}

			public static void SetGenerateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateObject, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'HelpKeyword'</summary>
			public static string HelpKeyword_DisplayName { get { return Properties.TRN.HelpKeyword; } }

			/// <summary>
			/// HelpKeyword is an int, read and written without any check. It is separate from the
			/// string HelpKey setting.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'FastFirstRows'</summary>
			public static string FastFirstRows_DisplayName { get { return "Fast first rows"; } }

			/// <summary>
			/// FastFirstRows is stored as a string and constrained on write by
			/// FastFirstRows_Values.
			/// </summary>
			public static string GetFastFirstRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FastFirstRows);
			}

			public static void SetFastFirstRows(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.FastFirstRows_Values));

				properties.SetPropertyValue(FastFirstRows, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ProtocolSpecification'</summary>
			public static string ProtocolSpecification_DisplayName { get { return "Protocol specification"; } }

			/// <summary>
			/// ProtocolSpecification is a string whose setter checks it against
			/// ProtocolSpecification_Values.
			/// </summary>
			public static string GetProtocolSpecification(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProtocolSpecification);
			}

			public static void SetProtocolSpecification(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.ProtocolSpecification_Values));

				properties.SetPropertyValue(ProtocolSpecification, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'Form icon'</summary>
			public static string FormIcon_DisplayName { get { return "Form icon"; } }

			/// <summary>
			/// FormIcon is a free-form string with no allowed-value check, unlike FormLayout.
			/// </summary>
			public static string GetFormIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormIcon);
			}

			public static void SetFormIcon(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FormIcon, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ConnectionFactoryJndiName'</summary>
			public static string ConnectionFactoryJndiName_DisplayName { get { return "Connection Factory JNDI Name"; } }

			/// <summary>
			/// The JNDI name is stored and returned as a plain string, with no format check in
			/// these helpers.
			/// </summary>
			public static string GetConnectionFactoryJndiName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionFactoryJndiName);
			}

			public static void SetConnectionFactoryJndiName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ConnectionFactoryJndiName, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ConnectivitySupport'</summary>
			public static string ConnectivitySupport_DisplayName { get { return "Connectivity Support"; } }

			/// <summary>
			/// ConnectivitySupport is a string, checked on write against
			/// ConnectivitySupport_Values.
			/// </summary>
			public static string GetConnectivitySupport(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectivitySupport);
			}

			public static void SetConnectivitySupport(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.ConnectivitySupport_Values));

				properties.SetPropertyValue(ConnectivitySupport, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DestinationJndiName'</summary>
			public static string DestinationJndiName_DisplayName { get { return "Destination JNDI Name"; } }

			/// <summary>
			/// DestinationJndiName is an unchecked string, read in the same way as
			/// ConnectionFactoryJndiName.
			/// </summary>
			public static string GetDestinationJndiName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DestinationJndiName);
			}

			public static void SetDestinationJndiName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DestinationJndiName, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DestinationType'</summary>
			public static string DestinationType_DisplayName { get { return "Destination Type"; } }

			/// <summary>
			/// DestinationType is a string whose setter validates it against
			/// DestinationType_Values.
			/// </summary>
			public static string GetDestinationType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DestinationType);
			}

			public static void SetDestinationType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.DestinationType_Values));

				properties.SetPropertyValue(DestinationType, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DynTrnDataProvider'</summary>
			public static string DynTrnDataProvider_DisplayName { get { return "DynTrn Data Provider"; } }

			/// <summary>
			/// Returns the data provider as a KBObjectReference, the same type the Folder setting
			/// uses.
			/// </summary>
			public static KBObjectReference GetDynTrnDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DynTrnDataProvider);
			}

			public static void SetDynTrnDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				// Stores the reference as given, with no check.
				properties.SetPropertyValue(DynTrnDataProvider, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'UsedTo'</summary>
			public static string UsedTo_DisplayName { get { return "Used to"; } }

			/// <summary>
			/// UsedTo is a string setting limited on write to UsedTo_Values.
			/// </summary>
			public static string GetUsedTo(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UsedTo);
			}

			public static void SetUsedTo(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.UsedTo_Values));

				properties.SetPropertyValue(UsedTo, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'UpdatePolicy'</summary>
			public static string UpdatePolicy_DisplayName { get { return "Update Policy"; } }

			/// <summary>
			/// UpdatePolicy is a string setting checked on write against UpdatePolicy_Values.
			/// </summary>
			public static string GetUpdatePolicy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UpdatePolicy);
			}

			public static void SetUpdatePolicy(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.UpdatePolicy_Values));

				properties.SetPropertyValue(UpdatePolicy, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'FormLayout'</summary>
			public static string FormLayout_DisplayName { get { return "Form Layout"; } }

			/// <summary>
			/// Reads FormLayout as a string. The setter below admits only values from
			/// FormLayout_Values.
			/// </summary>
			public static string GetFormLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormLayout);
			}

			/// <summary>
			/// FormLayout is limited to FormLayout_Values, while VallevanLayout above takes any
			/// string.
			/// </summary>
			public static void SetFormLayout(IPropertyBag properties, string value)
			{
				// The check runs before the store. If ValueInConstants throws for the value, the
				// bag keeps its earlier layout.
				ValueInConstants<string>(value, typeof(TRN.FormLayout_Values));

				properties.SetPropertyValue(FormLayout, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ExposeAsEnterpriseJavaBean'</summary>
			public static string ExposeAsEnterpriseJavaBean_DisplayName { get { return "Expose as Enterprise Java Bean"; } }

			/// <summary>
			/// This is a bool flag with no check. Setting it does not change ExposeAsWebService or
			/// BusinessComponent through these helpers.
			/// </summary>
			public static bool GetExposeAsEnterpriseJavaBean(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExposeAsEnterpriseJavaBean);
			}

			public static void SetExposeAsEnterpriseJavaBean(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExposeAsEnterpriseJavaBean, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ExposeAsWebService'</summary>
			public static string ExposeAsWebService_DisplayName { get { return "Expose as Web Service"; } }

			/// <summary>
			/// ExposeAsWebService is an independent bool flag stored under its own key.
			/// </summary>
			public static bool GetExposeAsWebService(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExposeAsWebService);
			}

			public static void SetExposeAsWebService(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExposeAsWebService, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'BusinessComponent'</summary>
			public static string BusinessComponent_DisplayName { get { return "Business Component"; } }

			/// <summary>
			/// BusinessComponent is read as a bool, with no link in these helpers to the other
			/// exposure flags.
			/// </summary>
			public static bool GetBusinessComponent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BusinessComponent);
			}

			public static void SetBusinessComponent(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BusinessComponent, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'IsDynamicTransaction'</summary>
			public static string IsDynamicTransaction_DisplayName { get { return "Is Dynamic Transaction"; } }

			/// <summary>
			/// IsDynamicTransaction is a bool. DynTrnDataProvider is a separate reference setting
			/// that these helpers do not tie to this flag.
			/// </summary>
			public static bool GetIsDynamicTransaction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsDynamicTransaction);
			}

			public static void SetIsDynamicTransaction(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsDynamicTransaction, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'JndiName'</summary>
			public static string JndiName_DisplayName { get { return "JNDI Name"; } }

			/// <summary>
			/// JndiName is a free-form string, read and written without a check.
			/// </summary>
			public static string GetJndiName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JndiName);
			}

			public static void SetJndiName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JndiName, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'TransactionAttribute'</summary>
			public static string TransactionAttribute_DisplayName { get { return "Transaction Attribute"; } }

			/// <summary>
			/// TransactionAttribute is a string, checked on write against
			/// TransactionAttribute_Values.
			/// </summary>
			public static string GetTransactionAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionAttribute);
			}

			public static void SetTransactionAttribute(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.TransactionAttribute_Values));

				properties.SetPropertyValue(TransactionAttribute, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'TransactionType'</summary>
			public static string TransactionType_DisplayName { get { return "Transaction Type"; } }

			/// <summary>
			/// TransactionType is a string with its own allowed values. It is separate from
			/// DwTransactionType, which has a different key and a different constants type.
			/// </summary>
			public static string GetTransactionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionType);
			}

			public static void SetTransactionType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.TransactionType_Values));

				properties.SetPropertyValue(TransactionType, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'EnableDatepicker'</summary>
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }

			/// <summary>
			/// EnableDatepicker is a string rather than a bool, and its allowed values come from
			/// EnableDatepicker_Values.
			/// </summary>
			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableDatepicker);
			}

			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.EnableDatepicker_Values));

				properties.SetPropertyValue(EnableDatepicker, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'InitializeNotReferencedAttributes'</summary>
			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes"; } }

			/// <summary>
			/// InitializeNotReferencedAttributes is a string constrained on write by
			/// InitializeNotReferencedAttributes_Values.
			/// </summary>
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
			}

			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.InitializeNotReferencedAttributes_Values));

				properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'IntegratedSecurityLevel'</summary>
			public static string IntegratedSecurityLevel_DisplayName { get { return "Integrated Security Level"; } }

			/// <summary>
			/// IntegratedSecurityLevel is a string whose setter validates it against
			/// IntegratedSecurityLevel_Values.
			/// </summary>
			public static string GetIntegratedSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}

			public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.IntegratedSecurityLevel_Values));

				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'SecurityClientEncriptionKey'</summary>
			public static string SecurityClientEncriptionKey_DisplayName { get { return "Security Client Encription Key"; } }

			/// <summary>
			/// The value is returned as stored, with no processing in this helper.
			/// </summary>
			public static string GetSecurityClientEncriptionKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientEncriptionKey);
			}

			public static void SetSecurityClientEncriptionKey(IPropertyBag properties, string value)
			{
				// Writes the string unchanged, with no check or transformation.
				properties.SetPropertyValue(SecurityClientEncriptionKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'SecurityClientId'</summary>
			public static string SecurityClientId_DisplayName { get { return "Security Client ID"; } }

			public static string GetSecurityClientId(IPropertyBag properties)
			{
				// SecurityClientId is read as an unchecked string.
				return properties.GetPropertyValue<string>(SecurityClientId);
			}

			public static void SetSecurityClientId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientId, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'SecurityClientSecret'</summary>
			public static string SecurityClientSecret_DisplayName { get { return "Security Client Secret"; } }

			/// <summary>
			/// Returned exactly as the bag holds it; these helpers apply no transformation.
			/// </summary>
			public static string GetSecurityClientSecret(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientSecret);
			}

			public static void SetSecurityClientSecret(IPropertyBag properties, string value)
			{
				// Stored as given, like the other SecurityClient* settings.
				properties.SetPropertyValue(SecurityClientSecret, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'PermissionPrefix'</summary>
			public static string PermissionPrefix_DisplayName { get { return "Permission Prefix"; } }

			public static string GetPermissionPrefix(IPropertyBag properties)
			{
				// PermissionPrefix is a free-form string. No format is enforced here.
				return properties.GetPropertyValue<string>(PermissionPrefix);
			}

			public static void SetPermissionPrefix(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PermissionPrefix, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DwTransaction'</summary>
			public static string DwTransaction_DisplayName { get { return "DW transaction"; } }

			/// <summary>
			/// DwTransaction is a bool flag, distinct from the DwTransactionType string setting.
			/// </summary>
			public static bool GetDwTransaction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DwTransaction);
			}

			public static void SetDwTransaction(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DwTransaction, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'MainProgram'</summary>
			public static string MainProgram_DisplayName { get { return "Main program"; } }

			/// <summary>
			/// MainProgram is a bool, written without a check.
			/// </summary>
			public static bool GetMainProgram(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}

			public static void SetMainProgram(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ObjId'</summary>
			public static string ObjId_DisplayName { get { return "ObjId"; } }

			/// <summary>
			/// ObjId is an int with no check. Its display label is the raw identifier "ObjId".
			/// </summary>
			public static int GetObjId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}

			public static void SetObjId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ObjId, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'CancelKey'</summary>
			public static string CancelKey_DisplayName { get { return "Cancel key"; } }

			/// <summary>
			/// CancelKey is a string whose setter checks it against CancelKey_Values.
			/// </summary>
			public static string GetCancelKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CancelKey);
			}

			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				// Each key setting from CancelKey onward is checked against its own *_Values type,
				// so constants allowed for one key are not automatically allowed for another.
				ValueInConstants<string>(value, typeof(TRN.CancelKey_Values));

				properties.SetPropertyValue(CancelKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'CheckKey'</summary>
			public static string CheckKey_DisplayName { get { return "Check key"; } }

			/// <summary>
			/// CheckKey is a string, validated on write by CheckKey_Values.
			/// </summary>
			public static string GetCheckKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckKey);
			}

			public static void SetCheckKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.CheckKey_Values));

				properties.SetPropertyValue(CheckKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DeleteKey'</summary>
			public static string DeleteKey_DisplayName { get { return "Delete key"; } }

			/// <summary>
			/// DeleteKey is a string, validated on write by DeleteKey_Values.
			/// </summary>
			public static string GetDeleteKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeleteKey);
			}

			public static void SetDeleteKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.DeleteKey_Values));

				properties.SetPropertyValue(DeleteKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'DisplayKey'</summary>
			public static string DisplayKey_DisplayName { get { return "Display key"; } }

			/// <summary>
			/// DisplayKey is a string, validated on write by DisplayKey_Values.
			/// </summary>
			public static string GetDisplayKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisplayKey);
			}

			public static void SetDisplayKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.DisplayKey_Values));

				properties.SetPropertyValue(DisplayKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'EnterKey'</summary>
			public static string EnterKey_DisplayName { get { return "Enter key"; } }

			/// <summary>
			/// EnterKey is a string, validated on write by EnterKey_Values.
			/// </summary>
			public static string GetEnterKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKey);
			}

			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.EnterKey_Values));

				properties.SetPropertyValue(EnterKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'ExitKey'</summary>
			public static string ExitKey_DisplayName { get { return "Exit key"; } }

			/// <summary>
			/// ExitKey is a string, validated on write by ExitKey_Values.
			/// </summary>
			public static string GetExitKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExitKey);
			}

			public static void SetExitKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.ExitKey_Values));

				properties.SetPropertyValue(ExitKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'FirstRecordKey'</summary>
			public static string FirstRecordKey_DisplayName { get { return "First record key"; } }

			/// <summary>
			/// FirstRecordKey is a string, validated on write by FirstRecordKey_Values.
			/// </summary>
			public static string GetFirstRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FirstRecordKey);
			}

			public static void SetFirstRecordKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(TRN.FirstRecordKey_Values));

				properties.SetPropertyValue(FirstRecordKey, value);
			}

			/// <summary>Obtiene o establece el valor de la propiedad 'HelpKey'</summary>
			public static string HelpKey_DisplayName { get { return "Help key"; } }

			/// <summary>
			/// Reads HelpKey as a string. This is distinct from the int HelpKeyword setting.
			/// </summary>
			public static string GetHelpKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HelpKey);
			}
		}
	}
}
