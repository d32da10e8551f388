/*
 * Generates the QueryViewer theme CSS as plain text on a TextWriter. WriteCSSMain runs one writer
 * per output (card, chart, map, pivot table, table), and each calls small rule helpers. The
 * helpers read theme properties through GetPropertyCssValue, prefix every selector with
 * ".{styleName}-{outputType}" through GetFullSelector, and emit the rule through WriteCSSRule,
 * which drops blank declarations and whole empty rules. The class is static and keeps no state, so
 * the only thing shared between calls is the writer. The order of the emitted rules matters: for
 * selectors of equal specificity, later rules win in the cascade.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts.WebForm;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Text;
namespace EldeRen.uc.QueryViewer
{
	public static class ThemeSerializer
	{
		/// <summary>
		/// Emits one rule: the selector, one "name: value;" line for each declaration whose value
		/// is not null or whitespace, then the closing brace. The text is built in a StringBuilder
		/// first and written only if at least one declaration survived, so a style with nothing set
		/// produces no empty blocks. Callers can therefore pass the nulls from GetPropertyCssValue
		/// straight in. Keys, values and selectors are inserted as given, without any escaping.
		/// </summary>
		public static void WriteCSSRule(TextWriter writer, string selector, Dictionary<string, string> properties)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(selector);
			sb.AppendLine(" {");

			bool atLeastOne = false;
			foreach (var kv in properties)
			{
				// A null means the property is unset or still at its default, so that declaration
				// is left out.
				if(!string.IsNullOrWhiteSpace(kv.Value))
				{
					sb.AppendLine(string.Format("\t{0}: {1};", kv.Key, kv.Value));
					atLeastOne = true;
				}
			}
			sb.AppendLine("}");
			if(atLeastOne)
				writer.Write(sb);
		}
		
		/// <summary>
		/// Writes the CSS of all five outputs in the fixed order card, chart, map, pivot table,
		/// table. Each output's rules carry their own ".{styleName}-{outputType}" prefix. This
		/// keeps them apart even where their inner selectors coincide, such as ".oat_winrect_title"
		/// in both table kinds.
		/// </summary>
		public static void WriteCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			WriteCardCSSMain(style, styleName, writer, forDesigner);
			WriteChartCSSMain(style, styleName, writer, forDesigner);
			WriteMapCSSMain(style, styleName, writer, forDesigner);
			WritePivotTableCSSMain(style, styleName, writer, forDesigner);
			WriteTableCSSMain(style, styleName, writer, forDesigner);
		}
		
		/// <summary>
		/// Writes only the table and pivot-table main-color rules, using a color supplied by the
		/// caller instead of one read from a ThemeStyle. A blank color writes nothing, because both
		/// WriteBackgroundCSSRule and WriteCSSRuleDeclaration skip blank values.
		/// </summary>
		public static void WriteMainColorCSSRules(string styleName, TextWriter writer, string mainColor)
		{
			WriteTableMainColorCSSRules(styleName, writer, mainColor);
            WritePivotTableMainColorCSSRules(styleName, writer, mainColor);
		}
		
		private static void WriteCardCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Card
			WriteDIVTextCSSRule("", "", "card", "", style, styleName, writer, forDesigner);
			// multipleColors is false, so the index is ignored: it reads "QVCardSparklineColor"
			// and targets only ".highcharts-color-0".
			WriteHighChartsColor("Card", "Sparkline", "card", false, 0, style, styleName, writer, forDesigner);
		}
		
		private static void WriteChartCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Chart
			WriteSVGTextCSSRule("", "", ".highcharts-root text", style, styleName, writer, forDesigner);
			// The timeline header is HTML rather than SVG, so it takes the DIV text rule. The next
			// call repeats the same base properties directly on its links and selects.
			WriteDIVTextCSSRule("", "", "chart", ".QVTimelineHeaderContainer", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("", "", "chart", ".QVTimelineHeaderContainer a, .QVTimelineHeaderContainer select", style, styleName, writer, forDesigner);
			WriteHighChartSelectionColor("Chart", "", "chart", style, styleName, writer, forDesigner);
			// Ten palette slots, 0 to 9. Slot i reads "QVChartColor{i}" and sets fill and stroke
			// on ".{styleName}-chart .highcharts-color-{i}".
			for(int i = 0; i < 10; i++)
			{
				WriteHighChartsColor("Chart", "", "chart", true, i, style, styleName, writer, forDesigner);
			}
			
			// Chart::Background
			WriteSVGRectCSSRule("Chart", "Background", ".highcharts-background", style, styleName, writer, forDesigner);
			// The chart background fill also colors the timeline header through a ::before layer;
			// see SetTimelineBackground.
			SetTimelineBackground("Chart", "Background", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Chart", "TimelineControls", "chart", ".QVTimelineHeader", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Chart", "TimelineControls", "chart", ".QVTimelineHeader a, .QVTimelineHeader select", style, styleName, writer, forDesigner);
			
			// Chart::Title
			WriteSVGTextCSSRule("Chart", "Title", ".highcharts-title tspan", style, styleName, writer, forDesigner);
			
			// Chart::Legend
			WriteSVGRectCSSRule("Chart", "Legend", ".highcharts-legend-box", style, styleName, writer, forDesigner);
			WriteSVGTextCSSRule("Chart", "Legend", ".highcharts-legend-item text", style, styleName, writer, forDesigner);
			
			// Chart::Axes
			WriteSVGTextCSSRule("Chart", "AxesTitle", ".highcharts-axis-title tspan", style, styleName, writer, forDesigner);
			WriteSVGTextCSSRule("Chart", "AxesLabels", ".highcharts-axis-labels text", style, styleName, writer, forDesigner);
			// One AxesLine color and width pair styles both the axis line and, in the next call,
			// the tick marks.
			WriteSVGPathCSSRule("Chart", "AxesLine", ".highcharts-axis-line", style, styleName, writer, forDesigner);
			WriteSVGPathCSSRule("Chart", "AxesLine", ".highcharts-tick", style, styleName, writer, forDesigner);
			
			// Chart::SeriesLabels
			WriteSVGRectCSSRule("Chart", "SeriesLabels", ".highcharts-data-label-box", style, styleName, writer, forDesigner);
			WriteSVGTextCSSRule("Chart", "SeriesLabels", ".highcharts-data-labels text", style, styleName, writer, forDesigner);
			
			// Chart::Tooltip
			WriteSVGRectCSSRule("Chart", "Tooltip", ".highcharts-tooltip-box", style, styleName, writer, forDesigner);
			WriteSVGTextCSSRule("Chart", "Tooltip", ".highcharts-tooltip text", style, styleName, writer, forDesigner);
		}
		
		private static void WriteMapCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Map
			WriteDIVTextCSSRule("", "", "map", "", style, styleName, writer, forDesigner);
			// The map selection color becomes the background-color of ".gx-qv-selected-element"
			// under ".{styleName}-map".
			WriteSelectionColorCSSRule("Map", "", "map", ".gx-qv-selected-element", style, styleName, writer, forDesigner);
			
			// Map::Background
			WriteDIVRectCSSRule("Map", "Background", "map", ".qv-map", style, styleName, writer, forDesigner);
			
			// Map::Title
			WriteDIVTextCSSRule("Map", "Title", "map", ".gx-qv-title", style, styleName, writer, forDesigner);
			
			// Map::Legend
			WriteDIVRectCSSRule("Map", "Legend", "map", " .gx-qv-legend-box", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Map", "Legend", "map", ".gx-qv-legend-text", style, styleName, writer, forDesigner);
			
			// Map::SeriesLabels
			WriteDIVRectCSSRule("Map", "SeriesLabels", "map", " .gx-qv-series-labels-box", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Map", "SeriesLabels", "map", ".gx-qv-series-labels-text", style, styleName, writer, forDesigner);
			
			// Map::Tooltip
			WriteDIVRectCSSRule("Map", "Tooltip", "map", " .gx-qv-tooltip-box", style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Map", "Tooltip", "map", ".gx-qv-tooltip-text", style, styleName, writer, forDesigner);
		}
		
		private static void WriteTableCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string tableTitleSelector = ".oatgrid_top_div span";
			string tableHeaderSelector = ".oatgrid_top_div";
			string tableBodySelector = ".oatgrid";
			string tableFooterSelector = ".pivot_pag_div";
			string tableDialogTitleSelector = ".oat_winrect_title";
			string tableDialogSelector = ".oat_winrect_content";
			// The combined selector lets the base text properties reach header, body, footer and
			// dialog at once. GetFullSelector prefixes each comma-separated part separately.
			string tableSelector = tableHeaderSelector + ", " + tableBodySelector + ", " + tableFooterSelector + ", " + tableDialogTitleSelector + ", " + tableDialogSelector;
			string tableColumnHeadersSelector = ".oatgrid .header_value";
			string tableAxesValuesSelector = ".oatgrid .odd";
			string tableDataValuesSelector = ".oatgrid .even";
			WriteDIVTextCSSRule("", "", "table", tableSelector, style, styleName, writer, forDesigner);
			// Reads "QVTableMainColor". It is null when unset or default, in which case no
			// main-color rule is written.
			string mainColor = GetPropertyCssValue("Table", style, "MainColor", forDesigner);
			// These background rules precede the Header, ColumnHeaders, BodyEven and DialogTitle
			// rules below, which use the same selectors and so have equal specificity. A BackColor
			// set on one of those parts is therefore written later and replaces the main-color
			// background.
			WriteTableMainColorCSSRules(styleName, writer, mainColor);
			WriteSelectionColorCSSRule("Table", "", "table", ".gx-qv-selected-element", style, styleName, writer, forDesigner);
			// The flags are top, right, bottom, left. The header gets every side but the bottom,
			// the footer every side but the top, and the cells and dialog all four sides, which
			// collapse into one "border" shorthand.
			WriteBorderColorCSSRule("Table", "", "table", ".oatgrid_top_div", style, styleName, writer, forDesigner, true, true, false, true);
			WriteBorderColorCSSRule("Table", "", "table", ".pivot_pag_div", style, styleName, writer, forDesigner, false, true, true, true);
			WriteBorderColorCSSRule("Table", "", "table", ".oatgrid thead td, .oatgrid td, .oatfilterwindowGrid", style, styleName, writer, forDesigner, true, true, true, true);
			WriteBorderColorCSSRule("Table", "", "table", ".oat_winrect_container", style, styleName, writer, forDesigner, true, true, true, true);

			// Table::Title
			WriteDIVTextCSSRule("Table", "Title", "table", tableTitleSelector, style, styleName, writer, forDesigner);
			
			// Table::Header
			WriteDIVTextCSSRule("Table", "Header", "table", tableHeaderSelector, style, styleName, writer, forDesigner);

			// Table::Body
			WriteDIVTextCSSRule("Table", "ColumnHeaders", "table", tableColumnHeadersSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Table", "BodyOdd", "table", tableAxesValuesSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Table", "BodyEven", "table", tableDataValuesSelector, style, styleName, writer, forDesigner);
			
			// Table::Footer
			WriteDIVTextCSSRule("Table", "Footer", "table", tableFooterSelector, style, styleName, writer, forDesigner);
			// The Footer RowsPerPage property shows or hides "#tablePagination_perPage"; see
			// WriteRowsPerPageCSSRule.
			WriteRowsPerPageCSSRule("Table", "Footer", "table", "#tablePagination_perPage", style, styleName, writer, forDesigner);

			// Table::Dialog
			string tableDialogSelectors = tableDialogTitleSelector + ", " + tableDialogSelector;
			// Dialog properties cover both title and content. DialogTitle follows, so where both
			// set the same property, the title takes the DialogTitle value.
			WriteDIVTextCSSRule("Table", "Dialog", "table", tableDialogSelectors, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("Table", "DialogTitle", "table", ".oat_winrect_title", style, styleName, writer, forDesigner);
		}
		
		private static void WritePivotTableCSSMain(ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// PivotTable
			string pivotTableTitleSelector = ".pivot_title_div";
			string pivotTableHeaderSelector = ".pivot_filter_div";
			string pivotTableBodySelector = ".pivot_table";
			string pivotTableFooterSelector = ".pivot_pag_div";
			string pivotTableDialogTitleSelector = ".oat_winrect_title";
			string pivotTableDialogSelector = ".oat_winrect_content";
			// The pivot union lists its title div explicitly, so the base text properties reach it
			// too.
			string pivotTableSelector = pivotTableTitleSelector + ", " + pivotTableHeaderSelector + ", " + pivotTableBodySelector + ", " + pivotTableFooterSelector + ", " + pivotTableDialogTitleSelector + ", " + pivotTableDialogSelector;
			string pivotTableAxesTitleSelector = ".pivot_table th.h2title";
			string pivotTableAxesValuesSelector = ".pivot_table th.even";
			string pivotTableAxesTotalSelector = ".pivot_table th.h2subtitle";
			string pivotTableDataTitleSelector = ".pivot_table th.h2titlewhite";
			string pivotTableDataValuesSelector = ".pivot_table td.even";
			string pivotTableDataTotalSelector = ".pivot_table td.subtotal, .pivot_table td.gtotal";
			WriteDIVTextCSSRule("", "", "pivottable", pivotTableSelector, style, styleName, writer, forDesigner);
			// Reads "QVPivotTableMainColor"; null leaves every main-color rule out.
			string mainColor = GetPropertyCssValue("PivotTable", style, "MainColor", forDesigner);
			// These come before the Header, AxesTitle, AxesTotal, DataTitle and DialogTitle text
			// rules, which share selectors with them. A BackColor on those parts therefore
			// overrides the main-color background.
			WritePivotTableMainColorCSSRules(styleName, writer, mainColor);
			WriteSelectionColorCSSRule("PivotTable", "", "pivottable", ".gx-qv-selected-element", style, styleName, writer, forDesigner);
			WriteBorderColorCSSRule("PivotTable", "", "pivottable", ".pivot_title_div", style, styleName, writer, forDesigner, true, true, false, true);
			WriteBorderColorCSSRule("PivotTable", "", "pivottable", ".pivot_filter_div", style, styleName, writer, forDesigner, true, true, false, true);
			// All four flags are true, so this becomes a single "border: 1px solid …" declaration.
			WriteBorderColorCSSRule("PivotTable", "", "pivottable", ".pivot_table th, .pivot_table td, .pivot_table td.gtotal, .pivot_table td.total, .pivot_table th.h2title, .pivot_table th.h2subtitle, .pivot_table th.h2titlewhite", style, styleName, writer, forDesigner, true, true, true, true);
			WriteBorderColorCSSRule("PivotTable", "", "pivottable", ".pivot_pag_div", style, styleName, writer, forDesigner, false, true, true, true);
			WriteBorderColorCSSRule("PivotTable", "", "pivottable", ".oat_winrect_container", style, styleName, writer, forDesigner, true, true, true, true);
			
			// PivotTable::Title
			WriteDIVTextCSSRule("PivotTable", "Title", "pivottable", pivotTableTitleSelector, style, styleName, writer, forDesigner);
			
			// PivotTable::Header
			WriteDIVTextCSSRule("PivotTable", "Header", "pivottable", pivotTableHeaderSelector, style, styleName, writer, forDesigner);
			
			// PivotTable::Body
			WriteDIVTextCSSRule("PivotTable", "AxesTitle", "pivottable", pivotTableAxesTitleSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "AxesValues", "pivottable", pivotTableAxesValuesSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "AxesTotal", "pivottable", pivotTableAxesTotalSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "DataTitle", "pivottable", pivotTableDataTitleSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "DataValues", "pivottable", pivotTableDataValuesSelector, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "DataTotal", "pivottable", pivotTableDataTotalSelector, style, styleName, writer, forDesigner);
			
			// PivotTable::Footer
			WriteDIVTextCSSRule("PivotTable", "Footer", "pivottable", pivotTableFooterSelector, style, styleName, writer, forDesigner);
			WriteRowsPerPageCSSRule("PivotTable", "Footer", "pivottable", "#tablePagination_perPage", style, styleName, writer, forDesigner);

			// PivotTable::Dialog
			string pivotTableDialogSelectors = pivotTableDialogTitleSelector + ", " + pivotTableDialogSelector;
			WriteDIVTextCSSRule("PivotTable", "Dialog", "pivottable", pivotTableDialogSelectors, style, styleName, writer, forDesigner);
			WriteDIVTextCSSRule("PivotTable", "DialogTitle", "pivottable", ".oat_winrect_title", style, styleName, writer, forDesigner);
		}

        private static void WriteTableMainColorCSSRules(string styleName, TextWriter writer, string mainColor)
		{
			// op90 holds 1.0, the value WriteBackgroundCSSRule treats as opaque, so those
			// selectors get the plain main color. The other two go through
			// GetTransparentBackground, whose overlay alpha is 1 minus the value: 0.25 gives 0.75
			// and 0.05 gives 0.95.
			decimal op90 = 1.0m;
			decimal op75 = 0.25m;
			decimal op95 = 0.05m;
			// Remember, this color is already applied with the transparent color 239239239 so the opacity needs to be partially corrected
			WriteBackgroundCSSRule("table", ".oatgrid .even", styleName, writer, mainColor, op95);
			WriteBackgroundCSSRule("table", ".oatgrid_top_div, .pivot_pag_div", styleName, writer, mainColor, op75);
			WriteBackgroundCSSRule("table", ".oatgrid .header_value, .oat_winrect_title", styleName, writer, mainColor, op90);
			// Pagination buttons, check and download icons take the main color as their text
			// color, with no overlay.
			WriteCSSRuleDeclaration("table", ".exportOptionsAnchor, .pivot_pag_div .pagefirst, .pivot_pag_div .pageprev, .pivot_pag_div .pagenext, .pivot_pag_div .pagelast, .check_item_img i, .check_item_img_small i, .uncheck_item_img i, .uncheck_item_img_small i, .download_file_img, .download_file_img_small, .first_popup_subdiv i", styleName, writer, "color", mainColor);
			// Popup buttons take the main color as their border color.
			WriteCSSRuleDeclaration("table", ".div_buttons_popup .btn", styleName, writer, "border-color", mainColor);
		}
		
		private static void WritePivotTableMainColorCSSRules(string styleName, TextWriter writer, string mainColor)
		{
			// As for the table, op90 = 1.0 writes the plain color. The others give overlay alphas
			// of 0.75, 0.85 and 0.98.
			decimal op90 = 1.0m;
			decimal op75 = 0.25m;
			decimal op85 = 0.15m;
			decimal op98 = 0.02m;
			// Remember, this color is already applied with the transparent color 239239239 so the opacity needs to be partially corrected
			WriteBackgroundCSSRule("pivottable", ".pivot_table th.h2subtitle, .pivot_table td.gtotal", styleName, writer, mainColor, op98);
			WriteBackgroundCSSRule("pivottable", ".pivot_table th.subtitleFirstLevel, .pivot_table td.firstlevelvalue", styleName, writer, mainColor, op85);
			WriteBackgroundCSSRule("pivottable", ".pivot_filter_div, .pivot_pag_div, .pivot_table th.grandtotaltitle, .pivot_table td.grandtotalvalue", styleName, writer, mainColor, op75);
			WriteBackgroundCSSRule("pivottable", ".pivot_table th.h2title, .pivot_table th.h2titlewhite, .oat_winrect_title", styleName, writer, mainColor, op90);
			// Compared with the table list, this adds the filter close icon and the expand and
			// collapse icons in even header and data cells.
			WriteCSSRuleDeclaration("pivottable", ".exportOptionsAnchor, .pivot_pag_div .pagefirst, .pivot_pag_div .pageprev, .pivot_pag_div .pagenext, .pivot_pag_div .pagelast, .check_item_img i, .check_item_img_small i, .uncheck_item_img i, .uncheck_item_img_small i, .download_file_img, .download_file_img_small, .first_popup_subdiv i, .close_span_filter i, .pivot_table th.even .expanded i, .pivot_table td.even .expanded i, .pivot_table th.even .collapsed i, .pivot_table td.even .collapsed i", styleName, writer, "color", mainColor);
			WriteCSSRuleDeclaration("pivottable", ".div_buttons_popup .btn", styleName, writer, "border-color", mainColor);
		}
		
		private static void WriteHighChartsColor(string propertyGroup, string propertySubGroup, string outputType, bool multipleColors, int i, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Example: group "Chart", subgroup "" and i = 4 give "QVChartColor4". With
			// multipleColors false, the name has no index at all.
			string value = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "Color" + (multipleColors ? i.ToString() : ""), forDesigner);
			string selector = GetFullSelector(styleName, outputType, ".highcharts-color-" + (multipleColors ? i.ToString() : "0"), true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "fill", value },
				{ "stroke", value }
			};
			WriteCSSRule(writer, selector, declarations);
		}
		
		private static void WriteHighChartSelectionColor(string propertyGroup, string propertySubGroup, string outputType, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Due to the way highcharts' ordering works, this style rule needs a higher precedence base style (defined somewhere else),
			// otherwise the precedence order will fail to make the custom first, even though they are defined after the default ones.
			// This is a known behavior of CSS when some rules are wildcards, which is the case since the className can be one of several.
			// Hence, to give the custom one a higher precedence, !important is used (a bit forceful, but should be ok).
			string value = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "SelectionColor", forDesigner);
			// The suffix is added only to a non-blank value, so an unset color stays blank and
			// WriteCSSRule drops it. Otherwise " !important" alone would be written as the value.
			if(!string.IsNullOrWhiteSpace(value))
				value += " !important";
			// Applies only to the point Highcharts marks with its selection class, scoped to
			// ".{styleName}-{outputType}".
			string selector = GetFullSelector(styleName, outputType, ".highcharts-point-select", true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "fill", value },
				{ "stroke", value }
			};
			WriteCSSRule(writer, selector, declarations);
		}
		
		/// <summary>
		/// SVG box rule for the chart, always descendant. It maps FillColor, FillOpacity,
		/// BorderColor and BorderWidth to fill, fill-opacity, stroke and stroke-width. For example,
		/// ("Chart", "Legend") reads "QVChartLegendFillColor".
		/// </summary>
		private static void WriteSVGRectCSSRule(string propertyGroup, string propertySubGroup, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string fillColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillColor", forDesigner);
			string fillOpacity = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillOpacity", forDesigner);
			string borderColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BorderColor", forDesigner);
			string borderWidth = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BorderWidth", forDesigner);
			string fullSelector = GetFullSelector(styleName, "chart", selector, true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "fill", fillColor },
				{ "fill-opacity", fillOpacity },
				{ "stroke", borderColor },
				{ "stroke-width", borderWidth },
			};
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		/// <summary>
		/// SVG text rule for the chart. It maps the font properties to their CSS names and
		/// ForeColor to fill, because SVG text is painted with fill.
		/// </summary>
		private static void WriteSVGTextCSSRule(string propertyGroup, string propertySubGroup, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string fontFamily = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontFamily", forDesigner);
			string fontSize = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontSize", forDesigner);
			string fontStyle = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontStyle", forDesigner);
			string fontVariant = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontVariant", forDesigner);
			string fontWeight = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontWeight", forDesigner);
			string textDecoration = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "TextDecoration", forDesigner);
			string foreColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "ForeColor", forDesigner);
			string fullSelector = GetFullSelector(styleName, "chart", selector, true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "font-family", fontFamily },
				{ "font-size", fontSize },
				{ "font-style", fontStyle},
				{ "font-variant", fontVariant },
				{ "font-weight", fontWeight },
				{ "text-decoration", textDecoration },
				{ "fill", foreColor },
			};
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		/// <summary>
		/// Line rule for the chart: "{subgroup}Color" becomes stroke and "{subgroup}Width" becomes
		/// stroke-width.
		/// </summary>
		private static void WriteSVGPathCSSRule(string propertyGroup, string propertySubGroup, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string color = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "Color", forDesigner);
			string width = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "Width", forDesigner);
			string fullSelector = GetFullSelector(styleName, "chart", selector, true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "stroke", color },
				{ "stroke-width", width },
			};
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		/// <summary>
		/// HTML box rule. Unlike the SVG version, FillOpacity becomes CSS opacity, which fades the
		/// whole element including its text. The selector is joined as a compound selector
		/// (descendant false).
		/// </summary>
		private static void WriteDIVRectCSSRule(string propertyGroup, string propertySubGroup, string outputType, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string bgColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillColor", forDesigner);
			string bgOpacity = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillOpacity", forDesigner);
			string borderColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BorderColor", forDesigner);
			string borderWidth = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BorderWidth", forDesigner);
			string fullSelector = GetFullSelector(styleName, outputType, selector, false, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "background-color", bgColor },
				{ "opacity", bgOpacity },
				{ "border-color", borderColor },
				{ "border-width", borderWidth }
			};
			
			// A border-width alone draws nothing without a border-style, so "solid" is added
			// whenever a width is set. This happens even without a border color, in which case CSS
			// uses the element's current text color.
			if(!string.IsNullOrWhiteSpace(borderWidth))
				declarations.Add("border-style", "solid");
			
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		/// <summary>
		/// Writes nothing when BorderColor is unset. Borders are always 1px solid. All four flags
		/// give one "border" declaration; otherwise there is one declaration per true side. All
		/// four false gives an empty rule, which WriteCSSRule discards.
		/// </summary>
		private static void WriteBorderColorCSSRule(string propertyGroup, string propertySubGroup, string outputType, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner, bool top, bool right, bool bottom, bool left)
		{
			string borderColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BorderColor", forDesigner);
			if(!string.IsNullOrWhiteSpace(borderColor))
			{
				string fullSelector = GetFullSelector(styleName, outputType, selector, true, "");
				Dictionary<string, string> declarations = new Dictionary<string, string>();
                if(top && right && bottom && left)
					declarations.Add("border", "1px solid " + borderColor);
				else
				{
					if(top)
						declarations.Add("border-top", "1px solid " + borderColor);
					if(right)
						declarations.Add("border-right", "1px solid " + borderColor);
					if(bottom)
						declarations.Add("border-bottom", "1px solid " + borderColor);
					if(left)
						declarations.Add("border-left", "1px solid " + borderColor);
				}
				WriteCSSRule(writer, fullSelector, declarations);
			}
		}
		
		/// <summary>
		/// Builds a two-layer background: a flat gradient of rgba(239, 239, 239, 1 - opacity) over
		/// a flat gradient of the color. Gradients are used because the background shorthand allows
		/// several image layers but only one color. Example: opacity 0.25 and color #336699 give
		/// "linear-gradient(rgba(239, 239, 239, 0.75), rgba(239, 239, 239, 0.75)) no-repeat,
		/// linear-gradient(#336699, #336699) no-repeat". The comma replacement keeps the alpha
		/// valid under cultures whose decimal separator is a comma.
		/// </summary>
		private static string GetTransparentBackground(string color, decimal opacity)
		{
			string transparentBackgroundColor = "linear-gradient(rgba(239, 239, 239, " + (1.0m - opacity).ToString().Replace(",", ".") + "), rgba(239, 239, 239, " + (1.0m - opacity).ToString().Replace(",", ".") + ")) no-repeat, linear-gradient(" + color + ", " + color + ") no-repeat";
			return transparentBackgroundColor;
		}
		
		private static void WriteSelectionColorCSSRule(string propertyGroup, string propertySubGroup, string outputType, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			// Writes background-color on the given selector; an unset SelectionColor leaves an
			// empty rule, which is discarded.
			string backgroundColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "SelectionColor", forDesigner);
			string fullSelector = GetFullSelector(styleName, outputType, selector, true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "background-color", backgroundColor }
			};			
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		private static void WriteRowsPerPageCSSRule(string propertyGroup, string propertySubGroup, string outputType, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string rowsPerPageStr = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "RowsPerPage", forDesigner);
			// Only null skips the rule (unset or default). Any other value, including an empty
			// one, shows the control inline unless it equals "false" in any letter case.
			if(rowsPerPageStr != null)
			{
				string display = rowsPerPageStr.ToLower() == bool.FalseString.ToLower() ? "none" : "inline";
				string fullSelector = GetFullSelector(styleName, outputType, selector, true, "");
				Dictionary<string, string> declarations = new Dictionary<string, string>()
				{
					{ "display", display }
				};			
				WriteCSSRule(writer, fullSelector, declarations);
			}
		}
		
		/// <summary>
		/// HTML text rule with ten properties. ForeColor maps to color and BackColor to the
		/// background shorthand. A later BackColor therefore also replaces any gradient layers
		/// written earlier by the main-color rules for the same selector.
		/// </summary>
		private static void WriteDIVTextCSSRule(string propertyGroup, string propertySubGroup, string outputType, string selector, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string fontFamily = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontFamily", forDesigner);
			string fontSize = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontSize", forDesigner);
			string fontStyle = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontStyle", forDesigner);
			string fontVariant = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontVariant", forDesigner);
			string fontWeight = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FontWeight", forDesigner);
			string textDecoration = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "TextDecoration", forDesigner);
			string foreColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "ForeColor", forDesigner);
			string backColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "BackColor", forDesigner);
			string height = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "Height", forDesigner);
			string lineHeight = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "LineHeight", forDesigner);
			string fullSelector = GetFullSelector(styleName, outputType, selector, true, "");
			Dictionary<string, string> declarations = new Dictionary<string, string>()
			{
				{ "font-family", fontFamily },
				{ "font-size", fontSize },
				{ "font-style", fontStyle},
				{ "font-variant", fontVariant },
				{ "font-weight", fontWeight },
				{ "text-decoration", textDecoration },
				{ "color", foreColor },
				{ "background", backColor },
				{ "height", height },
				{ "line-height", lineHeight },
			};			
			WriteCSSRule(writer, fullSelector, declarations);
		}
		
		/// <summary>
		/// Builds "QV" + group + name. For example, group "Chart" with name "TitleFontSize" gives
		/// "QVChartTitleFontSize", and group "" gives the base names such as "QVFontSize". The
		/// method returns null when the style lacks that definition or still holds its default, so
		/// only properties explicitly changed in the theme produce CSS.
		/// </summary>
		private static string GetPropertyCssValue(string propertyGroup, ThemeStyle style, string propertyName, bool forDesigner)
		{
			string fullPropertyName = "QV" + propertyGroup + propertyName;
			if(style.ContainsPropertyDefinition(fullPropertyName) && !style.IsPropertyDefault(fullPropertyName))
				return style.GetPropertyCssTokenValue(fullPropertyName, forDesigner);
			return null;
		}
		
		/// <summary>
		/// Splits on every comma and prefixes each part, keeping any space that followed the comma.
		/// Example: styleName "Blue", outputType "table", selector ".a, .b" and descendant true
		/// give ".Blue-table .a, .Blue-table  .b". Descendant false with ".qv-map" gives
		/// ".Blue-map.qv-map", and an empty selector gives ".Blue-card ". A non-empty pseudoElement
		/// such as "before" is appended to every part as "::before".
		/// </summary>
		private static string GetFullSelector(string styleName, string outputType, string selector, bool descendant, string pseudoElement)
		{
			string[] selectors = selector.Split(',');
			string fullSelector = "";
			foreach(string sel in selectors)
			{
				fullSelector +=
					(fullSelector == "" ? "" : ", ") +
					string.Format(CultureInfo.InvariantCulture, (descendant ? ".{0}-{1} {2}" : ".{0}-{1}{2}"), styleName, outputType, sel) +
					(pseudoElement == "" ? "" : "::" + pseudoElement);
			}
			return fullSelector;
		}
		
		/// <summary>
		/// An opacity of exactly 1.0 writes the plain color; any other value writes the overlay
		/// from GetTransparentBackground. A blank color writes nothing at all.
		/// </summary>
		private static void WriteBackgroundCSSRule(string outputType, string selector, string styleName, TextWriter writer, string mainColor, decimal opacity)
		{
			if(!string.IsNullOrWhiteSpace(mainColor))
			{
				string colorValue;
				if(opacity == 1.0m)
					colorValue = mainColor;
				else
					colorValue = GetTransparentBackground(mainColor, opacity);
				WriteCSSRuleDeclaration(outputType, selector, styleName, writer, "background", colorValue);
			}
		}
		
		/// <summary>
		/// Writes a one-declaration rule, and writes nothing when the value is blank.
		/// </summary>
		private static void WriteCSSRuleDeclaration(string outputType, string selector, string styleName, TextWriter writer, string property, string value)
		{
			if(!string.IsNullOrWhiteSpace(value))
			{
				string fullSelector = GetFullSelector(styleName, outputType, selector, true, "");
				Dictionary<string, string> declarations = new Dictionary<string, string>()
				{
					{ property, value }
				};			
				WriteCSSRule(writer, fullSelector, declarations);
			}
		}
		
		/// <summary>
		/// Runs only when the Chart BackgroundFillColor is set. It puts background-color and
		/// FillOpacity on "::before" of the timeline header container, so the opacity fades only
		/// that layer and not the header's controls. An unset opacity is dropped, leaving the CSS
		/// default of 1.
		/// </summary>
		private static void SetTimelineBackground(string propertyGroup, string propertySubGroup, ThemeStyle style, string styleName, TextWriter writer, bool forDesigner)
		{
			string bgColor = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillColor", forDesigner);
			if(!string.IsNullOrWhiteSpace(bgColor))
			{
				string bgOpacity = GetPropertyCssValue(propertyGroup, style, propertySubGroup + "FillOpacity", forDesigner);
				string fullSelector = GetFullSelector(styleName, "chart", ".QVTimelineHeaderContainer", true, "before");
				Dictionary<string, string> declarations = new Dictionary<string, string>()
				{
					{ "background-color", bgColor },
					{ "opacity", bgOpacity }
				};
				WriteCSSRule(writer, fullSelector, declarations);
			}
		}
	}
}
