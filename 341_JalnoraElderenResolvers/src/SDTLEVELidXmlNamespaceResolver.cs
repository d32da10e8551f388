/*
 * Defaults an SDT level's XML namespace to the empty string, returning true, with no dependencies
 * and no other rules.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidXmlNamespaceResolver : SDTLEVELResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Always returns true with the empty string, whatever the property bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion IDefaultResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
