/*
 * Supplies false as the default with a true result and keeps the property hidden. The ControlType
 * and InputType resolvers test isVariable to choose the boolean their defaults return.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTisVariableResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver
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
