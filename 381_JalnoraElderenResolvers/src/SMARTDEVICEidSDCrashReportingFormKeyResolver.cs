using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Supplies a fixed literal as the default for a hidden setting. The setting applies only while
	/// idSDCrashReportingEnabled compares to true, and that property is its one dependency.
	/// </summary>
	internal sealed class SMARTDEVICEidSDCrashReportingFormKeyResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "YOUR_CRASH_REPORTING_FORM_KEY";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// A zero result against true makes the setting applicable. When the enabled flag is
			// false the compare is nonzero and it does not apply.
			if (TypedCompare(propertyBag, "idSDCrashReportingEnabled", true) == 0)
				return true;
			return false;
		}
		#region IApplyResolver Members
		private static String[] m_dependencies = new String[] {"idSDCrashReportingEnabled"};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
