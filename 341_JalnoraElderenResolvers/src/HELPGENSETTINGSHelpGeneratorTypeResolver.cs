/*
 * Defines the choices for HelpGeneratorType: a default of HelpGeneratorTypeHtml, a fixed two-entry
 * list pairing the CHM and HTML ids with their display names, and single-choice selection. The CHM
 * id here is the exact value the CHM resolvers compare against.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpGeneratorTypeResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "HelpGeneratorTypeHtml";
			return true;
		}

		#region IValuesResolver Members
		private static ValuesItem[] m_values = {
			new ValuesItem("HelpGeneratorTypeCHM", "CHM"),
			new ValuesItem("HelpGeneratorTypeHtml", "HTML")};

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

		/// <summary>
		/// Null, because no other property affects these answers.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
