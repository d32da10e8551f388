/*
 * Gives typed, named access to settings kept in an IPropertyBag, grouped under the nested classes
 * DS_SERVICE, DS_SQLCE and DS_SQLITE. For each setting there is a display-name property, a getter
 * that calls GetPropertyValue<T> with the setting's string key, and a setter that calls
 * SetPropertyValue with that key. Setters for settings limited to a fixed set of strings first
 * pass the value and the matching _Values class to Properties.ValueInConstants, then store it.
 * Each such setting also has an _Enum whose EnumerationValue attributes repeat the strings of its
 * _Values constants. No state is held here, and the bag passed in is the only thing read or
 * written.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_SERVICE
		{
			/// <summary>
			/// Every setting below follows the same three-member pattern: a display text for
			/// people, a getter and a setter, all keyed by the constant named like the setting.
			/// </summary>
			public static string Size_DisplayName { get { return "Size"; } }
			/// <summary>
			/// Reads the value as an int under the Size key; what comes back for a missing or
			/// differently typed entry is decided by the IPropertyBag implementation, not here.
			/// </summary>
			public static int GetSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(Size); }
			/// <summary>
			/// No range check is made, so zero or a negative size is stored as given.
			/// </summary>
			public static void SetSize(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(Size, value); }
			public static string RecyclePoolConnections_DisplayName { get { return "Recycle pool connections"; } }
			public static bool GetRecyclePoolConnections(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(RecyclePoolConnections); }
			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(RecyclePoolConnections, value); }
			/// <summary>
			/// Any int, including 0 or a negative count of minutes, is written unchanged; callers
			/// must keep the value meaningful.
			/// </summary>
			public static string RecycleTimeMinutes_DisplayName { get { return "Recycle time (minutes)"; } }
			public static int GetRecycleTimeMinutes(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(RecycleTimeMinutes); }
			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(RecycleTimeMinutes, value); }
			/// <summary>
			/// The recycle type is kept as a string ("1" or "2"), not as an int, so it is read with
			/// GetPropertyValue&lt;string&gt;.
			/// </summary>
			public static string RecycleType_DisplayName { get { return "Recycle type"; } }
			public static string GetRecycleType(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(RecycleType); }
			public static void SetRecycleType(IPropertyBag properties, string value) 
			{ 
				// ValueInConstants runs before the store and its result is discarded, so it can
				// only stop an out-of-set value from being written by throwing; moving it after
				// the store call would let such a value reach the bag first.
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SERVICE.RecycleType_Values)); 
				properties.SetPropertyValue(RecycleType, value);
			}
			public static string ReorganizationGenerator_DisplayName { get { return "Reorganization generator"; } }
			public static int GetReorganizationGenerator(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(ReorganizationGenerator); }
			public static void SetReorganizationGenerator(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(ReorganizationGenerator, value); }
			public static string UnlimitedSize_DisplayName { get { return "Unlimited size"; } }
			public static bool GetUnlimitedSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(UnlimitedSize); }
			public static void SetUnlimitedSize(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(UnlimitedSize, value); }
			/// <summary>
			/// Free text with no check against any list; null or empty strings go straight to the
			/// bag.
			/// </summary>
			public static string UserId_DisplayName { get { return "User id"; } }
			public static string GetUserId(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(UserId); }
			public static void SetUserId(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(UserId, value); }
			/// <summary>
			/// Stored and returned as the same plain string that was passed in, with no change made
			/// here.
			/// </summary>
			public static string UserPassword_DisplayName { get { return "User password"; } }
			public static string GetUserPassword(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(UserPassword); }
			public static void SetUserPassword(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(UserPassword, value); }
			/// <summary>
			/// Each member's EnumerationValue text must match the constant of the same member name
			/// in ConnectionMethod_Values, so editing one without the other lets the enum and the
			/// stored strings drift apart.
			/// </summary>
			public enum ConnectionMethod_Enum
			{
				[EnumerationValue("DBMS")]
				DatabaseServer,
				[EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem,
			}

			/// <summary>
			/// These constants are the allowed stored strings; ConnectionMethod setters hand this
			/// type to ValueInConstants.
			/// </summary>
			public static class ConnectionMethod_Values
			{	
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}
		
			public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// Holds the literal strings "No" and "Yes" that the bag stores, rather than a bool.
			/// </summary>
			public static class CreateAllPoolConnectionsAtStartup_Values
			{	
				public const string No = "No";
				public const string Yes = "Yes";
			}
		
			/// <summary>
			/// The stored strings are "1" and "2", while the enum's own numbers are 0 and 1, so
			/// casting a member to int does not give the stored value: ByIdleTime casts to 1 but is
			/// stored as "2".
			/// </summary>
			public enum RecycleType_Enum
			{
				[EnumerationValue("1")]
				ByCreationTime,
				[EnumerationValue("2")]
				ByIdleTime,
			}

			/// <summary>
			/// Example: SetRecycleType(bag, RecycleType_Values.ByIdleTime) passes "2" to
			/// ValueInConstants, then stores "2" under the RecycleType key, and GetRecycleType then
			/// returns "2".
			/// </summary>
			public static class RecycleType_Values
			{	
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}
		
		}
		/// <summary>
		/// Unlike its neighbours, this class is not partial, so all of its keys, accessors, enums
		/// and value lists are declared here.
		/// </summary>
		public static class DS_SQLCE
		{
			public static string GenerateCommentOnStatements_DisplayName { get { return "Generate COMMENT ON statements"; } }
			/// <summary>
			/// This yes/no setting is a string ("Yes" or "No"), not a bool, so callers compare
			/// against GenerateCommentOnStatements_Values rather than testing true or false.
			/// </summary>
			public static string GetGenerateCommentOnStatements(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(GenerateCommentOnStatements); }
			public static void SetGenerateCommentOnStatements(IPropertyBag properties, string value) 
			{ 
				// Checks against this class's own GenerateCommentOnStatements_Values; the type
				// name is written in full, so it keeps pointing at DS_SQLCE even though other
				// nested classes use the same short names.
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.GenerateCommentOnStatements_Values)); 
				properties.SetPropertyValue(GenerateCommentOnStatements, value);
			}
			public static string ConnectionMethod_DisplayName { get { return "Connection method"; } }
			public static string GetConnectionMethod(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(ConnectionMethod); }
			public static void SetConnectionMethod(IPropertyBag properties, string value) 
			{ 
				// The allowed strings here are "DBMS" and "OPSYS" from
				// DS_SQLCE.ConnectionMethod_Values.
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.ConnectionMethod_Values)); 
				properties.SetPropertyValue(ConnectionMethod, value);
			}
			public static string DatabaseName_DisplayName { get { return "Database name"; } }
			public static string GetDatabaseName(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(DatabaseName); }
			public static void SetDatabaseName(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(DatabaseName, value); }
			public static string DeclareReferentialIntegrity_DisplayName { get { return "Declare referential integrity"; } }
			public static string GetDeclareReferentialIntegrity(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(DeclareReferentialIntegrity); }
			/// <summary>
			/// Takes three values, "No", "Remove" and "Yes", so this is not a plain flag even
			/// though two of its strings match the yes/no settings.
			/// </summary>
			public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.DeclareReferentialIntegrity_Values)); 
				properties.SetPropertyValue(DeclareReferentialIntegrity, value);
			}
			/// <summary>
			/// Free-form text with no validation; whatever the caller supplies is stored under
			/// "DS_DBMS_ADDINFO".
			/// </summary>
			public static string AdditionalConnectionStringAttributes_DisplayName { get { return "Additional connection string attributes"; } }
			public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes); }
			public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(AdditionalConnectionStringAttributes, value); }
			/// <summary>
			/// Held as a string with no format enforced here; parsing it as a time is left to
			/// whoever reads it.
			/// </summary>
			public static string TimestampLastChange_DisplayName { get { return "Timestamp last change"; } }
			public static string GetTimestampLastChange(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(TimestampLastChange); }
			public static void SetTimestampLastChange(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(TimestampLastChange, value); }
			/// <summary>
			/// The display name is the key string itself, so this property returns "HelpKeyword",
			/// unlike the others, whose display text differs from their key.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// The help keyword is stored as an int even though its key and display name are
			/// strings.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(HelpKeyword, value); }
			public static string MainDatastore_DisplayName { get { return "Main datastore"; } }
			/// <summary>
			/// Read as a bool under "MAIN_DS"; DS_SQLITE uses the same key string for this setting.
			/// </summary>
			public static bool GetMainDatastore(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(MainDatastore); }
			public static void SetMainDatastore(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(MainDatastore, value); }
			public static string CreateAllPoolConnectionsAtStartup_DisplayName { get { return "Create all pool connections at startup"; } }
			/// <summary>
			/// Returns the stored "Yes" or "No" string; compare with
			/// CreateAllPoolConnectionsAtStartup_Values rather than parsing to a bool.
			/// </summary>
			public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup); }
			public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.CreateAllPoolConnectionsAtStartup_Values)); 
				properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
			}
			/// <summary>
			/// A real bool, unlike the string-valued yes/no settings in this class; its key is
			/// "PoolRWEnabled".
			/// </summary>
			public static string EnableConnectionPooling_DisplayName { get { return "Enable connection pooling"; } }
			public static bool GetEnableConnectionPooling(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(EnableConnectionPooling); }
			public static void SetEnableConnectionPooling(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(EnableConnectionPooling, value); }
			/// <summary>
			/// Size is stored under "POOLSIZE_RW", the same key string DS_SQLITE uses, so
			/// SetSize(bag, 10) here followed by DS_SQLITE.GetSize(bag) on the same bag reads the
			/// same entry and returns 10.
			/// </summary>
			public static string Size_DisplayName { get { return "Size"; } }
			public static int GetSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(Size); }
			public static void SetSize(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(Size, value); }
			/// <summary>
			/// One of "CNST", "IDX" or "PK"; any other string is refused only to the extent that
			/// ValueInConstants throws.
			/// </summary>
			public static string PrimaryKeyDefinition_DisplayName { get { return "Primary key definition"; } }
			public static string GetPrimaryKeyDefinition(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(PrimaryKeyDefinition); }
			public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.PrimaryKeyDefinition_Values)); 
				properties.SetPropertyValue(PrimaryKeyDefinition, value);
			}
			public static string RecyclePoolConnections_DisplayName { get { return "Recycle pool connections"; } }
			/// <summary>
			/// Stored as a bool under "RecycleRW"; the recycle time and type below are separate
			/// keys and are not checked against this flag.
			/// </summary>
			public static bool GetRecyclePoolConnections(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(RecyclePoolConnections); }
			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(RecyclePoolConnections, value); }
			public static string RecycleTimeMinutes_DisplayName { get { return "Recycle time (minutes)"; } }
			public static int GetRecycleTimeMinutes(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(RecycleTimeMinutes); }
			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(RecycleTimeMinutes, value); }
			public static string RecycleType_DisplayName { get { return "Recycle type"; } }
			/// <summary>
			/// Same string form and same "1"/"2" values as the DS_SERVICE recycle type, but
			/// validated against this class's own RecycleType_Values.
			/// </summary>
			public static string GetRecycleType(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(RecycleType); }
			public static void SetRecycleType(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLCE.RecycleType_Values)); 
				properties.SetPropertyValue(RecycleType, value);
			}
			public static string ReorganizationGenerator_DisplayName { get { return "Reorganization generator"; } }
			/// <summary>
			/// Read as an int under "REORG_GEN"; no allowed range is applied in either direction.
			/// </summary>
			public static int GetReorganizationGenerator(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(ReorganizationGenerator); }
			public static void SetReorganizationGenerator(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(ReorganizationGenerator, value); }
			public static string UnlimitedSize_DisplayName { get { return "Unlimited size"; } }
			/// <summary>
			/// Stored independently of Size; nothing here keeps the two settings consistent with
			/// each other.
			/// </summary>
			public static bool GetUnlimitedSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(UnlimitedSize); }
			public static void SetUnlimitedSize(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(UnlimitedSize, value); }
			public static string UserPassword_DisplayName { get { return "User password"; } }
			/// <summary>
			/// Key "USER_PASSWORD"; the value is passed to and from the bag as the plain string
			/// given.
			/// </summary>
			public static string GetUserPassword(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(UserPassword); }
			public static void SetUserPassword(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(UserPassword, value); }
			/// <summary>
			/// These strings are the actual bag keys; because they are const, C# copies their
			/// values into any compiled code that uses them, so changing one also needs those
			/// callers rebuilt, and a changed string reads a different bag entry.
			/// </summary>
			public const string GenerateCommentOnStatements = "COMMENT_ON";
			public const string ConnectionMethod = "CONNECT_METHOD";
			public const string DatabaseName = "CS_DBNAME";
			public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			/// <summary>
			/// This key is also the value HelpKeyword_DisplayName returns.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public const string MainDatastore = "MAIN_DS";
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			/// <summary>
			/// Keys are passed to the bag verbatim, so their mixed casing ("PoolRWEnabled",
			/// "RecycleRW") must be kept exactly.
			/// </summary>
			public const string EnableConnectionPooling = "PoolRWEnabled";
			public const string Size = "POOLSIZE_RW";
			public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
			public const string RecyclePoolConnections = "RecycleRW";
			public const string RecycleTimeMinutes = "RecycleRWMin";
			public const string RecycleType = "RecycleRWType";
			public const string ReorganizationGenerator = "REORG_GEN";
			public const string UnlimitedSize = "UnlimitedRWPool";
			public const string UserPassword = "USER_PASSWORD";
			/// <summary>
			/// This class declares its own copies of the shared enums and value lists, so the
			/// typeof arguments in its setters refer to these rather than to another nested class's
			/// copies.
			/// </summary>
			public enum ConnectionMethod_Enum
			{
				[EnumerationValue("DBMS")]
				DatabaseServer,
				[EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem,
			}

			public static class ConnectionMethod_Values
			{	
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}
		
			public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class CreateAllPoolConnectionsAtStartup_Values
			{	
				public const string No = "No";
				public const string Yes = "Yes";
			}
		
			/// <summary>
			/// Attribute strings here must stay identical to DeclareReferentialIntegrity_Values,
			/// which is the list the setter validates against.
			/// </summary>
			public enum DeclareReferentialIntegrity_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Remove")]
				Remove,
				[EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// Three constants, the only class in this file whose yes/no-style list also holds
			/// "Remove".
			/// </summary>
			public static class DeclareReferentialIntegrity_Values
			{	
				public const string No = "No";
				public const string Remove = "Remove";
				public const string Yes = "Yes";
			}
		
			public enum GenerateCommentOnStatements_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateCommentOnStatements_Values
			{	
				public const string No = "No";
				public const string Yes = "Yes";
			}
		
			/// <summary>
			/// Member names differ from the stored strings: Constraint is kept as "CNST", Index as
			/// "IDX", PrimaryKey as "PK".
			/// </summary>
			public enum PrimaryKeyDefinition_Enum
			{
				[EnumerationValue("CNST")]
				Constraint,
				[EnumerationValue("IDX")]
				Index,
				[EnumerationValue("PK")]
				PrimaryKey,
			}

			public static class PrimaryKeyDefinition_Values
			{	
				public const string Constraint = "CNST";
				public const string Index = "IDX";
				public const string PrimaryKey = "PK";
			}
		
			/// <summary>
			/// Same mapping as the DS_SERVICE copy: ByCreationTime to "1", ByIdleTime to "2".
			/// </summary>
			public enum RecycleType_Enum
			{
				[EnumerationValue("1")]
				ByCreationTime,
				[EnumerationValue("2")]
				ByIdleTime,
			}

			public static class RecycleType_Values
			{	
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}
		
		}
		public static partial class DS_SQLITE
		{
			/// <summary>
			/// The access technology is one of the six strings in AccessTechnologyToSet_Values,
			/// stored under "ACCESS_TECHNO".
			/// </summary>
			public static string AccessTechnologyToSet_DisplayName { get { return "Access technology to set"; } }
			public static string GetAccessTechnologyToSet(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(AccessTechnologyToSet); }
			public static void SetAccessTechnologyToSet(IPropertyBag properties, string value) 
			{ 
				// A string outside the six listed values is stored only if ValueInConstants
				// returns without throwing.
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLITE.AccessTechnologyToSet_Values)); 
				properties.SetPropertyValue(AccessTechnologyToSet, value);
			}
			public static string ConnectionMethod_DisplayName { get { return "Connection method"; } }
			public static string GetConnectionMethod(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(ConnectionMethod); }
			public static void SetConnectionMethod(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLITE.ConnectionMethod_Values)); 
				properties.SetPropertyValue(ConnectionMethod, value);
			}
			public static string DatabaseName_DisplayName { get { return "Database name"; } }
			public static string GetDatabaseName(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(DatabaseName); }
			public static void SetDatabaseName(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(DatabaseName, value); }
			/// <summary>
			/// The URL text lives under "DB_URL", while the flag that says whether to use it lives
			/// under "JDBC_CUSTOM_URL", so the two keys are easy to mistake for each other.
			/// </summary>
			public static string CustomJdbcUrl_DisplayName { get { return "Custom JDBC URL"; } }
			public static string GetCustomJdbcUrl(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(CustomJdbcUrl); }
			public static void SetCustomJdbcUrl(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(CustomJdbcUrl, value); }
			public static string TimestampLastChange_DisplayName { get { return "Timestamp last change"; } }
			public static string GetTimestampLastChange(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(TimestampLastChange); }
			public static void SetTimestampLastChange(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(TimestampLastChange, value); }
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static int GetHelpKeyword(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(HelpKeyword, value); }
			/// <summary>
			/// Free-text driver name under "JDBC_CUSTOM_DRIVER", stored with no check, unlike
			/// JdbcDriver, which is validated.
			/// </summary>
			public static string CustomJdbcDriver_DisplayName { get { return "Custom JDBC driver"; } }
			public static string GetCustomJdbcDriver(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(CustomJdbcDriver); }
			public static void SetCustomJdbcDriver(IPropertyBag properties, string value) 
			{ properties.SetPropertyValue(CustomJdbcDriver, value); }
			public static string UseCustomJdbcUrl_DisplayName { get { return "Use custom JDBC URL"; } }
			/// <summary>
			/// A bool stored under "JDBC_CUSTOM_URL"; it does not hold the URL itself, which
			/// GetCustomJdbcUrl reads.
			/// </summary>
			public static bool GetUseCustomJdbcUrl(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(UseCustomJdbcUrl); }
			public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(UseCustomJdbcUrl, value); }
			public static string JdbcDriver_DisplayName { get { return "JDBC driver"; } }
			public static string GetJdbcDriver(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(JdbcDriver); }
			public static void SetJdbcDriver(IPropertyBag properties, string value) 
			{ 
				// Validated against DS_SQLITE.JdbcDriver_Values before being stored under
				// "JDBC_DRIVER".
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLITE.JdbcDriver_Values)); 
				properties.SetPropertyValue(JdbcDriver, value);
			}
			/// <summary>
			/// Any int, including 0 or a negative count, is written unchanged under "LOCK_RETRY".
			/// </summary>
			public static string LockRetryCount_DisplayName { get { return "Lock retry count"; } }
			public static int GetLockRetryCount(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(LockRetryCount); }
			public static void SetLockRetryCount(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(LockRetryCount, value); }
			public static string MainDatastore_DisplayName { get { return "Main datastore"; } }
			public static bool GetMainDatastore(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(MainDatastore); }
			public static void SetMainDatastore(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(MainDatastore, value); }
			public static string CreateAllPoolConnectionsAtStartup_DisplayName { get { return "Create all pool connections at startup"; } }
			/// <summary>
			/// Returns "Yes" or "No" as text; an empty or absent entry comes back however the bag
			/// handles missing keys.
			/// </summary>
			public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup); }
			public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLITE.CreateAllPoolConnectionsAtStartup_Values)); 
				properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
			}
			public static string EnableConnectionPooling_DisplayName { get { return "Enable connection pooling"; } }
			/// <summary>
			/// Same "PoolRWEnabled" key as in DS_SQLCE, so both classes read and write the same bag
			/// entry.
			/// </summary>
			public static bool GetEnableConnectionPooling(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(EnableConnectionPooling); }
			public static void SetEnableConnectionPooling(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(EnableConnectionPooling, value); }
			public static string Size_DisplayName { get { return "Size"; } }
			public static int GetSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(Size); }
			public static void SetSize(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(Size, value); }
			public static string RecyclePoolConnections_DisplayName { get { return "Recycle pool connections"; } }
			public static bool GetRecyclePoolConnections(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(RecyclePoolConnections); }
			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(RecyclePoolConnections, value); }
			public static string RecycleTimeMinutes_DisplayName { get { return "Recycle time (minutes)"; } }
			public static int GetRecycleTimeMinutes(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(RecycleTimeMinutes); }
			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(RecycleTimeMinutes, value); }
			public static string RecycleType_DisplayName { get { return "Recycle type"; } }
			public static string GetRecycleType(IPropertyBag properties) 
			{ return properties.GetPropertyValue<string>(RecycleType); }
			/// <summary>
			/// Validated against DS_SQLITE.RecycleType_Values, whose strings are given by that
			/// class's own declaration.
			/// </summary>
			public static void SetRecycleType(IPropertyBag properties, string value) 
			{ 
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLITE.RecycleType_Values)); 
				properties.SetPropertyValue(RecycleType, value);
			}
			public static string ReorganizationGenerator_DisplayName { get { return "Reorganization generator"; } }
			public static int GetReorganizationGenerator(IPropertyBag properties) 
			{ return properties.GetPropertyValue<int>(ReorganizationGenerator); }
			public static void SetReorganizationGenerator(IPropertyBag properties, int value) 
			{ properties.SetPropertyValue(ReorganizationGenerator, value); }
			public static string UnlimitedSize_DisplayName { get { return "Unlimited size"; } }
			public static bool GetUnlimitedSize(IPropertyBag properties) 
			{ return properties.GetPropertyValue<bool>(UnlimitedSize); }
			public static void SetUnlimitedSize(IPropertyBag properties, bool value) 
			{ properties.SetPropertyValue(UnlimitedSize, value); }
			/// <summary>
			/// Bag keys for DS_SQLITE; most match the DS_SQLCE strings, while "ACCESS_TECHNO",
			/// "DB_URL", "LOCK_RETRY" and the three JDBC keys appear only here.
			/// </summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			public const string ConnectionMethod = "CONNECT_METHOD";
			public const string DatabaseName = "CS_DBNAME";
			public const string CustomJdbcUrl = "DB_URL";
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			public const string HelpKeyword = "HelpKeyword";
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			/// <summary>
			/// Despite the word URL in the string, this key holds the bool flag, while "DB_URL"
			/// holds the URL text.
			/// </summary>
			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			public const string JdbcDriver = "JDBC_DRIVER";
			public const string LockRetryCount = "LOCK_RETRY";
			public const string MainDatastore = "MAIN_DS";
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			public const string EnableConnectionPooling = "PoolRWEnabled";
			public const string Size = "POOLSIZE_RW";
			public const string RecyclePoolConnections = "RecycleRW";
			public const string RecycleTimeMinutes = "RecycleRWMin";
			public const string RecycleType = "RecycleRWType";
			public const string ReorganizationGenerator = "REORG_GEN";
			public const string UnlimitedSize = "UnlimitedRWPool";
			/// <summary>
			/// Stored strings do not follow member names: IseriesNative is kept as "AS/400 Native",
			/// with a space and a slash, and Ruby keeps its mixed case.
			/// </summary>
			public enum AccessTechnologyToSet_Enum
			{
				[EnumerationValue("ADONET")]
				AdoNet,
				[EnumerationValue("AS/400 Native")]
				IseriesNative,
				[EnumerationValue("EMBEDDED_SQL")]
				EmbeddedSql,
				[EnumerationValue("JDBC")]
				Jdbc,
				[EnumerationValue("ODBC")]
				Odbc,
				[EnumerationValue("Ruby")]
				Ruby,
			}

			/// <summary>
			/// These six constants must match the EnumerationValue strings above exactly, including
			/// case and spacing, since the setter validates against this type.
			/// </summary>
			public static class AccessTechnologyToSet_Values
			{	
				public const string AdoNet = "ADONET";
				public const string IseriesNative = "AS/400 Native";
				public const string EmbeddedSql = "EMBEDDED_SQL";
				public const string Jdbc = "JDBC";
				public const string Odbc = "ODBC";
				public const string Ruby = "Ruby";
			}
		
			/// <summary>
			/// The same pair of strings as the other classes' copies ("DBMS", "OPSYS"), declared
			/// again so DS_SQLITE setters can name their own type.
			/// </summary>
			public enum ConnectionMethod_Enum
			{
				[EnumerationValue("DBMS")]
				DatabaseServer,
				[EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem,
			}

			/// <summary>
			/// Passed to ValueInConstants by SetConnectionMethod in this class.
			/// </summary>
			public static class ConnectionMethod_Values
			{	
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}
		
			/// <summary>
			/// Its members map to the literal strings "No" and "Yes" rather than to a bool.
			/// </summary>
			public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// The only strings the DS_SQLITE pool-startup setter is meant to store.
			/// </summary>
			public static class CreateAllPoolConnectionsAtStartup_Values
			{	
				public const string No = "No";
				public const string Yes = "Yes";
			}
		
		}
	}
	
}
