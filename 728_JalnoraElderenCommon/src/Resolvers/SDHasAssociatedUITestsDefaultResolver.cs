using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "SD_HAS_UI_TEST" in SmartDevice.
	/// </summary>
	public class SDHasAssociatedUITestsDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the default value for a property from the specified properties.
		/// </summary>
		/// <param name="properties">The properties to examine.</param>
		/// <param name="value">The retrieved value.</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var owner = ResolverHelper.GetObject(properties);
			// This assumes the bag resolves to an object with a model. A null owner throws.
			var model = owner.Model;
			
			// The result is true when any UI-test panel in the model targets this object. Panels
			// with no target reference are skipped by the null-conditional.
			value = (model.Objects.GetByPropertyValue("IS_UI_TEST_SD", true).Any(p => p.GetPropertyValue<KBObjectReference>("SD_TEST_TARGET")?.EntityKey == owner.Key));
			return true;
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			// No dependencies are declared, so the value is not re-evaluated when test panels
			// change elsewhere.
			return new string[] { };
		}
	}
}
