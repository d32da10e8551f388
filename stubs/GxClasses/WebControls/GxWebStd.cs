// Stand-in for GeneXus.WebControls.GxWebStd of GxClasses.dll, the runtime library of the
// generated programs: writes a web page's standard HTML elements to the context's response.
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	public static class GxWebStd
	{
		static string Attr(string value) => HttpUtility.HtmlAttributeEncode(value ?? string.Empty);

		/// <summary>A hidden value of the page: kept in the context until the form's end writes it
		/// (SendState), or sent in the AJAX answer; a later value of the same name replaces it.</summary>
		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			context.httpAjaxContext.ajax_rsp_assign_hidden(name, value);
		}

		public static void gx_boolean_hidden_field(IGxContext context, string name, bool value)
		{
			gx_hidden_field(context, name, StringUtil.BoolToStr(value));
		}

		/// <summary>Opens the document and its head with the form's meta tags (name= and http-equiv=).</summary>
		public static void gx_html_headers(IGxContext context, int doctype, string styleSheet, string jsFile, GxMetaItems meta, GxMetaItems metaEquiv, bool isMasterPage)
		{
			context.WriteHtmlTextNl("<!DOCTYPE html>");
			context.WriteHtmlTextNl("<html" + (context.GetLanguageProperty("rtl") == "true" ? " dir=\"rtl\"" : string.Empty) + ">");
			context.WriteHtmlTextNl("<head>");
			context.WriteHtmlTextNl("<meta charset=\"utf-8\"/>");
			foreach (KeyValuePair<string, string> item in meta.Items)
				context.WriteHtmlTextNl("<meta name=\"" + Attr(item.Key) + "\" content=\"" + Attr(item.Value) + "\"/>");
			foreach (KeyValuePair<string, string> item in metaEquiv.Items)
				context.WriteHtmlTextNl("<meta http-equiv=\"" + Attr(item.Key) + "\" content=\"" + Attr(item.Value) + "\"/>");
		}

		/// <summary>The element that shows the context's messages.</summary>
		public static void gx_msg_list(IGxContext context, string internalName, int displayMode, string style, string cssClass, string prefix, string isMasterPage)
		{
			context.WriteHtmlText("<div id=\"" + Attr(prefix + "gxErrorViewer") + "\" class=\"" + Attr(string.IsNullOrEmpty(cssClass) ? "gx_ev" : cssClass) + "\" data-display-mode=\"" + displayMode + "\">");
			foreach (string message in context.GX_msglist)
				context.WriteHtmlText("<span>" + HttpUtility.HtmlEncode(message) + "</span>");
			context.WriteHtmlTextNl("</div>");
		}

		/// <summary>Sends the pending redirection, if any; true when it did.</summary>
		public static bool gx_redirect(IGxContext context)
		{
			if (!context.WillRedirect())
				return false;
			context.Redirect(context.wjLoc);
			return true;
		}

		/// <summary>The class attribute of the element being opened (written after its tag's name).</summary>
		public static void ClassAttribute(IGxContext context, string cssClass)
		{
			context.WriteHtmlText(" class=\"" + Attr(cssClass) + "\"");
		}

		/// <summary>The page's head, of a page that is no master page.</summary>
		public static void gx_html_headers(IGxContext context, int doctype, string styleSheet, string jsFile, GxMetaItems meta, GxMetaItems metaEquiv)
		{
			gx_html_headers(context, doctype, styleSheet, jsFile, meta, metaEquiv, false);
		}

		/// <summary>Writes a check box, checked when the value is the checked value; hidden when not
		/// visible, read-only when not enabled.</summary>
		public static void gx_checkbox_ctrl(IGxContext context, string internalName, string value, string tags, int visible, int enabled, string checkedValue, string caption, string style, string cssClass, string eventJsCode)
		{
			context.WriteHtmlText("<input type=\"checkbox\" id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" value=\"" + Attr(checkedValue) + "\""
				+ (value == checkedValue ? " checked" : "") + (enabled == 0 ? " disabled" : "")
				+ " class=\"" + Attr(cssClass) + "\" style=\"" + Attr(style) + (visible == 0 ? ";display:none" : "") + "\" " + eventJsCode + " " + tags + "/>"
				+ (string.IsNullOrEmpty(caption) ? "" : "<label for=\"" + Attr(internalName) + "\">" + HttpUtility.HtmlEncode(caption) + "</label>"));
		}

		/// <summary>Writes a combo box with its items, the one of the value selected; hidden when not
		/// visible, read-only when not enabled.</summary>
		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string internalName, string value, int length, string jsonClick, int eventMode, string userOnClickCode, string dataType, string tags, int visible, int enabled, int rtEnabled, int tabIndex, int width, string widthUnit, int height, string heightUnit, string style, string cssClass, string eventJsCode, string events, bool isFocusable, string helpFile)
		{
			StringBuilder html = new StringBuilder();
			html.Append("<select id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" class=\"" + Attr(cssClass) + "\" style=\"" + Attr(style)
				+ (width > 0 ? ";width:" + width + widthUnit : "") + (visible == 0 ? ";display:none" : "") + "\"" + (enabled == 0 ? " disabled" : "") + " " + eventJsCode + " " + tags + ">");
			foreach (KeyValuePair<string, string> item in combo.Items)
				html.Append("<option value=\"" + Attr(item.Key) + "\"" + (item.Key == value ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item.Value) + "</option>");
			html.Append("</select>");
			context.WriteHtmlText(html.ToString());
		}

		static string StyleAttrs(string cssClass, string style, int visible)
		{
			string display = visible == 0 ? "display:none;" : string.Empty;
			return (string.IsNullOrEmpty(cssClass) ? string.Empty : " class=\"" + Attr(cssClass) + "\"")
				+ (string.IsNullOrEmpty(style) && display.Length == 0 ? string.Empty : " style=\"" + Attr(display + style) + "\"");
		}

		/// <summary>A one-line edit: an input of the given type holding the formatted value (read
		/// only, as a span, when not enabled), its width in characters, maximum length and events.</summary>
		public static void gx_single_line_edit(IGxContext context, string internalName, string value, string formattedValue, string tags, string eventName, string linkUrl, string linkTarget, string tooltip, string placeholder, string jsonClick, int jsCode, string cssClass, string style, string readOnlyClass, int visible, int enabled, int rtEnabled, string type, string step, int width, string widthUnit, int height, string heightUnit, int maxLength, int isPassword, int format, int parentId, int hasTheme, int autoComplete, int autoCorrect, bool autoCapitalize, string inputMode, string align, string helpFile)
		{
			if (enabled == 0)
			{
				context.WriteHtmlText("<span id=\"span_" + Attr(internalName) + "\"" + StyleAttrs(string.IsNullOrEmpty(readOnlyClass) ? cssClass : readOnlyClass, style, visible) + ">" + HttpUtility.HtmlEncode(formattedValue ?? string.Empty) + "</span>");
				return;
			}
			context.WriteHtmlText("<input type=\"" + Attr(isPassword != 0 ? "password" : type) + "\" id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" value=\"" + Attr(formattedValue)
				+ "\" size=\"" + width + "\" maxlength=\"" + maxLength + "\"" + (string.IsNullOrEmpty(tooltip) ? string.Empty : " title=\"" + Attr(tooltip) + "\"")
				+ (string.IsNullOrEmpty(placeholder) ? string.Empty : " placeholder=\"" + Attr(placeholder) + "\"") + (autoComplete == 0 ? " autocomplete=\"off\"" : string.Empty)
				+ (string.IsNullOrEmpty(align) ? string.Empty : " data-align=\"" + Attr(align) + "\"") + StyleAttrs(cssClass, style, visible) + " " + tags + "/>");
		}

		/// <summary>A text block: a span holding the caption (its HTML as given when format is 1).</summary>
		public static void gx_label_ctrl(IGxContext context, string internalName, string caption, string linkUrl, string linkTarget, string jsonClick, string events, string style, string cssClass, int jsCode, string tooltip, int visible, int enabled, int format, string helpFile)
		{
			string text = format == 1 ? caption : HttpUtility.HtmlEncode(caption ?? string.Empty);
			if (!string.IsNullOrEmpty(linkUrl))
				text = "<a href=\"" + Attr(linkUrl) + "\"" + (string.IsNullOrEmpty(linkTarget) ? string.Empty : " target=\"" + Attr(linkTarget) + "\"") + ">" + text + "</a>";
			context.WriteHtmlText("<span id=\"" + Attr(internalName) + "\"" + (string.IsNullOrEmpty(tooltip) ? string.Empty : " title=\"" + Attr(tooltip) + "\"") + StyleAttrs(cssClass, style, visible) + " " + events + ">" + text + "</span>");
		}

		/// <summary>Opens a layout table (closed by the caller's own "</table>"), with its border,
		/// cell padding and spacing.</summary>
		public static void gx_table_start(IGxContext context, string internalName, string htmlName, string tooltip, string cssClass, int border, string align, string backgroundImage, int cellPadding, int cellSpacing, string style, string events, int visible)
		{
			context.WriteHtmlText("<table id=\"" + Attr(internalName) + "\" data-name=\"" + Attr(htmlName) + "\" border=\"" + border + "\" cellpadding=\"" + cellPadding + "\" cellspacing=\"" + cellSpacing + "\""
				+ (string.IsNullOrEmpty(align) ? string.Empty : " align=\"" + Attr(align) + "\"") + (string.IsNullOrEmpty(tooltip) ? string.Empty : " title=\"" + Attr(tooltip) + "\"")
				+ (string.IsNullOrEmpty(backgroundImage) ? string.Empty : " background=\"" + Attr(backgroundImage) + "\"") + StyleAttrs(cssClass, style, visible) + " " + events + ">");
		}

		/// <summary>An image: its URL, alternate text and size (width and height with their units;
		/// 0 leaves the image's own), with its click event.</summary>
		public static void gx_bitmap(IGxContext context, string internalName, string url, string linkUrl, string linkTarget, string accessKey, string theme, int visible, int enabled, string alt, string tooltip, int border, int autoResize, int width, string widthUnit, int height, string heightUnit, int verticalSpace, int horizontalSpace, int jsCode, string jsonClick, string clickEvent, string style, string cssClass, string events, string events2, string tags, string onclick, string caption, int format, bool isBlob, bool isAttribute, string helpFile)
		{
			string size = (width > 0 ? "width:" + width + (string.IsNullOrEmpty(widthUnit) ? "px" : widthUnit) + ";" : string.Empty)
				+ (height > 0 ? "height:" + height + (string.IsNullOrEmpty(heightUnit) ? "px" : heightUnit) + ";" : string.Empty);
			string img = "<img id=\"" + Attr(internalName) + "\" src=\"" + Attr(url) + "\" alt=\"" + Attr(alt) + "\"" + (string.IsNullOrEmpty(tooltip) ? string.Empty : " title=\"" + Attr(tooltip) + "\"")
				+ StyleAttrs(cssClass, size + style, visible) + (string.IsNullOrEmpty(clickEvent) ? string.Empty : " data-gx-evt=\"" + Attr(clickEvent) + "\"") + " " + tags + "/>";
			if (!string.IsNullOrEmpty(linkUrl))
				img = "<a href=\"" + Attr(linkUrl) + "\"" + (string.IsNullOrEmpty(linkTarget) ? string.Empty : " target=\"" + Attr(linkTarget) + "\"") + ">" + img + "</a>";
			context.WriteHtmlText(img);
		}

		/// <summary>A button with its caption and tooltip; its click runs the given client event.</summary>
		public static void gx_button_ctrl(IGxContext context, string internalName, string onClick, string caption, string jsonClick, int jsCode, string tooltip, string accessKey, string style, string cssClass, int visible, int enabled, string type, string clickEvent, string tags, string events, int format, string helpFile)
		{
			context.WriteHtmlText("<input type=\"button\" id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" value=\"" + Attr(caption) + "\""
				+ (string.IsNullOrEmpty(tooltip) ? string.Empty : " title=\"" + Attr(tooltip) + "\"") + (enabled == 0 ? " disabled=\"disabled\"" : string.Empty)
				+ (string.IsNullOrEmpty(onClick) ? string.Empty : " onclick=\"" + Attr(onClick) + "\"") + (string.IsNullOrEmpty(clickEvent) ? string.Empty : " data-gx-evt=\"" + Attr(clickEvent) + "\"")
				+ StyleAttrs(cssClass, style, visible) + " " + tags + "/>");
		}

		/// <summary>The answer's headers for the page's HTML: its content type, in UTF-8.</summary>
		public static void set_html_headers(IGxContext context, int doctype, string styleSheet, string jsFile)
		{
			HttpResponse response = context.HttpContext?.Response;
			if (response != null)
			{
				response.ContentType = "text/html";
				response.Charset = "utf-8";
			}
		}

		/// <summary>Writes a list box with its items, the one of the value selected, showing as many
		/// rows as the height gives (in rows), else its items (at least 2); hidden when not visible, read-only when not enabled.</summary>
		public static void gx_listbox_ctrl1(IGxContext context, GXListbox list, string internalName, string value, int length, string jsonClick, int eventMode, string userOnClickCode, string dataType, string tags, int visible, int enabled, int rtEnabled, int tabIndex, int width, string widthUnit, int height, string heightUnit, string style, string cssClass, string eventJsCode, string events, bool isFocusable, string helpFile)
		{
			StringBuilder html = new StringBuilder();
			html.Append("<select id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\"" + " size=\"" + (height > 0 && heightUnit == "row" ? height : System.Math.Max(2, list.ItemCount)) + "\""
				+ " class=\"" + Attr(cssClass) + "\" style=\"" + Attr(style) + (width > 0 ? ";width:" + width + widthUnit : "") + (visible == 0 ? ";display:none" : "") + "\"" + (enabled == 0 ? " disabled" : "") + " " + eventJsCode + " " + tags + ">");
			foreach (KeyValuePair<string, string> item in list.Items)
				html.Append("<option value=\"" + Attr(item.Key) + "\"" + (item.Key == value ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item.Value) + "</option>");
			html.Append("</select>");
			context.WriteHtmlText(html.ToString());
		}

		/// <summary>An embedded page: a frame showing the source's address, of the given size (with
		/// its units), border, alignment and scrolling; hidden when not visible.</summary>
		public static void gx_embedded_page(IGxContext context, string internalName, string source, int visible, int width, string widthUnit, int height, string heightUnit, int border, string align, string cssClass, string scrolling)
		{
			context.WriteHtmlText("<iframe id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" src=\"" + Attr(source) + "\" frameborder=\"" + border + "\" scrolling=\"" + Attr(scrolling) + "\""
				+ (string.IsNullOrEmpty(align) ? string.Empty : " align=\"" + Attr(align) + "\"")
				+ StyleAttrs(cssClass, "width:" + width + widthUnit + ";height:" + height + heightUnit + ";", visible) + "></iframe>");
		}
	}
}
