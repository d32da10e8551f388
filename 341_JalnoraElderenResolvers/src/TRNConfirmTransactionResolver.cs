/*
 * Resolves the ConfirmTransaction choice among UMPV, All, None and NoFirst, defaulting to UMPV,
 * and hides it once CFMTRN is Yes. TRNCONFIRMResolver tests these four codes when it derives its
 * own default, so renaming one here breaks that mapping.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNConfirmTransactionResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// With CFMTRN set to Yes the property is hidden; any other value, such as No, keeps it
			// visible.
			if (TypedCompare(propertyBag, "CFMTRN", "Yes") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("All", "Always prompt"),
			new ValuesItem("None", "Never prompt"),
			new ValuesItem("NoFirst", "Do not prompt on first level")
		};

		/// <summary>
		/// CFMTRN is listed because IsVisible reads it.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CFMTRN" };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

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
