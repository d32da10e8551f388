/*
 * Holds a date or datetime query parameter value. It is a fixed value, the "today" marker, or a
 * reference to another parameter by name, written "&Name", plus a flag for whether only the date
 * part matters. ConvertToString and ConvertFromString map these states to and from text through
 * DateTimeHelper. The converter does the same for the property grid. It derives the date-only flag
 * from the context's data type: true when that type is Date or when there is no context.
 */
using System;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Globalization;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[KmwElement(Name = "ValueDate"),
	 Serializable,
	 CustomPropertyFeel(Suggest = true),
	 TypeConverter(typeof(QueryParameterValueDateConverter))]
	public class QueryParameterValueDate
	{

		/// <summary>
		/// Stays DateTime.MinValue whenever the value is "today" or a parameter reference.
		/// </summary>
		private DateTime my_datetime;
		private bool my_onlydate;

		private bool my_isToday;
		private bool my_isParameter;
		private string my_parName;

		#region Private Functions

		/// <summary>
		/// Today is always date-only, whatever flag the caller passes.
		/// </summary>
		void FromToday()
		{
			my_datetime = DateTime.MinValue;
			my_isToday = true;
			my_isParameter = false;
			my_parName = "";
			my_onlydate = true;
		}

		void FromParName(string parName, bool onlyDate)
		{
			my_datetime = DateTime.MinValue;
			my_isToday = false;
			my_isParameter = true;
			my_parName = parName;
			my_onlydate = onlyDate;
		}



		void FromStrDateTime(string strValue, bool onlyDate)
		{
			DateTime dt;
			bool isOk;
			DateTimeHelper.ConvertFromString(strValue, out dt, out isOk);
			// If parsing fails, no field changes, so the previous value is kept.
			if (isOk)
			{
				my_datetime = dt;
				my_isToday = false;
				my_isParameter = false;
				my_parName = "";
				my_onlydate = onlyDate;
			}
		}

		#endregion

		#region Constructor

		public QueryParameterValueDate()
		{
			my_datetime = DateTime.MinValue;
			my_isToday = false;
			my_isParameter = false;
			my_parName = "";
			my_onlydate = true;
		}

		/// <summary>
		/// The flags are not checked against each other. ConvertToString tests IsToday before
		/// IsParameter.
		/// </summary>
		public QueryParameterValueDate(DateTime datetime, bool isToday, bool isParameter, string parName, bool onlydate)
		{
			my_datetime = datetime;
			my_isToday = isToday;
			my_isParameter = isParameter;
			my_parName = parName;
			my_onlydate = onlydate;
		}

		#endregion

		#region Properties

		public DateTime DateTime
		{
			get
			{
				return my_datetime;
			}
			set
			{
				my_datetime = value;
			}
		}

		public bool IsToday
		{
			get
			{
				return my_isToday;
			}
			set
			{
				my_isToday = value;
			}
		}

		public bool IsParameter
		{
			get
			{
				return my_isParameter;
			}
			set
			{
				my_isParameter = value;
			}
		}

		public string ParName
		{
			get
			{
				return my_parName;
			}
			set
			{
				my_parName = value;
			}
		}

		public bool OnlyDate
		{
			get
			{
				return my_onlydate;
			}
			set
			{
				my_onlydate = value;
			}
		}

		#endregion

		public QueryParameterValueDate Clone()
		{
			// All five fields are copied into a new instance, so changing the clone's flags leaves
			// the original untouched.
			return new QueryParameterValueDate(my_datetime, my_isToday, my_isParameter, my_parName, my_onlydate);
		}

		public string ConvertToString()
		{
			if (my_isToday)
			{
				return DateTimeHelper.STR_TODAY;
			}
			else
			{
				if (my_isParameter)
				{
					// Produces the "&Name" form that ConvertFromString and the converter read back
					// as a parameter reference.
					return "&" + ParName;
				}
				else
				{
					return Jalnora.GXplorer.Common.Helpers.DateTimeHelper.ConvertToString (my_datetime, my_onlydate);
				}
			}
		}

		public void ConvertFromString(string str, bool onlyDate)
		{
			// The "today" comparison is case-insensitive and is accepted whatever onlyDate is. The
			// converter's ConvertFrom accepts it only in date-only mode. str must not be null.
			if (str.ToLower() == DateTimeHelper.STR_TODAY.ToLower())
			{
				FromToday();
			}
			else if (str.StartsWith("&"))
			{
				FromParName(str.Substring(1), onlyDate);
			}
			else
			{
				FromStrDateTime(str, onlyDate);
			}

		}
	}

	public class QueryParameterValueDateConverter : TypeConverter
	{

		public QueryParameterValueDateConverter()
		{
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}


		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			QueryParameterValueDate qp = value as QueryParameterValueDate;
			bool onlyDate;
			if (context == null)
			{
				onlyDate = true;
			}
			else
			{
				// Only the Date type means date-only; any other type, DateTime for example, keeps
				// the time part.
				onlyDate = (GenericHelper.GetDataTypeFromContextInstance(context.Instance) == Jalnora.GXplorer.Common.Objects.GeneXusType.Date);
			}
			if (qp == null)
			{
				qp = new QueryParameterValueDate(DateTime.MinValue, false, false, "", onlyDate);
			}
			else
			{
				// Changes the caller's instance: its OnlyDate is overwritten to match the context
				// before serializing.
				qp.OnlyDate = onlyDate;
			}

			if (destinationType == typeof(string))
			{
				return qp.ConvertToString();
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(qp.ConvertToString());
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(qp.ConvertToString());
			}

			return null;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			bool onlyDate;
			if (context == null)
			{
				onlyDate = true;
			}
			else
			{
				onlyDate = (GenericHelper.GetDataTypeFromContextInstance(context.Instance) == GeneXusType.Date);
			}
			// A null marker counts as empty only when it matches the mode. The null-datetime
			// marker in date-only mode falls through to the checks below.
			if ((value == null) || (value.ToString().Trim().Length == 0) || (value.ToString() == DateTimeHelper.STR_NULL_DATE && onlyDate) ||
				(value.ToString() == DateTimeHelper.STR_NULL_DATETIME && !onlyDate))
			{
				return new QueryParameterValueDate(DateTime.MinValue, false, false, "", onlyDate);
			}
			// In datetime mode, "today" text is not special and goes on to date parsing.
			if (onlyDate  && (value.ToString().ToLower() == DateTimeHelper.STR_TODAY.ToLower()))
			{
				return new QueryParameterValueDate(DateTime.MinValue, true, false, "", onlyDate);
			}
			if (value.ToString().StartsWith("&"))
			{
				return new QueryParameterValueDate(DateTime.MinValue, false, true, value.ToString().Substring(1), onlyDate);
			}
			DateTime dt;
			bool isOk;
			// The text is trimmed here, unlike in QueryParameterValueDate.ConvertFromString.
			Jalnora.GXplorer.Common.Helpers.DateTimeHelper.ConvertFromString(value.ToString().Trim(), out dt, out isOk);
			if (isOk)
			{
				return new QueryParameterValueDate(dt, false, false, "", onlyDate);
			}
			// Null is returned for text that is not empty, a null marker, "today", a reference or
			// a parseable date.
			return null;
		}
	}
}
