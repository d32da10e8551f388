/*
 * Hides the enum compatibility flag in every case and defaults it to false. GetDependencies
 * returns null, as nothing is read from the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTEnumCompatibilityResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
