using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Provides the default condition code for a filter, built from its attribute reference and its
	/// filter type. A standard filter compares the attribute with one variable, and a range filter
	/// compares it with a From/To pair. Each condition carries "when not ... IsEmpty()", so an
	/// empty variable switches that condition off. The public name helpers let other code produce
	/// the same variable names.
	/// </summary>
	public class FilterExpressionResolvers : IResolver, IDefaultResolver
	{
		/// <summary>
		/// {0} is filled with the typed object's name, so an attribute Price gives cPrice,
		/// cPriceFrom and cPriceTo.
		/// </summary>
		private const string VARIABLE_SINGLE = "c{0}";
		private const string VARIABLE_RANGE_BEGIN = "c{0}From";
		private const string VARIABLE_RANGE_END = "c{0}To";

		/// <summary>
		/// For a string attribute CustomerName with a standard filter this gives: CustomerName like
		/// &amp;cCustomerName when not &amp;cCustomerName.IsEmpty(); Any other filter type, or no
		/// reference, gives no default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			ControlAttVarReference controlAttVarRef = properties.GetPropertyValue<ControlAttVarReference>(WWDPropertyConstants.ATTRIBUTE);
			if (controlAttVarRef == null)
			{
				value = null;
				return false;
			}

			var refObject = controlAttVarRef.TypedObject;

			var type = properties.GetPropertyValue<string>(WWDPropertyConstants.TYPE);

			if (type == WWDPropertyConstants.FILTER_STANDARD_VALUE)
			{
				string filterType;
				// String types use like; booleans and SDT-class attributes use =; every other type
				// uses >=.
				if (eDBTypeConstants.IsString(refObject.Type))
					filterType = "like";
				else
				{
					Attribute att = refObject as Attribute;

					if (refObject.Type == eDBType.BOOLEAN || att != null && att.Class == AttributeClass.Sdt)
						filterType = "=";
					else
						filterType = ">=";

				}

				value = new CodeString($"{controlAttVarRef.Name} {filterType} &{GetVariableName(refObject.Name)} when not &{GetVariableName(refObject.Name)}.IsEmpty();");
				return true;
			}

			if (type == WWDPropertyConstants.FILTER_RANGE_VALUE)
			{
				// A range filter gives two conditions separated by a newline, a lower bound with
				// >= and an upper bound with <=; each is skipped on its own when its variable is
				// empty.
				value = new CodeString($"{controlAttVarRef.Name} >= &{GetVariableNameRangeStart(refObject.Name)} when not &{GetVariableNameRangeStart(refObject.Name)}.IsEmpty();\n" +
					$"{controlAttVarRef.Name} <= &{GetVariableNameRangeEnd(refObject.Name)} when not &{GetVariableNameRangeEnd(refObject.Name)}.IsEmpty();");
				return true;
			}

			value = null;
			return false;
		}

		public static string GetVariableName(string attName)
		{
			return string.Format(VARIABLE_SINGLE, attName);
		}

		public static string GetVariableNameRangeStart(string attName)
		{
			return string.Format(VARIABLE_RANGE_BEGIN, attName);
		}

		public static string GetVariableNameRangeEnd(string attName)
		{
			return string.Format(VARIABLE_RANGE_END, attName);
		}

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new[] { WWDPropertyConstants.TYPE, WWDPropertyConstants.ATTRIBUTE };
		}

		#endregion
	}
}
