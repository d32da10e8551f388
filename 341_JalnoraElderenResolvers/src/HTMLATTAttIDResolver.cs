/*
 * Resolver whose property applies only when the context UserMode compares unequal to 0; it
 * declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAttIDResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompareFromContext(propertyBag, "UserMode", 0) != 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
