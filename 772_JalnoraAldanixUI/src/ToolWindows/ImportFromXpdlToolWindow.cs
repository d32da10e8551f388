/*
 * A designer-built tool window: a header with a file name label, text box and browse button, above
 * a processes panel held in a table layout. Its code only builds these controls and disposes the
 * designer container.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Common.Framework.Commands;

using Jalnora.Aldanix.Interop.Xpdl;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Aldanix.UI.Dialogs;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.FrameworkDE;


namespace Jalnora.Aldanix.UI.ToolWindows
{
   public class ImportFromXpdlToolWindow : AbstractToolWindow
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Panel pnlHeader;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Panel pnlHeaderTitle;
      private Jalnora.Common.Controls.Basic.LineControl lineTitle;
      private System.Windows.Forms.Label lblTitleExport;
      /// <summary>
      /// Holds pnlProcesses in cell (0, 0) and is docked below the header.
      /// </summary>
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Button btnFileName;
      /// <summary>
      /// Set in InitializeComponent to autocomplete from file system paths.
      /// </summary>
      private System.Windows.Forms.TextBox txtFileName;
      private System.Windows.Forms.Label lblFileName;
      private System.Windows.Forms.Panel pnlProcesses;
      private System.Windows.Forms.Label lblProcesses;

      public ImportFromXpdlToolWindow()
      {
         // All texts, sizes and positions come from the resource file through ApplyResources
         // calls.
         InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
         // The designer container may be null, so it is disposed only when present and only on
         // explicit disposal.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFromXpdlToolWindow));
         this.pnlHeader = new System.Windows.Forms.Panel();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.btnFileName = new System.Windows.Forms.Button();
         this.txtFileName = new System.Windows.Forms.TextBox();
         this.lblFileName = new System.Windows.Forms.Label();
         this.pnlHeaderTitle = new System.Windows.Forms.Panel();
         this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
         this.lblTitleExport = new System.Windows.Forms.Label();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.pnlProcesses = new System.Windows.Forms.Panel();
         this.lblProcesses = new System.Windows.Forms.Label();
         this.pnlHeader.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.pnlHeaderTitle.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         this.pnlProcesses.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlHeader
         // 
         this.pnlHeader.Controls.Add(this.groupBox1);
         this.pnlHeader.Controls.Add(this.pnlHeaderTitle);
         resources.ApplyResources(this.pnlHeader, "pnlHeader");
         this.pnlHeader.Name = "pnlHeader";
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.btnFileName);
         this.groupBox1.Controls.Add(this.txtFileName);
         this.groupBox1.Controls.Add(this.lblFileName);
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         // 
         // btnFileName
         // 
         resources.ApplyResources(this.btnFileName, "btnFileName");
         this.btnFileName.Name = "btnFileName";
         this.btnFileName.UseCompatibleTextRendering = true;       
         // 
         // txtFileName
         // 
         resources.ApplyResources(this.txtFileName, "txtFileName");
         this.txtFileName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.txtFileName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
         this.txtFileName.Name = "txtFileName";
         // 
         // lblFileName
         // 
         resources.ApplyResources(this.lblFileName, "lblFileName");
         this.lblFileName.BackColor = System.Drawing.Color.Transparent;
         this.lblFileName.Name = "lblFileName";
         // 
         // pnlHeaderTitle
         // 
         this.pnlHeaderTitle.Controls.Add(this.lineTitle);
         this.pnlHeaderTitle.Controls.Add(this.lblTitleExport);
         resources.ApplyResources(this.pnlHeaderTitle, "pnlHeaderTitle");
         this.pnlHeaderTitle.Name = "pnlHeaderTitle";
         // 
         // lineTitle
         // 
         resources.ApplyResources(this.lineTitle, "lineTitle");
         this.lineTitle.Angle = 90;
         this.lineTitle.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
         this.lineTitle.Name = "lineTitle";
         this.lineTitle.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
         // 
         // lblTitleExport
         // 
         resources.ApplyResources(this.lblTitleExport, "lblTitleExport");
         this.lblTitleExport.BackColor = System.Drawing.Color.Transparent;
         this.lblTitleExport.Name = "lblTitleExport";
         // 
         // tableLayoutPanel1
         // 
         resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
         this.tableLayoutPanel1.Controls.Add(this.pnlProcesses, 0, 0);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         // 
         // pnlProcesses
         // 
         this.pnlProcesses.Controls.Add(this.lblProcesses);
         resources.ApplyResources(this.pnlProcesses, "pnlProcesses");
         this.pnlProcesses.Name = "pnlProcesses";
         // 
         // lblProcesses
         // 
         resources.ApplyResources(this.lblProcesses, "lblProcesses");
         this.lblProcesses.Name = "lblProcesses";
         // 
         // ImportFromXpdlToolWindow
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.tableLayoutPanel1);
         this.Controls.Add(this.pnlHeader);         
         this.Name = "ImportFromXpdlToolWindow";
         this.pnlHeader.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.pnlHeaderTitle.ResumeLayout(false);
         this.pnlHeaderTitle.PerformLayout();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.pnlProcesses.ResumeLayout(false);
         this.pnlProcesses.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
