/*
 * Makes ControlName applicable only when the context's UserMode value compares equal to 1; the two
 * PROP_OBJ_CTRL resolvers use 0, so in those two modes exactly one side applies.
 */
using System;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLCONTHOLDERControlNameResolver : HTMLCONTHOLDERResourceResolverBase, IApplyResolver, IResolver
	{
		public Boolean IsApplicable(IPropertyBag propertyBag)
		{
			// A result of 0 from the comparison means equal; any other result, whatever its sign,
			// makes the property not applicable.
			if (TypedCompareFromContext(propertyBag, @"UserMode", 1) == 0)
			{
				return true;
			}			
			return false;
		}
		public String[] GetDependencies()
		{
			return null;
		}
	}
}
