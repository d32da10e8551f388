// Written from its caller (BuildEventsDialog.ShowEditor) and the strings of Resources/Messages
// (PreBuild, PostBuild, OpenMacros, CloseMacros): the editor of one build event's commands, one
// command a line, beside the macros of the target model that the build events service replaces.
// No part held it.
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Elderen.Packages.BuildEvents.Common;
using Elderen.Packages.BuildEvents.UI.Resources;

namespace Elderen.Packages.BuildEvents.UI.Dialogs
{
	public class EventEditor : Form
	{
		public enum BuildTime
		{
			Pre,
			Post
		}

		private TextBox txtActions;
		private ListBox lstMacros;
		private Button btnMacros;
		private Button btnOK;
		private Button btnCancel;
		private BuildTime m_buildTime;

		public EventEditor()
		{
			txtActions = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true, Dock = DockStyle.Fill };
			lstMacros = new ListBox { Dock = DockStyle.Bottom, Height = 120, Visible = false };
			btnMacros = new Button { Text = Messages.OpenMacros, AutoSize = true };
			btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
			btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.AddRange(new Control[] { btnCancel, btnOK, btnMacros });
			Controls.Add(txtActions);
			Controls.Add(lstMacros);
			Controls.Add(buttons);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			StartPosition = FormStartPosition.CenterParent;
			Width = 600;
			Height = 400;
			btnMacros.Click += BtnMacros_Click;
			lstMacros.DoubleClick += LstMacros_DoubleClick;
		}

		/// <summary>
		/// Whether the commands run before or after the build; it names the window.
		/// </summary>
		public BuildTime BuildTimeEvent
		{
			get { return m_buildTime; }
			set
			{
				m_buildTime = value;
				Text = value == BuildTime.Pre ? Messages.PreBuild : Messages.PostBuild;
			}
		}

		/// <summary>
		/// The commands, one a line.
		/// </summary>
		public string Actions
		{
			get { return txtActions.Text; }
			set { txtActions.Text = value; }
		}

		/// <summary>
		/// Shows or hides the macros of the working environment's target model (with a knowledge base open).
		/// </summary>
		private void BtnMacros_Click(object sender, EventArgs e)
		{
			if (!lstMacros.Visible && lstMacros.Items.Count == 0 && UIServices.KB.CurrentKB != null)
			{
				foreach (EventMacro macro in EventMacro.GetMacros(UIServices.KB.WorkingEnvironment.TargetModel))
					lstMacros.Items.Add(macro.Macro);
			}
			lstMacros.Visible = !lstMacros.Visible;
			btnMacros.Text = lstMacros.Visible ? Messages.CloseMacros : Messages.OpenMacros;
		}

		/// <summary>
		/// Puts the chosen macro at the caret.
		/// </summary>
		private void LstMacros_DoubleClick(object sender, EventArgs e)
		{
			if (lstMacros.SelectedItem != null)
				txtActions.SelectedText = (string)lstMacros.SelectedItem;
		}
	}
}
