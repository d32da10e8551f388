/*
 * Shows one bring-changes task (a merge, or a revert when the task says so) as a tool window. A
 * header lists the server, KB, version, commit range, dates and all revision comments, above a
 * two-tab control that holds a preview tab and a results tab. The constructor fills the header
 * from the task and the current KB, builds both tabs and subscribes to KB events; OnClose revokes
 * that subscription and closes both tabs. QueryState and Exec hand four commands to the preview
 * tab, and Merge switches to the results tab and gives it the task with the chosen items. The
 * window closes itself when the current model disconnects or the active version changes.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.Strings;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using EldeRen.TeamDevClient.Architecture.UI;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class BringChangesToolWindows : AbstractToolWindow
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl Wizard;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// These keys are used both when the designer registers the two tabs and in
		/// EnsureTabContent's switch, so both places stay in step.
		/// </summary>
		internal class TabKeys
		{
			public const string UPDATE = "UPDATE";
			public const string PREVIEW = "PREVIEW";
		}
		private readonly BringChangesPreviewTab m_Preview;
		private readonly BringChangesResultsTab m_Results;
		private readonly ITeamDevClientBringChanges m_MergeTask;
		/// <summary>
		/// A new value is made for each window and becomes its Id, which CloseToolWindow uses to
		/// close this instance.
		/// </summary>
		private readonly Guid m_Guid;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private GroupBox groupBox1;
		private LinkLabel lnkServer;
		private Label label3;
		private Label label2;
		private Label label1;
		private Label label11;
		private GroupBox scopeGroup;
		private Label label8;
		private Label label13;
		private TextBox lblKB;
		private TextBox lblCurrentVersion;
		private TextBox lblFromVersion;
		private TextBox txtComment;
		private Label lblComment;
		private TextBox lblDate;
		private TextBox lblCommitId;
		private TableLayoutPanel tableLayoutPanel1;
		private TextBox lblDateTo;
		private Label label4;
		private TableLayoutPanel tblCommitInformation;
		private TableLayoutPanel tblDetails;

		public BringChangesToolWindows(ITeamDevClientBringChanges task)
		{
			m_Guid = Guid.NewGuid();
			InitializeComponent();

			m_Preview = new BringChangesPreviewTab(this);
			m_Preview.Refresh(task);
			m_Results = new BringChangesResultsTab();
			// This must be assigned before the commit id is set below, because IDString reads it.
			m_MergeTask = task;

			lnkServer.Text = UIServices.KB.CurrentKB.GetDorveLiaUrl();

			lblKB.Text			= UIServices.KB.CurrentKB.GetRemoteKBName();
			lblCurrentVersion.Text = UIServices.KB.CurrentModel.GetRemoteVersionName();
			
			// A target revision of "?" shows "---" instead of a revision range.
			if (m_MergeTask.ToRevisionId == "?")
				lblCommitId.Text = "---";
			else
				lblCommitId.Text = IDString;

			// In a revert, the from-version row is hidden, the group box gets a server caption and
			// the preview tab is told to switch to revert mode.
			if (!task.RevertChanges)
			{
				lblFromVersion.Text = task.FromVersion.Name;
			}
			else
			{
				lblFromVersion.Visible = false;
				label11.Visible = false;

				groupBox1.Text = Resources.Messages.ServerDetail;

				m_Preview.RevertOperation();
			}

			lblDateTo.Text =
				task.ToDate.ToString(DateHelper.DateToStringPattern());

			lblDate.Text =
				task.FromDate.ToString(DateHelper.DateToStringPattern());

			// Each comment is followed by a newline, so the box ends with one; with no revisions
			// it keeps its designer text.
			task.Revisions.ForEach(
				(revision) =>
				{
					txtComment.Text = txtComment.Text + revision.Comment + Environment.NewLine;
				});

			// Both tabs are built now, so later EnsureTabContent calls find a filled page and only
			// call FixSizes.
			EnsureTabContent(Wizard.Tabs[TabKeys.PREVIEW]); //force show
			EnsureTabContent(Wizard.Tabs[TabKeys.UPDATE]);

			// This registers the subscriptions below with the KB's event broker; OnClose revokes
			// them.
			UIServices.KB.CurrentKB.Events.Participate(this);
		}
			
		/// <summary>
		/// Equal ids give one id, for example "12"; otherwise the result is a range, for example
		/// "12" and "15" give "12...15".
		/// </summary>
		private string IDString
		{
			get
			{
				if (m_MergeTask.FromRevisionId == m_MergeTask.ToRevisionId)
					return m_MergeTask.FromRevisionId;
				else
					return m_MergeTask.FromRevisionId + "..." + m_MergeTask.ToRevisionId;
			}
		}

		/// <summary>
		/// The subscription is revoked first so that no KB event reaches the window while its tabs
		/// close.
		/// </summary>
		public override void OnClose()
		{
			UIServices.KB.CurrentKB.Events.Revoke(this); 

			m_Preview.OnClose();
			m_Results.OnClose();

			base.OnClose();
		}

		/// <summary>
		/// The merge image is returned no matter what is assigned, because the setter discards the
		/// value.
		/// </summary>
		public override Icon Icon
		{
			get
			{
				return Resources.Images.Merge;
			}
			set
			{
				//Ignore icon change
			}
		}

		public override void Reset()
		{
			UIServices.ToolWindows.CloseToolWindow(Id);

			m_Preview.Reset();
			m_Results.Reset();

			base.Reset();
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/DisconnectedModel")]
		public void OnDisconnectedModel(object sender, KBModelEventArgs args)
		{
			// Only a disconnect of the current model matters; off the UI thread, the method calls
			// itself again through Invoke and returns.
			if (args.KBModel == UIServices.KB.CurrentModel)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke((() => { OnDisconnectedModel(sender, args); }));
					return;
				}
				else
				{
					UIServices.ToolWindows.CloseToolWindow(Id);
				}
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		public void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			// Any active-version change closes the window, after moving to the UI thread in the
			// same way as OnDisconnectedModel.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((() => { OnAfterSetActiveVersion(sender, args); }));
				return;
			}

			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		protected override void OnLoad(EventArgs e)
		{
			ShowPreview();
		}

		/// <summary>
		/// The tab key picks which tab control to host; an unknown key returns at once.
		/// </summary>
		private void EnsureTabContent(Infragistics.Win.UltraWinTabControl.UltraTab selectedTab)
		{
			TeamWorkingDialogTab t;
			switch (selectedTab.Key)
			{
				case TabKeys.UPDATE:
					t = m_Results;
					break;
				case TabKeys.PREVIEW:
					t = m_Preview;
					break;
				default:
					t = null;
					break;
			};

			if (t == null)
				return;

			// An empty page means the tab has not been loaded yet, so OnLoad runs and the control
			// is added only once per tab.
			if (selectedTab.TabPage.Controls.Count == 0)
			{
				t.OnLoad();
				selectedTab.TabPage.Controls.Add(t);
				t.Dock = DockStyle.Fill;
			}

			t.FixSizes();
		}

		public override string ToolName
		{
			get { return Resources.Messages.FormatCommitNumber(IDString); }
		}

		public override Guid Id
		{
			get { return m_Guid; }
		}

		public void SetActiveTab(string tabKey)
		{
			Wizard.Tabs[tabKey].Selected = true;
		}

		public void ShowPreview()
		{
			EnsureTabContent(Wizard.Tabs[TabKeys.PREVIEW]);
			Wizard.SelectedTab = Wizard.Tabs[TabKeys.PREVIEW];
		}

		public void ShowUpdate()
		{
			EnsureTabContent(Wizard.Tabs[TabKeys.UPDATE]);
			Wizard.SelectedTab = Wizard.Tabs[TabKeys.UPDATE];
		}

		/// <summary>
		/// The items are copied into a list before the results tab starts the merge with them.
		/// </summary>
		public void Merge(IEnumerable<TeamDevMergeItem> items)
		{
			ShowUpdate();

			m_Results.Merge(m_MergeTask, items.ToList());
		}
		
		public void Restart()
		{
			EnableTopPanel(false);
			Wizard.Visible = false;
		}

		private void EnableTopPanel(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((() => { EnableTopPanel(visible); }));
				return;
			}

			// The flag is inverted: passing false enables scopeGroup and passing true disables it.
			scopeGroup.Enabled = !visible;
		}

		/// <summary>
		/// A trailing slash is added if missing, so a base "X" gives "X/home.aspx?&lt;kb
		/// name&gt;,&lt;version id&gt;".
		/// </summary>
		private static string GetServerKBUrl()
		{
			string dorveLiaUrl = UIServices.KB.CurrentKB.GetDorveLiaUrl();
			if (!dorveLiaUrl.EndsWith("/"))
				dorveLiaUrl = dorveLiaUrl + "/";
			return
				dorveLiaUrl + "home.aspx?" + UIServices.KB.CurrentKB.GetRemoteKBName() + "," + UIServices.KB.CurrentModel.GetRemoteVersionId();
		}

		private void LnkServerLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Any exception from starting the URL is swallowed, so a failed launch leaves the
				// window as it is.
				System.Diagnostics.Process.Start(GetServerKBUrl());
			}
			catch
			{
			}
		}

		/// <summary>
		/// All four known commands are handed to the preview tab and return true; any other command
		/// returns false so the caller can route it elsewhere.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				m_Preview.QueryOpenExportItem(commandData, ref status);
				return true;
			}
			if (cmdKey == CommandKeys.TeamDevClientUI.CompareWithCurrentRevision)
			{
				m_Preview.QueryCompareWithCurrentRevision(commandData, ref status);
				return true;
			}
			if (cmdKey == CommandKeys.TeamDevClientUI.ShowCommitChanges)
			{
				m_Preview.QueryShowCommitChanges(commandData, ref status);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.PreviewMergeChanges)
			{
				m_Preview.QueryPreviewMergeChanges(commandData, ref status);
				return true;
			}
			return false;
		}

		/// <summary>
		/// This matches QueryState key for key, so each command whose state the preview tab reports
		/// is also run by it.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				m_Preview.OpenExportItem(commandData);
				return true;
			}
			if (cmdKey == CommandKeys.TeamDevClientUI.CompareWithCurrentRevision)
			{
				m_Preview.CompareWithCurrentRevision(commandData);
				return true;
			}
			if (cmdKey == CommandKeys.TeamDevClientUI.ShowCommitChanges)
			{
				m_Preview.ShowCommitChanges(commandData);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.PreviewMergeChanges)
			{
				m_Preview.PreviewMergeChanges(commandData);
				return true;
			}
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The two tab pages are created empty here; EnsureTabContent later fills them with the
		/// preview and results controls.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager	resources	= new System.ComponentModel.ComponentResourceManager(typeof(BringChangesToolWindows));
			Infragistics.Win.UltraWinTabControl.UltraTab	ultraTab1	= new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab	ultraTab2	= new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.scopeGroup = new System.Windows.Forms.GroupBox();
			this.tblCommitInformation = new System.Windows.Forms.TableLayoutPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.lblDateTo = new System.Windows.Forms.TextBox();
			this.lblCommitId = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.TextBox();
			this.txtComment = new System.Windows.Forms.TextBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tblDetails = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.lnkServer = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.lblKB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblCurrentVersion = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.lblFromVersion = new System.Windows.Forms.TextBox();
			this.Wizard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.scopeGroup.SuspendLayout();
			this.tblCommitInformation.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tblDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Wizard)).BeginInit();
			this.Wizard.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// ultraTabPageControl3
			// 
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Window;
			this.panel2.Controls.Add(this.tableLayoutPanel1);
			this.panel2.Controls.Add(this.Wizard);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.scopeGroup, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// scopeGroup
			// 
			this.scopeGroup.Controls.Add(this.tblCommitInformation);
			resources.ApplyResources(this.scopeGroup, "scopeGroup");
			this.scopeGroup.Name = "scopeGroup";
			this.scopeGroup.TabStop = false;
			// 
			// tblCommitInformation
			// 
			resources.ApplyResources(this.tblCommitInformation, "tblCommitInformation");
			this.tblCommitInformation.Controls.Add(this.label8, 0, 0);
			this.tblCommitInformation.Controls.Add(this.lblDateTo, 3, 1);
			this.tblCommitInformation.Controls.Add(this.lblCommitId, 1, 0);
			this.tblCommitInformation.Controls.Add(this.label4, 2, 1);
			this.tblCommitInformation.Controls.Add(this.label13, 2, 0);
			this.tblCommitInformation.Controls.Add(this.lblDate, 3, 0);
			this.tblCommitInformation.Controls.Add(this.txtComment, 1, 2);
			this.tblCommitInformation.Controls.Add(this.lblComment, 0, 2);
			this.tblCommitInformation.Name = "tblCommitInformation";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// lblDateTo
			// 
			resources.ApplyResources(this.lblDateTo, "lblDateTo");
			this.lblDateTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.lblDateTo.BackColor = System.Drawing.SystemColors.Window;
			this.lblDateTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.ReadOnly = true;
			this.lblDateTo.TabStop = false;
			// 
			// lblCommitId
			// 
			resources.ApplyResources(this.lblCommitId, "lblCommitId");
			this.lblCommitId.BackColor = System.Drawing.SystemColors.Window;
			this.lblCommitId.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblCommitId.Name = "lblCommitId";
			this.lblCommitId.ReadOnly = true;
			this.lblCommitId.TabStop = false;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// lblDate
			// 
			resources.ApplyResources(this.lblDate, "lblDate");
			this.lblDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.lblDate.BackColor = System.Drawing.SystemColors.Window;
			this.lblDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblDate.Name = "lblDate";
			this.lblDate.ReadOnly = true;
			this.lblDate.TabStop = false;
			// 
			// txtComment
			// 
			resources.ApplyResources(this.txtComment, "txtComment");
			this.txtComment.BackColor = System.Drawing.SystemColors.Window;
			this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tblCommitInformation.SetColumnSpan(this.txtComment, 3);
			this.txtComment.Name = "txtComment";
			this.txtComment.ReadOnly = true;
			// 
			// lblComment
			// 
			resources.ApplyResources(this.lblComment, "lblComment");
			this.lblComment.Name = "lblComment";
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.groupBox1.Controls.Add(this.tblDetails);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tblDetails
			// 
			resources.ApplyResources(this.tblDetails, "tblDetails");
			this.tblDetails.Controls.Add(this.label1, 0, 0);
			this.tblDetails.Controls.Add(this.lnkServer, 1, 0);
			this.tblDetails.Controls.Add(this.label2, 0, 1);
			this.tblDetails.Controls.Add(this.lblKB, 1, 1);
			this.tblDetails.Controls.Add(this.label3, 0, 2);
			this.tblDetails.Controls.Add(this.lblCurrentVersion, 1, 2);
			this.tblDetails.Controls.Add(this.label11, 0, 3);
			this.tblDetails.Controls.Add(this.lblFromVersion, 1, 3);
			this.tblDetails.Name = "tblDetails";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lnkServer
			// 
			this.lnkServer.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.lnkServer, "lnkServer");
			this.lnkServer.Name = "lnkServer";
			this.lnkServer.TabStop = true;
			this.lnkServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkServerLinkClicked);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// lblKB
			// 
			resources.ApplyResources(this.lblKB, "lblKB");
			this.lblKB.BackColor = System.Drawing.SystemColors.Window;
			this.lblKB.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblKB.Name = "lblKB";
			this.lblKB.ReadOnly = true;
			this.lblKB.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// lblCurrentVersion
			// 
			resources.ApplyResources(this.lblCurrentVersion, "lblCurrentVersion");
			this.lblCurrentVersion.BackColor = System.Drawing.SystemColors.Window;
			this.lblCurrentVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblCurrentVersion.Name = "lblCurrentVersion";
			this.lblCurrentVersion.ReadOnly = true;
			this.lblCurrentVersion.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// lblFromVersion
			// 
			resources.ApplyResources(this.lblFromVersion, "lblFromVersion");
			this.lblFromVersion.BackColor = System.Drawing.SystemColors.Window;
			this.lblFromVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblFromVersion.Name = "lblFromVersion";
			this.lblFromVersion.ReadOnly = true;
			this.lblFromVersion.TabStop = false;
			// 
			// Wizard
			// 
			this.Wizard.AllowTabClosing = false;
			resources.ApplyResources(this.Wizard, "Wizard");
			this.Wizard.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Right;
			this.Wizard.Controls.Add(this.ultraTabSharedControlsPage1);
			this.Wizard.Controls.Add(this.ultraTabPageControl2);
			this.Wizard.Controls.Add(this.ultraTabPageControl3);
			this.Wizard.Name = "Wizard";
			this.Wizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.Wizard.StyleSetName = "UltraTree and GroupView Correction";
			this.Wizard.TabPageMargins.Bottom = 0;
			this.Wizard.TabPageMargins.Left = 0;
			this.Wizard.TabPageMargins.Right = 0;
			this.Wizard.TabPageMargins.Top = 0;
			ultraTab1.AllowClosing = Infragistics.Win.DefaultableBoolean.False;
			ultraTab1.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Never;
			ultraTab1.Key = Jalnora.Packages.TeamDevClient.UI.Dialogs.BringChangesToolWindows.TabKeys.PREVIEW;
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Tag = "Preview";
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab2.Key = Jalnora.Packages.TeamDevClient.UI.Dialogs.BringChangesToolWindows.TabKeys.UPDATE;
			ultraTab2.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			this.Wizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.Wizard.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// BringChangesToolWindows
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel2);
			this.Name = "BringChangesToolWindows";
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.scopeGroup.ResumeLayout(false);
			this.tblCommitInformation.ResumeLayout(false);
			this.tblCommitInformation.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tblDetails.ResumeLayout(false);
			this.tblDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Wizard)).EndInit();
			this.Wizard.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
