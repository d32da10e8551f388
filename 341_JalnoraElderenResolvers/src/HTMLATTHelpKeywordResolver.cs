/*
 * Resolver whose property defaults to the integer 54, is never visible, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTHelpKeywordResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as an int, so a caller reading the default gets an Int32, not a string.
			value = 54;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
