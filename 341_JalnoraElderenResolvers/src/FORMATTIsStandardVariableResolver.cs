/*
 * Keeps the property read-only and hidden for every bag with no dependencies.
 * FORMATTAttNumDimResolver reads IsStandardVariable, and when it is true, that property becomes
 * read-only.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTIsStandardVariableResolver : FORMATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
