/*
 * Presents an element's formatting as typed properties, each reading and writing a string-keyed
 * value in the parent QueryElement's property store, with paired converters turning enums into
 * fixed tokens and back. Colour, border and font properties are joined into one style string by
 * CreateStringStyle and split back out by LoadStylePropertiesFromStringStyle, so both must agree
 * on keys and separators. Value lists and style lists are held as collections and exposed as JSON
 * text, which reads "[]" when nothing is stored. Serialize reads the properties and writes them as
 * attributes of a single Format element.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using GeneXus.Utils;

namespace Jalnora.GXplorer.Common.Parts
{
	[KmwElement(Name = "Format")]
	public class QueryElementFormat
	{
		/// <summary>
		/// Backs every property of this class; nothing is cached here, so each getter reads the
		/// parent's current value.
		/// </summary>
		private QueryElement m_parent;

		public QueryElementFormat(QueryElement parent)
		{
			m_parent = parent;
		}

		public QueryElement Parent => m_parent;

		/// <summary>
		/// Produces the token stored under QueryElementAxisType, which ConvertStringToAxisType maps
		/// back. Any axis value not listed is written as "Row".
		/// </summary>
		private static string ConvertAxisTypeToString(QueryElementAxis axis)
		{
			switch (axis)
			{
				case QueryElementAxis.Columns:
					return "Column";
				case QueryElementAxis.Pages:
					return "Page";
				case QueryElementAxis.Rows:
					return "Row";
				default:
					return "Row";
			}
		}

		/// <summary>
		/// Writes the two border tokens that ConvertStringToBorderStyle and the static
		/// CreateStringStyle expect. The spelling must stay identical on both sides, or solid
		/// borders read back as None.
		/// </summary>
		private static string ConvertBorderStyleToString(QueryElementBorderStyle style)
		{
			switch (style)
			{
				case QueryElementBorderStyle.None:
					return "id_boderNone";
				case QueryElementBorderStyle.Solid:
					return "id_boderSolid";
				default:
					return "id_boderNone";
			}
		}

		/// <summary>
		/// This and the next three enum-to-token converters each mirror a ConvertStringTo method
		/// below. A value not listed falls back to the same default that method uses:
		/// ExpandAllValues, ShowAllValues, None or Yes.
		/// </summary>
		private static string ConvertExpandCollapseToString(QueryElementExpandCollapse expandCollapse)
		{
			switch (expandCollapse)
			{
				case QueryElementExpandCollapse.ExpandAllValues:
					return "ExpandAllValues";
				case QueryElementExpandCollapse.CollapseAllValues:
					return "CollapseAllValues";
				case QueryElementExpandCollapse.ExpandSomeValues:
					return "ExpandSomeValues";
				default:
					return "ExpandAllValues";
			}
		}

		private static string ConvertFilterTypeToString(QueryElementFilterType filterType)
		{
			switch (filterType)
			{
				case QueryElementFilterType.ShowAllValues:
					return "ShowAllValues";
				case QueryElementFilterType.HideAllValues:
					return "HideAllValues";
				case QueryElementFilterType.ShowSomeValues:
					return "ShowSomeValues";
				default:
					return "ShowAllValues";
			}
		}

		private static string ConvertOrderTypeToString(QueryElementOrderType orderType)
		{
			switch (orderType)
			{
				case QueryElementOrderType.None:
					return "None";
				case QueryElementOrderType.Ascending:
					return "Ascending";
				case QueryElementOrderType.Descending:
					return "Descending";
				case QueryElementOrderType.Custom:
					return "Custom";
				default:
					return "None";
			}
		}

		private static string ConvertSubtotalsToString(QueryElementSubtotals subtotals)
		{
			switch (subtotals)
			{
				case QueryElementSubtotals.Yes:
					return "Yes";
				case QueryElementSubtotals.Hidden:
					return "Hidden";
				case QueryElementSubtotals.No:
					return "No";
				default:
					return "Yes";
			}
		}

		/// <summary>
		/// Static so that the static CreateStringStyle can call it. Null or unknown text becomes
		/// None, so a blank stored border style reads as no border.
		/// </summary>
		private static QueryElementBorderStyle ConvertStringToBorderStyle(string style)
		{
			switch (style)
			{
				case "id_boderNone":
					return QueryElementBorderStyle.None;
				case "id_boderSolid":
					return QueryElementBorderStyle.Solid;
				default:
					return QueryElementBorderStyle.None;
			}
		}

		/// <summary>
		/// This and the following reverse converters match tokens exactly and case-sensitively.
		/// Null or unknown text yields a default value instead of an exception, unlike the
		/// Enum.Parse getters further down.
		/// </summary>
		private QueryElementAxis ConvertStringToAxisType(string axis)
		{
			switch (axis)
			{
				case "Column":
					return QueryElementAxis.Columns;
				case "Page":
					return QueryElementAxis.Pages;
				case "Row":
					return QueryElementAxis.Rows;
				default:
					return QueryElementAxis.Rows;
			}
		}

		private QueryElementExpandCollapse ConvertStringToExpandCollapse(string expandCollapse)
		{
			switch (expandCollapse)
			{
				case "ExpandAllValues":
					return QueryElementExpandCollapse.ExpandAllValues;
				case "CollapseAllValues":
					return QueryElementExpandCollapse.CollapseAllValues;
				case "ExpandSomeValues":
					return QueryElementExpandCollapse.ExpandSomeValues;
				default:
					return QueryElementExpandCollapse.ExpandAllValues;
			}
		}

		private QueryElementFilterType ConvertStringToFilterType(string filterType)
		{
			switch (filterType)
			{
				case "ShowAllValues":
					return QueryElementFilterType.ShowAllValues;
				case "HideAllValues":
					return QueryElementFilterType.HideAllValues;
				case "ShowSomeValues":
					return QueryElementFilterType.ShowSomeValues;
				default:
					return QueryElementFilterType.ShowAllValues;
			}
		}

		private QueryElementOrderType ConvertStringToOrderType(string orderType)
		{
			switch (orderType)
			{
				case "None":
					return QueryElementOrderType.None;
				case "Ascending":
					return QueryElementOrderType.Ascending;
				case "Descending":
					return QueryElementOrderType.Descending;
				case "Custom":
					return QueryElementOrderType.Custom;
				default:
					return QueryElementOrderType.None;
			}
		}

		private QueryElementSubtotals ConvertStringToSubtotals(string subtotals)
		{
			switch (subtotals)
			{
				case "Yes":
					return QueryElementSubtotals.Yes;
				case "Hidden":
					return QueryElementSubtotals.Hidden;
				case "No":
					return QueryElementSubtotals.No;
				default:
					return QueryElementSubtotals.Yes;
			}
		}

		/// <summary>
		/// Builds a semicolon-separated list of key:value pairs in a fixed order: color,
		/// backgroundColor, borderStyle, borderThickness, borderColor, fontFamily, fontSize,
		/// fontWeight, fontStyle, textDecoration. An entry is added only when its isDefault flag is
		/// false and its value is present. Example: with only border style "id_boderSolid" and
		/// border width " 2 " non-default, the result is "borderStyle:solid;borderThickness:2".
		/// With every flag true, the result is "".
		/// </summary>
		public static string CreateStringStyle(bool isDefaultForeColor, Color foreColor, bool isDefaultBackColor, Color backColor, bool isDefaultFont, Font font, bool isDefaultBorderColor, Color borderColor,
			bool isDefaultBorderWidth, string borderWidth, bool isDefaultBorderStyle, string borderStyle)
		{
			string style = "";
			string fontWeight = "";
			string fontStyle = "";

			// Bold and italic are resolved first so the later steps can test plain strings. A
			// default or null font leaves both empty, so no weight or style entry is added.
			if (!isDefaultFont && font != null)
			{
				if (font.Bold)
					fontWeight = "bold";
				if (font.Italic)
					fontStyle = "italic";
			}

			if (!isDefaultForeColor && !foreColor.IsEmpty)
			{
				// A separator is added only when something precedes it, so the result never starts
				// or ends with ';'.
				style += (style == "" ? "" : ";");
				// Colours are written as '#' plus GenericHelper.ColorToHexColor.
				// LoadStylePropertiesFromStringStyle strips the '#' and calls HexColorToColor, so
				// these two helpers must stay inverse to each other.
				style += ("color:#" + GenericHelper.ColorToHexColor(foreColor));
			}
			if (!isDefaultBackColor && !backColor.IsEmpty)
			{
				style += (style == "" ? "" : ";");
				style += ("backgroundColor:#" + GenericHelper.ColorToHexColor(backColor));
			}
			// Unlike the other entries, this one is written even when the token is empty or
			// unknown, which yields "borderStyle:none".
			if (!isDefaultBorderStyle)
			{
				style += (style == "" ? "" : ";");
				style += ("borderStyle:" + (ConvertStringToBorderStyle(borderStyle) == QueryElementBorderStyle.Solid ? "solid" : "none"));
			}
			// Only an all-whitespace width is skipped; otherwise the width is trimmed and written
			// as given. borderWidth must not be null when its flag is false, because Trim is
			// called on it.
			if (!isDefaultBorderWidth && borderWidth.Trim() != "")
			{
				style += (style == "" ? "" : ";");
				style += ("borderThickness:" + borderWidth.Trim());
			}
			if (!isDefaultBorderColor && !borderColor.IsEmpty)
			{
				style += (style == "" ? "" : ";");
				style += ("borderColor:#" + GenericHelper.ColorToHexColor(borderColor));
			}
			if (!isDefaultFont && (font != null) && (font.FontFamily != null))
			{
				style += (style == "" ? "" : ";");
				style += ("fontFamily:" + font.FontFamily.Name);
			}
			// A zero size is skipped. LoadStylePropertiesFromStringStyle needs both fontSize and
			// fontFamily to rebuild a Font.
			if (!isDefaultFont && (font != null) && (font.Size != 0))
			{
				style += (style == "" ? "" : ";");
				style += ("fontSize:" + font.Size.ToString().Trim());
			}
			if (!isDefaultFont && (fontWeight != ""))
			{
				style += (style == "" ? "" : ";");
				style += ("fontWeight:" + fontWeight);
			}
			if (!isDefaultFont && (fontStyle != ""))
			{
				style += (style == "" ? "" : ";");
				style += ("fontStyle:" + fontStyle);
			}
			if (!isDefaultFont && (font != null) && font.Underline)
			{
				style += (style == "" ? "" : ";");
				style += "textDecoration:underline";
			}

			return (style);
		}

		/// <summary>
		/// Asks the parent which of the six style properties still hold their defaults and passes
		/// those flags with the current values. The border style goes back through
		/// ConvertBorderStyleToString because the static overload takes the stored token, not the
		/// enum.
		/// </summary>
		public string CreateStringStyle()
		{
			bool isDefaultForeColor = m_parent.IsPropertyDefault("QueryElementForeColor");
			bool isDefaultBackColor = m_parent.IsPropertyDefault("QueryElementBackColor");
			bool isDefaultBorderColor = m_parent.IsPropertyDefault("QueryElementBorderColor");
			bool isDefaultFont = m_parent.IsPropertyDefault("QueryElementFont");
			bool isDefaultBorderWidth = m_parent.IsPropertyDefault("QueryElementBorderWidth");
			bool isDefaultBorderStyle = m_parent.IsPropertyDefault("QueryElementBorderStyle");

			return (CreateStringStyle(isDefaultForeColor, this.ForeColor, isDefaultBackColor, this.BackColor, isDefaultFont, this.Font, isDefaultBorderColor, this.BorderColor,
				isDefaultBorderWidth, this.BorderWidth, isDefaultBorderStyle, ConvertBorderStyleToString(this.BorderStyle)));
		}

		/// <summary>
		/// Equivalent to OR-ing Bold, Italic and Underline for each true flag, with all flags false
		/// giving Regular. Example: bold and underline true with italic false gives Bold |
		/// Underline.
		/// </summary>
		private FontStyle createFontStyle(bool fontbold, bool fontitalic, bool fontunderline)
		{
			FontStyle fontstyle;
			if (fontitalic)
			{
				if (fontbold)
				{
					if (fontunderline)
						fontstyle = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
					else
						fontstyle = FontStyle.Bold | FontStyle.Italic;
				}
				else
				{
					if (fontunderline)
						fontstyle = FontStyle.Italic | FontStyle.Underline;
					else
						fontstyle = FontStyle.Italic;
				}
			}
			else
			{
				if (fontbold)
				{
					if (fontunderline)
						fontstyle = FontStyle.Bold | FontStyle.Underline;
					else
						fontstyle = FontStyle.Bold;
				}
				else
				{
					if (fontunderline)
						fontstyle = FontStyle.Underline;
					else
						fontstyle = FontStyle.Regular;
				}
			}

			return (fontstyle);
		}

		/// <summary>
		/// Parses Style back into the individual properties: entries are split on ';', each entry
		/// is split on ':', and the first part is matched exactly against the known keys. Unknown
		/// keys, differently cased keys and empty entries are skipped. A known key with no ':' has
		/// no second part, and indexing it throws. Properties absent from the text keep their
		/// current values.
		/// </summary>
		public void LoadStylePropertiesFromStringStyle()
		{
			char[] sepelem = new char[] { ';' };
			char[] prop = new char[] { ':' };

			string[] elemStyles;
			string[] styleProps;

			string fontfamily = "";
			float fontsize = 0;
			bool fontunderline = false, fontbold = false, fontitalic = false;

			elemStyles = Style.Split(sepelem);
			for (int i = 0; i < elemStyles.Length; i++)
			{
				styleProps = elemStyles[i].Split(prop);
				switch (styleProps[0])
				{
					case "color":
						// The '#' written by CreateStringStyle is removed before the hex text is
						// passed to GenericHelper.HexColorToColor.
						this.ForeColor = GenericHelper.HexColorToColor(styleProps[1].Replace("#", ""));
						break;
					case "backgroundColor":
						this.BackColor = GenericHelper.HexColorToColor(styleProps[1].Replace("#", ""));
						break;
					case "borderStyle":
						// Any value other than "solid", after lowercasing and trimming, sets None.
						this.BorderStyle = styleProps[1].ToLower().Trim() == "solid" ? QueryElementBorderStyle.Solid : QueryElementBorderStyle.None;
						break;
					case "borderThickness":
						this.BorderWidth = styleProps[1].Trim();
						break;
					case "borderColor":
						this.BorderColor = GenericHelper.HexColorToColor(styleProps[1].Replace("#", ""));
						break;
					case "fontFamily":
						fontfamily = styleProps[1];
						break;
					case "fontSize":
						// A size that fails to parse becomes 0, which stops the font from being
						// rebuilt below without aborting the whole load.
						try
						{
							fontsize = Single.Parse(styleProps[1]);
						}
						catch (Exception)
						{
							fontsize = 0;
						}
						break;
					case "fontWeight":
						fontbold = (styleProps[1].ToLower().Trim() == "bold");
						break;
					case "fontStyle":
						fontitalic = (styleProps[1].ToLower().Trim() == "italic");
						break;
					case "textDecoration":
						fontunderline = (styleProps[1].ToLower() == "underline");
						break;
				}

				// Runs after every entry, not once at the end, so the Font is rebuilt whenever a
				// family and a positive size are both known. Later entries update the flags first,
				// so the last rebuild carries all of them. Example:
				// "fontFamily:Arial;fontSize:10;fontWeight:bold" creates a regular Arial 10 after
				// the second entry and a bold one after the third.
				if ((fontfamily.Trim() != "") && (fontsize > 0))
				{
					FontStyle fontstyle = createFontStyle(fontbold, fontitalic, fontunderline);
					// A failure in the Font constructor is swallowed, so the previous Font stays
					// in place.
					try
					{
						Font fontres = new Font(fontfamily, fontsize, fontstyle);
						this.Font = fontres;
					}
					catch (Exception)
					{
					}
				}
			}
		}


		#region Properties

		[KmwElement(Type = KmwElementType.Property)]
		public bool Visible
		{
			get => m_parent.GetPropertyValue<bool>("QueryElementVisible");
			set => m_parent.SetPropertyValue("QueryElementVisible", value);
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementVisibility Visibility
		{
			// The third argument makes the parse ignore case. A missing or unknown stored value
			// still makes Enum.Parse throw.
			get => (QueryElementVisibility)Enum.Parse(typeof(QueryElementVisibility), m_parent.GetPropertyValue<string>("QueryElementVisibility"), true);
			set => m_parent.SetPropertyValue("QueryElementVisibility", value.ToString());
		}

		[KmwElement(Type = KmwElementType.Property)]
		public ElementType Type
		{
			// Unlike the Visibility parse, this one is case-sensitive, so the stored text must
			// name an ElementType member exactly.
			get => (ElementType)Enum.Parse(typeof(ElementType), m_parent.GetPropertyValue<string>("QueryElementType"));
			set => m_parent.SetPropertyValue("QueryElementType", value.ToString());
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementAxis Axis
		{
			// Goes through the converters, so the stored text is "Column", "Page" or "Row" rather
			// than the enum member names. An unknown stored value reads as Rows.
			get => ConvertStringToAxisType(m_parent.GetPropertyValue<string>("QueryElementAxisType"));
			set => m_parent.SetPropertyValue("QueryElementAxisType", ConvertAxisTypeToString(value));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementExpandCollapse ExpandCollapse
		{
			get => ConvertStringToExpandCollapse(m_parent.GetPropertyValue<string>("QueryElementExpandCollapse"));
			set => m_parent.SetPropertyValue("QueryElementExpandCollapse", ConvertExpandCollapseToString(value));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementFilterType FilterType
		{
			get => ConvertStringToFilterType(m_parent.GetPropertyValue<string>("QueryElementFormatFilterType"));
			set => m_parent.SetPropertyValue("QueryElementFormatFilterType", ConvertFilterTypeToString(value));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public decimal TargetValue
		{
			// Using the invariant culture on both sides keeps the stored text locale-neutral: 1.5
			// is stored as "1.5" and reads back as 1.5 under any culture. A null stored string
			// reads as 0.
			get => Convert.ToDecimal(m_parent.GetPropertyValue<string>("QueryElementTargetValue"), CultureInfo.InvariantCulture);
			set => m_parent.SetPropertyValue("QueryElementTargetValue", Convert.ToString(value, CultureInfo.InvariantCulture));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public decimal MaximumValue
		{
			get => Convert.ToDecimal(m_parent.GetPropertyValue<string>("QueryElementMaximumValue"), CultureInfo.InvariantCulture);
			set => m_parent.SetPropertyValue("QueryElementMaximumValue", Convert.ToString(value, CultureInfo.InvariantCulture));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string Picture
		{
			get => m_parent.GetPropertyValue<string>("QueryElementPicture");
			set => m_parent.SetPropertyValue("QueryElementPicture", value);
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementSubtotals Subtotals
		{
			get => ConvertStringToSubtotals(m_parent.GetPropertyValue<string>("QueryElementFormatSubtotals"));
			set => m_parent.SetPropertyValue("QueryElementFormatSubtotals", ConvertSubtotalsToString(value));
		}

		[KmwElement(Type = KmwElementType.Property)]
		public bool CanDragToPages
		{
			get => m_parent.GetPropertyValue<bool>("QueryElementFormatCanDragToPages");
			set => m_parent.SetPropertyValue("QueryElementFormatCanDragToPages", value);
		}

		[KmwElement(Type = KmwElementType.Property)]
		public QueryElementOrderType OrderType
		{
			get => ConvertStringToOrderType(m_parent.GetPropertyValue<string>("QueryElementOrderType"));
			set => m_parent.SetPropertyValue("QueryElementOrderType", ConvertOrderTypeToString(value));
		}

		/// <summary>
		/// Backing collections for the JSON string properties below. Each lives in the parent under
		/// its own key, and they are private so callers only see JSON text.
		/// </summary>
		private GenericJSONCollection OrderTypeValuesCustom
		{
			get => m_parent.GetPropertyValue<GenericJSONCollection>("QueryElementOrderTypeValues");
			set => m_parent.SetPropertyValue("QueryElementOrderTypeValues", value);
		}

		private StylesCollection ValuesStylesCustom
		{
			get => m_parent.GetPropertyValue<StylesCollection>("QueryElementFormatValuesStyles");
			set
			{
				// A null assignment is ignored, so a stored style collection can be replaced
				// through this setter but not cleared.
				if (value != null)
					m_parent.SetPropertyValue("QueryElementFormatValuesStyles", value);
			}
		}

		private StylesCollection ConditionalStylesCustom
		{
			get => m_parent.GetPropertyValue<StylesCollection>("QueryElementFormatConditionalStyles");
			set
			{
				if (value != null)
					m_parent.SetPropertyValue("QueryElementFormatConditionalStyles", value);
			}
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string Style
		{
			get => m_parent.GetPropertyValueString("QueryElementFormatStyle");
			set => m_parent.SetPropertyValue("QueryElementFormatStyle", value);
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string OrderValues
		{
			get
			{
				// With no collection stored, the getter returns "[]", so Serialize always writes a
				// JSON array.
				if (OrderTypeValuesCustom == null)
					return "[]";
				else
					return OrderTypeValuesCustom.ConvertToString();
			}
			set
			{
				// An empty string is ignored and the current list is kept. Any other text is
				// parsed into a GenericJSONCollection typed by the parent's DataType at the moment
				// of assignment.
				if (value != "")
				{
					Objects.GeneXusType elemType = m_parent.DataType;
					OrderTypeValuesCustom = new GenericJSONCollection(value, elemType);

				}
			}
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string ExpandedValues
		{
			get
			{
				if (ExpandedValuesCustom == null)
					return "[]";
				else
					return ExpandedValuesCustom.ConvertToString();
			}
			set
			{
				// Same rule as OrderValues: empty input is ignored, and the element type comes
				// from the parent's DataType.
				if (value != "")
				{
					Objects.GeneXusType elemType = m_parent.DataType;
					ExpandedValuesCustom = new GenericJSONCollection(value, elemType);
				}
			}
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string ValuesStyles
		{
			get
			{
				if (ValuesStylesCustom == null)
					return "[]";
				else
					return ValuesStylesCustom.ConvertToString();
			}
			set
			{
				if (value != "")
				{
					// Creates an empty base collection of ValueStyle items, fills it from the JSON
					// text, then wraps it in a StylesCollection of the same item type.
					GxObjectCollectionBase valuesStyles = StylesCollection.NewBaseCollection(typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle));
					((GxSimpleCollection<object>)valuesStyles).FromJSonString(value);
					ValuesStylesCustom = new StylesCollection(valuesStyles, typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle));
				}
			}
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string ConditionalStyles
		{
			get
			{
				if (ConditionalStylesCustom == null)
					return "[]";
				else
					return ConditionalStylesCustom.ConvertToString();
			}
			set
			{
				if (value != "")
				{
					// Same steps as ValuesStyles, but with ConditionalStyle items.
					GxObjectCollectionBase conditionalStyles = StylesCollection.NewBaseCollection(typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle));
					((GxSimpleCollection<object>)conditionalStyles).FromJSonString(value);
					ConditionalStylesCustom = new StylesCollection(conditionalStyles, typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle));
				}
			}
		}

		[KmwElement(Type = KmwElementType.Property)]
		public string ShowedValues
		{
			get
			{
				if (ShowedValuesCustom == null)
					return "[]";
				else
					return ShowedValuesCustom.ConvertToString();
			}
			set
			{
				if (value != "")
				{
					Objects.GeneXusType elemType = m_parent.DataType;
					ShowedValuesCustom = new GenericJSONCollection(value, elemType);
				}
			}
		}

		private GenericJSONCollection ExpandedValuesCustom
		{
			get => m_parent.GetPropertyValue<GenericJSONCollection>("QueryElementExpandedValues");
			set => m_parent.SetPropertyValue("QueryElementExpandedValues", value);
		}

		private GenericJSONCollection ShowedValuesCustom
		{
			get => m_parent.GetPropertyValue<GenericJSONCollection>("QueryElementFormatShowedValues");
			set => m_parent.SetPropertyValue("QueryElementFormatShowedValues", value);
		}

		public Font Font
		{
			// The stored object is cast directly, so the parent must hold a Font or null under
			// this key.
			get => (Font)m_parent.GetPropertyValue("QueryElementFont");
			set => m_parent.SetPropertyValue("QueryElementFont", value);
		}

		public Color ForeColor
		{
			// Color is a struct, so the stored object must be a boxed Color; a null would throw on
			// this cast.
			get => (Color)m_parent.GetPropertyValue("QueryElementForeColor");
			set => m_parent.SetPropertyValue("QueryElementForeColor", value);
		}

		public Color BackColor
		{
			get => (Color)m_parent.GetPropertyValue("QueryElementBackColor");
			set => m_parent.SetPropertyValue("QueryElementBackColor", value);
		}

		public Color BorderColor
		{
			get => (Color)m_parent.GetPropertyValue("QueryElementBorderColor");
			set => m_parent.SetPropertyValue("QueryElementBorderColor", value);
		}

		public string BorderWidth
		{
			get => m_parent.GetPropertyValue<string>("QueryElementBorderWidth");
			set => m_parent.SetPropertyValue("QueryElementBorderWidth", value);
		}

		public QueryElementBorderStyle BorderStyle
		{
			// Stored as the "id_boderNone" or "id_boderSolid" token, which is also the form the
			// static CreateStringStyle reads.
			get => ConvertStringToBorderStyle(m_parent.GetPropertyValue<string>("QueryElementBorderStyle"));
			set => m_parent.SetPropertyValue("QueryElementBorderStyle", ConvertBorderStyleToString(value));
		}
		#endregion

		/// <summary>
		/// Every attribute is written as a string. Enum properties go through the converters and
		/// the list properties through their JSON getters, so empty lists appear as "[]".
		/// </summary>
		internal void Serialize(XmlWriter xtw)
		{
			xtw.WriteStartElement("Format");

			string axis;
			string expandCollapse = ConvertExpandCollapseToString(this.ExpandCollapse);
			string subtotals = ConvertSubtotalsToString(this.Subtotals);
			string filterType = ConvertFilterTypeToString(this.FilterType);
			string orderType = ConvertOrderTypeToString(this.OrderType);

			// A Datum element is always written with Axis "Data". Otherwise Visibility No gives
			// "Hidden", and any other visibility writes the axis token. Example: a non-Datum
			// element with Visibility No and Axis Columns writes Axis="Hidden" together with
			// Visible="true", because Visible is false only for Never.
			if (this.Type == ElementType.Datum)
				axis = "Data";
			else if (this.Visibility == QueryElementVisibility.No)
				axis = "Hidden";
			else
				axis = ConvertAxisTypeToString(this.Axis);

			xtw.WriteAttributeString("Visible", (this.Visibility == QueryElementVisibility.Never ? "false" : "true"));
			xtw.WriteAttributeString("Axis", axis);
			// Written as "false" whatever the stored axis is.
			xtw.WriteAttributeString("IsAxisDefault", "false");

			xtw.WriteAttributeString("ExpandCollapse", expandCollapse);
			xtw.WriteAttributeString("ExpandedValues", this.ExpandedValues);

			xtw.WriteAttributeString("FilterType", filterType);
			xtw.WriteAttributeString("ShowedValues", this.ShowedValues);

			xtw.WriteAttributeString("Picture", this.Picture);

			// Uses the same invariant format as the property setters, so a TargetValue of 1.5 is
			// written as "1.5".
			xtw.WriteAttributeString("TargetValue", Convert.ToString(this.TargetValue, CultureInfo.InvariantCulture));
			xtw.WriteAttributeString("MaximumValue", Convert.ToString(this.MaximumValue, CultureInfo.InvariantCulture));
			xtw.WriteAttributeString("OrderType", orderType);
			xtw.WriteAttributeString("OrderValues", this.OrderValues);

			xtw.WriteAttributeString("Style", this.Style);

			xtw.WriteAttributeString("ValuesStyles", this.ValuesStyles);
			xtw.WriteAttributeString("ConditionalStyles", this.ConditionalStyles);

			xtw.WriteAttributeString("Subtotals", subtotals);
			// bool.ToString() gives "True" or "False", which is lowercased here to "true" or
			// "false".
			xtw.WriteAttributeString("CanDragToPages", this.CanDragToPages.ToString().ToLower());

			xtw.WriteEndElement();
		}
	}
}
