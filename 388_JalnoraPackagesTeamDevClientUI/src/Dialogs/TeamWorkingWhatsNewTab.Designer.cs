using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jalnora.Core.Design;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Wizards;
using Jalnora.Architecture.UI.Framework.Wizards;
using Jalnora.Architecture.UI.Framework.UIElements;
using Jalnora.Architecture.Common.Objects;
using Infragistics.Win.Misc;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Common.Helpers;
using Infragistics.Win.UltraWinTabControl;
using Jalnora.Core.UI.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using ActiproSoftware.SyntaxEditor;
using Infragistics.Win.UltraWinTree;
using Jalnora.Core.UI.Services.TextEditor;
using Infragistics.Shared;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    partial class TeamWorkingWhatsNewTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingWhatsNewTab));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusPic = new Jalnora.Core.UI.Controls.TransparentPictureBox();
            this.tblAdvancedFilters = new System.Windows.Forms.TableLayoutPanel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dateBefore = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateAfter = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tblUserFilter = new System.Windows.Forms.TableLayoutPanel();
            this.txtBox_Users = new System.Windows.Forms.TextBox();
            this.lblUsers = new System.Windows.Forms.Label();
            this.tblIDFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblRevisionIds = new System.Windows.Forms.Label();
            this.txtBox_RevisionIdS = new System.Windows.Forms.TextBox();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.versionsEdit1 = new Jalnora.Core.UI.Controls.VersionsEdit();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtBoxSearch = new System.Windows.Forms.TextBox();
            this.check_ShowFilters = new System.Windows.Forms.CheckBox();
            this.btnRefreshVersions = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
            this.tblAdvancedFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.tblUserFilter.SuspendLayout();
            this.tblIDFilter.SuspendLayout();
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versionsEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.statusPic);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // statusPic
            // 
            resources.ApplyResources(this.statusPic, "statusPic");
            this.statusPic.BackColor = System.Drawing.Color.White;
            this.statusPic.Name = "statusPic";
            this.statusPic.TabStop = false;
            // 
            // tblAdvancedFilters
            // 
            resources.ApplyResources(this.tblAdvancedFilters, "tblAdvancedFilters");
            this.tblAdvancedFilters.Controls.Add(this.lblFrom, 0, 0);
            this.tblAdvancedFilters.Controls.Add(this.dateAfter, 1, 0);
            this.tblAdvancedFilters.Controls.Add(this.lblDate, 2, 0);
            this.tblAdvancedFilters.Controls.Add(this.dateBefore, 3, 0);
            this.tblAdvancedFilters.Controls.Add(this.lbl_Type, 4, 0);
            this.tblAdvancedFilters.Controls.Add(this.ultraComboEditor1, 5, 0);
            this.tblAdvancedFilters.Controls.Add(this.tblUserFilter, 6, 0);
            this.tblAdvancedFilters.Controls.Add(this.tblIDFilter, 7, 0);
            this.tblAdvancedFilters.Name = "tblAdvancedFilters";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // dateBefore
            // 
            resources.ApplyResources(this.dateBefore, "dateBefore");
            this.dateBefore.Name = "dateBefore";
            this.dateBefore.Value = null;
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dateAfter
            // 
            this.dateAfter.DropDownCalendarAlignment = Infragistics.Win.DropDownListAlignment.Right;
            resources.ApplyResources(this.dateAfter, "dateAfter");
            this.dateAfter.Name = "dateAfter";
            this.dateAfter.Value = null;
            // 
            // lbl_Type
            // 
            resources.ApplyResources(this.lbl_Type, "lbl_Type");
            this.lbl_Type.Name = "lbl_Type";
            // 
            // ultraComboEditor1
            // 
            resources.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
            this.ultraComboEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            // 
            // tblUserFilter
            // 
            resources.ApplyResources(this.tblUserFilter, "tblUserFilter");
            this.tblUserFilter.Controls.Add(this.txtBox_Users, 1, 0);
            this.tblUserFilter.Controls.Add(this.lblUsers, 0, 0);
            this.tblUserFilter.Name = "tblUserFilter";
            // 
            // txtBox_Users
            // 
            resources.ApplyResources(this.txtBox_Users, "txtBox_Users");
            this.txtBox_Users.Name = "txtBox_Users";
            this.txtBox_Users.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxSearchKeyDown);
            // 
            // lblUsers
            // 
            resources.ApplyResources(this.lblUsers, "lblUsers");
            this.lblUsers.Name = "lblUsers";
            // 
            // tblIDFilter
            // 
            resources.ApplyResources(this.tblIDFilter, "tblIDFilter");
            this.tblIDFilter.Controls.Add(this.lblRevisionIds, 0, 0);
            this.tblIDFilter.Controls.Add(this.txtBox_RevisionIdS, 1, 0);
            this.tblIDFilter.Name = "tblIDFilter";
            // 
            // lblRevisionIds
            // 
            resources.ApplyResources(this.lblRevisionIds, "lblRevisionIds");
            this.lblRevisionIds.Name = "lblRevisionIds";
            // 
            // txtBox_RevisionIdS
            // 
            resources.ApplyResources(this.txtBox_RevisionIdS, "txtBox_RevisionIdS");
            this.txtBox_RevisionIdS.Name = "txtBox_RevisionIdS";
            this.txtBox_RevisionIdS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxSearchKeyDown);
            // 
            // tblHeader
            // 
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.label1, 0, 0);
            this.tblHeader.Controls.Add(this.versionsEdit1, 1, 0);
            this.tblHeader.Controls.Add(this.lblSearch, 2, 0);
            this.tblHeader.Controls.Add(this.txtBoxSearch, 3, 0);
            this.tblHeader.Controls.Add(this.check_ShowFilters, 5, 0);
            this.tblHeader.Controls.Add(this.btnRefreshVersions, 6, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // versionsEdit1
            // 
            resources.ApplyResources(this.versionsEdit1, "versionsEdit1");
            this.versionsEdit1.Name = "versionsEdit1";
            this.versionsEdit1.ReadOnly = true;
            this.versionsEdit1.Value = null;
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // txtBoxSearch
            // 
            resources.ApplyResources(this.txtBoxSearch, "txtBoxSearch");
            this.txtBoxSearch.Name = "txtBoxSearch";
            this.txtBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxSearchKeyDown);
            // 
            // check_ShowFilters
            // 
            resources.ApplyResources(this.check_ShowFilters, "check_ShowFilters");
            this.check_ShowFilters.Name = "check_ShowFilters";
            this.check_ShowFilters.UseVisualStyleBackColor = true;
            this.check_ShowFilters.BackgroundImage = GdiHelper.ToBitmap(Resources.Images.Filter);
            this.check_ShowFilters.CheckedChanged += new System.EventHandler(this.check_ShowFilters_CheckedChanged);
            // 
            // btnRefreshVersions
            // 
            resources.ApplyResources(this.btnRefreshVersions, "btnRefreshVersions");
            this.btnRefreshVersions.Name = "btnRefreshVersions";
            this.btnRefreshVersions.UseVisualStyleBackColor = true;
            this.btnRefreshVersions.BackgroundImage = GdiHelper.ToBitmap(Resources.Images.Refresh);
            this.btnRefreshVersions.Click += new System.EventHandler(this.RefreshRssClick);
            // 
            // TeamWorkingWhatsNewTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tblAdvancedFilters);
            this.Controls.Add(this.tblHeader);
            this.Name = "TeamWorkingWhatsNewTab";
            this.Load += new System.EventHandler(this.attachDisposableResources);
            this.Disposed += new System.EventHandler(this.detachDisposableResources);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
            this.tblAdvancedFilters.ResumeLayout(false);
            this.tblAdvancedFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.tblUserFilter.ResumeLayout(false);
            this.tblUserFilter.PerformLayout();
            this.tblIDFilter.ResumeLayout(false);
            this.tblIDFilter.PerformLayout();
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versionsEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TransparentPictureBox statusPic;
        private VersionsEdit versionsEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateAfter;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateBefore;
        private System.Windows.Forms.Label label1;
        private TextBox txtBoxSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.CheckBox check_ShowFilters;
        private System.Windows.Forms.Button btnRefreshVersions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private System.Windows.Forms.TextBox txtBox_Users;
        private System.Windows.Forms.TextBox txtBox_RevisionIdS;
        private System.Windows.Forms.Label lblUsers;
        private System.Windows.Forms.Label lblRevisionIds;
        private ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private System.Windows.Forms.TableLayoutPanel tblAdvancedFilters;
        private System.Windows.Forms.TableLayoutPanel tblUserFilter;
        private System.Windows.Forms.TableLayoutPanel tblIDFilter;

        int resId = -1;
        private void attachDisposableResources(object sender, EventArgs e)
        {
            var loaderData = GdiHelper.getLoaderBitmap();
            this.statusPic.Image = loaderData.Item1;
            resId = loaderData.Item2;
        }
        private void detachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(resId);
        }
    }
}
