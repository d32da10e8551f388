/*
 * Keeps this property hidden in every case and reports null dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELidISBCWEBSERVICEResolver : MODELResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return false;
        }

		public string [] GetDependencies ()
		{
			return null;
		}
	}
}
