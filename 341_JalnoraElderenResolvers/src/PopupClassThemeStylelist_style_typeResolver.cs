/*
 * Supplies one popup theme style property with a fixed list of choices and converts between names
 * and values through the base class helpers over that list. GetValues ignores its argument, and
 * GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylelist_style_typeResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// One static array shared by all instances, with each string repeated in both positions.
		/// Entries are returned in the order written here, and this order is the order callers
		/// enumerate.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("disc", "disc"),
				new ValuesItem("circle", "circle"),
				new ValuesItem("square", "square"),
				new ValuesItem("decimal", "decimal"),
				new ValuesItem("lower-roman", "lower-roman"),
				new ValuesItem("upper-roman", "upper-roman"),
				new ValuesItem("lower-alpha", "lower-alpha"),
			};

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared array itself no matter what bag is passed.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// What an unknown name yields is decided by the base GetValue.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Constant false.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
        #endregion
	}
}
