/*
 * Gives the query value collection a single string setting, stored in an IPropertyBag under the
 * key "Values", which also serves as its display name.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryValueCollectionPropertiesObject 
		{
			public const string Values = "Values";
			public static string Values_DisplayName { get { return Values; } }
			public static string GetValues(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Values);
			}
			public static void SetValues(Jalnora.Common.Properties.IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Values, value);
			}

		}
	}
}
