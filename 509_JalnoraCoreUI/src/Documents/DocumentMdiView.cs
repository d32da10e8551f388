using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Services;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.Documents
{
	/// <summary>
	/// The MDI window of an open document: one tab page per part of the document, each holding
	/// the part's editor in a DocumentPartFrame.
	/// </summary>
	public class DocumentMdiView : MdiChildWindow, IDocumentView
	{
		private readonly IGxDocument m_Document;
		private readonly OpenDocumentOptions m_Options;
		private readonly TabControl m_Tabs;
		private readonly Dictionary<Guid, DocumentPartFrame> m_Frames = new Dictionary<Guid, DocumentPartFrame>();
		private bool m_NoFocus;

		public DocumentMdiView(IGxDocument document, OpenDocumentOptions options)
		{
			m_Document = document;
			m_Options = options;
			m_Tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
			m_Tabs.SelectedIndexChanged += (sender, e) => OnTabSelected();
			Controls.Add(m_Tabs);
			ReloadIcon();
		}

		public IGxDocument Document
		{
			get { return m_Document; }
		}

		public OpenDocumentOptions Options
		{
			get { return m_Options; }
		}

		/// <summary>
		/// Adds a page for the frame's part. When several frames share a part type, GetView gives
		/// the last one.
		/// </summary>
		public void AddPage(DocumentPartFrame frame)
		{
			TabPage page = new TabPage(frame.Text);
			page.Controls.Add(frame);
			m_Tabs.TabPages.Add(page);
			m_Frames[frame.Part.Type] = frame;
		}

		/// <summary>
		/// The frame of the part type, or null when the document shows no such part.
		/// </summary>
		public DocumentPartFrame GetView(Guid partType)
		{
			DocumentPartFrame frame;
			return m_Frames.TryGetValue(partType, out frame) ? frame : null;
		}

		/// <summary>
		/// The frame of the selected page; setting it selects that frame's page.
		/// </summary>
		public DocumentPartFrame ActiveTab
		{
			get { return m_Tabs.SelectedTab != null && m_Tabs.SelectedTab.Controls.Count > 0 ? m_Tabs.SelectedTab.Controls[0] as DocumentPartFrame : null; }
			set
			{
				if (value != null && value.Parent is TabPage)
					m_Tabs.SelectedTab = (TabPage)value.Parent;
			}
		}

		/// <summary>
		/// Selects the frame's page without moving the focus to its editor.
		/// </summary>
		public void SetActiveTabNoFocus(DocumentPartFrame frame)
		{
			m_NoFocus = true;
			try
			{
				ActiveTab = frame;
			}
			finally
			{
				m_NoFocus = false;
			}
		}

		/// <summary>
		/// The selected page's editor gets the focus (unless the page was selected without it).
		/// </summary>
		public void OnTabSelected()
		{
			if (!m_NoFocus && ActiveTab != null)
				ActiveTab.Activate();
		}

		/// <summary>
		/// The window's tab is closing: tool windows shown as pages of the document are told, as
		/// documents hosted in other tabs are.
		/// </summary>
		public void OnTabClosing()
		{
			foreach (DocumentPartFrame frame in m_Frames.Values)
			{
				IVirtualDocument virtualDocument = frame.View as IVirtualDocument;
				if (virtualDocument != null)
					virtualDocument.Closing();
			}
		}

		/// <summary>
		/// The window shows the icon of the document's object type.
		/// </summary>
		public void ReloadIcon()
		{
			if (m_Document.Object != null && m_Document.Object.TypeDescriptor != null && m_Document.Object.TypeDescriptor.Icon != null)
				Icon = m_Document.Object.TypeDescriptor.Icon;
		}

		public IGxView ActiveView
		{
			get { return ActiveTab != null ? ActiveTab.View : null; }
		}

		public void ActivateView()
		{
			Activate();
			OnTabSelected();
		}

		bool IDocumentView.Close()
		{
			Close();
			return IsDisposed;
		}

		/// <summary>
		/// The document manager may keep the window open (e.g. the user cancels saving changes).
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			DocumentManagerService manager = UIServices.DocumentManager as DocumentManagerService;
			if (manager != null && !manager.ClosingDocument(m_Document))
				e.Cancel = true;
			base.OnClosing(e);
		}
	}
}
