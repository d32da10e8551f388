/*
 * Defines ExoType, the integer selector that the other EXO resolvers here test. It is a
 * single-choice list of values 0, 1, 2, 4 and 5 with a default of 0. ExoIsSap governs it: when
 * ExoIsSap is true the property is read-only, and when it is false the value 5 is invalid.
 * GetValues filters the list through IsValid, so the offered choices follow the same rule as
 * validation.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoTypeResolver : EXOResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IValuesResolver
	{
		private static Jalnora.Common.Properties.ValuesItem [] m_values;
		private static string[] m_dependencies;

		static EXOExoTypeResolver()
		{
			// The values are ints, and the dependent resolvers compare ExoType against these ints,
			// so renumbering an entry changes which properties apply.
			m_values = new Jalnora.Common.Properties.ValuesItem[] {new Jalnora.Common.Properties.ValuesItem(0,"Native Object"),new Jalnora.Common.Properties.ValuesItem(1,"Stored Procedure"),new Jalnora.Common.Properties.ValuesItem(2,"WSDL"),new Jalnora.Common.Properties.ValuesItem(4,"Java Session Bean"),new Jalnora.Common.Properties.ValuesItem(5,"SAP Connector Interface")};
			m_dependencies = new string[] {
				"ExoIsSap"
				};
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// The default 0 is the entry labelled Native Object.
			value = 0;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Read-only only when ExoIsSap compares equal to true. Any other ExoIsSap value leaves
			// ExoType editable.
			if (this.TypedCompare(propertyBag, "ExoIsSap", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
		{
			// The candidate value itself is compared with 5. For example, with ExoIsSap false, 5
			// is invalid while 0, 1, 2 and 4 pass, and with ExoIsSap true all five pass.
			if (
				(this.TypedCompare(propertyBag, value, 5) == 0
				&& this.TypedCompare(propertyBag, "ExoIsSap", false) == 0)
				)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Each item's Value goes through IsValid with the current bag, so with ExoIsSap false
			// the entry that IsValid rejects is 5, SAP Connector Interface.
			return ResolverBase.Where(m_values, delegate(Jalnora.Common.Properties.ValuesItem v)
			{
				return IsValid(propertyBag, v.Value);
			});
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
