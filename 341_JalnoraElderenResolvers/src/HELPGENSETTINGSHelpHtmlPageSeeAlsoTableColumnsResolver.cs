/*
 * Resolves the See Also table column count. It defaults to 1, offers the integers 1 through 6 as
 * single choices, is read-only while all three include flags are false, and is hidden when the
 * format is the comma-separated list. Its dependencies are the three flags plus
 * HelpHtmlPageSeeAlsoFormat, matching the properties that IsReadOnly and IsVisible read.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageSeeAlsoTableColumnsResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		static private string [] m_dependencies = { "HelpHtmlPageIncludeVarRef", "HelpHtmlPageIncludeAttRef", "HelpHtmlPageIncludeObjRef", "HelpHtmlPageSeeAlsoFormat" };

		#region IDefaultResolver Members
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
						// A boxed int, to match the System.Int32 type and the int values in
						// m_values.
						value = 1;
						return true;
			}
			#endregion

		#region IReadOnlyResolver Members
			public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "HelpHtmlPageIncludeVarRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeAttRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeObjRef", false) == 0)
			{
					return true;
			};
				return false;
			}
			#endregion

		#region IVisibleResolver Members
			public bool IsVisible(IPropertyBag propertyBag)
		{
			// With the default table format the comparison is nonzero and the property stays
			// visible; only idHLPSeeAlsoFormatList hides it.
			if (base.TypedCompare(propertyBag, "HelpHtmlPageSeeAlsoFormat", "idHLPSeeAlsoFormatList") == 0)
			{
					return false;
			};
				return true;
			}
			#endregion

		#region IValuesResolver Members
		private static ValuesItem[] m_values = {
			new ValuesItem(1, "1"),
			new ValuesItem(2, "2"),
			new ValuesItem(3, "3"),
			new ValuesItem(4, "4"),
			new ValuesItem(5, "5"),
			new ValuesItem(6, "6")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
