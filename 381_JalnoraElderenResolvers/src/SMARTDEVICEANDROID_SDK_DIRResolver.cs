/*
 * Describes a directory setting that is shown unless ANDROID compares to false. A value is
 * rejected when it compares equal to null. The setting applies only while AndroidNoCompile
 * compares to false.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEANDROID_SDK_DIRResolver : SMARTDEVICEResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
			// A zero result against false makes the setting applicable. Any other result,
			// including a true value, leaves it inapplicable.
			if (TypedCompare(propertyBag, "AndroidNoCompile", false) == 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
		/// <summary>
		/// Names exactly the two properties that IsVisible and IsApplicable read.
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
