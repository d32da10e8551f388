/*
 * Marks a data provider as tied to a dynamic transaction whenever its idDynTrnTRN reference is
 * anything but None. The flag is recomputed when that reference changes.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	class IsDynTrnDPDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = !KBObjectReference.IsNone(properties.GetPropertyValue<KBObjectReference>("idDynTrnTRN"));
			return true;
		}

		public string[] GetDependencies()
		{
			return new[] { "idDynTrnTRN"};
		}
	}
}
