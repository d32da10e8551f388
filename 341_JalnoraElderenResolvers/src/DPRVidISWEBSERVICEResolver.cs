/*
 * Resolver for idISWEBSERVICE, the flag many DPRV resolvers test to hide web-service properties.
 * When idConnectivitySupport equals idOnline, the flag defaults to true, becomes read-only, and a
 * false value fails validation. Otherwise the default is false and any value is valid.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVidISWEBSERVICEResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = true;
				return true;
			}
			value = false;
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
				return true;
			return false;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Both parts must hold for a value to be rejected. For example, false with idOnline is
			// invalid, while false with any other connectivity, or true, passes.
			if ((TypedCompare(propertyBag, value, false) == 0) && (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0))
				return false;
			return true;
		}


		#endregion
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"idConnectivitySupport"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
