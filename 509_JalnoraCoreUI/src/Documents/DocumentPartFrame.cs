using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Documents
{
	/// <summary>
	/// One page of a document window: the editor of one part of the document, made by the editor
	/// manager (the opening package's editor first). The editor sits inside a container panel,
	/// which is the frame's only child.
	/// </summary>
	public class DocumentPartFrame : Panel
	{
		private readonly IGxDocumentPart m_Part;
		private readonly IGxView m_View;
		private readonly bool m_ReadOnly;

		public DocumentPartFrame(Guid packageId, IGxDocumentPart part, bool readOnly)
		{
			m_Part = part;
			m_ReadOnly = readOnly;
			Text = part.Description;
			Dock = DockStyle.Fill;

			Panel container = new Panel { Dock = DockStyle.Fill };
			Controls.Add(container);

			IEditorManagerService editors = UIServices.EditorManager;
			m_View = editors != null ? editors.GetEditor(packageId, part.Type) : null;
			if (m_View != null)
			{
				m_View.Viewed = part;
				Control editor = m_View as Control;
				if (editor != null)
				{
					editor.Dock = DockStyle.Fill;
					container.Controls.Add(editor);
				}
			}
		}

		public IGxDocumentPart Part
		{
			get { return m_Part; }
		}

		/// <summary>
		/// The part's editor, or null when no package has one for the part's type.
		/// </summary>
		public IGxView View
		{
			get { return m_View; }
		}

		public bool ReadOnly
		{
			get { return m_ReadOnly; }
		}

		/// <summary>
		/// Shows the page and gives its editor the focus.
		/// </summary>
		public void Activate()
		{
			Control editor = m_View as Control;
			if (editor != null && editor.CanFocus)
				editor.Focus();
		}
	}
}
