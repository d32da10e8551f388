/*
 * Records where a query value comes from, as a string stored under "QueryValueType" that is either
 * "id_constant" or "id_queryelement".
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryValuePropertiesObject 
		{
			public enum ValueType_Enum
			{
				[Jalnora.Common.EnumerationValue("id_constant")]
				Constant,
				[Jalnora.Common.EnumerationValue("id_queryelement")]
				BusinessElement,
			}
			public static partial class ValueType_Values 
			{
				public const string Constant = "id_constant";
				public const string BusinessElement = "id_queryelement";
			}
			public const string ValueType = "QueryValueType";
			public static string ValueType_DisplayName { get { return "ValueType"; } }
			public static string GetValueType(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(ValueType);
			}
			public static void SetValueType(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				// The argument and the ValueType_Values type go to ValueInConstants before the bag
				// write, so that call precedes every store made through this setter.
				ValueInConstants(value, typeof(ValueType_Values));
				properties.SetPropertyValue(ValueType, value);
			}
		}
	}
}
