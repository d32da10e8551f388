/*
 * Extends the base color editor with a palette tab, so a ColorType2 can be picked as a palette
 * entry with alpha, a named color or a custom color. The constructor adds the palette list only
 * when asked and then sets the tab offset to 0. Value reads whichever tab is selected, and its
 * setter selects the tab that matches the value's type. Picking a palette entry copies its color
 * into the alpha picker and the custom picker, and confirming in either palette control acts as
 * the OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors.ColorEditor;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class ColorType2EditControl : ColorEditControl
	{
		PaletteColorControl paletteColorControl1;
		AlphaPickerControl alphaPickerPalette1;
		bool _showPaletteList = true;

		public ColorType2EditControl(ITypeDescriptorContext context, bool showPaletteList = true)
			: base(context, !showPaletteList)
		{
			_showPaletteList = showPaletteList;

			if (showPaletteList)
			{
				// This uses paletteColorControl1 without calling InitializeComponent, so that
				// control must already exist by this point. With an offset of 0, Value treats tab
				// index 0 as the palette tab.
				this.InitializePaletteList(context);
				_indexOffset = 0;
			}
		}

		#region InitializeComponent

		/// <summary>
		/// Base setup runs first because the new controls are placed into the base form's tabPage1
		/// and panel2. Resources are looked up against ColorEditControl, so these resource names
		/// must exist there. The palette alpha starts at 255.
		/// </summary>
		protected override void InitializeComponent()
		{
			base.InitializeComponent();

			var resources = new ComponentResourceManager(typeof(ColorEditControl));

			paletteColorControl1 = new PaletteColorControl();
			alphaPickerPalette1 = new AlphaPickerControl();

			// 
			// paletteColorControl1
			// 
			resources.ApplyResources(paletteColorControl1, "paletteColorControl1");
			paletteColorControl1.Name = "paletteColorControl1";
			paletteColorControl1.SelectedChanged += new EventHandler(paletteColorControl1_SelectedChanged);
			paletteColorControl1.Confirmed += new EventHandler(paletteColorControl1_Confirmed);
			tabPage1.Controls.Add(paletteColorControl1);

			//
			// alphaPickerPalette1
			//
			panel2.Controls.Add(alphaPickerPalette1);
			alphaPickerPalette1.Alpha = 255;
			resources.ApplyResources(alphaPickerPalette1, "alphaPickerPalette1");
			alphaPickerPalette1.Name = "alphaPickerPalette1";
			alphaPickerPalette1.Confirmed += new EventHandler(alphaPickerPalette1_Confirmed);
		}

		private void InitializePaletteList(ITypeDescriptorContext context)
		{
			var paletteColors = ThemeColorsPartHelper.GetPaletteColorsFromContext(context);
			paletteColorControl1.InitializePaletteList(paletteColors);

			alphaPickerPalette1.SetNoColor();
		}

		protected override void InitializeNamedList(ITypeDescriptorContext context)
		{
			// The context object is cast to Theme, so an owner that is not a Theme passes null to
			// IsApplicable.
			var isWebProperty = ThemeWebReferenceConverter.IsApplicable(PropertyContextHelper.GetObject(context) as Theme);
			namedColorControl1.InitializeNamedList(true, isWebProperty);

			alphaPickerNamed1.SetNoColor();
		}

		#endregion

		public ColorType2 Value
		{
			get
			{
				if (this.tabControl1.SelectedIndex + _indexOffset == 0)
				{
					var paletteColor = this.paletteColorControl1.SelectedPaletteColor;

					// Without a palette list, a palette-tab selection yields an empty ColorType2,
					// whatever entry is selected.
					if (!_showPaletteList)
					{
						return new ColorType2();
					}
					else
					{
						if (paletteColor != null)
							return new ColorType2(paletteColor.Id, this.alphaPickerPalette1.Alpha);
						else
							return new ColorType2();
					}
				}
				else
					return new ColorType2(base.Value);
			}
			set
			{
				// Tabs are chosen by the fixed indexes 0, 1 and 2, with no offset. A value of any
				// other type, such as None, leaves the tabs and pickers as they were.
				switch (value.Type)
				{
					case ColorType2Enum.Palette:
						tabControl1.SelectedIndex = 0;
						paletteColorControl1.PaletteId = value.PaletteId;
						alphaPickerPalette1.Alpha = value.Alpha;
						break;
					case ColorType2Enum.Named:
						tabControl1.SelectedIndex = 1;
						namedColorControl1.NamedColor = value.Name;
						alphaPickerNamed1.Alpha = value.Alpha;
						break;
					case ColorType2Enum.Custom:
						tabControl1.SelectedIndex = 2;
						colorPicker1.Color = value.Color;
						break;
				}
			}
		}

		private void paletteColorControl1_SelectedChanged(object sender, EventArgs e)
		{
			var paletteColor = this.paletteColorControl1.SelectedPaletteColor;

			// When nothing is selected, or the entry's color is of type None, the alpha picker is
			// cleared and the custom picker is reset to white.
			if (paletteColor != null && paletteColor.Color.Type != ColorType2Enum.None)
			{
				var color = (Color)ColorType2Converter.Converter.ConvertTo(paletteColor.Color, typeof(Color));
				alphaPickerPalette1.SetRgbColor(color);
				this.colorPicker1.Color = color;
			}
			else
			{
				alphaPickerPalette1.SetNoColor();
				colorPicker1.Color = Color.White;
			}
		}

		/// <summary>
		/// Confirming in the palette list or in the palette alpha picker closes the editor as if OK
		/// had been pressed.
		/// </summary>
		private void paletteColorControl1_Confirmed(object sender, EventArgs e)
		{
			this.buttonOK_Click(sender, e);
		}

		private void alphaPickerPalette1_Confirmed(object sender, EventArgs e)
		{
			this.buttonOK_Click(sender, e);
		}
	}
}
