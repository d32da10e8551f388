/*
 * Gives typed access to an SDT level's name and object type, which are held in an IPropertyBag,
 * and lists the allowed string identifiers for its enumerated settings. Each value list pairs an
 * enum with a static class of string constants. Every enum member carries an EnumerationValue
 * attribute that names one of those constants, which links the member to the stored string.
 * SetObjectType passes its value with ObjectType_Values to Properties.ValueInConstants before
 * storing it, while SetName stores any string without a check.
 */
namespace Jalnora.Elderen.Common
{
	using Jalnora.Common.Properties;
	using Jalnora.Common;
	
	public static partial class Properties
	{
		public static partial class SDTLEVEL
		{
			#region Properties
			/// <summary>
			/// Reads the entry keyed by Name as a string. The accessors keep no state of their own,
			/// and every value lives in the bag passed in.
			/// </summary>
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string ObjectType_DisplayName
			{
				get
				{
					return "Object type";
				}
			}
			public static string GetObjectType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectType);
			}
			public static void SetObjectType(IPropertyBag properties, string value)
			{
				// The check runs ahead of the store, so a value such as "id_OTYPE_DOM" goes
				// through ValueInConstants with ObjectType_Values before SetPropertyValue is
				// reached.
				Properties.ValueInConstants(value, typeof(ObjectType_Values));
				properties.SetPropertyValue(ObjectType, value);
			}
			#endregion
			#region Value lists
			public enum CollectionSerialization_Enum
			{
				/// <summary>
				/// The attribute ties the member to its stored identifier. For example, Wrapped
				/// corresponds to "idXmlCollectionWrapped" through
				/// CollectionSerialization_Values.Wrapped.
				/// </summary>
				[EnumerationValue(CollectionSerialization_Values.Sequence)]
				Sequence,
				[EnumerationValue(CollectionSerialization_Values.Wrapped)]
				Wrapped
			}
			public static class CollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			#endregion
			#region Value lists
			public enum JsonCollectionSerialization_Enum
			{
				[EnumerationValue(JsonCollectionSerialization_Values.Sequence)]
				Sequence,
				[EnumerationValue(JsonCollectionSerialization_Values.Wrapped)]
				Wrapped
			}
			/// <summary>
			/// Holds the same two identifier strings as CollectionSerialization_Values, so a stored
			/// string maps to the same member name under either enum.
			/// </summary>
			public static class JsonCollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			#endregion
			#region Value lists
			public enum JsonNullSerialization_Enum
			{
				[EnumerationValue(JsonNullSerialization_Values.Empty)]
				Empty,
				[EnumerationValue(JsonNullSerialization_Values.JsonNull)]
				JsonNull,
				[EnumerationValue(JsonNullSerialization_Values.NoProperty)]
				NoProperty
			}
			public static class JsonNullSerialization_Values
			{
				public const string Empty = "idJsonEmpty";
				public const string JsonNull = "idJsonJsonNull";
				public const string NoProperty = "idJsonNoProperty";
			}
			#endregion
			#region Value lists
			public enum ObjectType_Enum
			{
				[EnumerationValue(ObjectType_Values.Attribute)]
				Attribute,
				[EnumerationValue(ObjectType_Values.Domain)]
				Domain,
				[EnumerationValue(ObjectType_Values.Sdtitem)]
				Sdtitem,
				[EnumerationValue(ObjectType_Values.Variable)]
				Variable
			}
			public static class ObjectType_Values
			{
				public const string Attribute = "id_OTYPE_ATT";
				public const string Domain = "id_OTYPE_DOM";
				public const string Sdtitem = "id_OTYPE_SDT";
				public const string Variable = "id_OTYPE_VAR";
			}
			#endregion
			#region Value lists
			/// <summary>
			/// Member names and identifiers are worded differently here, for example EmptyTag is
			/// stored as "idXmlIncludeAlways". Match stored values against the constant, not the
			/// member name.
			/// </summary>
			public enum XmlNullSerialization_Enum
			{
				[EnumerationValue(XmlNullSerialization_Values.EmptyTag)]
				EmptyTag,
				[EnumerationValue(XmlNullSerialization_Values.NilTag)]
				NilTag,
				[EnumerationValue(XmlNullSerialization_Values.NoTag)]
				NoTag
			}
			public static class XmlNullSerialization_Values
			{
				public const string EmptyTag = "idXmlIncludeAlways";
				public const string NilTag = "idXmlIncludeAsNil";
				public const string NoTag = "idXmlIncludeNotNull";
			}
			#endregion
		}
	}
}
