/*
 * Offers three choices, Yes, No and UMPV (labelled Use Environment property value), with UMPV as
 * the default. The property is applicable only when ExoType is 2, the WSDL value. Conversions
 * between names and values use the base class helpers over the static array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoUseNativeSoapResolver : EXOResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		private static Jalnora.Common.Properties.ValuesItem [] m_values;
		private static string[] m_dependencies;

		static EXOExoUseNativeSoapResolver()
		{
			// Yes and No use the same string for name and value. UMPV is stored under that code
			// and shown with its longer label.
			m_values = new Jalnora.Common.Properties.ValuesItem[] {new Jalnora.Common.Properties.ValuesItem("Yes","Yes"),new Jalnora.Common.Properties.ValuesItem("No","No"),new Jalnora.Common.Properties.ValuesItem("UMPV","Use Environment property value")};
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// The default is the UMPV entry rather than an explicit Yes or No.
			value = "UMPV";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// 2 is the value listed as WSDL in EXOExoTypeResolver. Any other ExoType gives false.
			if (this.TypedCompare(propertyBag, "ExoType", 2) == 0) 
				return true;
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Reports that non-exclusive values are not supported, so only one of the three choices is
		/// held at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
