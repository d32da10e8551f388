/*
 * Supplies an unconditional default of false for the flag that puts the description in the page
 * title; no other property is read, so GetDependencies returns null.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageIncludeTitleResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
						value = false;
						return true;
			}
			#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
