using System;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// A text editor control that stands on its own: a syntax editor under a small tool strip
	/// whose two buttons turn outlining and smart indent on and off in the editor's configuration.
	/// The configuration is the one TextEditorConfigManager keeps under ConfigName.
	/// </summary>
	public class StandaloneTextEditor : UserControl, ICommandTarget
	{
		protected BaseSyntaxEditor m_SyntaxEditor;

		protected ILanguageConfig m_TextEditorConfig;

		private readonly ToolStrip m_ToolStrip;
		private readonly ToolStripButton m_OutliningButton;
		private readonly ToolStripButton m_SmartIndentButton;
		private string m_ConfigName;

		public StandaloneTextEditor()
			: this(TextEditorConfig.GeneralConfigName, null)
		{
		}

		public StandaloneTextEditor(string configName, string categoryKey)
		{
			CategoryKey = categoryKey;

			m_SyntaxEditor = new BaseSyntaxEditor();
			m_SyntaxEditor.Dock = DockStyle.Fill;

			m_OutliningButton = new ToolStripButton("Outlining");
			m_OutliningButton.CheckOnClick = true;
			m_OutliningButton.CheckedChanged += OutliningButton_CheckedChanged;
			m_SmartIndentButton = new ToolStripButton("Smart indent");
			m_SmartIndentButton.CheckOnClick = true;
			m_SmartIndentButton.CheckedChanged += SmartIndentButton_CheckedChanged;

			m_ToolStrip = new ToolStrip(m_OutliningButton, m_SmartIndentButton);
			m_ToolStrip.Dock = DockStyle.Top;
			m_ToolStrip.GripStyle = ToolStripGripStyle.Hidden;

			Controls.Add(m_SyntaxEditor);
			Controls.Add(m_ToolStrip);

			ConfigName = configName;
		}

		/// <summary>
		/// Key of the options category this editor's settings belong to; null for none.
		/// </summary>
		public string CategoryKey { get; private set; }

		/// <summary>
		/// Setting the name loads that configuration (a default one when none was saved) and shows
		/// its outlining and smart indent state on the buttons.
		/// </summary>
		public string ConfigName
		{
			get { return m_ConfigName; }
			set
			{
				m_ConfigName = value;
				m_TextEditorConfig = TextEditorConfigManager.LoadConfiguration(value, new GeneralConfigInitializer());
				m_OutliningButton.Checked = m_TextEditorConfig.OutliningEnabled;
				m_SmartIndentButton.Checked = m_TextEditorConfig.SmartIndentEnabled;
			}
		}

		/// <summary>
		/// The language the text is written in; null for plain text.
		/// </summary>
		public ILanguageInfo LanguageInfo { get; set; }

		public string Source
		{
			get { return m_SyntaxEditor.Document.Text; }
			set { m_SyntaxEditor.Document.Text = value; }
		}

		public bool Modified
		{
			get { return m_SyntaxEditor.Document.Modified; }
			set { m_SyntaxEditor.Document.Modified = value; }
		}

		public bool ReadOnly
		{
			get { return m_SyntaxEditor.Document.ReadOnly; }
			set { m_SyntaxEditor.Document.ReadOnly = value; }
		}

		public bool OutliningButtonVisible
		{
			get { return m_OutliningButton.Available; }
			set { m_OutliningButton.Available = value; }
		}

		public bool SmartIndentButtonVisible
		{
			get { return m_SmartIndentButton.Available; }
			set { m_SmartIndentButton.Available = value; }
		}

		/// <summary>
		/// This editor opens no IntelliPrompt popup (member list or quick info), so none is ever
		/// shown.
		/// </summary>
		public bool HasIntelliPromptVisible
		{
			get { return false; }
		}

		public void HideAllIntelliPrompt()
		{
		}

		private void OutliningButton_CheckedChanged(object sender, EventArgs e)
		{
			m_TextEditorConfig.OutliningEnabled = m_OutliningButton.Checked;
			m_SyntaxEditor.Document.Outlining.Mode = m_OutliningButton.Checked ? OutliningMode.Automatic : OutliningMode.None;
		}

		private void SmartIndentButton_CheckedChanged(object sender, EventArgs e)
		{
			m_TextEditorConfig.SmartIndentEnabled = m_SmartIndentButton.Checked;
		}

		#region ICommandTarget Members

		/// <summary>
		/// The editor handles no command of its own; the caller's chain goes on.
		/// </summary>
		public virtual bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return false;
		}

		public virtual bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return false;
		}

		#endregion
	}
}
