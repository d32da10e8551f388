/*
 * Defaults a boolean setting to false and shows it only when ANDROID does not compare to false.
 * ANDROID is the sole declared dependency.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEHUAWEIResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// Example: ANDROID holding false gives a zero result, so the setting is hidden.
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			return true;
		}
		#region IResolver Members
		private static String[] m_dependencies = new String[] {
			"ANDROID",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
