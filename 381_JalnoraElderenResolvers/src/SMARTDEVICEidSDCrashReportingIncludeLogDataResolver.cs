using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defaults a hidden boolean setting to false. It applies only when idSDCrashReportingEnabled
	/// compares to true, and that property is declared as its dependency.
	/// </summary>
	internal sealed class SMARTDEVICEidSDCrashReportingIncludeLogDataResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Example: idSDCrashReportingEnabled true gives zero and returns true; false gives a
			// nonzero result and returns false.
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
