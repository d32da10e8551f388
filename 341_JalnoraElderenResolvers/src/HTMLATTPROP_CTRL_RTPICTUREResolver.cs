/*
 * Applies only when the context's UserMode is 0. No property is read from the bag, so
 * GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTPROP_CTRL_RTPICTUREResolver :HTMLATTResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver member
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}
		#endregion
		public string[] GetDependencies() { return null; }
	}
}
