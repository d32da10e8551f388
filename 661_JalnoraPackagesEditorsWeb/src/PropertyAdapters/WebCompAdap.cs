/*
 * Adapter for web component controls that renders placeholder markup naming the referenced object,
 * resolved from the WebComponentReference in the Object property. It remembers a document part and
 * the handler attached to that part's data-change event. GetHTMLControl detaches them before
 * building new markup. OnPartDataChanged rewrites the element's inner HTML from the part's XML
 * while the element is still attached; otherwise it drops the subscription.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.UI.Common.MsHtml;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	internal class WebCompAdap : GxControlAdap
	{
		private IGxDocumentPart m_LastGxDocPart;
		private PartDataChangedHandler m_LastPartChangedHandler;

		public WebCompAdap(IElementWrapper wrapper)
			: base(wrapper)
		{
		}

		/// <summary>
		/// Deserializes into a temporary P element. A failed deserialization, or an empty paragraph
		/// with spaces ignored, yields "&amp;nbsp". Content starting with "&lt;P&gt;" is wrapped in
		/// a one-cell table.
		/// </summary>
		private string GetHTML(IXmlDocumentRepresentation webPartData)
		{
			string html;

			IHTMLElement e = (IHTMLElement)((IHTMLDocument2)Wrapper.HtmlElement.GetDocument()).CreateElement("P");
			if (HtmlNodeSerializerUI.DeserializeTo(e as IHTMLDOMNode, webPartData.Document))
			{
				html = e.GetInnerHTML();
				if (html == null || html.Replace(" ", "").Equals("<P></P>"))
					html = "&nbsp";
				if (html.StartsWith("<P>"))
					html = "<TABLE><TR><TD>" + html + "</TD></TR></TABLE>";
			}
			else
				html = "&nbsp";

			return html;
		}

		public KBObject WebComponent
		{
			get
			{
				// Null when the property is unset or does not hold a WebComponentReference.
				WebComponentReference value = GetPropertyValue("Object") as WebComponentReference;
				if (value != null)
					return value.GetKBObject(Wrapper.KBObject.Model);
				else
					return null;
			}
		}

		public override string GetHTMLControl()
		{
			if (m_LastGxDocPart != null)
			{
				m_LastGxDocPart.PartDataChanged -= m_LastPartChangedHandler;
				m_LastGxDocPart = null;
				m_LastPartChangedHandler = null;
			}

			string innerHtml;
			KBObject wcObj = WebComponent;

			if (wcObj != null)
				innerHtml = string.Format("Web Component: <STRONG>{0}</STRONG>", wcObj.Name);
			else
				innerHtml = "Web Component: " + Wrapper.ControlName;

			return "<SPAN>" + innerHtml + "</SPAN>";
		}

		private void OnPartDataChanged(object sender, object partData)
		{
			if (Wrapper.HtmlElement.GetParentElement() != null && Wrapper.HtmlElement.GetDocument() != null)
				Wrapper.HtmlElement.SetInnerHTML(GetHTML(partData as IXmlDocumentRepresentation));
			else if (m_LastGxDocPart != null)
			{
				m_LastGxDocPart.PartDataChanged -= m_LastPartChangedHandler;
				m_LastGxDocPart = null;
				m_LastPartChangedHandler = null;
			}
		}
	}
}
