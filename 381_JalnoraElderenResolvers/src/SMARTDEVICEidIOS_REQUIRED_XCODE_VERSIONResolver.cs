/*
 * Defaults its setting to the string 16.0 and shows it unless IOS compares to false, declaring IOS
 * as its sole dependency.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidIOS_REQUIRED_XCODE_VERSIONResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// Stored as a string, not a number, so comparisons against it are textual.
			value = "16.0";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
				return false;
			return true;
		}
		#region IResolver Members
		private static String[] m_dependencies = new String[] {
			"IOS",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
