/*
 * Makes the internal-name property applicable only when the context UserMode is 0.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLInternalnameResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		//Isapplicable
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return true;
			}
			return false;
		}


		//GetDependencies
		public string[] GetDependencies()
		{
			// Null, rather than an array, signals no dependencies.
			return null;
		}

	}
}
