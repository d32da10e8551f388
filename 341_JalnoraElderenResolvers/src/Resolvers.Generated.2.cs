/*
 * Fixes idIsSDControl for HTMLCONTHOLDER: the default is false, and the property is read-only and
 * hidden whatever the property bag holds.
 */
using System;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLCONTHOLDERidIsSDControlResolver : HTMLCONTHOLDERResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IResolver
	{
		public Boolean GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = false;
			return true;
		}
		public Boolean IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public Boolean IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Returns null rather than an empty array, since none of the answers above reads the bag;
		/// callers must accept null.
		/// </summary>
		public String[] GetDependencies()
		{
			return null;
		}
	}
}
