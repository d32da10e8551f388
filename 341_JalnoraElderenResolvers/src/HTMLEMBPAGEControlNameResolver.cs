/*
 * Applicability resolver for the EMBPAGE ControlName property: it applies only when the context's
 * UserMode compares equal to DesignModes.Home, and it returns null from GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEControlNameResolver : HTMLEMBPAGEResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Home) == 0)
				return true;

			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
