/*
 * Supplies false as the default for the include attributes/domains references flag,
 * unconditionally and without reading the bag; null dependencies mean nothing else affects it.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageIncludeAttRefResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver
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
