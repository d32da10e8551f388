/*
 * Converts between the pattern's display names for data types and GeneXusType values. It checks
 * whether a string is a valid literal of a given type and supplies the data-type combo choices.
 * The two conversion switches mirror each other for the eight listed types. Subclasses choose
 * which sibling property drives the combo list and which of its values unlocks Boolean and
 * GeoPoint, and they register that property as a dependency.
 */
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.QueryDashboard.CustomTypes
{
	/// <summary>
	/// Editor of DataType.
	/// </summary>
	class DataTypeEditor : PatternCustomTypeEditor
	{
		public const String DATA_TYPE_INTEGER = "Numeric (without decimals)";
		public const String DATA_TYPE_REAL = "Numeric (with decimals)";
		public const String DATA_TYPE_CHARACTER = "Character";
		public const String DATA_TYPE_BOOLEAN = "Boolean";
		public const String DATA_TYPE_DATE = "Date";
		public const String DATA_TYPE_DATETIME = "DateTime";
		public const String DATA_TYPE_GUID = "GUID";
		public const String DATA_TYPE_GEOPOINT = "GeoPoint";

		/// <summary>
		/// Any enum value outside the eight cases falls back to the integer display name.
		/// </summary>
		internal static String GeneXusTypeToDataType(GeneXusType gxType)
		{
			switch (gxType)
			{
				case GeneXusType.Integer:
					return DATA_TYPE_INTEGER;
				case GeneXusType.Real:
					return DATA_TYPE_REAL;
				case GeneXusType.Character:
					return DATA_TYPE_CHARACTER;
				case GeneXusType.Boolean:
					return DATA_TYPE_BOOLEAN;
				case GeneXusType.Date:
					return DATA_TYPE_DATE;
				case GeneXusType.DateTime:
					return DATA_TYPE_DATETIME;
				case GeneXusType.GUID:
					return DATA_TYPE_GUID;
				case GeneXusType.GeoPoint:
					return DATA_TYPE_GEOPOINT;
				default:
					return DATA_TYPE_INTEGER;
			}
		}

		/// <summary>
		/// String switch matching is exact and case-sensitive, so "boolean" or an unknown name both
		/// return GeneXusType.Integer.
		/// </summary>
		internal static GeneXusType DataTypeToGeneXusType(String dataType)
		{
			switch (dataType)
			{
				case DATA_TYPE_INTEGER:
					return GeneXusType.Integer;
				case DATA_TYPE_REAL:
					return GeneXusType.Real;
				case DATA_TYPE_CHARACTER:
					return GeneXusType.Character;
				case DATA_TYPE_BOOLEAN:
					return GeneXusType.Boolean;
				case DATA_TYPE_DATE:
					return GeneXusType.Date;
				case DATA_TYPE_DATETIME:
					return GeneXusType.DateTime;
				case DATA_TYPE_GUID:
					return GeneXusType.GUID;
				case DATA_TYPE_GEOPOINT:
					return GeneXusType.GeoPoint;
				default:
					return GeneXusType.Integer;
			}
		}

		/// <summary>
		/// Returns whether strValue parses as the given type, and false for any dataType name not
		/// listed.
		/// </summary>
		internal static Boolean IsValid(String strValue, String dataType)
		{
			switch (dataType)
			{
				case DATA_TYPE_INTEGER:
					int iResult;
					// Parses with the current culture and Int32 range, so "12.5" or a value above
					// 2147483647 fails.
					return int.TryParse(strValue, out iResult);

				case DATA_TYPE_REAL:
					decimal dResult;
					// Decimal parsing follows the current culture's decimal separator, so "1,5"
					// and "1.5" may differ in result between cultures.
					return decimal.TryParse(strValue, out dResult);

				case DATA_TYPE_CHARACTER:
					return true;

				case DATA_TYPE_BOOLEAN:
					// Comparison ignores case, so "TRUE" passes while "1" or "yes" fails.
					return (strValue.ToLower() == "false" || strValue.ToLower() == "true");

				case DATA_TYPE_DATE:
					DateTime oResultDate;
					// Exact format with a null provider (current culture). A single-digit month or
					// day fails because MM and dd require two digits.
					return DateTime.TryParseExact(strValue, "yyyy-MM-dd",
						null, DateTimeStyles.None, out oResultDate);

				case DATA_TYPE_DATETIME:
					DateTime oResultDateTime;
					// Tries five exact formats in turn, from date only up to milliseconds,
					// stopping at the first that matches. Hours use the 24-hour HH. A value with a
					// "T" separator matches none of them.
					return (DateTime.TryParseExact(strValue, "yyyy-MM-dd",
						null, DateTimeStyles.None, out oResultDateTime)
						||
						DateTime.TryParseExact(strValue, "yyyy-MM-dd HH",
						null, DateTimeStyles.None, out oResultDateTime)
						||
						DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm",
						null, DateTimeStyles.None, out oResultDateTime)
						||
						DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm:ss",
						null, DateTimeStyles.None, out oResultDateTime)
						||
						DateTime.TryParseExact(strValue, "yyyy-MM-dd HH:mm:ss.fff",
						null, DateTimeStyles.None, out oResultDateTime));

				case DATA_TYPE_GUID:
					Guid oResult;
					return Guid.TryParse(strValue, out oResult);

				case DATA_TYPE_GEOPOINT:
					GeneXus.Utils.Geospatial oGeoPoint;
					// Validity rests entirely on the shared helper's parse result.
					return Jalnora.GXplorer.Common.Helpers.GenericHelper.TryParseGeoPoint(strValue, out oGeoPoint);

				default:
					return false;
			}
		}

		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.ComboBox; }
		}

		/// <summary>
		/// The base class leaves both as null; FilterDataTypeEditor and ParameterDataTypeEditor
		/// override them.
		/// </summary>
		public virtual String TypePropertyName { get; }
		public virtual String ValuePropertyValue { get; }

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<Object> values)
		{
			// Full order is Integer, Real, Character, [Boolean], Date, DateTime, GUID, [GeoPoint].
			// The bracketed entries appear only when the driving property equals
			// ValuePropertyValue, so "Collection" yields six choices and "Value" yields eight.
			values.Add(DATA_TYPE_INTEGER);
			values.Add(DATA_TYPE_REAL);
			values.Add(DATA_TYPE_CHARACTER);

			String filterType = element.Attributes.GetPropertyValue<String>(TypePropertyName);

			if (filterType == ValuePropertyValue)
			{
				values.Add(DATA_TYPE_BOOLEAN);
			}

			values.Add(DATA_TYPE_DATE);
			values.Add(DATA_TYPE_DATETIME);
			values.Add(DATA_TYPE_GUID);

			if (filterType == ValuePropertyValue)
			{
				values.Add(DATA_TYPE_GEOPOINT);
			}
		}
	}

	class FilterDataTypeEditor : DataTypeEditor
	{
		public override void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
			// Makes the data-type list depend on FilterType, which GetComboValues reads through
			// TypePropertyName.
			base.GetDependencies(elementType, attribute, dependsOn);
			dependsOn.Add(elementType.FindAttribute("FilterType"));
		}

		public override string TypePropertyName => "FilterType";
		public override string ValuePropertyValue => "Value";
	}

	class ParameterDataTypeEditor : DataTypeEditor
	{
		public override void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
			base.GetDependencies(elementType, attribute, dependsOn);
			// Makes the data-type list depend on ParameterType, which GetComboValues reads through
			// TypePropertyName.
			dependsOn.Add(elementType.FindAttribute("ParameterType"));
		}

		public override string TypePropertyName => "ParameterType";
		public override string ValuePropertyValue => "Value";
	}
}
