using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// An editor of a part that holds a fixed set of inner editors and delegates to the active one,
	/// as EditorContainerFixed does for a plain control (664's InstanceEditor holds the instance
	/// editor control). Written from its callers: they register their inner editors and override
	/// ActiveEditor.
	/// </summary>
	public class BaseEditorContainerFixed : BaseEditor, IEditorDelegator
	{
		private readonly List<Control> m_InnerEditors = new List<Control>();

		public event EventHandler EditorSelectionChanged;

		public event EventHandler EditorFocusChanged;

		/// <summary>
		/// The inner editor that the container delegates to; by default the registered one that holds
		/// the focus, else the first registered.
		/// </summary>
		protected virtual Control ActiveEditor
		{
			get
			{
				foreach (Control editor in m_InnerEditors)
				{
					if (editor.ContainsFocus)
						return editor;
				}
				return m_InnerEditors.Count > 0 ? m_InnerEditors[0] : null;
			}
		}

		public virtual object GetEditor(Type interfaceRequired)
		{
			return ActiveEditor;
		}

		protected void RegisterInnerEditor(Control editor)
		{
			if (editor == null || m_InnerEditors.Contains(editor))
				return;
			m_InnerEditors.Add(editor);
			editor.Enter += InnerEditor_Enter;
			if (editor is IEditorDelegator delegator)
				delegator.EditorSelectionChanged += InnerEditor_SelectionChanged;
		}

		/// <summary>
		/// Tells the frame that the active inner editor changed, so that it asks GetEditor again.
		/// </summary>
		private void InnerEditor_Enter(object sender, EventArgs e)
		{
			EditorFocusChanged?.Invoke(this, EventArgs.Empty);
			EditorSelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		private void InnerEditor_SelectionChanged(object sender, EventArgs e)
		{
			EditorSelectionChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
