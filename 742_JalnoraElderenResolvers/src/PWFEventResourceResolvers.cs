/*
 * Supplies one resolver class per start-event property. Each class derives from
 * StartEventResourceResolverBase and opts into optional interfaces: IDefaultResolver for a
 * starting value, IValuesResolver for a fixed table of coded choices, and IVisibleResolver for
 * whether the property is shown. GetDependencies names the sibling properties a resolver's answers
 * read, and null means it reads none. Visibility rules compare sibling values in the property bag
 * through TypedCompare, so a Rule/Procedure type choice decides which of a paired rule-text or
 * procedure property appears. Several raw properties are always hidden, while a companion "Text"
 * resolver lists them as dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Returns true with the out value set to false and does not read the property bag, so every
	/// new start event gets the same default.
	/// </summary>
	internal sealed class StartEventPWFEventIsThrowResolver : StartEventResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventInterruptsResolver : StartEventResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Implements no optional interface, so default, value list and visibility all come from the
	/// base class.
	/// </summary>
	internal sealed class StartEventPWFEventErrorCodeResolver : StartEventResourceResolverBase
	{
		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventTimerDefinitionResolver : StartEventResourceResolverBase
	{
		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The table order is the order GetValues hands the choices out, and the default "R" matches
	/// the first entry.
	/// </summary>
	internal sealed class StartEventPWFEventTimerDefinitionExprTypeResolver : StartEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static and shared by all instances; GetValues returns this same array rather than a
		/// copy, so callers must not modify it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
			return true;
		}

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the base helper GetValue over this table, so lookups only succeed for names
		/// present in m_values.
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
		/// Returns false for every property bag, which keeps this property to a single coded value
		/// rather than a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventTimerDateExprAppResolver : StartEventResourceResolverBase
	{
		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// IsVisible returns false unconditionally, so this property is never shown; the separate text
	/// resolver below depends on it instead.
	/// </summary>
	internal sealed class StartEventPWFTimerDateResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFTimerDateTextResolver : StartEventResourceResolverBase
	{
		/// <summary>
		/// Lists the hidden PWFTimerDate property as this resolver's only dependency, tying the
		/// text form to the raw date value.
		/// </summary>
		static string[] m_dependencies = new string[] {"PWFTimerDate"};

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class StartEventPWFTimerCycleResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Follows the same hidden-raw-value and visible-text pairing as the timer date, here for
	/// PWFTimerCycle.
	/// </summary>
	internal sealed class StartEventPWFTimerCycleTextResolver : StartEventResourceResolverBase
	{
		static string[] m_dependencies = new string[] {"PWFTimerCycle"};

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class StartEventPWFTimerDurationResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Same pairing again, here depending on the always-hidden PWFTimerDuration property.
	/// </summary>
	internal sealed class StartEventPWFTimerDurationTextResolver : StartEventResourceResolverBase
	{
		static string[] m_dependencies = new string[] {"PWFTimerDuration"};

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class StartEventPWFEventTimerTypeResolver : StartEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Holds three codes, one of them an empty code paired with "None"; the default chosen
		/// below is "D", so that empty entry is never the starting value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", "None"),
			new ValuesItem("D", "Deadline"),
			new ValuesItem("W", "Warning"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "D";
			return true;
		}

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

		public override string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The false default here matters downstream: StartEventPWFEventCalendarResolver is visible
	/// only when this property equals true, so the calendar starts hidden.
	/// </summary>
	internal sealed class StartEventPWFEventSbmCalendarResolver : StartEventResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventCalendarResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"PWFEventSbmCalendar"};

		/// <summary>
		/// TypedCompare returning anything but 0 hides the property. Example: the default
		/// PWFEventSbmCalendar of false compares nonzero against true, so the result is false until
		/// that flag is set to true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFEventSbmCalendar", true) != 0)
				return false;

			return true;
		}

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class StartEventPWFEventTimeUnitResolver : StartEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Four unit codes; the default "M" is the third entry, not the first, so GetDefaultValue
		/// and the table order are independent.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("D", "Days"),
			new ValuesItem("H", "Hours"),
			new ValuesItem("M", "Minutes"),
			new ValuesItem("S", "Seconds"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "M";
			return true;
		}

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

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Same R/P table and "R" default as the timer-definition expression type; its value drives the
	/// visibility of the lapse rule-text and procedure properties below.
	/// </summary>
	internal sealed class StartEventPWFEventTimerLapseExprTypeResolver : StartEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
			return true;
		}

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

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Always hidden; the rule-text resolver below lists it as a dependency and is the one that can
	/// be shown.
	/// </summary>
	internal sealed class StartEventPWFEventTimerLapseExprRuleResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventTimerLapseExprRuleTxtResolver : StartEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Depends on both the raw rule and the expression type, because its visibility reads the
		/// type.
		/// </summary>
		static string[] m_dependencies = new string[] {"PWFEventTimerLapseExprRule","PWFEventTimerLapseExprType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		/// <summary>
		/// Visible only when PWFEventTimerLapseExprType compares equal to "R". With that type's
		/// default of "R", this property starts visible, and its own default is an empty string.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "R") != 0)
				return false;

			return true;
		}
		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Returns false for every property bag, so this property is never shown.
	/// </summary>
	internal sealed class StartEventPWFEventTimerLapseExprRuleAppResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventTimerLapseExprAppResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"PWFEventTimerLapseExprType"};
		/// <summary>
		/// The mirror of the rule-text check: visible only for "P". A type of "R" shows the rule
		/// text and hides this property, and a type matching neither code hides both.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "P") != 0)
				return false;

			return true;
		}

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class StartEventPWFEventCndTypeResolver : StartEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure"),
		};

		/// <summary>
		/// Defaults to "R", so the condition rule text starts visible and the procedure property
		/// below starts hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
			return true;
		}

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

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventCndAppResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"PWFEventCndType"};
		/// <summary>
		/// Shown only when PWFEventCndType compares equal to "P"; every other value, including the
		/// default "R", hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFEventCndType", "P") != 0)
				return false;

			return true;
		}

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Unconditionally hidden; the text resolver that follows carries the visible form and depends
	/// on this property.
	/// </summary>
	internal sealed class StartEventPWFEventCndRuleResolver : StartEventResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class StartEventPWFEventCndRuleTxtResolver : StartEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"PWFEventCndRule","PWFEventCndType"};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		/// <summary>
		/// Visible only when PWFEventCndType compares equal to "R". For any one type value, at most
		/// one of this property and the procedure property above is shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFEventCndType", "R") != 0)
				return false;

			return true;
		}

		public override string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Declares no dependencies and no optional interfaces, so all of its behaviour beyond
	/// GetDependencies comes from the base class.
	/// </summary>
	internal sealed class StartEventPWFEventActivityToComResolver : StartEventResourceResolverBase
	{
		public override string[] GetDependencies()
		{
			return null;
		}
	}
}
