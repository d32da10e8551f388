/*
 * Holds two resolvers that share one visibility rule: a property is shown only when idISBCEJB does
 * not compare equal to false and the Generator value in the context is "-1", "11" or "12". The
 * second resolver also supplies a two-choice value list defaulting to idDEST_Type_QUEUE.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidJNDI_NameResolver : TRNResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A false idISBCEJB hides the property before the context is consulted.
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			// E.g. Generator "11" matches the second comparison, the && chain yields false and the
			// check passes; Generator "5" makes all three results non-zero and hides the property.
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Only idISBCEJB is listed; Generator comes from the context.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB" };
	}

	/// <summary>
	/// Pairs the same visibility rule with a fixed choice between queue and topic values.
	/// </summary>
	internal sealed class TRNidDEST_TypeResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idDEST_Type_QUEUE";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			return true;
		}

		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
		/// The default idDEST_Type_QUEUE is the first entry.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("idDEST_Type_QUEUE", "Queue"), new Jalnora.Common.Properties.ValuesItem("idDEST_Type_TOPIC", "Topic") };
		/// <summary>
		/// Same single dependency as the resolver above.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB" };
	}
}
