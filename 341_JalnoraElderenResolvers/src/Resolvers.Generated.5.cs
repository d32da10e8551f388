/*
 * Makes PROP_OBJ_CTRL_PGMNAME applicable only when the context's UserMode value compares equal to
 * 0, the opposite of ControlName, which requires 1.
 */
using System;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLCONTHOLDERPROP_OBJ_CTRL_PGMNAMEResolver : HTMLCONTHOLDERResourceResolverBase, IApplyResolver, IResolver
	{
		public Boolean IsApplicable(IPropertyBag propertyBag)
		{
			// Comparing UserMode with 0 must return exactly 0; any nonzero result hides
			// applicability.
			if (TypedCompareFromContext(propertyBag, @"UserMode", 0) == 0)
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
