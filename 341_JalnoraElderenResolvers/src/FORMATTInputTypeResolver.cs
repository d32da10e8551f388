/*
 * Resolves an integer choice between 0 (Values) and 1 (Descriptions), visible only in context
 * UserMode 1 outside FormType "Text". Unlike the filtering value resolvers here, GetValues returns
 * the whole table, because this class implements no validation rule. It applies only to
 * ControlType 2, the code the ControlType table labels Edit, under further conditions checked in
 * IsApplicable.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTInputTypeResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                new ValuesItem(0, "Values"),
                new ValuesItem(1, "Descriptions")
            };

		private static string[] m_dependencies = new string[] { "FormType", "AttID", "ControlType", "IsUserControl", "isVariable" };

        /// <summary>
        /// Both branches set 0; the returned boolean is true only when isVariable is true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}
			else
			{
				value = 0;
				return false;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
				this.TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// All four conditions must hold: ControlType 2, idATTISFORMULA not true in context,
		/// UserMode 1 in context, and IsUserControl false in the bag. For example, ControlType 2
		/// with idATTISFORMULA true is not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ControlType", 2) == 0
				&& this.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0
				&& this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0
				&& this.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
	}
}
