using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Hides its setting when ANDROID compares to false and shows it otherwise. ANDROID is declared
	/// as its one dependency.
	/// </summary>
	internal sealed class SMARTDEVICEidAndroidMapsApiKeyResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// A zero TypedCompare result against false returns false at once; only a nonzero
			// result reaches the final true.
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
