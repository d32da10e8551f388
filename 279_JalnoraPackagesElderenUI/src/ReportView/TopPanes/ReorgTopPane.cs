/*
 * A report-view header pane that asks the user to confirm or cancel a database creation or
 * reorganization step and passes the choice to an IContinueHandler. Setting Type picks the title,
 * subtitles, and main button text and image. btnReor's Enabled flag marks the step as still
 * pending. Continue disables it, and every cancel path (the Cancel button, any document save, the
 * pane closing) calls Cancel only while it is still enabled, so Cancel never follows Continue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Commands;

using Strings = Jalnora.Packages.Elderen.UI.Resources.Strings;
using Messages = Jalnora.Packages.Elderen.UI.Resources.Messages;
using Jalnora.Packages.Elderen.UI.Services;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.ReportView.TopPanes
{
	internal class ReorgTopPane : ReportViewPane
	{
		private IReportView view;
		private Jalnora.Packages.Elderen.UI.Services.ReorganizationType type;
        private IContinueHandler m_ContinueHandle;
        private EventHandler<DocumentEventArgs> afterSaveHandler;

        public ReorgTopPane(IContinueHandler continueHandle)
        {
            InitializeComponent();
            // Kept in a field so the same delegate can be removed from the document manager later.
            afterSaveHandler = new EventHandler<DocumentEventArgs>(DocumentManager_AfterSaveDocument);
            UIServices.DocumentManager.AfterSaveDocument += afterSaveHandler;
            if (continueHandle == null)
                throw new ArgumentNullException("continueHandle");
            m_ContinueHandle = continueHandle;
            btnCancel.Text = Strings.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Detaches from the shared document manager so a later save cannot reach CancelReorg
            // on a disposed pane.
            UIServices.DocumentManager.AfterSaveDocument -= afterSaveHandler;
            m_ContinueHandle = null;

            base.Dispose(disposing);

        }

        private void DocumentManager_AfterSaveDocument(object sender, DocumentEventArgs e)
        {
            // Saving any document cancels a pending step and closes the view.
            CancelReorg();
        }

		public ReorganizationType Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;

				// A value other than these three leaves the labels and button unchanged.
				if (type == ReorganizationType.Creation)
				{
					lblTitle.Text = Messages.MMCreateTitle;
					lblSubTitle1.Text = Messages.MMCreateSubTitle1;
					lblSubTitle2.Text = Messages.MMCreateSubTitle2;
					btnReor.Text = Messages.MMCreate;
                    btnReor.Image = GdiHelper.ToBitmap(Images.ActionCreateDatabaseTables);
				}
				else if (type == ReorganizationType.Reorganization)
				{
					lblTitle.Text = Messages.MMReorgTitle;
					lblSubTitle1.Text = Messages.MMReorgSubTitle1;
					lblSubTitle2.Text = Messages.MMReorgSubTitle2;
					btnReor.Text = Messages.MMReorganize;
                    btnReor.Image = GdiHelper.ToBitmap(Images.ActionImpactDatabaseTables);
				}
                else if (type == ReorganizationType.NoReorganization)
                {                
                    lblTitle.Text = Messages.MMNoReorgTitle;
                    lblSubTitle1.Text = Messages.MMNoReorgSubTitle1;
                    lblSubTitle2.Text = Messages.MMNoReorgSubTitle2;
                    btnReor.Text = Messages.MMContinue;
                    btnReor.Image = GdiHelper.ToBitmap(Images.ActionDBTablesNoChangesWarning);
                }
			}
		}

		public IReportView View
		{
			get
			{
				return view;
			}
			set
			{
				view = value;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
            if (this.m_ContinueHandle == null)
                throw new InvalidOperationException(Messages.ReorgTopPaneDisposed);
            // Disabled before Continue, so later cancel paths see the step as no longer pending.
            btnReor.Enabled = false;
            m_ContinueHandle.Continue();
            // After continuing, the second button only closes the view, because CancelReorg skips
            // Cancel once btnReor is disabled.
            btnCancel.Text = Strings.Close;
		}

        private void button2_Click(object sender, EventArgs e)
        {
            CancelReorg();
        }

        private void CancelReorg()
        {
            // Only a pending step is cancelled; otherwise this just closes the view.
            if (btnReor.Enabled)
            {
                if (m_ContinueHandle == null)
                    throw new InvalidOperationException(Messages.ReorgTopPaneDisposed);
                // Unsubscribing here keeps later saves from calling back; disabling btnReor makes
                // OnClosingPane skip a second Cancel when view.Close runs below.
                if (afterSaveHandler != null)
                {
                    UIServices.DocumentManager.AfterSaveDocument -= afterSaveHandler;
                    btnReor.Enabled = false;
                    afterSaveHandler = null;
                }
                m_ContinueHandle.Cancel();
            }
            // Runs on every path, so View must have been set before either button is clicked or a
            // document is saved.
            view.Close();
        }

        public override void OnClosingPane()
        {
            base.OnClosingPane();
            // Closing the pane from outside cancels a pending step; the null test avoids throwing
            // after Dispose has cleared the handler.
            if (btnReor.Enabled && m_ContinueHandle != null)
            {
                btnReor.Enabled = false;
                m_ContinueHandle.Cancel();
            }
        }

        // required method for Designer support - do not modify 
        // the contents of this method with the code editor
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReorgTopPane));
            this.lblSubTitle1 = new System.Windows.Forms.Label();
            this.lineControl1 = new Jalnora.Common.Controls.Basic.LineControl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubTitle2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReor = new System.Windows.Forms.Button();
            this.tblMainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tblActionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tblMainLayout.SuspendLayout();
            this.tblActionsLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubTitle1
            // 
            resources.ApplyResources(this.lblSubTitle1, "lblSubTitle1");
            this.lblSubTitle1.Name = "lblSubTitle1";
            // 
            // lineControl1
            // 
            resources.ApplyResources(this.lineControl1, "lineControl1");
            this.lineControl1.Angle = 90;
            this.lineControl1.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.lineControl1.Name = "lineControl1";
            this.lineControl1.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblSubTitle2
            // 
            resources.ApplyResources(this.lblSubTitle2, "lblSubTitle2");
            this.lblSubTitle2.Name = "lblSubTitle2";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnReor
            // 
            resources.ApplyResources(this.btnReor, "btnReor");
            this.btnReor.Image = GdiHelper.ToBitmap(Properties.Resources.ActionDBTablesCreate_small);
            this.btnReor.Name = "btnReor";
            this.btnReor.UseVisualStyleBackColor = true;
            this.btnReor.Click += new System.EventHandler(this.button1_Click);
            // 
            // tblMainLayout
            // 
            resources.ApplyResources(this.tblMainLayout, "tblMainLayout");
            this.tblMainLayout.Controls.Add(this.lblTitle, 0, 0);
            this.tblMainLayout.Controls.Add(this.lineControl1, 0, 1);
            this.tblMainLayout.Controls.Add(this.lblSubTitle2, 0, 3);
            this.tblMainLayout.Controls.Add(this.lblSubTitle1, 0, 2);
            this.tblMainLayout.Controls.Add(this.tblActionsLayout, 0, 4);
            this.tblMainLayout.Name = "tblMainLayout";
            // 
            // tblActionsLayout
            // 
            resources.ApplyResources(this.tblActionsLayout, "tblActionsLayout");
            this.tblActionsLayout.Controls.Add(this.btnReor, 0, 0);
            this.tblActionsLayout.Controls.Add(this.btnCancel, 1, 0);
            this.tblActionsLayout.Name = "tblActionsLayout";
            // 
            // ReorgTopPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblMainLayout);
            this.Name = "ReorgTopPane";
            this.tblMainLayout.ResumeLayout(false);
            this.tblMainLayout.PerformLayout();
            this.tblActionsLayout.ResumeLayout(false);
            this.tblActionsLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Label lblSubTitle1;
        private Jalnora.Common.Controls.Basic.LineControl lineControl1;
        private Label lblTitle;
        private Label lblSubTitle2;
        private Button btnCancel;
        private Button btnReor;
        private TableLayoutPanel tblMainLayout;
        private TableLayoutPanel tblActionsLayout;
    }
}
