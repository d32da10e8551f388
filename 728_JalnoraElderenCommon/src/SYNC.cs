/*
 * Gives typed accessors for a set of settings stored in an IPropertyBag, covering data receive and
 * send timing, offline database encryption and integrated security. Each setting uses a string key
 * constant declared at the top of the nested SYNC class. Getters call GetPropertyValue as bool,
 * string or int, and setters call SetPropertyValue under the same key, so both sides must use the
 * same type for a key. Settings with a closed set of codes pair an enum carrying EnumerationValue
 * strings with a _Values constants class. Their setters pass the value and that class to
 * ValueInConstants before storing it. Nothing is cached; every call goes straight to the bag
 * passed in.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SYNC
		{
			/// <summary>
			/// Description, Name and Signatures use plain-word keys, and their display labels
			/// return those same constants.
			/// </summary>
			public const string Description = "Description";
			public const string DataReceiveCriteria = "idDataSyncCriteria";
			public const string DataReceiveGranularity = "idDataSyncGranularity";
			public const string EncryptOfflineDatabase = "idEncryptOfflineDatabase";
			/// <summary>
			/// The three MinimumTimeBetween keys and the two timeout keys hold ints. No unit or
			/// range is given or enforced in this class.
			/// </summary>
			public const string MinimumTimeBetweenTablePurges = "idMinTimeBetweenCleans";
			public const string MinimumTimeBetweenReceives = "idMinTimeBetweenSync";
			public const string ReceiveTimeout = "idSyncTimeoutReceive";
			public const string SendTimeout = "idSyncTimeoutSend";
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
			/// <summary>
			/// The client key, id and secret settings are strings read and written as given, with
			/// no format check in this class.
			/// </summary>
			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";
			public const string SecurityClientId = "IntegratedSecurityObjClientID";
			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
			/// <summary>
			/// The key text "LocalChangesProcessing" differs from the member name SendChanges, so
			/// other code must use this constant to reach the entry, not the member name.
			/// </summary>
			public const string SendChanges = "LocalChangesProcessing";
			public const string MinimumTimeBetweenSends = "MinTimeBetweenSends";
			public const string Name = "Name";
			public const string Signatures = "Signatures";
			
			/// <summary>
			/// The label is the key itself, so editing the key constant also changes the label
			/// shown.
			/// </summary>
			public static string Description_DisplayName { get { return Description; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.Description);
			}
			
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.Description, value);
			}

			public static string DataReceiveCriteria_DisplayName { get { return "Data Receive Criteria"; } }
			public static string GetDataReceiveCriteria(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.DataReceiveCriteria);
			}
			
			public static void SetDataReceiveCriteria(IPropertyBag properties, string value)
			{
				// Example: SetDataReceiveCriteria(bag, DataReceiveCriteria_Values.Manual) passes
				// "idManual" with DataReceiveCriteria_Values to ValueInConstants, then stores
				// "idManual" under "idDataSyncCriteria". If the check throws, the earlier value
				// stays in the bag.
				ValueInConstants(value, typeof(DataReceiveCriteria_Values));
				properties.SetPropertyValue(Properties.SYNC.DataReceiveCriteria, value);
			}

			/// <summary>
			/// Members and DataReceiveCriteria_Values carry identical strings and must change
			/// together. The numbers only follow the order of those strings and mean nothing by
			/// themselves. Manual is stored with the "id" prefix while the other three codes have
			/// none.
			/// </summary>
			public enum DataReceiveCriteria_Enum
			{
				[EnumerationValue("ElapsedTime")] AfterElapsedTime = 0,
				[EnumerationValue("idManual")] Manual = 1,
				[EnumerationValue("Never")] Never = 2,
				[EnumerationValue("OnAppLaunch")] OnApplicationLaunch = 3,
			}
			
			public static class DataReceiveCriteria_Values
			{
				public const string AfterElapsedTime = "ElapsedTime";
				public const string Manual = "idManual";
				public const string Never = "Never";
				public const string OnApplicationLaunch = "OnAppLaunch";
			}

			public static string DataReceiveGranularity_DisplayName { get { return "Data Receive Granularity"; } }
			public static string GetDataReceiveGranularity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.DataReceiveGranularity);
			}
			
			public static void SetDataReceiveGranularity(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(DataReceiveGranularity_Values));
				properties.SetPropertyValue(Properties.SYNC.DataReceiveGranularity, value);
			}

			/// <summary>
			/// Both codes carry the "id" prefix, so a getter result must be compared with
			/// DataReceiveGranularity_Values rather than with the member names.
			/// </summary>
			public enum DataReceiveGranularity_Enum
			{
				[EnumerationValue("idByRow")] ByRow = 0,
				[EnumerationValue("idByTable")] ByTable = 1,
			}
			
			public static class DataReceiveGranularity_Values
			{
				public const string ByRow = "idByRow";
				public const string ByTable = "idByTable";
			}

			public static string EncryptOfflineDatabase_DisplayName { get { return "Encrypt Offline Database"; } }
			/// <summary>
			/// A bool flag written as given, with no enum or check.
			/// </summary>
			public static bool GetEncryptOfflineDatabase(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SYNC.EncryptOfflineDatabase);
			}
			
			public static void SetEncryptOfflineDatabase(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SYNC.EncryptOfflineDatabase, value);
			}

			public static string MinimumTimeBetweenTablePurges_DisplayName { get { return "Minimum Time Between Table Purges"; } }
			public static int GetMinimumTimeBetweenTablePurges(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SYNC.MinimumTimeBetweenTablePurges);
			}
			
			public static void SetMinimumTimeBetweenTablePurges(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SYNC.MinimumTimeBetweenTablePurges, value);
			}

			public static string MinimumTimeBetweenReceives_DisplayName { get { return "Minimum Time Between Receives"; } }
			public static int GetMinimumTimeBetweenReceives(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SYNC.MinimumTimeBetweenReceives);
			}
			
			public static void SetMinimumTimeBetweenReceives(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SYNC.MinimumTimeBetweenReceives, value);
			}

			public static string ReceiveTimeout_DisplayName { get { return "Receive Timeout"; } }
			/// <summary>
			/// Receive and send timeouts are separate int entries, and setting one leaves the other
			/// unchanged.
			/// </summary>
			public static int GetReceiveTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SYNC.ReceiveTimeout);
			}
			
			public static void SetReceiveTimeout(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SYNC.ReceiveTimeout, value);
			}

			public static string SendTimeout_DisplayName { get { return "Send Timeout"; } }
			public static int GetSendTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SYNC.SendTimeout);
			}
			
			public static void SetSendTimeout(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SYNC.SendTimeout, value);
			}

			public static string IntegratedSecurityLevel_DisplayName { get { return "Integrated Security Level"; } }
			public static string GetIntegratedSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.IntegratedSecurityLevel);
			}
			
			public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(IntegratedSecurityLevel_Values));
				properties.SetPropertyValue(Properties.SYNC.IntegratedSecurityLevel, value);
			}

			/// <summary>
			/// Member names and codes differ: Authorization is stored as "SecurityHigh" and
			/// Authentication as "SecurityLow". Code that reads the raw string must map it through
			/// IntegratedSecurityLevel_Values rather than match member names.
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				[EnumerationValue("SecurityHigh")] Authorization = 0,
				[EnumerationValue("SecurityLow")] Authentication = 1,
				[EnumerationValue("SecurityNone")] None = 2,
			}
			
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}

			public static string SecurityClientEncriptionKey_DisplayName { get { return "Security Client Encription Key"; } }
			/// <summary>
			/// None of the three client settings goes through ValueInConstants, so any text, empty
			/// or not, is passed to the bag as given.
			/// </summary>
			public static string GetSecurityClientEncriptionKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.SecurityClientEncriptionKey);
			}
			
			public static void SetSecurityClientEncriptionKey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.SecurityClientEncriptionKey, value);
			}

			public static string SecurityClientId_DisplayName { get { return "Security Client ID"; } }
			public static string GetSecurityClientId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.SecurityClientId);
			}
			
			public static void SetSecurityClientId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.SecurityClientId, value);
			}

			public static string SecurityClientSecret_DisplayName { get { return "Security Client Secret"; } }
			public static string GetSecurityClientSecret(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.SecurityClientSecret);
			}
			
			public static void SetSecurityClientSecret(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.SecurityClientSecret, value);
			}

			public static string PermissionPrefix_DisplayName { get { return "Permission Prefix"; } }
			public static string GetPermissionPrefix(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.PermissionPrefix);
			}
			
			public static void SetPermissionPrefix(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.PermissionPrefix, value);
			}

			public static string SendChanges_DisplayName { get { return "Send Changes"; } }
			public static string GetSendChanges(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.SendChanges);
			}
			
			public static void SetSendChanges(IPropertyBag properties, string value)
			{
				// Follows the same order as the other coded settings: the value is passed with
				// SendChanges_Values to ValueInConstants, and only then written under
				// "LocalChangesProcessing".
				ValueInConstants(value, typeof(SendChanges_Values));
				properties.SetPropertyValue(Properties.SYNC.SendChanges, value);
			}

			public static string MinimumTimeBetweenSends_DisplayName { get { return "Minimum Time Between Sends"; } }
			/// <summary>
			/// An int written as given; it is independent of MinimumTimeBetweenReceives and
			/// MinimumTimeBetweenTablePurges, which use their own keys.
			/// </summary>
			public static int GetMinimumTimeBetweenSends(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SYNC.MinimumTimeBetweenSends);
			}
			
			public static void SetMinimumTimeBetweenSends(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SYNC.MinimumTimeBetweenSends, value);
			}

			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.Name);
			}
			
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.Name, value);
			}

			public static string Signatures_DisplayName { get { return Signatures; } }
			/// <summary>
			/// Returned as a single string. Any structure inside it is left to callers, since this
			/// accessor neither splits nor checks it.
			/// </summary>
			public static string GetSignatures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SYNC.Signatures);
			}
			
			public static void SetSignatures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SYNC.Signatures, value);
			}
		}
	}
}
