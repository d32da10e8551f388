using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives its boolean setting a false default and never shows it, because IsVisible always
	/// returns false. GetDependencies returns null.
	/// </summary>
	internal sealed class SMARTDEVICEidIOSRebuildResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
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
