using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defaults its boolean setting to false and keeps it hidden, since IsVisible returns false for
	/// every bag. Null marks that it has no dependencies.
	/// </summary>
	internal sealed class SMARTDEVICEidAndroidRebuildResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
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
