/*
 * Tool window for editing the pre-build commands, the post-build commands and the post-build run
 * condition of the current target model. Its Load handler resets the fields, reads the JSON stored
 * under BUILD_EVENTS and fills the two text boxes and the combo. Save does the reverse, writing
 * the JSON back and saving the model. Edits set Dirty, which adds an asterisk to the title and
 * enables the Save command through QueryState, and Exec sends Save to the Save method.
 * m_readyToSave gates Dirty so that changes made during loading are not counted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Settings;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;
using Elderen.Packages.BuildEvents.Common;
using Elderen.Packages.BuildEvents.UI.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Controls.Basic;
using System.Runtime.InteropServices;

namespace Elderen.Packages.BuildEvents.UI.Dialogs
{
	[Guid("CAE39F5A-E1FD-4709-98F3-989F3F2CBC26")]
	public class BuildEventsDialog : AbstractToolWindow, IToolWindowDocument
	{
		private Label label1;
		private TextBox txtPreBuild;
		private Button btnPreBuild;
		private Button btnPostBuild;
		private TextBox txtPostBuild;
		private Label label2;
		private Label label3;
		private TableLayoutPanel tableLayoutPanel1;
		private ComboBox cmbPostEvent;
		/// <summary>
		/// False until loading finishes; while it is false, the Dirty setter ignores every
		/// assignment.
		/// </summary>
		private bool m_readyToSave;
		private Icon m_Icon;
		private bool m_dirty;
		private string m_toolName = Messages.BuildEvents;
		public BuildEventsDialog()
		{
			InitializeComponent();
			// Setting the combo's data source can raise SelectedIndexChanged, but Dirty ignores it
			// here because m_readyToSave is still false.
			LoadCombo();
		}
		private void LoadCombo()
		{
			// Pairs each enum value with its Description text and orders the pairs by value, so
			// Always comes before OnSuccess; SelectedValue then reads and writes enum values.
			var list = Enum.GetValues(typeof(DialogData.RunPostBuild)).Cast<Enum>().Select(value => new
			{
				(Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description,
				value
			}).OrderBy(item => item.value).ToList();

			cmbPostEvent.DataSource = list;
			cmbPostEvent.DisplayMember = "Description";
			cmbPostEvent.ValueMember = "value";
		}

		#region IToolWindowDocument Members
		/// <summary>
		/// A <see cref="System.Drawing.Icon"/> to display in the ToolWindow or IDE.
		/// </summary>
		public override Icon Icon
		{
			get
			{
				if (m_Icon == null)
				{
					m_Icon = Images.lightning;

				}
				return m_Icon;
			}
		}

		public override string ToolName
		{
			get
			{
				return m_toolName;
			}
			set
			{
				string oldText = m_toolName;
				m_toolName = value;
				OnToolNameChanged(oldText);
			}
		}
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildEventsDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.txtPreBuild = new System.Windows.Forms.TextBox();
			this.btnPreBuild = new System.Windows.Forms.Button();
			this.btnPostBuild = new System.Windows.Forms.Button();
			this.txtPostBuild = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbPostEvent = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
			this.label1.Name = "label1";
			// 
			// txtPreBuild
			// 
			this.txtPreBuild.AcceptsReturn = true;
			resources.ApplyResources(this.txtPreBuild, "txtPreBuild");
			this.tableLayoutPanel1.SetColumnSpan(this.txtPreBuild, 2);
			this.txtPreBuild.Name = "txtPreBuild";
			this.txtPreBuild.TextChanged += new System.EventHandler(this.TxtPreBuild_TextChanged);
			// 
			// btnPreBuild
			// 
			resources.ApplyResources(this.btnPreBuild, "btnPreBuild");
			this.btnPreBuild.Name = "btnPreBuild";
			this.btnPreBuild.UseVisualStyleBackColor = true;
			this.btnPreBuild.Click += new System.EventHandler(this.BtnPreBuild_Click);
			// 
			// btnPostBuild
			// 
			resources.ApplyResources(this.btnPostBuild, "btnPostBuild");
			this.btnPostBuild.Name = "btnPostBuild";
			this.btnPostBuild.UseVisualStyleBackColor = true;
			this.btnPostBuild.Click += new System.EventHandler(this.BtnPostBuild_Click);
			// 
			// txtPostBuild
			// 
			this.txtPostBuild.AcceptsReturn = true;
			resources.ApplyResources(this.txtPostBuild, "txtPostBuild");
			this.tableLayoutPanel1.SetColumnSpan(this.txtPostBuild, 2);
			this.txtPostBuild.Name = "txtPostBuild";
			this.txtPostBuild.TextChanged += new System.EventHandler(this.TxtPostBuild_TextChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.tableLayoutPanel1.SetColumnSpan(this.label2, 2);
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// cmbPostEvent
			// 
			resources.ApplyResources(this.cmbPostEvent, "cmbPostEvent");
			this.cmbPostEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPostEvent.FormattingEnabled = true;
			this.cmbPostEvent.Name = "cmbPostEvent";
			this.cmbPostEvent.SelectedIndexChanged += new System.EventHandler(this.CmbPostEvent_SelectedIndexChanged);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.cmbPostEvent, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.txtPreBuild, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtPostBuild, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.btnPostBuild, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.btnPreBuild, 1, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// BuildEventsDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "BuildEventsDialog";
			this.Load += new System.EventHandler(this.BuildEventsDialog_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private void BtnPreBuild_Click(object sender, EventArgs e)
		{
			ShowEditor(EventEditor.BuildTime.Pre, txtPreBuild);
		}

		private void BtnPostBuild_Click(object sender, EventArgs e)
		{
			ShowEditor(EventEditor.BuildTime.Post, txtPostBuild);
		}

		/// <summary>
		/// Opens a modal editor on a copy of the text box contents, writes the edited text back
		/// only on OK, and disposes the editor afterwards.
		/// </summary>
		private void ShowEditor(EventEditor.BuildTime buildTime, TextBox textBox)
		{
			using (EventEditor eventEditor = new EventEditor())
			{
				eventEditor.BuildTimeEvent = buildTime;
				eventEditor.Actions = textBox.Text;
				if (eventEditor.ShowDialog() == DialogResult.OK)
				{
					textBox.Text = eventEditor.Actions;
				}
			}
		}

		private void BuildEventsDialog_Load(object sender, EventArgs e)
		{
			try
			{
				// Reset clears m_readyToSave, so the text assignments below do not mark the window
				// dirty.
				Reset();
				string buildEvents = (UIServices.KB.WorkingEnvironment.TargetModel as PropertiesObject).GetPropertyValue<string>(EventMacro.BUILD_EVENTS);
				if (!string.IsNullOrEmpty(buildEvents))
				{
					DialogData dialogData = SettingsManager.DeserializeFromJson<DialogData>(buildEvents);
					if (dialogData.PreBuild.Length > 0)
					{
						txtPreBuild.Text = string.Join(Environment.NewLine, dialogData.PreBuild);
					}

					if (dialogData.PostBuild.Length > 0)
					{
						txtPostBuild.Text = string.Join(Environment.NewLine, dialogData.PostBuild);
					}
					cmbPostEvent.SelectedValue = dialogData.Run;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Any load failure is swallowed and the fields stay as far as they got; editing is
				// enabled either way.
				m_readyToSave = true;
			}
		}
		public override void Reset()
		{
			m_dirty = false;
			m_readyToSave = false;

			txtPreBuild.Text = string.Empty;
			txtPostBuild.Text = string.Empty;
			cmbPostEvent.SelectedValue = DialogData.RunPostBuild.Always;
		}
		private void CmbPostEvent_SelectedIndexChanged(object sender, EventArgs e)
		{
			Dirty = true;
		}
		public bool Save()
		{
			try
			{
				DialogData inputData = new DialogData();
				// Splitting on newlines drops blank lines, so "a", an empty line and "b" are
				// stored as two commands.
				inputData.PreBuild = txtPreBuild.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
				inputData.PostBuild = txtPostBuild.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
				inputData.Run = (DialogData.RunPostBuild)cmbPostEvent.SelectedValue;
				string data = SettingsManager.SerializeToJson(inputData);

				(UIServices.KB.WorkingEnvironment.TargetModel as PropertiesObject).SetPropertyValue(EventMacro.BUILD_EVENTS, data);

				// The property change is persisted by saving the model as an entity, and Dirty is
				// cleared only after that succeeds.
				Entity entity = UIServices.KB.WorkingEnvironment.TargetModel as Entity;
				entity.Save();

				Dirty = false;
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(Messages.CouldNotSave, ex);
				return false;
			}
			return true;
		}
		public bool Dirty
		{
			get
			{
				return m_dirty;
			}
			set
			{
				if (m_readyToSave)
				{
					if (m_dirty != value)
					{
						// The title changes only on a real transition, gaining " *" when the
						// window becomes dirty and losing it when it becomes clean.
						ToolName = value ? Messages.BuildEvents + " *" : Messages.BuildEvents;
					}
					m_dirty = value;
				}
			}
		}
		private void TxtPreBuild_TextChanged(object sender, EventArgs e)
		{
			Dirty = true;
		}

		private void TxtPostBuild_TextChanged(object sender, EventArgs e)
		{
			Dirty = true;
		}
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Save)
			{
				// Save reports its own failures, so the command counts as handled even when Save
				// returns false.
				Save();
				return true;
			}
			return base.Exec(cmdKey, commandData);
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Save)
			{
				status.State = Dirty ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}
	}
}
