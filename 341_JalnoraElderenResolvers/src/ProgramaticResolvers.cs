/*
 * Sealed resolver classes, each deriving from a per-kind resource resolver base, describe single
 * properties through the interfaces they implement: a fixed default, a closed list of choices, an
 * applicability test or a visibility test. A caller gets a default from GetDefaultValue, which
 * ignores the bag, sets a constant and returns true in every class here. Where a class offers
 * choices, GetValues, GetValueFromName and GetNameFromValue all read the same static array, so the
 * list shown and the lookups can't drift apart. GetDependencies returns either null or a static
 * array naming the property that IsApplicable reads.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements only GetDependencies on top of its base; the null result means callers that walk
	/// dependencies must accept null as well as an array.
	/// </summary>
	internal sealed class APIOPENAPI_TAGResolver : APIResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	internal sealed class APISPC_WARNINGS_DISABLEDResolver : APIResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	/// <summary>
	/// Supplies the boolean false as its default whatever the bag holds, and reports success by
	/// returning true.
	/// </summary>
	internal sealed class ATTidVarServiceRequiredResolver : ATTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}


	/// <summary>
	/// Offers three loading choices for a property that applies only to two location types, held in
	/// AttType.
	/// </summary>
	internal sealed class HTMLATTloadingResolver : HTMLATTResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Members

		/// <summary>
		/// Static and shared by every instance; the default "none" set below matches the first
		/// string of the third item, so renaming that item's first string means changing
		/// GetDefaultValue too.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("lazy", "Lazy"),
			new ValuesItem("eager", "Eager"),
			new ValuesItem("none", "Do not specify")
		};

		/// <summary>
		/// Names AttType because IsApplicable compares that property; the two must be kept in step
		/// if the test is changed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttType" };

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "none";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// TypedCompare returns 0 on a match against the enum value cast to int. An AttType equal
		/// to eLocationType.Html satisfies the first test and returns true; DynamicText passes the
		/// second test; any other type falls through to false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "AttType", (int)eLocationType.Html) == 0) || (TypedCompare(propertyBag,
				"AttType", (int)eLocationType.DynamicText) == 0)) return true;

			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared array itself; the bag is not consulted, so the choices never vary by
		/// context.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the inherited GetValue helper over the same array that GetValues returns.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False declares that only one of the listed choices can be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}


	/// <summary>
	/// Has the same three choices and default as the AttType variant but no applicability test,
	/// which is why its GetDependencies returns null instead of naming a property.
	/// </summary>
	internal sealed class HTMLIMGloadingResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("lazy", "Lazy"),
			new ValuesItem("eager", "Eager"),
			new ValuesItem("none", "Do not specify")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "none";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Repeats the AttType-dependent pattern: the same three choices, the default "none", and
	/// applicability limited to Html or DynamicText.
	/// </summary>
	internal sealed class HTMLSFLCOLloadingResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("lazy", "Lazy"),
			new ValuesItem("eager", "Eager"),
			new ValuesItem("none", "Do not specify")
		};

		private static string[] m_dependencies = new string[] {"AttType"};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "none";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both comparisons use the same property name; a match on either enum value makes the
			// property applicable.
			if ((TypedCompare(propertyBag, "AttType", (int)eLocationType.Html) == 0) || (TypedCompare(propertyBag,
				"AttType", (int)eLocationType.DynamicText) == 0)) return true;

			return false;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}


	/// <summary>
	/// Offers three choices, with the default "UMPV", whose display text says it defers to the
	/// environment property value rather than fixing Yes or No.
	/// </summary>
	internal sealed class DPRVDETERMINISTIC_ORDERResolver : DPRVResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Choice keys are short numeric strings whose order in the list differs from their numeric
	/// order ("3", "4", "2", "6", "8"); the default "2" is the third entry, not the first.
	/// </summary>
	internal sealed class DS_HANAHANA_NET_DRIVERResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("3", "Sap.Data.Hana.v3.5"),
			new ValuesItem("4", "Sap.Data.Hana.v4.5"),
			new ValuesItem("2", "Sap.Data.Hana.Core.v2.1"),
			new ValuesItem("6", "Sap.Data.Hana.Net.v6.0"),
			new ValuesItem("8", "Sap.Data.Hana.Net.v8.0")
		};

		#endregion

		#region IDefaultResolver Members

		/// <summary>
		/// The default is the string "2", not an integer, matching the string keys in m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "2";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Adds only GetDependencies, which returns null.
	/// </summary>
	internal sealed class QueryObjectPropertiesObjectQueryAccessValidatorResolver : QueryObjectPropertiesObjectResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	/// <summary>
	/// Defines a boolean that is never shown, defaults to false, and applies only when ModelType is
	/// "Design"; its dependency list names ModelType for that test.
	/// </summary>
	internal sealed class MODELEnableWorkflowRuntimeSurrogateResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region Members

		private static string[] m_dependencies = new string[] { "ModelType" };

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hide always
			return false;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Uses the untyped Compare against the string "Design", unlike the typed enum comparisons
		/// in the loading resolvers.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "ModelType", "Design") == 0) return true;

			return false;
		}

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}


	/// <summary>
	/// Mirrors the other DETERMINISTIC_ORDER resolvers: the same three choices and the default
	/// "UMPV", differing only in base class.
	/// </summary>
	internal sealed class PRCDETERMINISTIC_ORDERResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Same choices, default and lookups as the other DETERMINISTIC_ORDER resolvers, with the
	/// report base class.
	/// </summary>
	internal sealed class RPTDETERMINISTIC_ORDERResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Supplies the boolean false as its default, independent of the bag.
	/// </summary>
	internal sealed class SDTIsSapParameterResolver : SDTResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Like the attribute variant above, defaults to false and declares no dependencies.
	/// </summary>
	internal sealed class SDTITEMidVarServiceRequiredResolver : SDTITEMResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Declares no dependencies and adds nothing else to its base.
	/// </summary>
	internal sealed class DesignSystemBaseClassThemeStylebackgroundResolver : DesignSystemBaseClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	internal sealed class DesignSystemClassThemeStylebackgroundResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	internal sealed class DesignSystemSDClassThemeStylebackgroundResolver : DesignSystemSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	/// <summary>
	/// The only DETERMINISTIC_ORDER resolver with a visibility rule; its choices and default match
	/// the others.
	/// </summary>
	internal sealed class TRNDETERMINISTIC_ORDERResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hides the property when Generator is outside the set -1, 7, 10, 8, 11, 12, 15, 18,
			// or when DataSource is outside the set 7, -1, 12, 5, 11, 9, 18, 19, 21, so it stays
			// visible only when both values are in their sets. For example, Generator "7" with
			// DataSource "12" leaves both groups false and is visible, while Generator "7" with
			// DataSource "3" makes the second group true and hides it.
			if (((CompareFromContext(propertyBag, "Generator", "-1") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "7") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "10") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "8") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "11") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "12") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "15") != 0)
				&& (CompareFromContext(propertyBag, "Generator", "18") != 0))
				|| ((CompareFromContext(propertyBag, "DataSource", "7") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "-1") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "12") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "5") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "11") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "9") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "18") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "19") != 0)
				&& (CompareFromContext(propertyBag, "DataSource", "21") != 0)))
			{
				return false;
			}

			// Reached only when both the Generator and DataSource values matched one of their
			// listed codes.
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Same choices, default and lookups as the other DETERMINISTIC_ORDER resolvers, with the WBP
	/// base class and no visibility rule.
	/// </summary>
	internal sealed class WBPDETERMINISTIC_ORDERResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Members

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IDependent Members

		/// <summary>
		/// Returns null because no method here reads another property from the bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
