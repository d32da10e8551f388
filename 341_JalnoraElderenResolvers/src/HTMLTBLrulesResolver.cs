/*
 * Resolves the table's rules property. It has a fixed default of "none" and a closed list of four
 * values with display names. Its applicability depends on user mode and on
 * IsAbstractLayoutControl, the one dependency it declares.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Drawing = System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Microsoft.Win32;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	[CLSCompliant(false)]
	internal sealed class HTMLTBLrulesResolver : HTMLTBLResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Pairs each stored value with its display name. GetValueFromName and GetNameFromValue
		/// translate between the two through this array, and GetValues returns the array itself.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("all", "All"),
			new ValuesItem("cols", "Columns"),
			new ValuesItem("rows", "Rows"),
			new ValuesItem("none", "None"),
		};
		/// <summary>
		/// Returned by GetDependencies. It names the only bag property that IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{ value = "none"; return true; }

		#endregion

		#region IApplyResolver

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// True in Design mode, or in any mode when IsAbstractLayoutControl is false. For
			// example, Runtime mode with IsAbstractLayoutControl true gives false, the only case
			// where rules does not apply.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int) UserModeEnum.Design) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				return true;

			return false;
		}

		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
			{ return m_values; }
		public object GetValueFromName(string name)
			{ return GetValue(m_values, name); }
		public string GetNameFromValue(object value) 
			{ return GetName(m_values, value); }
		/// <summary>
		/// Reports that the values do not support non-exclusive selection.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() 
			{ return false; }

		public override string[] GetDependencies() 
			{ return m_dependencies; }

		#endregion
	}
}
