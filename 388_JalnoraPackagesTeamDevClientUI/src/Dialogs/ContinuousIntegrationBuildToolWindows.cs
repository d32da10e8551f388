/*
 * Tool window that shows the revisions included in one pipeline run and lets the user step between
 * run numbers. The constructor resolves the IKBVersion whose name matches the project's
 * VersionName, then writes the run id into txtBuildId. Loading is driven by that text change: the
 * TextChanged handler validates the number and calls LoadGridObjects. The Previous and Next
 * buttons only move m_buildId within 1 to m_LastBuild and rewrite the text box, so every
 * navigation path ends in the same handler. Revisions appear in a TeamWorkingRevisionsVisualizer
 * that is created on the first load and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Packages.TeamDevClient.UI.Helpers;

using EldeRen.TeamDevClient.Architecture.BL.Data;
using System.Drawing;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System.ComponentModel;
using Jalnora.Elderen.UI.Common.Helpers;
using Jalnora.Packages.TeamDevClient.BL.Abstractions.Authorization;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// Visualizador de cambios sobre un proyecto
	/// </summary>
	public class ContinuousIntegrationBuildToolWindows : AbstractToolWindow
	{
		private PipelineHelper m_project;
		private int m_buildId;
		private TeamWorkingRevisionsVisualizer m_Visualizer;
		List<ProjectBuildChangedObjectHelper> m_BuildObjects = new List<ProjectBuildChangedObjectHelper>();

		List<IKBVersionRevision> m_Revisions = new List<IKBVersionRevision>();
		private IKBVersion m_Version;

		/// <summary>
		/// Fresh for each window, so two windows for the same run still have distinct Ids for
		/// CloseToolWindow.
		/// </summary>
		private readonly Guid m_Guid;
		private int m_Page;

		/// <summary>
		/// Highest allowed run number; it bounds both the Next button and typed ids.
		/// </summary>
		private int m_LastBuild = 0;

		#region Private

		private Icon m_Icon;
		private IContainer components;
		private TableLayoutPanel tblHeader;
		private Label lblRunNumber;
		private TextBox txtBuildId;
		private Panel panel1;
		private Button btn_Next;
		private Button btn_Previous;

		#endregion

		/// <summary>
		/// Genera la vista de cambios sobre un proyecto
		/// </summary>
		/// <param name="project">El proyecto a visualizar</param>
		public ContinuousIntegrationBuildToolWindows(PipelineHelper project, int buildId, int maxBuildId)
		{

			InitializeComponent();

			m_Guid = Guid.NewGuid();

			m_project = project;
			m_buildId = buildId;
			m_LastBuild = maxBuildId;

			// m_Version must be resolved before SetTxtBuildId below, because the text change that
			// call causes loads revisions against m_Version. If no version matches, it stays null.
			IEnumerable<IKBVersion> versions = UIServices.TeamDevClient.GetVersions(true);
			if (versions != null)
				m_Version = versions.FirstOrDefault(ver => ver.Name == project.VersionName);

			SetTxtBuildId();

		}

		/// <summary>
		/// Set the ID value in txtBuildId 
		/// </summary>
		private void SetTxtBuildId()
		{
			txtBuildId.Text = m_buildId.ToString();
		}


		/// <summary>
		/// Carga la grilla con los cambios realizados sobre el proyecto
		/// </summary>
		public void LoadGridObjects(PipelineHelper project, int buildId)
		{
			EventHandler nextDelegate = new EventHandler(ShowNext);

			// Fetches run info by pipeline name and run id. If its Revisions list is null,
			// m_Revisions stays empty after the Clear.
			var data = EldeRen.TeamDevClient.Architecture.UI.Services.UIServices.ContinuousIntegrationService.GetPipelineRunInfo(project.PipelineName, buildId);
			m_Revisions.Clear();

			
			if (data.Revisions != null)
			{
				var revisionsIds = "";
				// Builds a query of ids, each preceded by a space and '#'. For example, revisions
				// 12 and 15 give " #12 #15", which GetRevisions turns into the list shown.
				foreach (var rev in data.Revisions)
				{
					revisionsIds += $" #{rev.Revision}";
				}
				m_Revisions = UIServices.TeamDevClient.GetRevisions(m_Version, revisionsIds, 1).ToList();
			}

			// The visualizer is created and docked into panel1 only once; later loads refill it
			// through SetRevisions instead of adding another control.
			if (m_Visualizer == null)
			{
				// ShowNext is handed over as the visualizer's next-page callback, and it
				// increments m_Page.
				m_Visualizer = new TeamWorkingRevisionsVisualizer(m_Revisions, m_Version, nextDelegate);
				panel1.Controls.Add(m_Visualizer);
				m_Visualizer.Dock = DockStyle.Fill;
			}
			else
			{
				m_Visualizer.SetRevisions(m_Revisions, m_Version, true);
			}
		}

		private void ShowNext(object sender, System.EventArgs e)
		{
			m_Page++;
			GetHistory();
		}

		private void GetHistory()
		{
			BackgroundWorker bwHistory = new BackgroundWorker();
			bwHistory.DoWork += new DoWorkEventHandler(GetRevisions);
			bwHistory.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ShowRevisions);
		}

		private void GetRevisions(object sender, System.ComponentModel.DoWorkEventArgs args)
		{

		}

		private void ShowRevisions(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args)
		{

		}

		public override void OnClose()
		{
			base.OnClose();
		}

		public override void Reset()
		{
			// Closes this window by its own Guid before the base reset runs.
			UIServices.ToolWindows.CloseToolWindow(this.Id);
			base.Reset();
		}

		#region IToolWindow Members

		public override Guid Id
		{
			get { return m_Guid; }
		}

		public override string ToolName
		{
			// Computed from the project name and the current run, so the title follows m_buildId;
			// a value passed to the setter reaches only the base.
			get
			{
				return m_project.FriendlyName + " Run:" + m_buildId.ToString();
			}
			set
			{
				base.ToolName = value;
			}
		}

		private void btn_Next_Click(object sender, EventArgs e)
		{
			// Keeps m_buildId at or below m_LastBuild. When the id moves, SetTxtBuildId changes
			// the text and TextChanged loads the new run.
			if (m_buildId >= m_LastBuild)
			{
				CommonServices.Output.AddErrorLine("Team Development","No next Run exists.");
			}
			else
			{
				m_buildId++;
				SetTxtBuildId();
			}
		}

		private void btn_Previous_Click(object sender, EventArgs e)
		{
			// Run 1 is the lower bound for Previous.
			if (m_buildId <= 1)
			{
				CommonServices.Output.AddErrorLine("Team Development", "No previous Run exists.");
			}
			else
			{
				m_buildId--;
				SetTxtBuildId();
			}
		}

		/// <summary>
		/// Set the Run number to visualize
		/// </summary>
		private void txtBuildId_TextChanged(object sender, EventArgs e)
		{
			// A failed parse leaves idCheck at 0, so empty or non-numeric text takes the zero
			// branch. Example with m_LastBuild 40: typing 55 resets the text to "40", which raises
			// TextChanged again and loads run 40, while typing 7 loads run 7.
			var success = int.TryParse(txtBuildId.Text, out int idCheck);
			if (idCheck > m_LastBuild)
			{
				CommonServices.Output.AddErrorLine("Team Development", "No next Run exists.");
				txtBuildId.Text = m_LastBuild.ToString();
			}
			else if (idCheck == 0)
			{
				CommonServices.Output.AddErrorLine("Team Development", "No previous Run exists.");
				txtBuildId.Text = "0";
			}
			else
			{
				m_buildId = idCheck;
				ToolName = m_project.FriendlyName + " Run:" + m_buildId.ToString();
				LoadGridObjects(m_project,m_buildId);				
			}
		}
			public override Icon Icon
		{
			get
			{
				// Loaded from Images on first read and cached after that.
				if (m_Icon == null)
				{
					m_Icon = Images.ContinuousIntegration;
				}
				return m_Icon;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContinuousIntegrationBuildToolWindows));
			this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
			this.lblRunNumber = new System.Windows.Forms.Label();
			this.txtBuildId = new System.Windows.Forms.TextBox();
			this.btn_Previous = new System.Windows.Forms.Button();
			this.btn_Next = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tblHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblHeader
			// 
			this.tblHeader.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.tblHeader, "tblHeader");
			this.tblHeader.Controls.Add(this.lblRunNumber, 0, 0);
			this.tblHeader.Controls.Add(this.txtBuildId, 1, 0);
			this.tblHeader.Controls.Add(this.btn_Previous, 2, 0);
			this.tblHeader.Controls.Add(this.btn_Next, 3, 0);
			this.tblHeader.Name = "tblHeader";
			// 
			// lblRunNumber
			// 
			resources.ApplyResources(this.lblRunNumber, "lblRunNumber");
			this.lblRunNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblRunNumber.Name = "lblRunNumber";
			// 
			// txtBuildId
			// 
			resources.ApplyResources(this.txtBuildId, "txtBuildId");
			this.txtBuildId.Name = "txtBuildId";
			this.txtBuildId.TextChanged += new System.EventHandler(this.txtBuildId_TextChanged);
			// 
			// btn_Previous
			// 
			resources.ApplyResources(this.btn_Previous, "btn_Previous");
			this.btn_Previous.Name = "btn_Previous";
			this.btn_Previous.UseVisualStyleBackColor = true;
			this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
			// 
			// btn_Next
			// 
			resources.ApplyResources(this.btn_Next, "btn_Next");
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.UseVisualStyleBackColor = true;
			this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Name = "panel1";
			// 
			// ContinuousIntegrationBuildToolWindows
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.tblHeader);
			this.Controls.Add(this.panel1);
			this.Name = "ContinuousIntegrationBuildToolWindows";
			this.tblHeader.ResumeLayout(false);
			this.tblHeader.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
