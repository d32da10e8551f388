/*
 * Extends the control renderer with grid helpers for the stylesheet: row parity, a MaxRows
 * adjustment, column widths in characters, per-column user-control HTML and an XML node set of
 * column properties. All of them read the grid control given at construction, whose Properties
 * also back the base renderer.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebGridRender : WebControlRender
	{
		private IWebGridControl m_Control;

		public WebGridRender(IWebGridControl control)
			: base(control.Properties)
		{
			m_Control = control;
		}

		public bool IsEven(string number)
		{
			// Input that is not a number counts as even.
			bool result = true;
			int iNumber;
			if (Int32.TryParse(number, out iNumber))
				result = (iNumber % 2 == 0);
			return result;
		}

		public override string GetPropValue(string PropertyName)
		{
			string result = base.GetPropValue(PropertyName);
			int iProperty;
			// MaxRows 0 becomes "4" and any other number drops by one, e.g. "10" becomes "9";
			// values that are not numbers pass through unchanged.
			if ((PropertyName == "MaxRows") && (Int32.TryParse(result, out iProperty)))
			{
				if (iProperty == 0)
					result = "4";
				else
				{
					iProperty--;
					result = iProperty.ToString(CultureInfo.InvariantCulture);
				}
			}
			return result;
		}

		public string GetColAttSize(string ColWidth, string ColFont)
		{
			string result = "";
			decimal width;
			if (decimal.TryParse(ColWidth, out width))
			{
				FontConverter converter = new FontConverter();
				Font convertedFont;
				try
				{
					convertedFont = (Font)converter.ConvertFromInvariantString(ColFont);
				}
				catch (System.Exception e)
				{
					ExceptionManager.LogException(e);
					convertedFont = null;
				}
				if (convertedFont != null)
				{
					// Average character width comes from the sample string, e.g. width 70 with an
					// average of 7 gives "10"; a non-numeric width or an unparsable font gives "".
					decimal unitLength = (decimal)TextRenderer.MeasureText(AllChars, convertedFont).Width / AllChars.Length;
					int length = (int)Math.Round(width / unitLength);
					result = length.ToString();
					convertedFont.Dispose();
				}
			}
			return result;
		}

		public string GetHtmlUserControl(string userControl, string sColumn)
		{
			int column;
			// A non-numeric column or one above ColumnCount returns the user-control text
			// unchanged.
			if ((Int32.TryParse(sColumn, out column) && (column <= (m_Control.ColumnCount))))
				return m_Control.GetHtmlUserControl(userControl, column);
			return userControl;
		}

		public XPathNodeIterator GetHtmlColumnsProperties(string properties)
		{
			int count = m_Control.ColumnCount;
			// Example: "ColTitle:ColWidth" gives each Column element a ColTitle and a ColWidth
			// attribute holding that column's escaped values.
			string[] propList = SplitExceptEscaped(properties, ':');
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("<Columns count=\"{0}\">", count);
			foreach (IWebColumnControl col in m_Control.Columns)
			{
				sb.AppendFormat("<Column ncol=\"{0}\" ", col.Position);
				foreach (string	prop in propList)
				{
					string value;
					// Colour properties left at their default emit an empty value. User-control
					// columns read AttID in place of ColAttId, and an empty ColVisible becomes
					// "True".
					if (prop.Contains("Color") && col.Properties.IsPropertyDefault(prop))
					{
						value = String.Empty;
					}
					else
					{
						string propName = prop;
						if((col is IWebUserControl) && (prop == "ColAttId"))
							propName = "AttID";

						value = HtmlHelpers.ConvertToSpecialXMLCharacters(GetPropValue(col.Properties, propName));
						if((col is IWebUserControl) && (prop == "ColVisible") && String.IsNullOrEmpty(value))
							value = Boolean.TrueString;
					}

					sb.AppendFormat("{0}=\"{1}\" ", prop, value);
				}
				sb.Append("/>");
			}
			sb.Append("</Columns>");
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(sb.ToString());
			return doc.CreateNavigator().Select("Columns");
		}
	}
}
