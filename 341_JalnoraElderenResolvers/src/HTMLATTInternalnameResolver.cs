/*
 * Makes the internal name property applicable only when the context's UserMode is 0. No other
 * property affects the result, so GetDependencies returns null.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTInternalnameResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		
		#region IApplyResolved

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
				return true;
			else
				return false;
		}

		public string[] GetDependencies()
		{
			// IsApplicable reads nothing from the bag, so no dependency names are needed.
			return null;
		}
		#endregion


	}
}
