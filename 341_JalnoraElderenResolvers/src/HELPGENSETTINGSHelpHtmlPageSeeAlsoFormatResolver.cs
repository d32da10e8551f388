/*
 * Controls the See Also format choice: it defaults to the table id, offers a fixed single-choice
 * list of table or comma-separated list, and is read-only while none of the three include flags is
 * set. Its dependencies are exactly the three flags that IsReadOnly reads.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageSeeAlsoFormatResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValuesResolver
	{
		static private string [] m_dependencies = { "HelpHtmlPageIncludeVarRef", "HelpHtmlPageIncludeAttRef", "HelpHtmlPageIncludeObjRef" };

		#region IDefaultResolver Members
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
						value = "idHLPSeeAlsoFormatTable";
						return true;
			}
			#endregion

		#region IReadOnlyResolver Members
			public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only only when all three flags compare equal to false. If VarRef is true, the
			// first comparison is nonzero, && stops, and the format stays editable.
			if (base.TypedCompare(propertyBag, "HelpHtmlPageIncludeVarRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeAttRef", false) == 0 &&
					base.TypedCompare(propertyBag, "HelpHtmlPageIncludeObjRef", false) == 0)
			{
					return true;
			};
				return false;
			}
			#endregion

		#region IValuesResolver Members
		private static ValuesItem[] m_values = {
			new ValuesItem("idHLPSeeAlsoFormatTable", "Links in a table"),
			new ValuesItem("idHLPSeeAlsoFormatList", "Comma separated list")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Lookups in both directions are delegated to the base class over the same m_values array.
		/// </summary>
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
