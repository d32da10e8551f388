/*
 * Offers the overflow choices as a fixed table: an empty entry, visible, hidden, scroll and auto,
 * each using one string twice. GetValues ignores the property bag, and name and value lookups
 * delegate to the base GetValue and GetName helpers over that table.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.overflow

	internal sealed class ErrorViewerClassThemeStyleoverflowResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This static array is shared by every instance and is returned directly by GetValues, so
		/// any change is seen by all callers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("auto", "auto")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
			public string[] GetDependencies() { return null; }
	}
	#endregion
}
