/*
 * Dialog that shows a CreateObjectData so the user can confirm it, pick one of its allowed object
 * types and choose a parent module. Assigning Data fills the type list and the signature. Changing
 * the type rebuilds the signature, resizes the read-only text box to fit its text up to a cap, and
 * moves the form so it stays inside its screen's working area. OK writes the chosen module back
 * into Data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

using Jalnora.Common.Helpers.GDI;

using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;

namespace Jalnora.Elderen.UI.Common.Editor
{
	public class DefineObjectDialog : Form
	{
		CreateObjectData m_objData;

		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private Button button1;
		private Button button2;
		private Label label4;
		private Label label3;
		private Label label5;
		private KBObjectComboBox comboBox1;
		private Label lblDPOutput;
		private Label lblDPOutputValue;
		private PictureBox warningIco;
		private Label lblWarningMsg;
		private Label label6;
		private Jalnora.Core.UI.Controls.ModuleFolderEdit cboEditor;
		private TextBox textBox1;

		/// <summary>
		/// Tallest the signature box may grow before it scrolls: 300, scaled for screen DPI.
		/// </summary>
		private readonly int maxTextBoxHeight = ScreenDPI.ScaleHeight(300);

		public DefineObjectDialog()
		{
			this.InitializeComponent();

			// The handler reads Data, so Data must be set before the user can change the
			// selection.
			comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
		}

		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Data.ObjectType = ((KBObjectDescriptor)comboBox1.SelectedItem).Id;
			this.LoadParmData();
		}

		public CreateObjectData Data
		{
			get { return m_objData; }
			// Setting Data repopulates the controls at once, so the object must already hold its
			// allowed types, name and parameters.
			set
			{
				m_objData = value;
				this.LoadData();
			}
		}

		void LoadData()
		{
			SuspendLayout();

			comboBox1.Items.Clear();

			KBObjectDescriptor selectDescriptor = null;
			foreach(Guid typeId in m_objData.AllowedTypes)
			{
				KBObjectDescriptor typeDescr = PackageManager.Manager.GetKBObjectDescriptor(typeId);
				comboBox1.Items.Add(typeDescr);

				if (typeId == this.Data.ObjectType)
					selectDescriptor = typeDescr;
			}

			// Selecting an item also raises SelectedIndexChanged, which rebuilds the signature. If
			// ObjectType is not among the allowed types, no item is selected.
			if (selectDescriptor != null)
				comboBox1.SelectedItem = selectDescriptor;


			label1.Text = this.Data.Name;

			this.LoadParmData();

			ResumeLayout(true);
		}

		private void LoadParmData()
		{
			textBox1.Text = this.Data.GetParm();

			bool isDataProvider = this.Data.ObjectType == ObjClass.DataProvider;

			if (isDataProvider)
				lblDPOutputValue.Text = this.Data.DPOutputName;

			lblDPOutput.Visible = isDataProvider;
			lblDPOutputValue.Visible = isDataProvider;

			warningIco.Visible = Data.MissingTypes;
			lblWarningMsg.Visible = Data.MissingTypes;

			int oldSize = textBox1.Size.Height;
			// Passes how much the text box grew, so the form moves up by as much as it would now
			// run past the bottom of the screen.
			this.RepositionOnScreen(this.ResizeTextBoxOnScreen(maxTextBoxHeight) - oldSize);
		}

		private int ResizeTextBoxOnScreen(int maxHeight)
		{
			int width = textBox1.Width;

			// Measures the wrapped text at the box's current width with no height limit.
			Size size = TextRenderer.MeasureText(textBox1.Text, textBox1.Font, new Size(width, int.MaxValue), TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);

			if (size.Height > maxHeight)
			{
				textBox1.Size = new Size(width, maxHeight);
				textBox1.ScrollBars = ScrollBars.Vertical;
			}
			else
			{
				textBox1.Size = size;
				textBox1.ScrollBars = ScrollBars.None;
			}

			return textBox1.Size.Height;
		}

		private void RepositionOnScreen(int bottomOffset)
		{
			Rectangle workingArea = Screen.FromPoint(base.Bounds.Location).WorkingArea;

			Rectangle rect = base.Bounds;

			// Example: bottom 900, growth 100 and working-area bottom 960 give 1000 > 960, so the
			// form moves up by 40.
			if (rect.Bottom + bottomOffset > workingArea.Bottom)
				rect.Y += -(rect.Bottom + bottomOffset - workingArea.Bottom);

			// The right edge is checked without any offset, since only the height changes.
			if (rect.Right > workingArea.Right)
				rect.X += -(rect.Right - workingArea.Right);

			base.Bounds = rect;


		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Reads the module picker, which the Load handler fills with the model's root module
			// when it is empty.
			this.Data.ParentGuid = this.cboEditor.Value.Guid;
			this.Data.Parent = cboEditor.Value;
			// Setting DialogResult closes a modal form, so no Close call is needed here.
			this.DialogResult = DialogResult.OK;
		}

		private void DefineObjectDialog_Load(object sender, EventArgs e)
		{
			warningIco.Image = GdiHelper.ToBitmap(Resources.Images.StatusWarning);

			// Defaults the parent to the current model's root module only when the caller has not
			// set one.
			if(cboEditor.Value == null)
				cboEditor.Value = UIServices.KB.CurrentModel.RootModule;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineObjectDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.cboEditor = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
			this.comboBox1 = new DefineObjectDialog.KBObjectComboBox();
			this.lblDPOutputValue = new System.Windows.Forms.Label();
			this.lblDPOutput = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.warningIco = new System.Windows.Forms.PictureBox();
			this.lblWarningMsg = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.cboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warningIco)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// cboEditor
			// 
			this.cboEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			resources.ApplyResources(this.cboEditor, "cboEditor");
			this.cboEditor.Name = "cboEditor";
			this.cboEditor.ReadOnly = true;
			this.cboEditor.Value = null;
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			// 
			// lblDPOutputValue
			// 
			resources.ApplyResources(this.lblDPOutputValue, "lblDPOutputValue");
			this.lblDPOutputValue.Name = "lblDPOutputValue";
			// 
			// lblDPOutput
			// 
			resources.ApplyResources(this.lblDPOutput, "lblDPOutput");
			this.lblDPOutput.Name = "lblDPOutput";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// warningIco
			// 
			resources.ApplyResources(this.warningIco, "warningIco");
			this.warningIco.Name = "warningIco";
			this.warningIco.TabStop = false;
			// 
			// lblWarningMsg
			// 
			resources.ApplyResources(this.lblWarningMsg, "lblWarningMsg");
			this.lblWarningMsg.Name = "lblWarningMsg";
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			// 
			// DefineObjectDialog
			// 
			this.AcceptButton = this.button2;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.Controls.Add(this.lblWarningMsg);
			this.Controls.Add(this.warningIco);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cboEditor);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.lblDPOutputValue);
			this.Controls.Add(this.lblDPOutput);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.ControlBox = false;
			this.Name = "DefineObjectDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.DefineObjectDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.cboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warningIco)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public class KBObjectComboBox : ComboBox
		{
			/// <summary>
			/// Gap in pixels, scaled for DPI, between the icon and the text, and from the item's
			/// top to the text.
			/// </summary>
			private const int KBCOMBO_STRING_OFFSET = 2;

			protected override void OnDrawItem(DrawItemEventArgs e)
			{
				e.DrawBackground();
				e.DrawFocusRectangle();

				if ((e.Index >= 0) && (e.Index < Items.Count))
				{
					Rectangle rect = e.Bounds;
					KBObjectDescriptor desc = (KBObjectDescriptor)Items[e.Index];

					using (SolidBrush s = new SolidBrush(e.ForeColor))
					{
						int left = rect.Left;

						if (desc.Icon != null)
						{
							e.Graphics.DrawImage(desc.Bitmap, rect.Left, rect.Top, ScreenDPI.DefaultImageSize.Width, ScreenDPI.DefaultImageSize.Height);
							left += ScreenDPI.DefaultImageSize.Width + ScreenDPI.ScaleWidth(KBCOMBO_STRING_OFFSET);
							// Item height follows the icon bitmap so the icons are not clipped.
							this.ItemHeight = desc.Bitmap.Height;
						}

						e.Graphics.DrawString(desc.Name, e.Font, s, left, rect.Top + ScreenDPI.ScaleHeight(KBCOMBO_STRING_OFFSET));
					}
				}

				base.OnDrawItem(e);
			}
		}

	}
}
