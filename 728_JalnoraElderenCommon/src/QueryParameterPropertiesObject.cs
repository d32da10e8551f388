/*
 * Describes the settings of a query parameter kept in a Jalnora.Common.Properties.IPropertyBag.
 * For most settings a constant holds the bag key, a _DisplayName property returns the label, and a
 * static Get/Set pair reads or writes the bag under that key with a fixed type, so callers do not
 * type the key by hand. The accessors hold no state of their own; whatever the bag returns for a
 * missing or mistyped entry is what the caller gets. SetInternalDataTypeString runs
 * ValueInConstants on its argument before the write, while BasedOn, CollectionValue and DateValue
 * have only a key and a label.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryParameterPropertiesObject 
		{
			public const string Decimals = "Decimals";
			/// <summary>
			/// When the key already reads as a label, the display name simply returns the key
			/// itself, so renaming the key would also change the label shown.
			/// </summary>
			public static string Decimals_DisplayName { get { return Decimals; } }
			public static int GetDecimals(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(Decimals);
			}
			public static void SetDecimals(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(Decimals, value);
			}

			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Description, value);
			}

			public const string Length = "Length";
			public static string Length_DisplayName { get { return Length; } }
			public static int GetLength(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(Length);
			}
			public static void SetLength(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(Length, value);
			}

			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// Key and member name differ here: the bag entry is "QParmBasedOnHasReference", so
			/// searches of stored data must use this string, not the member name.
			/// </summary>
			public const string InternalBasedOnHasReferenceBool = "QParmBasedOnHasReference";
			public static string InternalBasedOnHasReferenceBool_DisplayName { get { return "Internal Based on Has Reference (Bool)"; } }
			public static bool GetInternalBasedOnHasReferenceBool(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(InternalBasedOnHasReferenceBool);
			}
			public static void SetInternalBasedOnHasReferenceBool(Jalnora.Common.Properties.IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(InternalBasedOnHasReferenceBool, value);
			}

			/// <summary>
			/// BasedOn, CollectionValue and DateValue have no typed accessor in this class. A
			/// caller has to pass the constant to the bag and choose the value type itself.
			/// </summary>
			public const string BasedOn = "QueryParameterBasedOn";
			public static string BasedOn_DisplayName { get { return "Based On"; } }

			/// <summary>
			/// The data type is stored as an AttCustomType object under "QUERYPARAMETERCUSTOMTYPE",
			/// separate from the string kept under InternalDataTypeString below. Neither setter
			/// updates the other, so changing one entry leaves the other as it was.
			/// </summary>
			public const string DataType = "QUERYPARAMETERCUSTOMTYPE";
			public static string DataType_DisplayName { get { return "Data Type"; } }
			public static Jalnora.Elderen.Common.CustomTypes.AttCustomType GetDataType(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>(DataType);
			}
			public static void SetDataType(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttCustomType value) 
			{
				properties.SetPropertyValue(DataType, value);
			}

			/// <summary>
			/// Eight strings start with "DT_", but Boolean's is "id_DT_BOOLEAN". A test that a
			/// value begins with "DT_" therefore misses Boolean, so match against the whole
			/// constant instead. The enum numbers run from Character at 0 to Boolean at 8.
			/// </summary>
			public enum InternalDataTypeString_Enum
			{
				[Jalnora.Common.EnumerationValue("DT_CHARACTER")]
				Character,
				[Jalnora.Common.EnumerationValue("DT_DATE")]
				Date,
				[Jalnora.Common.EnumerationValue("DT_DATETIME")]
				DateTime,
				[Jalnora.Common.EnumerationValue("DT_GEOPOINT")]
				GeoPoint,
				[Jalnora.Common.EnumerationValue("DT_GUID")]
				Guid,
				[Jalnora.Common.EnumerationValue("DT_LONGVARCHAR")]
				LongVarchar,
				[Jalnora.Common.EnumerationValue("DT_NUMERIC")]
				Numeric,
				[Jalnora.Common.EnumerationValue("DT_VARCHAR")]
				VarChar,
				[Jalnora.Common.EnumerationValue("id_DT_BOOLEAN")]
				Boolean,
			}
			public static partial class InternalDataTypeString_Values 
			{
				public const string Character = "DT_CHARACTER";
				public const string Date = "DT_DATE";
				public const string DateTime = "DT_DATETIME";
				public const string GeoPoint = "DT_GEOPOINT";
				public const string Guid = "DT_GUID";
				public const string LongVarchar = "DT_LONGVARCHAR";
				public const string Numeric = "DT_NUMERIC";
				public const string VarChar = "DT_VARCHAR";
				public const string Boolean = "id_DT_BOOLEAN";
			}
			public const string InternalDataTypeString = "QueryParameterDataTypeInternal";
			public static string InternalDataTypeString_DisplayName { get { return "Internal Data Type (String)"; } }
			public static string GetInternalDataTypeString(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(InternalDataTypeString);
			}
			public static void SetInternalDataTypeString(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The value and the InternalDataTypeString_Values type are handed to
				// ValueInConstants before the bag is written. That call always runs ahead of the
				// store, and if it throws, nothing is written.
				ValueInConstants(value, typeof(InternalDataTypeString_Values));
				properties.SetPropertyValue(InternalDataTypeString, value);
			}

			public const string Value = "QueryParameterValue";
			public static string Value_DisplayName { get { return "Value"; } }
			public static string GetValue(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Value);
			}
			public static void SetValue(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Value, value);
			}

			public const string CollectionValue = "QueryParameterValueCollection";
			public static string CollectionValue_DisplayName { get { return "Collection Value"; } }
			/// <summary>
			/// The key text is "QueryParameteValueDate" as it stands, so use this constant rather
			/// than retyping the key.
			/// </summary>
			public const string DateValue = "QueryParameteValueDate";
			public static string DateValue_DisplayName { get { return "Date Value"; } }
			public const string IsCollection = "QueryParmIsCollection";
			public static string IsCollection_DisplayName { get { return "Is Collection"; } }
			public static bool GetIsCollection(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(IsCollection);
			}
			public static void SetIsCollection(Jalnora.Common.Properties.IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(IsCollection, value);
			}

			public const string Signed = "Signed";
			public static string Signed_DisplayName { get { return Signed; } }
			public static bool GetSigned(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(Signed);
			}
			public static void SetSigned(Jalnora.Common.Properties.IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(Signed, value);
			}

		}
	}
}
