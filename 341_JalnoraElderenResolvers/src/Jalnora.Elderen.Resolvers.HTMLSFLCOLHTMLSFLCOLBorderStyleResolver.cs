/*
 * Resolves a hidden border style picked from 0 "None", 1 "Single" and 2 "3D". The default, the
 * accepted values and the offered list all depend on AttType, ControlType, IsAbstractLayoutControl
 * and the context's ReadOnly flag. GetValues filters m_values through IsValid. In each case where
 * GetDefaultValue returns true, the chosen style is the only one IsValid still accepts, so the two
 * methods must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Language.Parser;
namespace Jalnora.Elderen.Resolvers {
	internal sealed class HTMLSFLCOLBorderStyleResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver {
		/// <summary>
		/// Branches are tried in order, so AttType 7 yields 1 before any ControlType or ReadOnly
		/// test runs.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			if (this.TypedCompare(propertyBag, "AttType", 7) == 0) {
				value = (Int32)1;
				return true;
			}
			else if (this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", true) == 0) {
				value = (Int32)0;
				return true;
			}
			else if (this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", false) == 0) {
				value = (Int32)2;
				return true;
			}
			else {
				// No rule matched: 2 is still assigned for the out parameter, but false is
				// returned.
				value = (Int32)2;
				return false;
			}
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Accepts any value unless one of the branches below rejects it. For example, AttType 7
		/// with value 2 hits the second branch and returns false.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (this.TypedCompare(propertyBag, value, 0) == 0 && this.TypedCompare(propertyBag, "AttType", 7) == 0) {
				return false;
			}
			else if (this.TypedCompare(propertyBag, value, 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) == 0) {
				return false;
			}
			else if (this.TypedCompare(propertyBag, value, 1) == 0 && this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", true) == 0) {
				return false;
			}
			else if (this.TypedCompare(propertyBag, value, 2) == 0 && this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", true) == 0) {
				return false;
			}
			else if (this.TypedCompare(propertyBag, value, 1) == 0 && this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", false) == 0) {
				return false;
			}
			else if (this.TypedCompare(propertyBag, value, 0) == 0 && this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) == 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0 && this.TypedCompareFromContext(propertyBag, "ReadOnly", false) == 0) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Both must hold: ControlType 2, and either UserMode 0 from the context or a non-abstract
		/// layout control.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "ControlType", 2) == 0) {
				if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// With AttType 7, only Single survives the filter; when no rule applies, all three items
		/// are offered.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return Jalnora.Elderen.Common.Resolvers.ResolverBase.Where(m_values, ((ValuesItem v) => this.IsValid(propertyBag, v.Value)));
		}
		public object GetValueFromName(string name) {
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value) {
			return this.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		/// <summary>
		/// Boxed Int32 values, matching what GetDefaultValue assigns, so name and value lookups
		/// line up.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem((Int32)0, "None"),
		new ValuesItem((Int32)1, "Single"),
		new ValuesItem((Int32)2, "3D")};
		/// <summary>
		/// ReadOnly and UserMode come from the context and are not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ControlType",
		"IsAbstractLayoutControl",
		"AttType"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
