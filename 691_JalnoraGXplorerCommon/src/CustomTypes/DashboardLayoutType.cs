/*
 * Wraps a dashboard layout name in a serializable value and converts it to and from string,
 * KMString and StringStorage for property editing. The converter turns a missing or blank value
 * into a "Free" layout. When parsing, it accepts only seven exact layout names and returns null
 * for anything else, so callers must check the result for null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[Serializable]
	[KmwElement(Name = "LayoutType")]
	[CustomPropertyFeel(Suggest = true)]
	[TypeConverter(typeof(DashboardLayoutTypeConverter))]
	public class DashboardLayoutType
	{
		/// <summary>
		/// Can hold null or any text, because neither the constructor nor the setter checks it
		/// against the names the converter accepts.
		/// </summary>
		private string m_layoutType;

		public DashboardLayoutType(string layoutType)
		{
			this.m_layoutType = layoutType;
		}

		public string LayoutType
		{
			set { this.m_layoutType = value; }
			get { return this.m_layoutType; }
		}

		/// <summary>
		/// Copies only the layout string into a new instance, so a later change to either object's
		/// LayoutType does not affect the other.
		/// </summary>
		public DashboardLayoutType Clone()
		{
			return new DashboardLayoutType(m_layoutType);
		}

		public string ConvertToString()
		{
			return this.m_layoutType;
		}

	}

	public class DashboardLayoutTypeConverter : TypeConverter
	{

		public DashboardLayoutTypeConverter() : base()
		{
		}


		/// <summary>
		/// No standard values are offered, so the converter itself supplies no drop-down list of
		/// the layout names.
		/// </summary>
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
			return sourceType == typeof(string) || sourceType == typeof(KMString) || sourceType == typeof(StringStorage);
		}


		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringStorage);
		}


		public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
		{
			DashboardLayoutType dashboardLayoutType = value as DashboardLayoutType;

			// A value that is not a DashboardLayoutType, including null, is written out as "Free".
			// A destination other than the three string types returns null.
			if (dashboardLayoutType == null)
				dashboardLayoutType = new DashboardLayoutType("Free");

			if (destinationType == typeof(string))
				return dashboardLayoutType.ConvertToString();
			else if (destinationType == typeof(KMString))
				return new KMString(dashboardLayoutType.ConvertToString());
			else if (destinationType == typeof(StringStorage))
				return new StringStorage(dashboardLayoutType.ConvertToString());

			return null;
		}


		public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
		{
			if (value == null || value.ToString().Trim().Length == 0)
				return new DashboardLayoutType("Free");

			// The blank check above trims, but this comparison does not, and it is case-sensitive.
			// For example, " Free" or "free" yields null.
			string layoutType = value.ToString();
			if (layoutType == "Free" || layoutType == "Two columns" || layoutType == "Three columns" || 
				layoutType == "Header + two columns" || layoutType == "Header + three columns" ||
				layoutType == "Header + two columns + footer" || layoutType == "Header + three columns + footer")
			{
				return new DashboardLayoutType(layoutType);
			}
			return null;
		}

	}
}
