/*
 * Defaults a boolean setting to true and shows it unless ANDROID compares to false. It applies
 * only when AndroidNoCompile compares to false and ANDROID_EXEC_TYPE does not compare to KBN.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEAndroidCopyAPKToCloudResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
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
			// Example: AndroidNoCompile zero against false and ANDROID_EXEC_TYPE at EmulatorDevice
			// (nonzero against KBN) returns true. With ANDROID_EXEC_TYPE at KBN it returns false.
			if (TypedCompare(propertyBag, "AndroidNoCompile", false) == 0 &&
				TypedCompare(propertyBag, "ANDROID_EXEC_TYPE", "KBN") != 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
		/// <summary>
		/// All three properties read by the checks above appear here.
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
