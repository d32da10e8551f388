/*
 * Tool window that hosts a HelpMappingEditor filling its client area and forwards focus, reset and
 * help-context calls to it. It stays out of the View menu and reports that it keeps its selection.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Help;
using Jalnora.Common.Framework.Help;

namespace Jalnora.Core.UI.ToolWindows
{
	[Guid("0D0C2FD9-FC9C-4ba7-AB02-8EAEC587A191")]
	public class HelpMappingEditorToolWindow : Jalnora.FrameworkDE.AbstractToolWindow
	{
		private HelpMappingEditor m_Editor;

		public HelpMappingEditorToolWindow()
			: base()
		{
			this.Name = Resources.General.HMEToolWindowTitle;
			this.Icon = Resources.Images.ApplicationContents;
			// Created once in the constructor, so the forwarding members use it without null
			// checks.
			m_Editor = new HelpMappingEditor();
			m_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(m_Editor);
		}

		#region IToolWindow Members
		public override bool SetFocus()
		{
			m_Editor.Focus();
			return true;
		}

		public override bool ShowInViewMenu
		{
			get
			{
				return false;
			}
		}

		public override bool KeepSelection
		{
			get
			{
				return true;
			}
		}

		#endregion

		public override void Reset()
		{
			m_Editor.Reset();
		}

		public void SetHelpContext(HelpContext context)
		{
			m_Editor.SetHelpContext(context);
		}
	}
}
