using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defaults its setting to the string MAPS_GOOGLE_V2 and shows it unless ANDROID compares to
	/// false. ANDROID is the one property listed as a dependency.
	/// </summary>
	internal sealed class SMARTDEVICEidAndroidMapsApiResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// The default is a plain string; this resolver offers no value list, so nothing here
			// restricts the setting to this one choice.
			value = "MAPS_GOOGLE_V2";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			return true;
		}
		private static String[] m_dependencies = new String[] {
			"ANDROID",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
