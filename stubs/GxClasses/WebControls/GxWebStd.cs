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
	}
}
