using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defaults its boolean setting to true but never shows it, since IsVisible returns false.
	/// GetDependencies returns null.
	/// </summary>
	internal sealed class SMARTDEVICEidSDCrashReportingEnabledResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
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
