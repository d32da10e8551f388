/*
 * Same shape as FromDefault, for the FromStyle flag: default false, never visible, and a null
 * dependency list since both answers are constants.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMIMGFromStyleResolver : FORMIMGResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        public string[] GetDependencies()
		{
			return null;
		}
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
    }
}
