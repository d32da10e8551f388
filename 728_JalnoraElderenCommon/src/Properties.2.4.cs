/*
 * Gives typed, named access to the settings of DPRV objects, which are kept in an IPropertyBag
 * that the caller passes in. Each setting has a key string constant and a static _DisplayName
 * property holding its label, and most also have a Get/Set pair. The Get/Set pair reads or writes
 * the bag under that key with one fixed value type: string, int, bool or KBObjectReference.
 * Setters for settings with a closed set of values first pass the value and a nested _Values type
 * to ValueInConstants, and only then write to the bag. No state is held in this class, so the same
 * helpers work on any object's property bag.
 */
namespace Jalnora.Elderen.Common
{
    using System;
    using Jalnora.Common;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Properties;

    public static partial class Properties
    {
        public static partial class DPRV
        {
            /// <summary>
            /// The key strings are what the bag stores and looks up; the member names only label
            /// them in code. For example, DataChangeFrequency is stored as DKL_CACHE_FREQUENCY.
            /// Renaming a member therefore leaves stored data untouched, but editing one of these
            /// strings moves the setting to a new key, and values written under the old key are no
            /// longer read through these helpers.
            /// </summary>
            public const string CallProtocol = "CALL_PROTOCOL";
            public const string VallevanMetadata = "VALLEVAN_METADATA";
            public const string Description = "Description";
            public const string BigImage = "DKL_BIG_IMAGE";
            public const string DataChangeFrequency = "DKL_CACHE_FREQUENCY";
            public const string CachePriority = "DKL_CACHE_PRIORITY";
            public const string CommandTimeout = "DKL_COMMAND_TIMEOUT";
            public const string MediumImage = "DKL_IMAGE";
            /// <summary>
            /// The member is spelled ParmissionBaseId while its key is DKL_PERMISSION_BASE_ID. Code
            /// must use the member name, and storage uses the key string.
            /// </summary>
            public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
            public const string UseReadUncommited = "DKL_READ_UNCOMMITED_DP";
            /// <summary>
            /// The member called Security is stored under DKL_ROLES, so a search of stored data for
            /// the member name will not find it.
            /// </summary>
            public const string Security = "DKL_ROLES";
            public const string SmallImage = "DKL_SMALL_IMAGE";
            public const string SoapAction = "DPRV_SOAPAction";
            public const string WebServiceProtocol = "DPRV_WSPROTOCOL";
            public const string GenerateOdataInterface = "GENERATE_ODATA_API";
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";
            /// <summary>
            /// GenerateObject, Name and Description use the same text for member name and key,
            /// which their _DisplayName properties rely on.
            /// </summary>
            public const string GenerateObject = "GenerateObject";
            public const string ConnectivitySupport = "idConnectivitySupport";
            public const string UseNativeSoap = "idDPRV_ExposeUsingNativeSoapSupport";
            public const string ExposedNamespace = "idDRPV_SOAP_NAMESPACE";
            public const string DynTrnTransaction = "idDynTrnTRN";
            public const string InferStructure = "idINFER_SDT";
            public const string IsDynamicTransactionDataProvider = "idIsDynTrnDP";
            public const string ExposeAsWebService = "idISWEBSERVICE";
            public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
            public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";
            public const string SecurityClientId = "IntegratedSecurityObjClientID";
            public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";
            public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
            public const string MainProgram = "IsMain";
            public const string Name = "Name";
            public const string ObjIsInterface = "OBJ_IS_INTERFACE";
            public const string WasPrivateObject = "ObjAlreadyPrivate";
            public const string Buyer = "ObjBuyer";
            public const string Copyright = "ObjCopyright";
            public const string ObjectMetadata = "OBJECT_METADATA";
            public const string Purpose = "ObjPurpose";
            public const string GenerateObservabilitySpan = "OBSERVABILITY_GEN_SPAN";	
            public const string Collection = "OutputCollection";
            public const string CollectionName = "OutputCollectionName";
            public const string Output = "OutputSDT";
            public const string PrivateObject = "PrivateObject";
            public const string Signatures = "Signatures";
            public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
            public const string Theme = "Theme";

            /// <summary>
            /// Every _DisplayName getter returns a fixed literal or a key constant. It is the label
            /// paired with the key above and never reads the bag.
            /// </summary>
            public static string CallProtocol_DisplayName
            {
                get
                {
                    return "Call protocol";
                }
            }
            
            /// <summary>
            /// Reads the raw string stored under CALL_PROTOCOL and does not compare it with
            /// CallProtocol_Values. A value put into the bag without going through SetCallProtocol
            /// therefore comes back exactly as stored.
            /// </summary>
            public static string GetCallProtocol(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.CallProtocol);
            }

            public static void SetCallProtocol(IPropertyBag properties, string value)
            {
                // ValueInConstants runs with the CallProtocol_Values type before the bag is
                // written, so any check it makes happens while the old value is still in place. No
                // return value is used here, and this setter adds no check of its own.
                ValueInConstants<string>(value, typeof(Properties.DPRV.CallProtocol_Values));
                properties.SetPropertyValue(Properties.DPRV.CallProtocol, value);
            }

            public static string VallevanMetadata_DisplayName
            {
                get
                {
                    return "VallevanMetadata";
                }
            }
            
            public static string GetVallevanMetadata(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.VallevanMetadata);
            }

            /// <summary>
            /// Writes the string with no check against a set of allowed values, unlike
            /// SetCallProtocol; the same holds for Description and the three image settings.
            /// </summary>
            public static void SetVallevanMetadata(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.VallevanMetadata, value);
            }

            public static string Description_DisplayName
            {
                get
                {
                    // Returns the key constant itself, so the label shown is the key text, and any
                    // edit to the key also changes the label.
                    return Properties.DPRV.Description;
                }
            }
            
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.Description, value);
            }

            public static string BigImage_DisplayName
            {
                get
                {
                    return "Big Image";
                }
            }
            
            /// <summary>
            /// The big, medium and small image settings are plain strings with no allowed-value
            /// check. Each pair uses its own key, and the medium one is stored as DKL_IMAGE.
            /// </summary>
            public static string GetBigImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.BigImage);
            }

            public static void SetBigImage(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.BigImage, value);
            }

            public static string DataChangeFrequency_DisplayName
            {
                get
                {
                    return "Data Change Frequency";
                }
            }
            
            /// <summary>
            /// Reads an int under DKL_CACHE_FREQUENCY. The same generic type argument, int, must be
            /// used on both the read and the write, which SetDataChangeFrequency does.
            /// </summary>
            public static int GetDataChangeFrequency(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DPRV.DataChangeFrequency);
            }

            public static void SetDataChangeFrequency(IPropertyBag properties, int value)
            {
                // Limits the int to the numbers listed in DataChangeFrequency_Values before
                // storing it. SetCachePriority follows the same order with CachePriority_Values.
                ValueInConstants<int>(value, typeof(Properties.DPRV.DataChangeFrequency_Values));
                properties.SetPropertyValue(Properties.DPRV.DataChangeFrequency, value);
            }

            public static string CachePriority_DisplayName
            {
                get
                {
                    return "Cache Priority";
                }
            }
            
            public static int GetCachePriority(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DPRV.CachePriority);
            }

            public static void SetCachePriority(IPropertyBag properties, int value)
            {
                ValueInConstants<int>(value, typeof(Properties.DPRV.CachePriority_Values));
                properties.SetPropertyValue(Properties.DPRV.CachePriority, value);
            }

            public static string CommandTimeout_DisplayName
            {
                get
                {
                    return "Command Timeout";
                }
            }
            
            public static int GetCommandTimeout(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DPRV.CommandTimeout);
            }

            /// <summary>
            /// Stores any int as given, including zero and negative numbers. Unlike the two cache
            /// settings, it does not call ValueInConstants.
            /// </summary>
            public static void SetCommandTimeout(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.DPRV.CommandTimeout, value);
            }

            public static string MediumImage_DisplayName
            {
                get
                {
                    return "Medium Image";
                }
            }
            
            public static string GetMediumImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.MediumImage);
            }

            public static void SetMediumImage(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.MediumImage, value);
            }

            public static string ParmissionBaseId_DisplayName
            {
                get
                {
                    return "Parmission Base Id";
                }
            }
            
            public static int GetParmissionBaseId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DPRV.ParmissionBaseId);
            }

            /// <summary>
            /// Writes the int with no range or allowed-value check.
            /// </summary>
            public static void SetParmissionBaseId(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.DPRV.ParmissionBaseId, value);
            }

            public static string UseReadUncommited_DisplayName
            {
                get
                {
                    return "Use Read Uncommited";
                }
            }
            
            /// <summary>
            /// Read as a string, not a bool, even though the member name reads like a yes/no flag.
            /// Any value set through SetUseReadUncommited is checked against
            /// UseReadUncommited_Values.
            /// </summary>
            public static string GetUseReadUncommited(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.UseReadUncommited);
            }

            public static void SetUseReadUncommited(IPropertyBag properties, string value)
            {
                // The check comes before the write, so the stored string is one that has been
                // passed through ValueInConstants for this key.
                ValueInConstants<string>(value, typeof(Properties.DPRV.UseReadUncommited_Values));
                properties.SetPropertyValue(Properties.DPRV.UseReadUncommited, value);
            }

            public static string Security_DisplayName
            {
                get
                {
                    return "Security";
                }
            }
            
            /// <summary>
            /// Returns the whole DKL_ROLES value as one string, and the bag value is not split or
            /// parsed here.
            /// </summary>
            public static string GetSecurity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.Security);
            }

            public static void SetSecurity(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.Security, value);
            }

            public static string SmallImage_DisplayName
            {
                get
                {
                    return "Small Image";
                }
            }
            
            public static string GetSmallImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.SmallImage);
            }

            public static void SetSmallImage(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.SmallImage, value);
            }

            public static string SoapAction_DisplayName
            {
                get
                {
                    return "SOAP Action";
                }
            }
            
            /// <summary>
            /// The SOAP action is free text. Only the protocol setting below has an allowed-value
            /// check.
            /// </summary>
            public static string GetSoapAction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.SoapAction);
            }

            public static void SetSoapAction(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.SoapAction, value);
            }

            public static string WebServiceProtocol_DisplayName
            {
                get
                {
                    return "Web Service Protocol";
                }
            }
            
            public static string GetWebServiceProtocol(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.WebServiceProtocol);
            }

            public static void SetWebServiceProtocol(IPropertyBag properties, string value)
            {
                // Restricts the protocol to the WebServiceProtocol_Values constants before the
                // write.
                ValueInConstants<string>(value, typeof(Properties.DPRV.WebServiceProtocol_Values));
                properties.SetPropertyValue(Properties.DPRV.WebServiceProtocol, value);
            }

            public static string GenerateOdataInterface_DisplayName
            {
                get
                {
                    return "Generate OData interface";
                }
            }
            
            /// <summary>
            /// Stored as a string drawn from GenerateOdataInterface_Values, not as a bool, so
            /// callers compare it with those constants rather than with true or false.
            /// </summary>
            public static string GetGenerateOdataInterface(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.GenerateOdataInterface);
            }

            public static void SetGenerateOdataInterface(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(Properties.DPRV.GenerateOdataInterface_Values));
                properties.SetPropertyValue(Properties.DPRV.GenerateOdataInterface, value);
            }

			public static string GenerateOpenAPIInterface_DisplayName
            {
                get
                {
                    return "Generate OpenAPI interface";
                }
            }
            
            public static string GetGenerateOpenAPIInterface(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.GenerateOpenAPIInterface);
            }

            public static void SetGenerateOpenAPIInterface(IPropertyBag properties, string value)
            {
                // Same pattern as the OData setter, using the constants in
                // GenerateOpenAPIInterface_Values.
                ValueInConstants<string>(value, typeof(Properties.DPRV.GenerateOpenAPIInterface_Values));
                properties.SetPropertyValue(Properties.DPRV.GenerateOpenAPIInterface, value);
            }

            public static string GenerateObject_DisplayName
            {
                get
                {
                    // Label and key are the same text, "GenerateObject".
                    return Properties.DPRV.GenerateObject;
                }
            }
            
            /// <summary>
            /// A bool setting with no allowed-value check; any true or false value is written as
            /// given.
            /// </summary>
            public static bool GetGenerateObject(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DPRV.GenerateObject);
            }

            public static void SetGenerateObject(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DPRV.GenerateObject, value);
            }

            public static string ConnectivitySupport_DisplayName
            {
                get
                {
                    return "Connectivity Support";
                }
            }
            
            public static string GetConnectivitySupport(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.ConnectivitySupport);
            }

            public static void SetConnectivitySupport(IPropertyBag properties, string value)
            {
                // Checks the value against ConnectivitySupport_Values before storing it under
                // idConnectivitySupport.
                ValueInConstants<string>(value, typeof(Properties.DPRV.ConnectivitySupport_Values));
                properties.SetPropertyValue(Properties.DPRV.ConnectivitySupport, value);
            }

            public static string UseNativeSoap_DisplayName
            {
                get
                {
                    return "Use Native Soap";
                }
            }
            
            /// <summary>
            /// Read as a string even though the name reads like a flag. SetUseNativeSoap limits it
            /// to UseNativeSoap_Values.
            /// </summary>
            public static string GetUseNativeSoap(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.UseNativeSoap);
            }

            public static void SetUseNativeSoap(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(Properties.DPRV.UseNativeSoap_Values));
                properties.SetPropertyValue(Properties.DPRV.UseNativeSoap, value);
            }

            public static string ExposedNamespace_DisplayName
            {
                get
                {
                    return "Exposed namespace";
                }
            }
            
            public static string GetExposedNamespace(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.ExposedNamespace);
            }

            /// <summary>
            /// Writes the namespace text as given, with no format check.
            /// </summary>
            public static void SetExposedNamespace(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.ExposedNamespace, value);
            }

            public static string DynTrnTransaction_DisplayName
            {
                get
                {
                    return "DynTrn Transaction";
                }
            }
            
            /// <summary>
            /// The type name is fully qualified because Jalnora.Architecture.Common.Objects is not
            /// among this file's using directives.
            /// </summary>
            public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDynTrnTransaction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.DPRV.DynTrnTransaction);
            }

            /// <summary>
            /// Stores the KBObjectReference object under idDynTrnTRN without checking it;
            /// GetDynTrnTransaction reads it back with the same type argument.
            /// </summary>
            public static void SetDynTrnTransaction(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
            {
                properties.SetPropertyValue(Properties.DPRV.DynTrnTransaction, value);
            }

            public static string InferStructure_DisplayName
            {
                get
                {
                    return "Infer Structure";
                }
            }
            
            public static string GetInferStructure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.InferStructure);
            }

            public static void SetInferStructure(IPropertyBag properties, string value)
            {
                // Restricts the value to InferStructure_Values before the write, in the same order
                // as the other checked setters.
                ValueInConstants<string>(value, typeof(Properties.DPRV.InferStructure_Values));
                properties.SetPropertyValue(Properties.DPRV.InferStructure, value);
            }

            public static string IsDynamicTransactionDataProvider_DisplayName
            {
                get
                {
                    return "Is Dynamic Transaction DataProvider";
                }
            }
            
            /// <summary>
            /// Bool under idIsDynTrnDP; the setter writes true or false as given.
            /// </summary>
            public static bool GetIsDynamicTransactionDataProvider(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DPRV.IsDynamicTransactionDataProvider);
            }

            public static void SetIsDynamicTransactionDataProvider(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DPRV.IsDynamicTransactionDataProvider, value);
            }

            public static string ExposeAsWebService_DisplayName
            {
                get
                {
                    return "Expose as Web Service";
                }
            }
            
            /// <summary>
            /// Bool under idISWEBSERVICE; the setter writes true or false with no further check.
            /// </summary>
            public static bool GetExposeAsWebService(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DPRV.ExposeAsWebService);
            }

            public static void SetExposeAsWebService(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DPRV.ExposeAsWebService, value);
            }

            public static string IntegratedSecurityLevel_DisplayName
            {
                get
                {
                    return "Integrated Security Level";
                }
            }
            
            public static string GetIntegratedSecurityLevel(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.IntegratedSecurityLevel);
            }

            public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
            {
                // Only IntegratedSecurityLevel among the integrated-security settings goes through
                // ValueInConstants, using IntegratedSecurityLevel_Values.
                ValueInConstants<string>(value, typeof(Properties.DPRV.IntegratedSecurityLevel_Values));
                properties.SetPropertyValue(Properties.DPRV.IntegratedSecurityLevel, value);
            }

            public static string SecurityClientEncriptionKey_DisplayName
            {
                get
                {
                    return "Security Client Encription Key";
                }
            }
            
            /// <summary>
            /// The client encryption key, client ID and client secret are plain string settings.
            /// Each is read and written under its own IntegratedSecurityObj key with no format
            /// check.
            /// </summary>
            public static string GetSecurityClientEncriptionKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.SecurityClientEncriptionKey);
            }

            public static void SetSecurityClientEncriptionKey(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.SecurityClientEncriptionKey, value);
            }

            public static string SecurityClientId_DisplayName
            {
                get
                {
                    return "Security Client ID";
                }
            }
            
            public static string GetSecurityClientId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.SecurityClientId);
            }

            public static void SetSecurityClientId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.SecurityClientId, value);
            }

            public static string SecurityClientSecret_DisplayName
            {
                get
                {
                    return "Security Client Secret";
                }
            }
            
            public static string GetSecurityClientSecret(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.SecurityClientSecret);
            }

            public static void SetSecurityClientSecret(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.SecurityClientSecret, value);
            }

            public static string PermissionPrefix_DisplayName
            {
                get
                {
                    return "Permission Prefix";
                }
            }
            
            public static string GetPermissionPrefix(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.PermissionPrefix);
            }

            /// <summary>
            /// Writes the prefix text as given.
            /// </summary>
            public static void SetPermissionPrefix(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.PermissionPrefix, value);
            }

            public static string MainProgram_DisplayName
            {
                get
                {
                    return "Main program";
                }
            }
            
            /// <summary>
            /// Bool stored under the key IsMain.
            /// </summary>
            public static bool GetMainProgram(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DPRV.MainProgram);
            }

            public static void SetMainProgram(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DPRV.MainProgram, value);
            }

            public static string Name_DisplayName
            {
                get
                {
                    // Returns the key constant, so the label is "Name".
                    return Properties.DPRV.Name;
                }
            }
            
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DPRV.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DPRV.Name, value);
            }

            public static string ObjIsInterface_DisplayName
            {
                get
                {
                    // Returns the key constant, so the label shown is the upper-case key text
                    // itself.
                    return Properties.DPRV.ObjIsInterface;
                }
            }
            
            public static bool GetObjIsInterface(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DPRV.ObjIsInterface);
            }

            public static void SetObjIsInterface(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DPRV.ObjIsInterface, value);
            }

            /// <summary>
            /// The label is fixed text, while the key for this setting is ObjAlreadyPrivate.
            /// </summary>
            public static string WasPrivateObject_DisplayName
            {
                get
                {
                    return "Was private object";
                }
            }
        }
    }
}
