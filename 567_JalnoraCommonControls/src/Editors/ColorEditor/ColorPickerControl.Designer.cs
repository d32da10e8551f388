namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	partial class ColorPickerControl
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPickerControl));
			this.controlMap = new ColorPickerControl.ControlDoubleBuffer();
			this.controlBar = new ColorPickerControl.ControlDoubleBuffer();
			this.controlPreview = new ColorPickerControl.ControlDoubleBuffer();
			this.controlAlpha = new ColorPickerControl.ControlDoubleBuffer();
			this.radioButtonHue = new System.Windows.Forms.RadioButton();
			this.radioButtonSaturation = new System.Windows.Forms.RadioButton();
			this.radioButtonBrightness = new System.Windows.Forms.RadioButton();
			this.radioButtonRed = new System.Windows.Forms.RadioButton();
			this.radioButtonGreen = new System.Windows.Forms.RadioButton();
			this.radioButtonBlue = new System.Windows.Forms.RadioButton();
			this.textBoxHue = new System.Windows.Forms.TextBox();
			this.textBoxSaturation = new System.Windows.Forms.TextBox();
			this.textBoxBrightness = new System.Windows.Forms.TextBox();
			this.textBoxRed = new System.Windows.Forms.TextBox();
			this.textBoxGreen = new System.Windows.Forms.TextBox();
			this.textBoxBlue = new System.Windows.Forms.TextBox();
			this.labelHue = new System.Windows.Forms.Label();
			this.labelSaturation = new System.Windows.Forms.Label();
			this.labelBrightness = new System.Windows.Forms.Label();
			this.textBoxHex = new System.Windows.Forms.TextBox();
			this.labelHex = new System.Windows.Forms.Label();
			this.labelAlphaP = new System.Windows.Forms.Label();
			this.textBoxAlpha = new System.Windows.Forms.TextBox();
			this.labelAlpha = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlMap
			// 
			this.controlMap.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			resources.ApplyResources(this.controlMap, "controlMap");
			this.controlMap.Name = "controlMap";
			this.controlMap.Paint += new System.Windows.Forms.PaintEventHandler(this.controlMap_Paint);
			this.controlMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.controlMap_MouseDoubleClick);
			this.controlMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlMap_MouseDown);
			this.controlMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlMap_MouseMove);
			// 
			// controlBar
			// 
			this.controlBar.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			resources.ApplyResources(this.controlBar, "controlBar");
			this.controlBar.Name = "controlBar";
			this.controlBar.Paint += new System.Windows.Forms.PaintEventHandler(this.controlBar_Paint);
			this.controlBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.controlBar_MouseDoubleClick);
			this.controlBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlBar_MouseDown);
			this.controlBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlBar_MouseMove);
			// 
			// controlPreview
			// 
			this.controlPreview.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			resources.ApplyResources(this.controlPreview, "controlPreview");
			this.controlPreview.Name = "controlPreview";
			this.controlPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.controlPreview_Paint);
			this.controlPreview.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.controlPreview_MouseDoubleClick);
			// 
			// controlAlpha
			// 
			resources.ApplyResources(this.controlAlpha, "controlAlpha");
			this.controlAlpha.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.tableLayoutPanel1.SetColumnSpan(this.controlAlpha, 3);
			this.controlAlpha.Name = "controlAlpha";
			this.controlAlpha.Paint += new System.Windows.Forms.PaintEventHandler(this.controlAlpha_Paint);
			this.controlAlpha.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.controlAlpha_MouseDoubleClick);
			this.controlAlpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlAlpha_MouseDown);
			this.controlAlpha.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlAlpha_MouseMove);
			// 
			// radioButtonHue
			// 
			resources.ApplyResources(this.radioButtonHue, "radioButtonHue");
			this.radioButtonHue.Name = "radioButtonHue";
			this.radioButtonHue.Tag = "h";
			this.radioButtonHue.UseVisualStyleBackColor = true;
			this.radioButtonHue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonSaturation
			// 
			resources.ApplyResources(this.radioButtonSaturation, "radioButtonSaturation");
			this.radioButtonSaturation.Name = "radioButtonSaturation";
			this.radioButtonSaturation.Tag = "s";
			this.radioButtonSaturation.UseVisualStyleBackColor = true;
			this.radioButtonSaturation.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonBrightness
			// 
			resources.ApplyResources(this.radioButtonBrightness, "radioButtonBrightness");
			this.radioButtonBrightness.Name = "radioButtonBrightness";
			this.radioButtonBrightness.Tag = "v";
			this.radioButtonBrightness.UseVisualStyleBackColor = true;
			this.radioButtonBrightness.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonRed
			// 
			resources.ApplyResources(this.radioButtonRed, "radioButtonRed");
			this.radioButtonRed.Name = "radioButtonRed";
			this.radioButtonRed.Tag = "r";
			this.radioButtonRed.UseVisualStyleBackColor = true;
			this.radioButtonRed.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonGreen
			// 
			resources.ApplyResources(this.radioButtonGreen, "radioButtonGreen");
			this.radioButtonGreen.Name = "radioButtonGreen";
			this.radioButtonGreen.Tag = "g";
			this.radioButtonGreen.UseVisualStyleBackColor = true;
			this.radioButtonGreen.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonBlue
			// 
			resources.ApplyResources(this.radioButtonBlue, "radioButtonBlue");
			this.radioButtonBlue.Name = "radioButtonBlue";
			this.radioButtonBlue.Tag = "b";
			this.radioButtonBlue.UseVisualStyleBackColor = true;
			this.radioButtonBlue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// textBoxHue
			// 
			resources.ApplyResources(this.textBoxHue, "textBoxHue");
			this.textBoxHue.Name = "textBoxHue";
			this.textBoxHue.Tag = "h";
			this.textBoxHue.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxHue.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBoxSaturation
			// 
			resources.ApplyResources(this.textBoxSaturation, "textBoxSaturation");
			this.textBoxSaturation.Name = "textBoxSaturation";
			this.textBoxSaturation.Tag = "s";
			this.textBoxSaturation.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxSaturation.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBoxBrightness
			// 
			resources.ApplyResources(this.textBoxBrightness, "textBoxBrightness");
			this.textBoxBrightness.Name = "textBoxBrightness";
			this.textBoxBrightness.Tag = "v";
			this.textBoxBrightness.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxBrightness.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBoxRed
			// 
			resources.ApplyResources(this.textBoxRed, "textBoxRed");
			this.textBoxRed.Name = "textBoxRed";
			this.textBoxRed.Tag = "r";
			this.textBoxRed.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxRed.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBoxGreen
			// 
			resources.ApplyResources(this.textBoxGreen, "textBoxGreen");
			this.textBoxGreen.Name = "textBoxGreen";
			this.textBoxGreen.Tag = "g";
			this.textBoxGreen.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxGreen.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBoxBlue
			// 
			resources.ApplyResources(this.textBoxBlue, "textBoxBlue");
			this.textBoxBlue.Name = "textBoxBlue";
			this.textBoxBlue.Tag = "b";
			this.textBoxBlue.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxBlue.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// labelHue
			// 
			resources.ApplyResources(this.labelHue, "labelHue");
			this.labelHue.Name = "labelHue";
			// 
			// labelSaturation
			// 
			resources.ApplyResources(this.labelSaturation, "labelSaturation");
			this.labelSaturation.Name = "labelSaturation";
			// 
			// labelBrightness
			// 
			resources.ApplyResources(this.labelBrightness, "labelBrightness");
			this.labelBrightness.Name = "labelBrightness";
			// 
			// textBoxHex
			// 
			resources.ApplyResources(this.textBoxHex, "textBoxHex");
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxHex, 2);
			this.textBoxHex.Name = "textBoxHex";
			this.textBoxHex.Tag = "x";
			this.textBoxHex.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxHex.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// labelHex
			// 
			resources.ApplyResources(this.labelHex, "labelHex");
			this.labelHex.Name = "labelHex";
			// 
			// labelAlphaP
			// 
			resources.ApplyResources(this.labelAlphaP, "labelAlphaP");
			this.labelAlphaP.Name = "labelAlphaP";
			// 
			// textBoxAlpha
			// 
			resources.ApplyResources(this.textBoxAlpha, "textBoxAlpha");
			this.textBoxAlpha.Name = "textBoxAlpha";
			this.textBoxAlpha.Tag = "a";
			this.textBoxAlpha.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBoxAlpha.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// labelAlpha
			// 
			resources.ApplyResources(this.labelAlpha, "labelAlpha");
			this.labelAlpha.Name = "labelAlpha";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.radioButtonHue, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.textBoxHue, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelHue, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.radioButtonSaturation, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.textBoxSaturation, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelSaturation, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelBrightness, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.radioButtonBrightness, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.textBoxBrightness, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.controlAlpha, 0, 10);
			this.tableLayoutPanel1.Controls.Add(this.labelAlpha, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.textBoxAlpha, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.labelAlphaP, 2, 9);
			this.tableLayoutPanel1.Controls.Add(this.labelHex, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.textBoxHex, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.radioButtonBlue, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.textBoxBlue, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.radioButtonGreen, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.textBoxGreen, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.radioButtonRed, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.textBoxRed, 1, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ColorPickerControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.controlPreview);
			this.Controls.Add(this.controlBar);
			this.Controls.Add(this.controlMap);
			this.Name = "ColorPickerControl";
			this.Load += new System.EventHandler(this.ColorPickerControl_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ColorPickerControl.ControlDoubleBuffer controlMap;
		private ColorPickerControl.ControlDoubleBuffer controlBar;
		private ColorPickerControl.ControlDoubleBuffer controlPreview;
		private ColorPickerControl.ControlDoubleBuffer controlAlpha;
		private System.Windows.Forms.RadioButton radioButtonHue;
		private System.Windows.Forms.RadioButton radioButtonSaturation;
		private System.Windows.Forms.RadioButton radioButtonBrightness;
		private System.Windows.Forms.RadioButton radioButtonRed;
		private System.Windows.Forms.RadioButton radioButtonGreen;
		private System.Windows.Forms.RadioButton radioButtonBlue;
		private System.Windows.Forms.TextBox textBoxHue;
		private System.Windows.Forms.TextBox textBoxSaturation;
		private System.Windows.Forms.TextBox textBoxBrightness;
		private System.Windows.Forms.TextBox textBoxRed;
		private System.Windows.Forms.TextBox textBoxGreen;
		private System.Windows.Forms.TextBox textBoxBlue;
		private System.Windows.Forms.Label labelHue;
		private System.Windows.Forms.Label labelSaturation;
		private System.Windows.Forms.Label labelBrightness;
		private System.Windows.Forms.TextBox textBoxHex;
		private System.Windows.Forms.Label labelAlphaP;
		private System.Windows.Forms.TextBox textBoxAlpha;
		private System.Windows.Forms.Label labelAlpha;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelHex;
	}
}
