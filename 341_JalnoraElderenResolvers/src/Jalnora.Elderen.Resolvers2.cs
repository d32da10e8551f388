/*
 * Describes a three-choice property defaulting to "UMPV", with the same value table and dependency
 * list as the open-API resolver. Its visibility check evaluates the same four conditions, but
 * every path through it reports the property hidden.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNGENERATE_ODATA_APIResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "UMPV" is the third table entry, whose label refers to an environment property
			// value.
			value = "UMPV";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Evaluation stops at the first condition that compares equal, by && short-circuiting.
			if (this.TypedCompareFromContext(propertyBag, "REST", false) != 0 && this.TypedCompare(propertyBag, "WEBSERVICE_PROTOCOL", "SOAP") != 0 && this.TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) != 0)
			{
				this.TypedCompare(propertyBag, "idISBCWEBSERVICE", false);
			}
			// Both the branch and the fall-through end here, so false is returned whatever the bag
			// holds.
			return false;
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

		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("UMPV", "Use Environment property value") };
		/// <summary>
		/// Lists the three bag properties the conditions read; REST comes from the context instead.
		/// </summary>
		private static string[] m_dependencies = new string[] { "WEBSERVICE_PROTOCOL", "idISBUSINESSCOMPONENT", "idISBCWEBSERVICE" };
	}
}
