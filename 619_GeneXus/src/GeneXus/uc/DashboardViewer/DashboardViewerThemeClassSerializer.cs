/*
 * Writes the theme CSS for a dashboard viewer style. DashboardViewerThemeClassSerializer hands
 * each style to ThemeSerializer.WriteCSSMain. That method first emits color-override rules built
 * from the style's DVMainColor property. It then looks up the style named by DVObjectsClass and
 * delegates that style to the query viewer serializer, scoped inside the dashboard. Every rule is
 * prefixed with the style name through GetFullSelector. A rule is written only if at least one of
 * its properties has a non-blank value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;
using System.Globalization;
using Jayrock.Json;

namespace GeneXus.uc.DashboardViewer
{
	/// <summary>
	/// Theme serializer plugged in for dashboard viewer styles; it produces CSS only.
	/// </summary>
	class DashboardViewerThemeClassSerializer : IControlThemeStyleSerializer
	{
		public bool WriteCss(ThemeStyle style, TextWriter writer, bool forDesigner)
		{
			ThemeSerializer.WriteCSSMain(style, style.Name, writer, forDesigner);
			return true;
		}

		/// <summary>
		/// Writes nothing and returns false.
		/// </summary>
		public bool WriteJson(ThemeStyle style, Jayrock.Json.JsonTextWriter writer)
		{
			return false;
		}
	}

	public static class ThemeSerializer
	{
		public static void WriteCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Color overrides are written before the nested query viewer rules, so they come
			// earlier in the output.
			WriteMainColorCSSRule(style, styleName, writer, forDesigner);

			// An empty result means no objects class is set, and the nested step is skipped; a
			// name with no matching style is also skipped.
			string queryViewerClassName = style.GetPropertyCssValue("DVObjectsClass", forDesigner);
			if (queryViewerClassName != "")
			{
				ThemeStyle qvStyle = style.Part.GetStyle(queryViewerClassName);
				if (qvStyle != null)
				{
					// The scope passed is this style's name followed by the .gx-db-object
					// descendant selector, not the styleName argument.
					EldeRen.uc.QueryViewer.ThemeSerializer.WriteCSSMain(qvStyle, style.Name + " .gx-db-object", writer, forDesigner);
				}
			}
		}

		private static void WriteMainColorCSSRule(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Null unless DVMainColor is defined on the style and changed from its default, so
			// default themes get no overrides.
			string color = GetPropertyCssValue(style, "MainColor", forDesigner);
			if (!string.IsNullOrWhiteSpace(color))
			{
				// The shared query viewer color rules are given the gx-db-object class first; the
				// dashboard-specific selectors below follow them.
				EldeRen.uc.QueryViewer.ThemeSerializer.WriteMainColorCSSRules("gx-db-object", writer, color);

				// Overwritting error color
				WriteCSSRules(writer, styleName, ".gx-db-error", 
					new List<string> { "color", "border-color" }, color);

				// Overwritting checkbox color
				WriteCSSRules(writer, styleName, ".gx-db-widget input[type=checkbox] + i",
					new List<string> { "color" }, color);

				// Overwritting Calendar color
				WriteCSSRules(writer, styleName, ".noUi-connect",
					new List<string> { "background-color" }, color);

				// Overwritting DateTime Range Picker colors
				WriteCSSRules(writer, styleName, ".daterangepicker td.in-range",
					new List<string> { "background" }, GetTransparentBackground(color, 0.1m));

				// All the selectors below reuse the same color, apart from the two tinted
				// backgrounds built by GetTransparentBackground.
				WriteCSSRules(writer, styleName, ".daterangepicker td.active, .daterangepicker td.active:hover",
					new List<string> { "background" }, color);

				WriteCSSRules(writer, styleName, ".daterangepicker button.btn-success, .daterangepicker button.btn-success:hover",
					new List<string> {"border-color", "color" }, color);

				// Overwritting Boolean filter colors
				WriteCSSRules(writer, styleName, ".bootstrap-switch-on",
					new List<string> { "background-color", "border-color" }, color);

				WriteCSSRules(writer, styleName, ".bootstrap-switch .bootstrap-switch-handle-off.bootstrap-switch-primary, .bootstrap-switch .bootstrap-switch-handle-on.bootstrap-switch-primary",
					new List<string> { "background-color" }, color);

				// Overwritting Combobox filter colors
				WriteCSSRules(writer, styleName, ".bootstrap-select .dropdown-menu li a span.check-mark, .bootstrap-select.show-tick .dropdown-menu .selected span.check-mark",
					new List<string> { "color" }, color);

				WriteCSSRules(writer, styleName, ".gx-db-filter-value.btn.btn-default:hover, .gx-db-widget .bootstrap-select .bs-actionsbox button:hover",
					new List<string> { "background" }, GetTransparentBackground(color, 0.2m));

				WriteCSSRules(writer, styleName, ".gx-db-filter-value.btn.btn-default.active",
					new List<string> { "background" }, color);
			}
		}

		/// <summary>
		/// Lays a white layer with alpha 1 - opacity over a solid fill of the color, so opacity
		/// 0.1m yields alpha 0.9 and about a tenth of the color shows through.
		/// </summary>
		private static string GetTransparentBackground(string color, decimal opacity)
		{
			// decimal.ToString follows the current culture, so a comma decimal separator such as
			// "0,9" is turned into "0.9" for CSS.
			string alpha = (1 - opacity).ToString().Replace(",", ".");
			return $"linear-gradient(rgba(255, 255, 255, {alpha}), rgba(255, 255, 255, {alpha})) no-repeat, linear-gradient({color}, {color}) no-repeat";
		}

		private static string GetPropertyCssValue(ThemeStyle style, string propertyName, bool forDesigner)
		{
			// Theme properties for this control carry a DV prefix, so "MainColor" is read as
			// "DVMainColor".
			string dvPropertyName = "DV" + propertyName;
			if (style.ContainsPropertyDefinition(dvPropertyName) && !style.IsPropertyDefault(dvPropertyName))
			{
				return style.GetPropertyCssTokenValue(dvPropertyName, forDesigner);
			}
			return null;
		}

		/// <summary>
		/// Splits a selector list on commas and prefixes each piece with the class. For example,
		/// style "Dash" and ".a, .b" in descendant mode give ".Dash .a, .Dash  .b", because the
		/// space after each comma is kept. Only descendant mode is used here.
		/// </summary>
		private static String GetFullSelector(string styleName, string selector, bool descendant)
		{
			string[] array = selector.Split(new char[] { ',' });
			string full_selector = "";
			foreach (string sel in array)
			{
				full_selector += (full_selector == "" ? "" : ", ") + string.Format(System.Globalization.CultureInfo.InvariantCulture, descendant ? ".{0} {1}" : ".{0}{1}", styleName, sel);
			}
			return full_selector;
		}

		/// <summary>
		/// The rule text is built in full first and written only if some property has a non-blank
		/// value, so an all-empty rule leaves the writer untouched.
		/// </summary>
		private static void WriteCSSRule(TextWriter writer, string selector, Dictionary<string, string> properties)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(selector);
			sb.AppendLine(" {");

			bool hasSomeproperty = false;
			foreach (KeyValuePair<string, string> property in properties)
			{
				if (!String.IsNullOrWhiteSpace(property.Value))
				{
					sb.AppendLine(String.Format("\t{0}: {1};", property.Key, property.Value));
					hasSomeproperty = true;
				}
			}

			sb.AppendLine("}");
			if (hasSomeproperty)
				writer.Write(sb);
		}

		/// <summary>
		/// Gives every listed property the same value. Dictionary.Add throws on a repeated property
		/// name, so each list must hold distinct names.
		/// </summary>
		private static void WriteCSSRules(TextWriter writer, string styleName, string selector, List<string> propertyNames, string propertyValue)
		{
			string full_selector = GetFullSelector(styleName, selector, true);
			Dictionary<string, string> dict = new Dictionary<string, string>();
			foreach (string name in propertyNames)
				dict.Add(name, propertyValue);
			WriteCSSRule(writer, full_selector, dict);
		}
	}
}
