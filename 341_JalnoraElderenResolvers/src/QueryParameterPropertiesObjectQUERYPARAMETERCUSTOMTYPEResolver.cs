/*
 * Makes the custom type setting read-only whenever QParmBasedOnHasReference compares equal to
 * true, and otherwise leaves it editable.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQUERYPARAMETERCUSTOMTYPEResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver
	{
		/// <summary>
		/// DomainKey and QueryParameterBasedOn are listed here, though IsReadOnly reads only
		/// QParmBasedOnHasReference.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			@"DomainKey",
			@"QueryParameterBasedOn",
			@"QParmBasedOnHasReference"};
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"QParmBasedOnHasReference", true) == 0)
			return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
