/*
 * Shows the differences between two documentation parts as HTML in an embedded web browser.
 * GetHtml wraps each part's page content in a full HTML page, HtmlDiffHelper.DiffHtmls merges the
 * two pages into one diff document, and the browser displays that markup. The browser is created
 * only in CompareParts, so SwapSides renders nothing before that call. Release disposes the
 * browser and clears the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Comparer.UI.Helpers;
using PartMode = Jalnora.Architecture.UI.Framework.Services.Comparer.PartMode;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	internal class DocumentationDesignDiffView : ComparerView
	{
		/// <summary>
		/// Page template with a single {0} placeholder that takes the page body, and a meta tag
		/// that declares UTF-8 content.
		/// </summary>
		private const string htmlFormat = "<html>\r\n\t<head>\r\n\t\t<META content='text/html;charset=utf-8' http-equiv='Content-Type'>\r\n\t</head>\r\n\t<body>\r\n{0}\r\n\t</body>\r\n</html>";

		private IGxDocumentPart m_Left;

		private IGxDocumentPart m_Right;

		private WebBrowser m_DesignDiffControl;

		public override Control Control
		{
			get
			{
				return m_DesignDiffControl;
			}
		}

		public DocumentationDesignDiffView(string name, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc) : base(name)
		{
			m_Left = leftDoc;
			m_Right = rightDoc;
		}

		public override PartMode CompareParts()
		{
			// Control returns null until this line runs, because the browser is created here
			// rather than in the constructor.
			m_DesignDiffControl = new WebBrowser();
			m_DesignDiffControl.SuspendLayout();
			m_DesignDiffControl.AllowNavigation = false;
			m_DesignDiffControl.AllowWebBrowserDrop = false;
			m_DesignDiffControl.Dock = DockStyle.Fill;
			m_DesignDiffControl.Location = Point.Empty;
			m_DesignDiffControl.MinimumSize = new Size(20, 20);
			m_DesignDiffControl.Name = "m_DesignDiffControl";
			m_DesignDiffControl.ScriptErrorsSuppressed = true;
			m_DesignDiffControl.TabIndex = 0;
			m_DesignDiffControl.WebBrowserShortcutsEnabled = false;
			m_DesignDiffControl.IsWebBrowserContextMenuEnabled = false;
			m_DesignDiffControl.ResumeLayout(false);
			// The left part is passed first and the right part second, so the left side is the
			// base of the HTML diff.
			string documentText = HtmlDiffHelper.DiffHtmls(DocumentationDesignDiffView.GetHtml(m_Left.Part), DocumentationDesignDiffView.GetHtml(m_Right.Part));
			m_DesignDiffControl.DocumentText = documentText;
			// The HTML diff gives no equal or different verdict, so the mode is reported as
			// unknown.
			return PartMode.DiffUnknown;
		}

		private static string GetHtml(KBObjectPart part)
		{
			// The cast requires the part to implement IDocumentation, and it throws
			// InvalidCastException otherwise. A part whose Page is null becomes an empty body.
			IDocumentation documentation = (IDocumentation)part;
			string arg = documentation.Page != null ? documentation.Page.BrowsableContent : string.Empty;
			return string.Format(htmlFormat, arg);
		}

		public override void SwapSides()
		{
			IGxDocumentPart left = m_Left;
			m_Left = m_Right;
			m_Right = left;
			if (m_DesignDiffControl != null)
			{
				// The fields are already swapped here, so the diff is recomputed with the former
				// right part as its base.
				string documentText = HtmlDiffHelper.DiffHtmls(DocumentationDesignDiffView.GetHtml(m_Left.Part), DocumentationDesignDiffView.GetHtml(m_Right.Part));
				m_DesignDiffControl.Navigate("about:blank");
				// When a document already exists it is reopened and rewritten in place. Otherwise
				// the markup is assigned through DocumentText.
				if (m_DesignDiffControl.Document != (HtmlDocument)null)
				{
					m_DesignDiffControl.Document.OpenNew(false);
					m_DesignDiffControl.Document.Write(documentText);
				}
				else
				{
					m_DesignDiffControl.DocumentText = documentText;
				}
			}
		}

		public override void OnColorChanged()
		{
		}

		public override void Release()
		{
			// The field is nulled after disposal, so a second Release call does nothing.
			if (m_DesignDiffControl != null)
			{
				m_DesignDiffControl.Dispose();
				m_DesignDiffControl = null;
			}
		}
	}
}
