/*
 * Keeps this property hidden for every bag. It reads no properties and reports null dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELidCALL_PROTOCOLResolver : MODELResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Always returns false, whatever the bag holds.
            return false;
        }

		public string [] GetDependencies ()
		{
			return null;
		}
	}

}
