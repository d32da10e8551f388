using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Fixed-choice resolver over six entries: blank, none, underline, overline, line-through and
	/// blink. GetValues returns the same static array whatever property bag is passed. Lookups in
	/// both directions go through the base helpers over that table.
	/// </summary>
	internal sealed class GroupClassThemeStyletitle_text_decorationResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry repeats one string, so line-through converts to line-through either way. The
		/// blank entry comes first, and array order is the order callers see.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink")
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
