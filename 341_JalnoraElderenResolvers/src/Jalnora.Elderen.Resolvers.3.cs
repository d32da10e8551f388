/*
 * Describes a three-choice property whose default, "UMPV", defers to an environment-level value.
 * It is hidden when any one of four conditions holds. The dependency list names the three bag
 * properties those conditions read, while REST is read from the context instead.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNGENERATE_OPEN_APIResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any single match hides the property: REST false in the context, WEBSERVICE_PROTOCOL
			// equal to "SOAP", or either component flag false. The property is visible only when
			// none of the four match.
			if (this.TypedCompareFromContext(propertyBag, "REST", false) == 0 || this.TypedCompare(propertyBag, "WEBSERVICE_PROTOCOL", "SOAP") == 0 || this.TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0 || this.TypedCompare(propertyBag, "idISBCWEBSERVICE", false) == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
			return m_dependencies;
		}

		/// <summary>
		/// The values here are mixed-case "Yes" and "No", unlike the upper-case pair used for the
		/// span property.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("UMPV", "Use Environment property value") };
		private static string[] m_dependencies = new string[] { "WEBSERVICE_PROTOCOL", "idISBUSINESSCOMPONENT", "idISBCWEBSERVICE" };
	}
}
