/*
 * Offers the background-repeat choices as a fixed five-entry table: an empty entry, repeat,
 * repeat-x, repeat-y and no-repeat, each with matching strings. GetValues ignores the property
 * bag, and the name and value lookups delegate to the base GetValue and GetName helpers.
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
	#region ThemeStyle.background-repeat

	internal sealed class ErrorViewerClassThemeStylebackground_repeatResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This static array is shared by every instance and handed out directly by GetValues. Its
		/// entry order is the order callers iterate.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("repeat", "repeat"),
			new ValuesItem("repeat-x", "repeat-x"),
			new ValuesItem("repeat-y", "repeat-y"),
			new ValuesItem("no-repeat", "no-repeat")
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
