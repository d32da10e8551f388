/*
 * Keeps IS_SUBTYPE hidden with a default of false. No rule consults the bag, so its dependencies
 * are null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMIS_SUBTYPEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Items start as non-subtypes, which leaves the auto-numbering settings editable in
			// design mode.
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
