/*
 * Defaults its setting to true while IsVisible returns false unconditionally, so it is never
 * shown. Null stands for its empty dependency list.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEMAIN_GENResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
