/*
 * A tool window that exports business process diagrams of the working target model to XPDL files
 * in a chosen directory. The create button marks the window busy and disables its inputs. It then
 * starts a BackgroundWorker that passes ExportProcesses either null (all processes) or a copy of
 * the selected processes; the worker's completion clears the busy state. The cancel button and the
 * worker share m_CancelPending and m_ExportManager under m_Lock, so a cancel reaches whichever
 * manager is running. Output and the cancellation message go to the "Import/Export" output pane.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Interop.Xpdl;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.UI.Commands;
using Jalnora.Aldanix.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;


using Jalnora.FrameworkDE;


namespace Jalnora.Aldanix.UI.ToolWindows
{
   /// <summary>
   /// This GUID is what AldanixPackage.CreateToolWindow compares against to create this window.
   /// </summary>
   [System.Runtime.InteropServices.Guid("ECC8E3C5-289B-4fc7-BCC1-E40633839482")]
   public class ExportToXpdlToolWindow : AbstractToolWindow
   {

      /// <summary>
      /// Guards m_CancelPending and m_ExportManager between the cancel click on the UI thread and
      /// the export start on the worker thread.
      /// </summary>
      private readonly object m_Lock = new object();
      private readonly BusinessProcessesSelector ctrProcessesSelector;

      /// <summary>
      /// True from the create click until the worker completes; RefreshControls derives every
      /// enabled state from it.
      /// </summary>
      private bool m_Working;
      /// <summary>
      /// Holds the manager of the running export and is null when idle, so a cancel with no export
      /// running only sets the flag.
      /// </summary>
      private Aldanix.Interop.Xpdl.XpdlExportManager m_ExportManager;
      /// <summary>
      /// Created once in the constructor and reused for every export.
      /// </summary>
      private readonly XpdlExportOptions m_Options;
      /// <summary>
      /// Reset at the start of each export, set by the cancel button, and read after the export
      /// returns to log the cancellation.
      /// </summary>
      private bool m_CancelPending;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Panel pnlHeader;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Panel pnlHeaderTitle;
      private Jalnora.Common.Controls.Basic.LineControl lineTitle;
      private System.Windows.Forms.Label lblTitleExport;
      private System.Windows.Forms.Panel pnlProcesses;
      private System.Windows.Forms.LinkLabel lblOptions;
      private System.Windows.Forms.Button btnCancelExport;
      private System.Windows.Forms.Button btnCreate;
      private System.Windows.Forms.Button btnDirName;
      private System.Windows.Forms.TextBox txtDirName;
      private System.Windows.Forms.Label lblFileName;
      private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

      public ExportToXpdlToolWindow()
      {
         InitializeComponent();
         this.Name = Aldanix.Common.Resources.Messages.ExportToXpdl;
         this.Icon = Aldanix.Common.Resources.Images.ExportToXpdl;

         // The selector is created here rather than in InitializeComponent, and fills
         // pnlProcesses.
         ctrProcessesSelector = new BusinessProcessesSelector();
         ctrProcessesSelector.Dock = DockStyle.Fill;
         pnlProcesses.SuspendLayout();
         pnlProcesses.Controls.Add(ctrProcessesSelector);
         pnlProcesses.ResumeLayout(true);

         m_Working = false;
         m_Options = new XpdlExportOptions();

         ctrProcessesSelector.StateChanged += new StateChangeEvent(ctrProcessesSelector_StateChanged);
         // Sets the initial idle state: create enabled, cancel disabled.
         RefreshControls();
      }

      public override void Reset()
      {
         ctrProcessesSelector.Reset();
         // Clears the selection before closing this window by its Id.
         UIServices.ToolWindows.CloseToolWindow(Id);

      }

      private void RefreshControls()
      {
         // Create and the directory inputs are enabled exactly when idle, cancel only while
         // working; the selector is disabled while working and refreshed otherwise.
         btnCreate.Enabled = !m_Working;
         btnCancelExport.Enabled = m_Working;

         btnDirName.Enabled = !m_Working;
         txtDirName.Enabled = !m_Working;
         
         if (m_Working)
         {
            ctrProcessesSelector.DisableControls();
         }
         else
         {
            ctrProcessesSelector.RefreshControls();
         }
      }

      private void ExportProcesses(IEnumerable<Aldanix.Common.Objects.BusinessProcessDiagramObject> diagrams)
      {
         // The text is trimmed, so a blank or whitespace-only directory skips the export; the
         // cancel check below still runs.
         string directory = txtDirName.Text.Trim();

         if (directory != string.Empty)
         {
            // The flag reset and the new manager are published together under the lock. A cancel
            // click therefore either comes before (the flag gets cleared) or targets this manager.
            lock (m_Lock)
            {
               m_CancelPending = false;
               m_ExportManager = new Aldanix.Interop.Xpdl.XpdlExportManager();
            }

            CommonServices.Output.SelectOutput("Import/Export");
            CommonServices.Output.Show("Import/Export");

            // Null means every process was selected, so the overload without a diagram list is
            // used.
            if (diagrams == null)
            {
               m_ExportManager.Export(directory, UIServices.KB.WorkingEnvironment.TargetModel, m_Options, CommonServices.Output);    
            }
            else
            {
               m_ExportManager.Export(directory, UIServices.KB.WorkingEnvironment.TargetModel, diagrams, m_Options, CommonServices.Output);
            }
            m_ExportManager = null;
         }

         // A cancel requested during the run is reported as an error line only after Export
         // returns.
         if (m_CancelPending)
         {
            CommonServices.Output.AddErrorLine(Aldanix.Common.Resources.Messages.OprationCanceledByUser);
         }

      }

      private void btnDirName_Click(object sender, EventArgs e)
      {
         // The browser opens at the typed path, and only OK replaces the text.
         folderBrowserDialog1.SelectedPath = txtDirName.Text;

         if (folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
         {
            txtDirName.Text = folderBrowserDialog1.SelectedPath;
         }
      }

      private void btnExport_Click(object sender, EventArgs e)
      {
         // The busy state and disabled controls are set before the worker starts, so create cannot
         // be clicked again mid-export.
         m_Working = true;
         RefreshControls();

         BackgroundWorker worker = new BackgroundWorker();
         worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
         worker.DoWork += new DoWorkEventHandler(worker_DoWork);

         List<BusinessProcessDiagramObject> lstProcesses = null;
         // With select-all the list stays null; otherwise the selection is copied into a new list,
         // so the worker uses a snapshot taken at click time.
         if (!(ctrProcessesSelector.SelectAll))
         {
            lstProcesses = new List<BusinessProcessDiagramObject>(ctrProcessesSelector.SelectedProcesses);
         }
         worker.RunWorkerAsync(lstProcesses);
      }

      private void btnCancelExport_Click(object sender, EventArgs e)
      {
         lock (m_Lock)
         {
            m_CancelPending = true;
            if (m_ExportManager != null)
            {
               m_ExportManager.Cancel();
            }
         }
      }

      private void ctrProcessesSelector_StateChanged(StateChangeEventArgs args)
      {
         // Only toggles create while the selector is busy; RefreshControls sets it again from
         // m_Working.
         btnCreate.Enabled = !args.Busy;
      }

      /// <summary>
      /// BackgroundWorker raises this on the thread that started it, here the UI thread, so
      /// controls can be updated directly.
      /// </summary>
      void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         m_Working = false;
         RefreshControls();
      }

      void worker_DoWork(object sender, DoWorkEventArgs e)
      {
         // Runs on a worker thread; the cast matches the list, or null, passed to RunWorkerAsync.
         List<BusinessProcessDiagramObject> lstProcesses = (List<BusinessProcessDiagramObject>)e.Argument;
         ExportProcesses(lstProcesses);
      }

      protected override void Dispose(bool disposing)
      {
         // Only the designer container is disposed here; the rest goes to the base class.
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportToXpdlToolWindow));
         this.pnlHeader = new System.Windows.Forms.Panel();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.lblOptions = new System.Windows.Forms.LinkLabel();
         this.btnCancelExport = new System.Windows.Forms.Button();
         this.btnCreate = new System.Windows.Forms.Button();
         this.btnDirName = new System.Windows.Forms.Button();
         this.txtDirName = new System.Windows.Forms.TextBox();
         this.lblFileName = new System.Windows.Forms.Label();
         this.pnlHeaderTitle = new System.Windows.Forms.Panel();
         this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
         this.lblTitleExport = new System.Windows.Forms.Label();
         this.pnlProcesses = new System.Windows.Forms.Panel();
         this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
         this.pnlHeader.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.pnlHeaderTitle.SuspendLayout();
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
          this.groupBox1.Controls.Add(this.lblOptions);
         this.groupBox1.Controls.Add(this.btnCancelExport);
         this.groupBox1.Controls.Add(this.btnCreate);
         this.groupBox1.Controls.Add(this.btnDirName);
         this.groupBox1.Controls.Add(this.txtDirName);
         this.groupBox1.Controls.Add(this.lblFileName);
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         // 
         // lblOptions
         // 
         resources.ApplyResources(this.lblOptions, "lblOptions");
         this.lblOptions.Name = "lblOptions";
         this.lblOptions.TabStop = true;
         // 
         // btnCancelExport
         // 
         resources.ApplyResources(this.btnCancelExport, "btnCancelExport");
         this.btnCancelExport.Name = "btnCancelExport";
         this.btnCancelExport.UseVisualStyleBackColor = true;
         this.btnCancelExport.Click += new System.EventHandler(this.btnCancelExport_Click);
         // 
         // btnCreate
         // 
         resources.ApplyResources(this.btnCreate, "btnCreate");
         this.btnCreate.Name = "btnCreate";
         this.btnCreate.UseVisualStyleBackColor = true;
         this.btnCreate.Click += new System.EventHandler(this.btnExport_Click);
         // 
         // btnDirName
         // 
         resources.ApplyResources(this.btnDirName, "btnDirName");
         this.btnDirName.Name = "btnDirName";
         this.btnDirName.UseCompatibleTextRendering = true;
         this.btnDirName.Click += new System.EventHandler(this.btnDirName_Click);
         // 
         // txtDirName
         // 
         resources.ApplyResources(this.txtDirName, "txtDirName");
         this.txtDirName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.txtDirName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
         this.txtDirName.Name = "txtDirName";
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
         // pnlProcesses
         // 
         resources.ApplyResources(this.pnlProcesses, "pnlProcesses");
         this.pnlProcesses.Name = "pnlProcesses";
         // 
         // ExportToXpdlToolWindow
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.pnlProcesses);
         this.Controls.Add(this.pnlHeader);
         this.Name = "ExportToXpdlToolWindow";
         this.pnlHeader.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.pnlHeaderTitle.ResumeLayout(false);
         this.pnlHeaderTitle.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
