using Jalnora.Common.Properties;
using System.Linq;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Represents the default resolver for the EnableIntegratedSecurity property of a smart device.
	/// </summary>
	public class SDEnableIntegratedSecurityDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the default value for a property from the specified properties.
		/// </summary>
		/// <param name="properties">The properties to examine.</param>
		/// <param name="value">The retrieved value.</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			// The KB object is found by the helper first, then from the PropertyManager owner as a
			// fallback.
			var kbObject = KBObjectHelper.GetFromObject(properties);
			if (kbObject == null && properties is PropertyManager)
				kbObject = ((PropertyManager)properties).Owner as Architecture.Common.Objects.KBObject;

			if (kbObject != null)
			{
				var designModel = kbObject.Model.GetDesignModel();
				// The value always comes from the design model, so every model shares its setting.
				value = designModel.GetPropertyValue<bool>("EnableIntegratedSecurity");
				// A boxed bool is never null, so this is true whenever a KB object was found.
				return value != null;
			}

			// With no KB object the resolver returns false and value stays null.
			return false;
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
