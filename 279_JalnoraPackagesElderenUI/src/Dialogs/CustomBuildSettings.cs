/*
 * Edits a single command set. It shows the set's name, a scope combo, one check box per command
 * from BuildCommandFilter.GetCommandsFor, and a select-all box. The constructor lays the controls
 * out and then loads the set's values. User changes are written straight to the CommandSet and
 * reported to the parent through SetDirty, and the back button returns to the list.
 * GetScopeDescription is also used by the list grid to turn a scope into display text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class CustomBuildSettings : UserControl
	{
		CustomBuildEditor m_Parent;
		Label m_NameLabel;
		ComboBox m_ScopeCombo;
		CheckBox m_SelectCheck;
		Panel m_CheckPanel;

		/// <summary>
		/// Layout sizes, passed through ScaleWidth or ScaleHeight before they are used.
		/// </summary>
		const int GROUP_SELECT_ALL_MARGIN = 150;
		const int SCOPE_COMBO_WIDTH = 150;

		const int CHECK_SEPARATION = 5;
		const int CONTROL_SEPARATION = 8;
		const int BORDER_MARGIN = 3;

		/// <summary>
		/// Set while code changes check states, so the CheckedChanged handlers do not treat those
		/// changes as user edits.
		/// </summary>
		bool m_ignoreCheckedEvent = false;

		public CustomBuildSettings(CustomBuildEditor parent, BuildCommandFilter.CommandSet set)
		{
			m_Parent = parent;
			CommandSet = set;
			InitializeComponent();
			LoadControls();
		}

		public BuildCommandFilter.CommandSet CommandSet
		{
			get;
			private set;
		}

		private void InitializeComponent()
		{
			m_NameLabel = new Label { Top = CONTROL_SEPARATION.ScaleHeight(), AutoSize = true };
			Controls.Add(m_NameLabel);

			Label scopeLabel = new Label { Text = Strings.ScopeLabel, AutoSize = true };
			var labelSize = System.Windows.Forms.TextRenderer.MeasureText(scopeLabel.Text, scopeLabel.Font);

			m_ScopeCombo = new ComboBox
			{
				Top = m_NameLabel.Bottom + CONTROL_SEPARATION.ScaleHeight(),
				Left = labelSize.Width,
				DropDownStyle = ComboBoxStyle.DropDownList,
				Width = SCOPE_COMBO_WIDTH.ScaleWidth(),
			};

			scopeLabel.Top = m_ScopeCombo.Top + (m_ScopeCombo.Height - labelSize.Height) / 2;

			m_ScopeCombo.SelectedIndexChanged += ScopeCombo_SelectedIndexChanged;

			Controls.Add(scopeLabel);
			Controls.Add(m_ScopeCombo);

			Button button = new Button
			{
				Anchor = AnchorStyles.Top | AnchorStyles.Right,
				Top = m_ScopeCombo.Top,
				AutoSize = true,
				Text = Strings.BackButton
			};
			button.Left = this.Width - button.Width - CONTROL_SEPARATION.ScaleWidth();
			button.Click += BackButton_Click;

			Controls.Add(button);

			GroupBox groupBox = new GroupBox
			{
				Top = m_ScopeCombo.Bottom + CONTROL_SEPARATION.ScaleHeight() * 2,
				Text = Strings.EnabledCommands,
				Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom,
			};

			groupBox.Width = this.Width - BORDER_MARGIN.ScaleWidth();
			groupBox.Height = this.Height - groupBox.Top;

			Controls.Add(groupBox);

			m_SelectCheck = new CheckBox
			{
				Left = GROUP_SELECT_ALL_MARGIN.ScaleWidth(),
				Text = Strings.SelectAll,
				AutoSize = true
			};
			m_SelectCheck.CheckedChanged += SelectCheck_CheckedChanged;

			groupBox.Controls.Add(m_SelectCheck);

			m_CheckPanel = new Panel
			{
				AutoScroll = true,
				Dock = DockStyle.Fill				
			};
			groupBox.Controls.Add(m_CheckPanel);
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			m_Parent.BackToList();
		}

		private class CommandScope
		{
			public BuildCommandFilter.Scope Id;
			public string Name;

			public CommandScope(BuildCommandFilter.Scope id, string name)
			{
				Id = id;
				Name = name;
			}

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// The combo index is cast directly to Scope and back, so this array's order must match the
		/// enum's numeric values.
		/// </summary>
		static readonly CommandScope[] s_Scopes = new[] {
			new CommandScope(BuildCommandFilter.Scope.BuildAll, Strings.BuildAll),
			new CommandScope(BuildCommandFilter.Scope.RebuildAll, Strings.RebuildAll),
			new CommandScope(BuildCommandFilter.Scope.Build, Strings.BuildSelectedObject),
			new CommandScope(BuildCommandFilter.Scope.Rebuild, Strings.RebuildSelectedObject),
			new CommandScope(BuildCommandFilter.Scope.BuildWithThisOnly, Strings.BuildSelectedObjectsOnly),
			new CommandScope(BuildCommandFilter.Scope.Run, Strings.RunSelectedObject),
			new CommandScope(BuildCommandFilter.Scope.RunWithThisOnly, Strings.RunSelectedObjectOnly),
		};

		void ScopeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			CommandSet.Scope = (BuildCommandFilter.Scope)m_ScopeCombo.SelectedIndex;
			m_Parent.SetDirty();
		}

		void LoadControls()
		{
			m_NameLabel.Text = Strings.FormatCommandSetNameLabel(CommandSet.Name);
			
			LoadScopeCombo();
			CreateChecks();
			LoadCommandChecks();
		}

		/// <summary>
		/// Any scope missing from s_Scopes falls back to the Unknown text.
		/// </summary>
		public static string GetScopeDescription(BuildCommandFilter.Scope scope)
		{
			foreach (CommandScope cs in s_Scopes)
			{
				if (cs.Id == scope)
					return cs.Name;
			}
			return Strings.Unknown;
		}

		void LoadScopeCombo()
		{
			foreach (CommandScope scope in s_Scopes)
				m_ScopeCombo.Items.Add(scope);
		}

		/// <summary>
		/// Stacks the check boxes vertically, with each Top taken from the previous box's Bottom.
		/// Each box's Tag holds the command id string passed to IsEnabled and SetEnabled.
		/// </summary>
		void CreateChecks()
		{
			m_CheckPanel.Controls.Clear();

			int index = 0;

			int Y = BORDER_MARGIN.ScaleHeight();

			foreach (BuildCommandFilter.CommandData cmd in BuildCommandFilter.GetCommandsFor(this.CommandSet))
			{
				CheckBox chk = new CheckBox
				{
					AutoSize = true,
					Top = Y,
					Left = BORDER_MARGIN.ScaleWidth(),
					Tag = cmd.Id,
					Text = cmd.Description,
					TabIndex = index++,
				};

				chk.CheckedChanged += Check_CheckedChanged;

				m_CheckPanel.Controls.Add(chk);

				Y = chk.Bottom + CHECK_SEPARATION.ScaleHeight();
			}

			// With no commands there is nothing to select, so a message takes the boxes' place and
			// select-all is hidden.
			if (m_CheckPanel.Controls.Count == 0)
			{
				Label lbl = new Label
				{
					AutoSize = true,
					Top = Y,
					Left = BORDER_MARGIN.ScaleWidth(),
					Text = Messages.PleaseExecuteBuild
				};

				m_CheckPanel.Controls.Add(lbl);

				Y = lbl.Bottom + CHECK_SEPARATION.ScaleHeight();

				m_SelectCheck.Visible = false;
			}
		}

		void LoadCommandChecks()
		{
			m_ScopeCombo.SelectedIndex = (int)CommandSet.Scope;

			m_ignoreCheckedEvent = true;

			foreach (CheckBox chk in m_CheckPanel.Controls.OfType<CheckBox>())
				chk.Checked = CommandSet.IsEnabled(((string)chk.Tag));

			m_ignoreCheckedEvent = false;

			UpdateSelectCheck();
		}

		/// <summary>
		/// The select-all state starts as Indeterminate and takes the first box's state, then goes
		/// back to Indeterminate at the first mismatch. For example, three checked boxes give
		/// Checked, while one checked and one unchecked give Indeterminate. With no boxes it stays
		/// Indeterminate. Setting the state fires CheckedChanged, hence the flag.
		/// </summary>
		void UpdateSelectCheck()
		{
			m_ignoreCheckedEvent = true;

			m_SelectCheck.CheckState = CheckState.Indeterminate;

			foreach (CheckBox chk in m_CheckPanel.Controls.OfType<CheckBox>())
			{
				if (m_SelectCheck.CheckState == CheckState.Indeterminate)
					m_SelectCheck.CheckState = chk.CheckState;
				else if (m_SelectCheck.CheckState != chk.CheckState)
				{
					m_SelectCheck.CheckState = CheckState.Indeterminate;
					break;
				}
			}

			m_ignoreCheckedEvent = false;
		}

		void SelectCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (m_ignoreCheckedEvent)
				return;

			m_Parent.SetDirty();

			m_ignoreCheckedEvent = true;

			// Any state other than Checked clears every box.
			bool bChecked = m_SelectCheck.CheckState == CheckState.Checked;

			foreach (CheckBox chk in m_CheckPanel.Controls.OfType<CheckBox>())
				chk.Checked = bChecked;

			m_ignoreCheckedEvent = false;

			// The flag suppressed each box's own SetEnabled, so the set is updated once here for
			// all commands.
			CommandSet.SetAllEnabled(bChecked);
		}

		void Check_CheckedChanged(object sender, EventArgs e)
		{
			if (m_ignoreCheckedEvent)
				return;

			m_Parent.SetDirty();

			CheckBox chk = (CheckBox)sender;

			CommandSet.SetEnabled((string)chk.Tag, chk.Checked);

			// One box changing can turn select-all on, off or to mixed.
			UpdateSelectCheck();
		}
	}
}
