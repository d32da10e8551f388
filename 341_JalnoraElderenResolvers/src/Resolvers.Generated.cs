/*
 * Gives HelpKeyword for HTMLCONTHOLDER a fixed default of 88 and always hides it; with no
 * IReadOnlyResolver here, read-only status is not set by this resolver.
 */
using System;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLCONTHOLDERHelpKeywordResolver : HTMLCONTHOLDERResourceResolverBase, IDefaultResolver, IVisibleResolver, IResolver
	{
		public Boolean GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// Boxed as an Int32, matching the System.Int32 type the HelpKeyword definitions use;
			// returning true reports that a default exists.
			value = 88;
			return true;
		}
		public Boolean IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public String[] GetDependencies()
		{
			return null;
		}
	}
}
