/*
 * Wraps a GxStatusBar behind the IStatusBar interface, passing each call and property straight to
 * it. It adds no logic of its own.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Core.UI.Controls
{
	internal class StatusBar : IStatusBar
	{
		private int m_PanelsCount;
		private GxStatusBar m_StatusBar;

		/// <summary>
		/// Kept private so that a wrapper cannot be created without a GxStatusBar to delegate to.
		/// </summary>
		private StatusBar()
		{
		}

		internal StatusBar(Jalnora.FrameworkDE.Controls.GxStatusBar statusBar)
		{
			m_StatusBar = statusBar;
		}

		private int PanelsCount
		{
			get { return m_PanelsCount; }
			set { this.m_PanelsCount = value; }
		}

		public void Clear()
		{
			m_StatusBar.Clear();
		}

		public void SetText(string text)
		{
			m_StatusBar.SetText(text);
		}

		/// <summary>
		/// The ref argument is passed through, so any change GxStatusBar makes to it reaches the
		/// caller.
		/// </summary>
		public void Progress(ref int user, int progressValue, int progressMaximum)
		{
			m_StatusBar.Progress(ref user, progressValue, progressMaximum);
		}

		public void SetLineInformation(Jalnora.Architecture.UI.Framework.Controls.ILineInformation li)
		{
			// Forwards to a method with a different name on the wrapped bar.
			m_StatusBar.SetEditorInformation(li);						
		}

		public void SetInsertMode(int mode)
		{
			m_StatusBar.SetInsertMode(mode);
		}

		public IBuildStatus GetBuildStatus()
		{
			return m_StatusBar.GetBuildStatus();
		}

		public bool Visible
		{
			get
			{
				return m_StatusBar.Visible;
			}
			set
			{
				m_StatusBar.Visible = value;
			}
		}

		public System.Windows.Forms.StatusBar.StatusBarPanelCollection Panels
		{
			get
			{
				return m_StatusBar.Panels;
			}
		}

		internal void Refresh()
		{
			m_StatusBar.Refresh();
		}

		public void SetText(string panelKey, string text)
		{
			m_StatusBar.SetText(panelKey, text);
		}
	}
}
