/*
 * Modal dialog for choosing the fill colours, border colour, shadow, light, height and ratio of a
 * rounded button, with a live preview. Each control's change handler copies its value into the
 * shared m_settings and calls UpdatePreview, which asks a generator for the button images and
 * shows them. The generated images stay in ButtonImages for the caller to read after the dialog
 * returns OK. Load sets the starting values; the check box handlers fire then because the designer
 * leaves both boxes unchecked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Elderen.UI.Common.TypeEditors
{
	public class HtmlBtnBorderStyleEditor : Form
	{
		/// <summary>
		/// Created lazily on the first preview and reused afterwards; stays null while the
		/// generator type cannot be loaded.
		/// </summary>
		private IRoundedButtonsGenerator m_buttonGen;

		private IContainer components;
		private Button button1;
		private Button button2;
		private GroupBox groupBox2;
		private PictureBox pictureBox1;
		private Label label3;
		private Label label2;
		private Panel panel1;
		private CheckBox checkBox3;
		private CheckBox checkBox2;
		private Label label4;
		private Label label6;
		private Label label5;
		private TrackBar trackBar2;
		private TrackBar trackBar1;
		private Label ratioValue;
		private Label heightValue;
		private DevExpress.XtraEditors.ColorEdit colorEdit3;
		private DevExpress.XtraEditors.ColorEdit colorEdit2;
		private DevExpress.XtraEditors.ColorEdit colorEdit1;

		private HtmlBtnBorderStyle m_value;

		public HtmlBtnBorderStyle Value
		{
			get { return m_value; }
			set { m_value = value; }
		}
		
		private bool m_customImages;
		public bool UseCustomImages
		{
			get { return m_customImages; }
			set { m_customImages = value; }
		}

		private ButtonImages m_buttonImages;
		public ButtonImages ButtonImages
		{
			get { return m_buttonImages; }
			set { m_buttonImages = value; }
		}

		public HtmlBtnBorderStyleEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Accumulates every option chosen so far and is passed whole to the generator on each
		/// preview.
		/// </summary>
		private ButtonSettings m_settings = new ButtonSettings();
		
		private void HtmlBtnBorderStyleEditor_Load(object sender, EventArgs e)
		{
			this.checkBox2.Checked = true;
			this.checkBox3.Checked = true;
			this.colorEdit1.Color = Color.Orange;
			this.colorEdit2.Color = Color.White;
			this.colorEdit3.Color = Color.Black;
			this.trackBar1.Value = 25;
			// Setting Value does not raise Scroll, which fires only on user movement, so the value
			// labels are written here directly.
			this.heightValue.Text = this.trackBar1.Value.ToString();
			this.trackBar2.Value = 10;
			this.ratioValue.Text = this.trackBar2.Value.ToString();
		}

		private void UpdatePreview()
		{
			// Construct renderer
			try
			{
				if (m_buttonGen == null)
				{
					// Loads the generator by type and assembly name at run time. If the type is
					// missing or does not implement IRoundedButtonsGenerator, no preview is drawn
					// and the lookup is retried on the next change.
					Type gdiType = TypeLoader.GetType("Jalnora.Common.Helpers.GDI.GdiButtons", "Jalnora.Common.UnsafeHelpers");
					if (gdiType != null)
					{
						m_buttonGen = Activator.CreateInstance(gdiType) as IRoundedButtonsGenerator;
					}
				}
				if (m_buttonGen != null)
				{
					// Overwrites ButtonImages on each successful render, so after OK it holds the
					// images for the last settings. Any exception from loading or rendering is
					// swallowed and the preview is simply not updated.
					ButtonImages = m_buttonGen.GetImages(m_settings);
					pictureBox1.Image = ButtonImages.PreviewImage;
				}
			}
			catch { }
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void colorEdit1_EditValueChanged(object sender, EventArgs e)
		{
			m_settings.FillColor1 = this.colorEdit1.Color;
			UpdatePreview();
		}

		private void colorEdit2_EditValueChanged(object sender, EventArgs e)
		{
			m_settings.FillColor2 = this.colorEdit2.Color;
			UpdatePreview();
		}

		private void colorEdit3_EditValueChanged(object sender, EventArgs e)
		{
			m_settings.BorderColor = this.colorEdit3.Color;
			UpdatePreview();
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			m_settings.DrawShadow = this.checkBox2.Checked;
			UpdatePreview();
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			m_settings.DrawLight = this.checkBox3.Checked;
			UpdatePreview();
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			this.heightValue.Text = this.trackBar1.Value.ToString();
			// Height ranges from 15 to 60 and ratio from 1 to 40, following the track bar limits
			// set in InitializeComponent.
			m_settings.Height = this.trackBar1.Value;
			UpdatePreview();
		}

		private void trackBar2_Scroll(object sender, EventArgs e)
		{
			this.ratioValue.Text = this.trackBar2.Value.ToString();
			m_settings.Ratio = this.trackBar2.Value;
			UpdatePreview();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(HtmlBtnBorderStyleEditor));
			this.panel1 = new Panel();
			this.colorEdit3 = new DevExpress.XtraEditors.ColorEdit();
			this.colorEdit2 = new DevExpress.XtraEditors.ColorEdit();
			this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
			this.ratioValue = new Label();
			this.heightValue = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.trackBar2 = new TrackBar();
			this.trackBar1 = new TrackBar();
			this.checkBox3 = new CheckBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.checkBox2 = new CheckBox();
			this.label4 = new Label();
			this.groupBox2 = new GroupBox();
			this.pictureBox1 = new PictureBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.trackBar2).BeginInit();
			((ISupportInitialize)this.trackBar1).BeginInit();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.colorEdit3);
			this.panel1.Controls.Add(this.colorEdit2);
			this.panel1.Controls.Add(this.colorEdit1);
			this.panel1.Controls.Add(this.ratioValue);
			this.panel1.Controls.Add(this.heightValue);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.trackBar2);
			this.panel1.Controls.Add(this.trackBar1);
			this.panel1.Controls.Add(this.checkBox3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.checkBox2);
			this.panel1.Controls.Add(this.label4);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// colorEdit3
			// 
			resources.ApplyResources(this.colorEdit3, "colorEdit3");
			this.colorEdit3.Name = "colorEdit3";
			this.colorEdit3.EditValueChanged += new EventHandler(this.colorEdit3_EditValueChanged);
			// 
			// colorEdit2
			// 
			resources.ApplyResources(this.colorEdit2, "colorEdit2");
			this.colorEdit2.Name = "colorEdit2";
			this.colorEdit2.EditValueChanged += new EventHandler(this.colorEdit2_EditValueChanged);
			// 
			// colorEdit1
			// 
			resources.ApplyResources(this.colorEdit1, "colorEdit1");
			this.colorEdit1.Name = "colorEdit1";
			this.colorEdit1.EditValueChanged += new EventHandler(this.colorEdit1_EditValueChanged);
			// 
			// ratioValue
			// 
			resources.ApplyResources(this.ratioValue, "ratioValue");
			this.ratioValue.Name = "ratioValue";
			// 
			// heightValue
			// 
			resources.ApplyResources(this.heightValue, "heightValue");
			this.heightValue.Name = "heightValue";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// trackBar2
			// 
			resources.ApplyResources(this.trackBar2, "trackBar2");
			this.trackBar2.Maximum = 40;
			this.trackBar2.Minimum = 1;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Value = 1;
			this.trackBar2.Scroll += new EventHandler(this.trackBar2_Scroll);
			// 
			// trackBar1
			// 
			resources.ApplyResources(this.trackBar1, "trackBar1");
			this.trackBar1.Maximum = 60;
			this.trackBar1.Minimum = 15;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Value = 15;
			this.trackBar1.Scroll += new EventHandler(this.trackBar1_Scroll);
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.pictureBox1);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = SystemColors.Control;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// HtmlBtnBorderStyleEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HtmlBtnBorderStyleEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.HtmlBtnBorderStyleEditor_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.trackBar2).EndInit();
			((ISupportInitialize)this.trackBar1).EndInit();
			this.groupBox2.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
