using System;
namespace Jalnora.Packages.Debugx.UI.LivePreview {
    partial class LivePreviewLayoutInspectorToolwindow {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private LivePreviewLayoutCanvas canvas;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox objListchk;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox chkDrawScroll;
        private System.Windows.Forms.CheckBox chkShowDevice;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox cbClip;
        private System.Windows.Forms.TableLayoutPanel tblLayoutBottom;
        private System.Windows.Forms.TableLayoutPanel tblLayoutTop;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LivePreviewLayoutInspectorToolwindow));
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.objListchk = new System.Windows.Forms.CheckedListBox();
            this.chkShowDevice = new System.Windows.Forms.CheckBox();
            this.chkDrawScroll = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cbClip = new System.Windows.Forms.CheckBox();
            this.tblLayoutBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tblLayoutTop = new System.Windows.Forms.TableLayoutPanel();
            this.canvas = new Jalnora.Packages.Debugx.UI.LivePreview.LivePreviewLayoutCanvas();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.panelOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tblLayoutBottom.SuspendLayout();
            this.tblLayoutTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.Maximum = 150;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar1.Value = 64;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // trackBar2
            // 
            resources.ApplyResources(this.trackBar2, "trackBar2");
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = 1;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar2.Value = 50;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelOptions
            // 
            resources.ApplyResources(this.panelOptions, "panelOptions");
            this.panelOptions.Controls.Add(this.objListchk);
            this.panelOptions.Name = "panelOptions";
            // 
            // objListchk
            // 
            resources.ApplyResources(this.objListchk, "objListchk");
            this.objListchk.BackColor = System.Drawing.SystemColors.Control;
            this.objListchk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.objListchk.FormattingEnabled = true;
            this.objListchk.Name = "objListchk";
            this.objListchk.SelectedIndexChanged += new System.EventHandler(this.objListchk_SelectedIndexChanged);
            // 
            // chkShowDevice
            // 
            resources.ApplyResources(this.chkShowDevice, "chkShowDevice");
            this.chkShowDevice.Name = "chkShowDevice";
            this.chkShowDevice.UseVisualStyleBackColor = true;
            this.chkShowDevice.CheckedChanged += new System.EventHandler(this.chkShowDevice_CheckedChanged);
            // 
            // chkDrawScroll
            // 
            resources.ApplyResources(this.chkDrawScroll, "chkDrawScroll");
            this.chkDrawScroll.Name = "chkDrawScroll";
            this.chkDrawScroll.UseVisualStyleBackColor = true;
            this.chkDrawScroll.CheckedChanged += new System.EventHandler(this.chkDrawScroll_CheckedChanged);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.BackColor = System.Drawing.SystemColors.Window;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.BackColor = System.Drawing.SystemColors.Window;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Name = "panel1";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Image = global::Jalnora.Packages.Debugx.UI.Properties.Resources.refresh;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cbClip
            // 
            resources.ApplyResources(this.cbClip, "cbClip");
            this.cbClip.Checked = true;
            this.cbClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbClip.Name = "cbClip";
            this.cbClip.UseVisualStyleBackColor = true;
            this.cbClip.CheckedChanged += new System.EventHandler(this.cbClip_CheckedChanged);
            // 
            // tblLayoutBottom
            // 
            resources.ApplyResources(this.tblLayoutBottom, "tblLayoutBottom");
            this.tblLayoutBottom.Controls.Add(this.cbClip, 5, 0);
            this.tblLayoutBottom.Controls.Add(this.button2, 0, 0);
            this.tblLayoutBottom.Controls.Add(this.chkShowDevice, 4, 0);
            this.tblLayoutBottom.Controls.Add(this.label3, 1, 0);
            this.tblLayoutBottom.Controls.Add(this.chkDrawScroll, 3, 0);
            this.tblLayoutBottom.Controls.Add(this.comboBox1, 2, 0);
            this.tblLayoutBottom.Name = "tblLayoutBottom";
            // 
            // tblLayoutTop
            // 
            resources.ApplyResources(this.tblLayoutTop, "tblLayoutTop");
            this.tblLayoutTop.Controls.Add(this.label1, 1, 0);
            this.tblLayoutTop.Controls.Add(this.button3, 6, 0);
            this.tblLayoutTop.Controls.Add(this.trackBar1, 2, 0);
            this.tblLayoutTop.Controls.Add(this.panel1, 0, 0);
            this.tblLayoutTop.Controls.Add(this.label2, 3, 0);
            this.tblLayoutTop.Controls.Add(this.trackBar2, 4, 0);
            this.tblLayoutTop.Controls.Add(this.button1, 5, 0);
            this.tblLayoutTop.Name = "tblLayoutTop";
            // 
            // canvas
            // 
            resources.ApplyResources(this.canvas, "canvas");
            this.canvas.BackColor = System.Drawing.Color.White;
            DrawingContext drawingContext1 = new DrawingContext();
            drawingContext1.ClipToDeviceFrame = false;
            drawingContext1.DrawHiddenControls = true;
            drawingContext1.DrawOriginalFrame = false;
            drawingContext1.DrawScrolls = false;
            drawingContext1.Height = 0;
            drawingContext1.InspectorMode = Jalnora.Packages.Debugx.UI.LivePreview.LivePreviewLayoutCanvas.InspectorMode.Inspect;
            drawingContext1.InvertDefaultPanRotation = false;
            drawingContext1.Mode = Jalnora.Packages.Debugx.UI.DrawingContext.DrawMode.WireframesAndContent;
            drawingContext1.RotateX = 0D;
            drawingContext1.RotateY = 0D;
            drawingContext1.RotateZ = 0D;
            drawingContext1.ShowDeviceFrame = false;
            drawingContext1.Width = 0;
            this.canvas.Context = drawingContext1;
            this.canvas.Name = "canvas";
            // 
            // LivePreviewLayoutInspectorToolwindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblLayoutTop);
            this.Controls.Add(this.tblLayoutBottom);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.canvas);
            this.Name = "LivePreviewLayoutInspectorToolwindow";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tblLayoutBottom.ResumeLayout(false);
            this.tblLayoutBottom.PerformLayout();
            this.tblLayoutTop.ResumeLayout(false);
            this.tblLayoutTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
