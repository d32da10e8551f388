/*
 * Defaults a boolean setting to true and hides it when ANDROID compares to false. It counts as
 * applicable only if AndroidNoCompile compares to false while ANDROID_EXEC_TYPE is anything but
 * KBN.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEAndroidCopyAPKToTomcatResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			return true;
		}
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Both conditions must hold. Example: with AndroidNoCompile false but
			// ANDROID_EXEC_TYPE equal to KBN, the second compare is zero and the method returns
			// false.
			if (TypedCompare(propertyBag, "AndroidNoCompile", false) == 0 &&
				TypedCompare(propertyBag, "ANDROID_EXEC_TYPE", "KBN") != 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
		/// <summary>
		/// Lists every property the visibility and applicability checks read.
		/// </summary>
		private static String[] m_dependencies = new String[] {
			"ANDROID",
			"AndroidNoCompile",
			"ANDROID_EXEC_TYPE",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
