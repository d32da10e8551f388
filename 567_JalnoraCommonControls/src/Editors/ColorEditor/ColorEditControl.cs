using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	/// <summary>
	/// The drop-down of ColorTypeEditor: a tab of named colors (with their alpha) and a tab of any
	/// RGB color, with OK and Cancel. The first tab (tabPage1) is kept for subclasses that add a
	/// list of their own in front (a palette); unless asked to keep it, it is removed, and
	/// _indexOffset (1) maps the remaining tabs to their places: tab index + _indexOffset is 1
	/// for the named colors and 2 for RGB.
	/// </summary>
	public class ColorEditControl : UserControl
	{
		protected TabControl tabControl1;
		protected TabPage tabPage1;
		protected TabPage tabPage2;
		protected TabPage tabPage3;
		protected Panel panel2;
		protected Panel panel3;
		protected NamedColorControl namedColorControl1;
		protected AlphaPickerControl alphaPickerNamed1;
		protected ColorPickerControl colorPicker1;
		protected Button buttonOK;
		protected Button buttonCancel;
		protected int _indexOffset = 1;

		public ColorEditControl(ITypeDescriptorContext context, bool removeFirstTab)
		{
			InitializeComponent();
			if (removeFirstTab)
				tabControl1.TabPages.Remove(tabPage1);
			InitializeNamedList(context);
			EditorService = context != null ? context.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService : null;
		}

		/// <summary>The service whose drop-down shows this control; OK and Cancel close it.</summary>
		public IWindowsFormsEditorService EditorService { get; set; }

		/// <summary>True once OK (or a confirming double-click) closed the editor.</summary>
		public bool Accepted { get; private set; }

		protected virtual void InitializeComponent()
		{
			tabControl1 = new TabControl { Dock = DockStyle.Fill };
			tabPage1 = new TabPage { Name = "tabPage1", Text = "Palette" };
			tabPage2 = new TabPage { Name = "tabPage2", Text = "Named" };
			tabPage3 = new TabPage { Name = "tabPage3", Text = "RGB" };
			panel2 = new Panel { Dock = DockStyle.Bottom, Height = 45 };
			panel3 = new Panel { Dock = DockStyle.Bottom, Height = 45 };
			namedColorControl1 = new NamedColorControl { Name = "namedColorControl1", Dock = DockStyle.Fill };
			alphaPickerNamed1 = new AlphaPickerControl { Name = "alphaPickerNamed1", Dock = DockStyle.Fill, Alpha = 255 };
			colorPicker1 = new ColorPickerControl { Name = "colorPicker1", Dock = DockStyle.Fill };
			buttonOK = new Button { Text = "OK", Dock = DockStyle.Right, DialogResult = DialogResult.OK };
			buttonCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };

			tabPage1.Controls.Add(panel2);
			panel3.Controls.Add(alphaPickerNamed1);
			tabPage2.Controls.Add(namedColorControl1);
			tabPage2.Controls.Add(panel3);
			tabPage3.Controls.Add(colorPicker1);
			tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3 });
			buttons.Controls.Add(buttonCancel);
			buttons.Controls.Add(buttonOK);
			Controls.Add(tabControl1);
			Controls.Add(buttons);
			Size = new Size(320, 360);

			namedColorControl1.SelectedChanged += namedColorControl1_SelectedChanged;
			namedColorControl1.Confirmed += buttonOK_Click;
			alphaPickerNamed1.Confirmed += buttonOK_Click;
			colorPicker1.Confirmed += buttonOK_Click;
			buttonOK.Click += buttonOK_Click;
			buttonCancel.Click += buttonCancel_Click;
		}

		/// <summary>Fills the named colors tab; transparent is offered, inherit is not.</summary>
		protected virtual void InitializeNamedList(ITypeDescriptorContext context)
		{
			namedColorControl1.InitializeNamedList(true, false);
			alphaPickerNamed1.SetNoColor();
		}

		/// <summary>
		/// The color chosen: the named color at the picked alpha on the named tab, the RGB color
		/// otherwise. Setting a known named color selects the named tab, any other the RGB tab.
		/// </summary>
		public Color Value
		{
			get
			{
				if (tabControl1.SelectedIndex + _indexOffset == 1)
				{
					string name = namedColorControl1.NamedColor;
					if (string.IsNullOrEmpty(name))
						return Color.Empty;
					return Color.FromArgb(alphaPickerNamed1.Alpha, Color.FromName(name));
				}
				return colorPicker1.Color;
			}
			set
			{
				if (value.IsNamedColor)
				{
					tabControl1.SelectedIndex = 1 - _indexOffset;
					namedColorControl1.NamedColor = value.Name;
					alphaPickerNamed1.Alpha = value.A;
				}
				else
				{
					tabControl1.SelectedIndex = 2 - _indexOffset;
					colorPicker1.Color = value;
				}
			}
		}

		private void namedColorControl1_SelectedChanged(object sender, EventArgs e)
		{
			string name = namedColorControl1.NamedColor;
			if (string.IsNullOrEmpty(name))
				alphaPickerNamed1.SetNoColor();
			else
				alphaPickerNamed1.SetRgbColor(Color.FromName(name));
		}

		protected void buttonOK_Click(object sender, EventArgs e)
		{
			Accepted = true;
			if (EditorService != null)
				EditorService.CloseDropDown();
		}

		protected void buttonCancel_Click(object sender, EventArgs e)
		{
			Accepted = false;
			if (EditorService != null)
				EditorService.CloseDropDown();
		}
	}
}
