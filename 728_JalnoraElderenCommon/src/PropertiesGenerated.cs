/*
 * Declares the property keys, allowed values and typed accessors used to read and write object
 * properties through an IPropertyBag. WKP holds only value sets. Each setting in it has an enum
 * whose members carry their stored string in an EnumerationValueAttribute, plus a static class of
 * string constants with the same names and strings. XFL adds key constants and, for each key, a
 * display name and a Get/Set pair that passes the key and a typed value to the bag. The setters
 * for enumerated integer keys first pass the value, together with the matching _Values class, to
 * ValueInConstants.
 */
namespace Jalnora.Elderen.Common
{
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Objects;

	public static partial class Properties
	{
		public static partial class WKP
		{
			/// <summary>
			/// Members are listed in string order of their stored values, so the implicit integer
			/// behind each member is its position and not the key number: Disabled is 0, F1 is 1,
			/// F10 is 2 and F2 is 12. Casting this enum to int therefore does not give the stored
			/// string; go through the attribute or RefreshKey_Values instead.
			/// </summary>
			public enum RefreshKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]			Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]			F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]			F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]			F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]			F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]			F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]			F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]			F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]			F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]			F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]			F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]			F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]			F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]			F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]			F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]			F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]			F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]			F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]			F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]			F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]			F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]			F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]			F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]			F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]			F9,
				/// <summary>
				/// The set ends with three choices that are not keys: Disabled ("0"), None ("N")
				/// and UseEnvironmentPropertyValue ("UMPV"). Each is a distinct stored string.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]			None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]			UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Mirrors RefreshKey_Enum member for member as const strings, for comparing against
			/// the raw stored value. A key added to one must be added to the other with the same
			/// string.
			/// </summary>
			public static class RefreshKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Has the same member names, stored strings and string ordering as RefreshKey_Enum, so
			/// the implicit integers match as well (F2 is 12 here too). The two enums are still
			/// distinct types, so moving a value between them needs a cast or the stored string.
			/// </summary>
			public enum MoreKeysKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]			Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]			F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]			F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]			F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]			F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]			F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]			F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]			F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]			F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]			F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]			F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]			F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]			F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]			F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]			F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]			F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]			F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]			F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]			F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]			F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]			F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]			F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]			F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]			F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]			F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]			None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]			UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// String twin of MoreKeysKey_Enum; its constants have the same text as those in
			/// RefreshKey_Values.
			/// </summary>
			public static class MoreKeysKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Triggers_Enum and WhenToRefresh_Enum both store "FOCUS" for different members, so
			/// that string alone does not tell which setting it came from.
			/// </summary>
			public enum Triggers_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("ALL")]			Always,
				[Jalnora.Common.EnumerationValueAttribute("FOCUS")]			OnlyWhenTheObjectHasTheFocus,
			}

			public static class Triggers_Values
			{
				public const string Always = "ALL";
				public const string OnlyWhenTheObjectHasTheFocus = "FOCUS";
			}

			public enum WhenToRefresh_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("CHANGE")]			WhileVariablesAreBeingModified,
				[Jalnora.Common.EnumerationValueAttribute("FOCUS")]			WhenAGridReceivesFocus,
			}

			public static class WhenToRefresh_Values
			{
				public const string WhileVariablesAreBeingModified = "CHANGE";
				public const string WhenAGridReceivesFocus = "FOCUS";
			}

			/// <summary>
			/// The member Auto is stored as "Yes", not "Auto", so code reading the raw string must
			/// compare it with ScrollableForm_Values.Auto and not with the member name.
			/// </summary>
			public enum ScrollableForm_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]			No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]			UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]			Auto,
			}

			public static class ScrollableForm_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Auto = "Yes";
			}

			/// <summary>
			/// A default-initialized ShowForm_Enum is AfterStartEvent, because that member comes
			/// first and has no explicit number.
			/// </summary>
			public enum ShowForm_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("AFTER")]			AfterStartEvent,
				[Jalnora.Common.EnumerationValueAttribute("BEFORE")]			BeforeStartEvent,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]			UseEnvironmentPropertyValue,
			}

			public static class ShowForm_Values
			{
				public const string AfterStartEvent = "AFTER";
				public const string BeforeStartEvent = "BEFORE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The stored strings here are upper case ("NO", "YES"), unlike the "No" and "Yes" used
			/// by ScrollableForm and StandardFunctions. A case-sensitive comparison against the
			/// wrong set therefore fails.
			/// </summary>
			public enum ShowInTaskbarSdi_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("NO")]			No,
				[Jalnora.Common.EnumerationValueAttribute("YES")]			Yes,
			}

			public static class ShowInTaskbarSdi_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// A stored "Yes" selects OnlyStandardFunctions and "No" selects
			/// AllowNonStandardFunctions. The default enum value is AllowNonStandardFunctions
			/// because it comes first.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]			AllowNonStandardFunctions,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]			UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]			OnlyStandardFunctions,
			}

			public static class StandardFunctions_Values
			{
				public const string AllowNonStandardFunctions = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string OnlyStandardFunctions = "Yes";
			}
		}

		/// <summary>
		/// Holds the property keys themselves. They mix prefixed upper-case names such as
		/// DKL_CACHE_PRIORITY with plain names such as Name and Key, and every Get/Set pair below
		/// passes one of these constants to the bag.
		/// </summary>
		public static class XFL
		{
			public const string BigImage = "DKL_BIG_IMAGE";
			public const string DataChangeFrequency = "DKL_CACHE_FREQUENCY";
			public const string CachePriority = "DKL_CACHE_PRIORITY";
			public const string CommandTimeout = "DKL_COMMAND_TIMEOUT";
			public const string Distinct = "DKL_DISTINCT";
			public const string ExtrenalName = "DKL_EXTERNAL_NAME";
			public const string MediumImage = "DKL_IMAGE";
			public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
			public const string Security = "DKL_ROLES";
			public const string SmallImage = "DKL_SMALL_IMAGE";
			public const string AssociatedTable = "DVAssocTable";
			public const string Datastore = "DVDataStore";
			public const string VallevanMetadata = "VALLEVAN_METADATA";
			public const string Folder = "Folder";
			public const string Description = "Description";
			/// <summary>
			/// The ObjId accessors use the key string "Key", so here the property name and the key
			/// differ.
			/// </summary>
			public const string ObjId = "Key";
			public const string Name = "Name";
			public const string ObjectMetadata = "OBJECT_METADATA";

			/// <summary>
			/// The numbers have a gap: 3 is not a member, so a stored 3 has no enum name. The
			/// setter passes such a value, with DataChangeFrequency_Values, to ValueInConstants
			/// before storing it.
			/// </summary>
			public enum DataChangeFrequency_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute(1)]			PrettyOften = 1,
				[Jalnora.Common.EnumerationValueAttribute(2)]			TimeToTime = 2,
				[Jalnora.Common.EnumerationValueAttribute(4)]			AlmostNever = 4,
				[Jalnora.Common.EnumerationValueAttribute(5)]			HardlyEver = 5,
			}

			public static class DataChangeFrequency_Values
			{
				public const int PrettyOften = 1;
				public const int TimeToTime = 2;
				public const int AlmostNever = 4;
				public const int HardlyEver = 5;
			}

			/// <summary>
			/// The numbers run from 1 to 4; 0 is not a member, so a default-initialized
			/// CachePriority_Enum holds a value with no name.
			/// </summary>
			public enum CachePriority_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute(1)]			Low = 1,
				[Jalnora.Common.EnumerationValueAttribute(2)]			Normal = 2,
				[Jalnora.Common.EnumerationValueAttribute(3)]			High = 3,
				[Jalnora.Common.EnumerationValueAttribute(4)]			NotRemovable = 4,
			}

			public static class CachePriority_Values
			{
				public const int Low = 1;
				public const int Normal = 2;
				public const int High = 3;
				public const int NotRemovable = 4;
			}

			/// <summary>
			/// Distinct is stored as the integers 0 and 1, not as a bool, and GetDistinct returns
			/// the raw int.
			/// </summary>
			public enum Distinct_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute(0)]			False = 0,
				[Jalnora.Common.EnumerationValueAttribute(1)]			True = 1,
			}

			public static class Distinct_Values
			{
				public const int False = 0;
				public const int True = 1;
			}

			/// <summary>
			/// The display name differs from the key: "VallevanMetadata" is shown, while the bag is
			/// addressed with VALLEVAN_METADATA.
			/// </summary>
			public static string VallevanMetadata_DisplayName
			{
				get
				{
					return "VallevanMetadata";
				}
			}

			/// <summary>
			/// The read and the write go through the same key constant, so changing the key string
			/// changes where existing values are looked up.
			/// </summary>
			public static string GetVallevanMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.VallevanMetadata);
			}

			public static void SetVallevanMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.VallevanMetadata, value);
			}

			/// <summary>
			/// Returns the key constant itself, so for Description the display name and the key are
			/// the same string; the same holds for Folder and Name.
			/// </summary>
			public static string Description_DisplayName
			{
				get
				{
					return Description;
				}
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.Description, value);
			}

			public static string BigImage_DisplayName
			{
				get
				{
					return "Big Image";
				}
			}

			public static string GetBigImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.BigImage);
			}

			public static void SetBigImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.BigImage, value);
			}

			public static string DataChangeFrequency_DisplayName
			{
				get
				{
					return "Data Change Frequency";
				}
			}

			/// <summary>
			/// Returns the stored int as it is, with no mapping to DataChangeFrequency_Enum, so
			/// callers cast when they want the named value.
			/// </summary>
			public static int GetDataChangeFrequency(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.XFL.DataChangeFrequency);
			}

			/// <summary>
			/// The ValueInConstants call comes before the write, so if it throws, the bag keeps its
			/// previous value.
			/// </summary>
			public static void SetDataChangeFrequency(IPropertyBag properties, int value)
			{
				Properties.ValueInConstants(value, typeof(Properties.XFL.DataChangeFrequency_Values));
				properties.SetPropertyValue(Properties.XFL.DataChangeFrequency, value);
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
				return properties.GetPropertyValue<int>(Properties.XFL.CachePriority);
			}

			/// <summary>
			/// Follows the same order as the other enumerated setters: the value goes to
			/// ValueInConstants with CachePriority_Values, and only then to the bag.
			/// </summary>
			public static void SetCachePriority(IPropertyBag properties, int value)
			{
				Properties.ValueInConstants(value, typeof(Properties.XFL.CachePriority_Values));
				properties.SetPropertyValue(Properties.XFL.CachePriority, value);
			}

			public static string CommandTimeout_DisplayName
			{
				get
				{
					return "Command Timeout";
				}
			}

			/// <summary>
			/// CommandTimeout is a plain int with no allowed-value class, and its setter makes no
			/// ValueInConstants call. Any integer, including zero or a negative one, is passed to
			/// the bag.
			/// </summary>
			public static int GetCommandTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.XFL.CommandTimeout);
			}

			public static void SetCommandTimeout(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.XFL.CommandTimeout, value);
			}

			public static string Distinct_DisplayName
			{
				get
				{
					return "Distinct";
				}
			}

			public static int GetDistinct(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.XFL.Distinct);
			}

			/// <summary>
			/// Passing Distinct_Values names 0 and 1 as the allowed inputs; any other integer
			/// reaches ValueInConstants before the write.
			/// </summary>
			public static void SetDistinct(IPropertyBag properties, int value)
			{
				Properties.ValueInConstants(value, typeof(Properties.XFL.Distinct_Values));
				properties.SetPropertyValue(Properties.XFL.Distinct, value);
			}

			public static string ExtrenalName_DisplayName
			{
				get
				{
					return "Extrenal Name";
				}
			}

			public static string GetExtrenalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.ExtrenalName);
			}

			public static void SetExtrenalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.ExtrenalName, value);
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
				return properties.GetPropertyValue<string>(Properties.XFL.MediumImage);
			}

			public static void SetMediumImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.MediumImage, value);
			}

			public static string ParmissionBaseId_DisplayName
			{
				get
				{
					return "Parmission Base Id";
				}
			}

			/// <summary>
			/// Stored as an int under DKL_PERMISSION_BASE_ID, and its setter makes no
			/// ValueInConstants call.
			/// </summary>
			public static int GetParmissionBaseId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.XFL.ParmissionBaseId);
			}

			public static void SetParmissionBaseId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.XFL.ParmissionBaseId, value);
			}

			public static string Security_DisplayName
			{
				get
				{
					return "Security";
				}
			}

			/// <summary>
			/// The Security accessors read and write the DKL_ROLES key as one string; any structure
			/// inside that string is left to callers.
			/// </summary>
			public static string GetSecurity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.Security);
			}

			public static void SetSecurity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.Security, value);
			}

			public static string SmallImage_DisplayName
			{
				get
				{
					return "Small Image";
				}
			}

			/// <summary>
			/// The three image accessors use separate keys: SmallImage uses DKL_SMALL_IMAGE,
			/// MediumImage uses DKL_IMAGE and BigImage uses DKL_BIG_IMAGE, so the medium one has no
			/// size word in its key.
			/// </summary>
			public static string GetSmallImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.SmallImage);
			}

			public static void SetSmallImage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.SmallImage, value);
			}

			public static string AssociatedTable_DisplayName
			{
				get
				{
					return "Associated table";
				}
			}

			/// <summary>
			/// Stored and returned as a KBObjectReference under DVAssocTable, not as a string or
			/// int.
			/// </summary>
			public static KBObjectReference GetAssociatedTable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.XFL.AssociatedTable);
			}

			public static void SetAssociatedTable(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.XFL.AssociatedTable, value);
			}

			public static string Datastore_DisplayName
			{
				get
				{
					return "Datastore";
				}
			}

			/// <summary>
			/// Both the getter and the setter use CustomTypes.DataStoreCategoryReference, the type
			/// argument given to GetPropertyValue, under the DVDataStore key.
			/// </summary>
			public static CustomTypes.DataStoreCategoryReference GetDatastore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.DataStoreCategoryReference>(Properties.XFL.Datastore);
			}

			public static void SetDatastore(IPropertyBag properties, CustomTypes.DataStoreCategoryReference value)
			{
				properties.SetPropertyValue(Properties.XFL.Datastore, value);
			}

			public static string Folder_DisplayName
			{
				get
				{
					return Folder;
				}
			}

			/// <summary>
			/// Folder is held as a KBObjectReference under the key "Folder", the same type as
			/// AssociatedTable.
			/// </summary>
			public static KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.XFL.Folder);
			}

			public static void SetFolder(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.XFL.Folder, value);
			}

			public static string ObjId_DisplayName
			{
				get
				{
					return "ObjId";
				}
			}

			/// <summary>
			/// The bag only sees the key "Key"; ObjId is just the member name and the display name.
			/// </summary>
			public static int GetObjId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.XFL.ObjId);
			}

			public static void SetObjId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.XFL.ObjId, value);
			}

			public static string Name_DisplayName
			{
				get
				{
					return Name;
				}
			}

			/// <summary>
			/// Name and Description both use their constant as display name and as key, and both
			/// are stored as strings.
			/// </summary>
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.Name, value);
			}

			public static string ObjectMetadata_DisplayName
			{
				get
				{
					return "ObjectMetadata";
				}
			}

			/// <summary>
			/// OBJECT_METADATA is a separate key from VALLEVAN_METADATA. Both hold strings, and
			/// both have display names without underscores.
			/// </summary>
			public static string GetObjectMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.XFL.ObjectMetadata);
			}

			public static void SetObjectMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.XFL.ObjectMetadata, value);
			}
		}
	}
}
