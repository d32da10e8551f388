/*
 * Gives the table border property a default and makes it applicable in every case; it declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLborderResolver : HTMLTBLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "0", not an integer.
			value = "0";
			return true;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return true;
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
