/*
 * Resolves the right border style as one of six fixed codes, each paired with a display name,
 * defaulting to 0. GetValues ignores its argument and returns the shared static table.
 * GetValueFromName and GetNameFromValue pass that table to base-class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_STYLE_RIGHTResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IValuesResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default code 0 is listed as Solid in m_values.
			value = 0; 
			return true;
		}

#endregion

#region IValuesResolver Members

		/// <summary>
		/// The table maps codes 0 to 5 to style names and matches the tables of the top, bottom and
		/// left resolvers.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem(0,"Solid"),
				new ValuesItem(1,"None"),
				new ValuesItem(2,"Dotted"),
				new ValuesItem(3,"Dashed"),
				new ValuesItem(4,"LongDashed"),
				new ValuesItem(5,"LongDotDashed")
			};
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
			return null;
		}

#endregion
	}
}
