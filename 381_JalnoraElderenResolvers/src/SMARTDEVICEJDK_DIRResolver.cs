/*
 * Describes a directory setting shown unless ANDROID compares to false. A value is rejected when
 * it compares equal to null. Unlike the SDK directory rule, it also requires ANDROID to compare to
 * true before the setting applies.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEJDK_DIRResolver : SMARTDEVICEResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			return true;
		}
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Both compares must be zero. Example: ANDROID true and AndroidNoCompile false gives
			// true; ANDROID true with AndroidNoCompile true gives false.
			if (TypedCompare(propertyBag, "ANDROID", true) == 0 &&
				TypedCompare(propertyBag, "AndroidNoCompile", false) == 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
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
