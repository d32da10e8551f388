/*
 * Offers the box-sizing choices as a fixed table: an empty entry, inherit, border-box and
 * content-box, each using one string twice. GetValues returns the table without consulting the
 * property bag, and both lookups pass it to the base helpers.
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
	#region ThemeStyle.box-sizing

	internal sealed class ErrorViewerClassThemeStylebox_sizingResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This static array is shared by all instances and is the same object GetValues returns,
		/// so it must not be altered.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("content-box", "content-box")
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
