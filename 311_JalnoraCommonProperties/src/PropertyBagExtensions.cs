namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Typed reads and writes of a property bag, for the generated style classes that name the bag
	/// and the property key on each call.
	/// </summary>
	public static class PropertyBagExtensions
	{
		public static T GetPropertyValue<T>(this IPropertyBag properties, string propName)
		{
			return properties.GetPropertyValue<T>(propName);
		}

		public static void SetPropertyValue(this IPropertyBag properties, string propName, object value)
		{
			properties.SetPropertyValue(propName, value);
		}
	}
}
