/*
 * Supplies a property's default value as the description of the API object behind the property
 * bag, or an empty string when the bag holds no API; it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class APIDescriptionDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "";

			API api = PropertiesObject.GetFrom(properties) as API;

			if (api != null)
				value = api.Description;

			// Returns true even when no API was found, so the empty string is still reported as a
			// usable default.
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { };
		}
		#endregion
	}
}
