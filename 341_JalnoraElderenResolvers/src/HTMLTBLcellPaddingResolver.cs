/*
 * Supplies a default for the table cellPadding property and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLcellPaddingResolver : HTMLTBLResourceResolverBase, IDefaultResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1"; returning true marks it as supplied.
			value = "1";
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
