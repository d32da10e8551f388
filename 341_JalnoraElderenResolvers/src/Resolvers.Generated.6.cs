/*
 * Makes PROP_OBJ_CTRL_PGMDESC applicable only when the context's UserMode compares equal to 0, the
 * same test as PROP_OBJ_CTRL_PGMNAME.
 */
using System;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLCONTHOLDERPROP_OBJ_CTRL_PGMDESCResolver : HTMLCONTHOLDERResourceResolverBase, IApplyResolver, IResolver
	{
		public Boolean IsApplicable(IPropertyBag propertyBag)
		{
			// Only a comparison result of 0 counts; with UserMode 1, ControlName applies instead.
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
