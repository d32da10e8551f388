/*
 * Describes a Gradle command-line options setting. It defaults to one fixed option string, is
 * hidden when ANDROID compares to false, and applies only while AndroidNoCompile compares to
 * false.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEGradleOptionsResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// The default is a single space-separated string, returned whole rather than split
			// into separate options.
			value = "--no-daemon --parallel -Dorg.gradle.jvmargs=-Xmx3072m -Dorg.gradle.internal.launcher.welcomeMessageEnabled=false";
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
			// Zero against false means applicable. Any nonzero result disables the setting even
			// when it is visible.
			if (TypedCompare(propertyBag, "AndroidNoCompile", false) == 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
		/// <summary>
		/// Covers both properties read by IsVisible and IsApplicable.
		/// </summary>
		private static String[] m_dependencies = new String[] {
			"ANDROID",
			"AndroidNoCompile",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
