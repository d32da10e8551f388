/*
 * Implements a color picker that holds one current color in two forms, the ARGB `_color` and the
 * HSV `_hsvColor`, and keeps them in step through `ColorValueChanged`. `_colorMode` decides which
 * component the vertical bar edits and which two components the square map edits. Mouse input on
 * the map, bar or alpha strip is turned into values, stored, and then drives `UpdateVisuals`,
 * which rebuilds the cached bar and map bitmaps and rewrites the text boxes. Text typed into a box
 * goes the other way: `SetTextValue` parses it, then the markers are moved to match. `Load` must
 * run first, because checking the brightness radio button is what builds the first buffers, and
 * `_alphaBuf` being non-null is what lets the `Color` setter redraw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Globalization;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	/// <summary>
	/// Controle de escolha das cores.
	/// </summary>
	public partial class ColorPickerControl : UserControl
	{
		/// <summary>
		/// These strings match the `Tag` values of the radio buttons and text boxes, so handlers
		/// can pass a control's tag straight into the mode switches. Hex and alpha have text boxes
		/// but no radio button, so they never become `_colorMode`.
		/// </summary>
		private const string COLOR_MODE_HUE        = "h";
		private const string COLOR_MODE_SATURATION = "s";
		private const string COLOR_MODE_BRIGHTNESS = "v";
		private const string COLOR_MODE_RED        = "r";
		private const string COLOR_MODE_GREEN      = "g";
		private const string COLOR_MODE_BLUE       = "b";
		private const string COLOR_MODE_HEX        = "x";
		private const string COLOR_MODE_ALPHA      = "a";

		/// <summary>
		/// These are unscaled pixel margins around each drawn area; the properties below scale them
		/// for the screen DPI, so layout math should use the properties.
		/// </summary>
		private const int _MAP_MARGIN   = 9;
		private const int _BAR_MARGIN   = 11;
		private const int _ALPHA_MARGIN = 9;

		private int MAP_MARGIN_X
		{
			get { return ScreenDPI.ScaleWidth(_MAP_MARGIN); }
		}
		private int MAP_MARGIN_Y
		{
			get { return ScreenDPI.ScaleHeight(_MAP_MARGIN); }
		}
		private int BAR_MARGIN_X
		{
			get { return ScreenDPI.ScaleWidth(_BAR_MARGIN); }
		}
		private int BAR_MARGIN_Y
		{
			get { return ScreenDPI.ScaleHeight(_BAR_MARGIN); }
		}
		private int ALPHA_MARGIN_X
		{
			get { return ScreenDPI.ScaleWidth(_ALPHA_MARGIN); }
		}
		private int ALPHA_MARGIN_Y
		{
			get { return ScreenDPI.ScaleHeight(_ALPHA_MARGIN); }
		}

		/// <summary>
		/// The three-argument `FromArgb` makes this starting color fully opaque.
		/// </summary>
		Color _color = Color.FromArgb(255, 204, 0);

		/// <summary>
		/// Map layers 1–2 and bar layers 1–4 are stacked over a solid background fill, each at its
		/// own opacity. The `Buf` bitmaps hold the composed result painted by the `Paint` handlers.
		/// `_alphaBuf` is the background shown behind translucent colors.
		/// </summary>
		Bitmap _mapL1;
		Bitmap _mapL2;
		Bitmap _mapBuf;
		Bitmap _barL1;
		Bitmap _barL2;
		Bitmap _barL3;
		Bitmap _barL4;
		Bitmap _barBuf;
		Bitmap _alphaBuf;

		/// <summary>
		/// Going by the parse ranges used for it, H runs 0–360, and S and V run 0–100.
		/// </summary>
		HsvColor _hsvColor;

		/// <summary>
		/// The min/max fields are the value ranges along the map axes and the slider;
		/// `SetColorMode` sets them for each mode.
		/// </summary>
		string _colorMode;
		int _map_xMinValue;
		int _map_yMinValue;
		int _slider_yMinValue;
		int _map_xMaxValue;
		int _map_yMaxValue;
		int _slider_yMaxValue;

		/// <summary>
		/// These are marker positions in pixels, measured from the inner edge of each area, so the
		/// margin is added back when painting.
		/// </summary>
		int _mapPointX;
		int _mapPointY;
		int _sliderPointY;
		int _alphaPointX;

		/// <summary>
		/// Layer opacities are percentages from 0 to 100, as expected by `DrawImageWithAlpha`.
		/// </summary>
		float _mapL2_Alpha;
		float _barL1_Alpha;
		float _barL2_Alpha;
		float _barL3_Alpha;
		float _barL4_Alpha;

		/// <summary>
		/// Construtor padronizado.
		/// </summary>
		public ColorPickerControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Mostra ou oculta a parte do alpha.
		/// </summary>
		public bool ShowAlpha
		{
			// Besides visibility, this flag decides whether the hex box shows and accepts an alpha
			// byte.
			get { return controlAlpha.Visible; }
			set
			{
				controlAlpha.Visible = textBoxAlpha.Visible = labelAlphaP.Visible = labelAlpha.Visible = value;
			}
		}

		/// <summary>
		/// Define ou recupera a cor atual.
		/// </summary>
		public Color Color
		{
			get { return _color; }
			// Before `Load`, `_alphaBuf` is still null, so the value is only stored and `Load`
			// derives the HSV form from it. After `Load`, the hex path recomputes HSV from RGB,
			// then moves the markers and redraws.
			set 
			{ 
				_color = value;
				if (_alphaBuf != null)
				{
					ColorValueChanged(COLOR_MODE_HEX);
					PositionMapAndSliderArrows();
					UpdateVisuals();
				}
			}
		}

		/// <summary>
		/// `_hsvColor` must exist before the radio button is checked, because that fires
		/// `SetColorMode`, which places the markers from it. `_alphaBuf` is sized to the preview
		/// and created last.
		/// </summary>
		void ColorPickerControl_Load(object sender, EventArgs e)
		{
			_hsvColor = HsvColor.FromColor(_color);
			radioButtonBrightness.Checked = true;
			UpdatePreview();
			UpdateTextValues();
			_alphaBuf = ColorTypeEditor.CreateAlphaBackground(controlPreview.Width, controlPreview.Height);
		}

		#region Text Boxes
		/// <summary>
		/// A box that has focus is skipped, so text the user is typing is not overwritten.
		/// `_ignoreTextChange` stops these programmatic writes from re-entering
		/// `textBox_TextChanged`. Example: R=255, G=204, B=0, A=255 gives hex "FFCC00FF" with alpha
		/// shown and "FFCC00" without.
		/// </summary>
		void UpdateTextValues()
		{
			_ignoreTextChange = true;
			if (!textBoxHue.Focused)
				textBoxHue.Text = _hsvColor.H.ToString();
			if (!textBoxSaturation.Focused)
				textBoxSaturation.Text = _hsvColor.S.ToString();
			if (!textBoxBrightness.Focused)
				textBoxBrightness.Text = _hsvColor.V.ToString();

			if (!textBoxRed.Focused)
				textBoxRed.Text = _color.R.ToString();
			if (!textBoxGreen.Focused)
				textBoxGreen.Text = _color.G.ToString();
			if (!textBoxBlue.Focused)
				textBoxBlue.Text = _color.B.ToString();

			if (!textBoxHex.Focused)
			{
				if (ShowAlpha)
					textBoxHex.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", _color.R, _color.G, _color.B, _color.A);
				else
					textBoxHex.Text = string.Format("{0:X2}{1:X2}{2:X2}", _color.R, _color.G, _color.B);
			}

			if (!textBoxAlpha.Focused)
				textBoxAlpha.Text = ToAlphaPercentage(_color.A).ToString();
			_ignoreTextChange = false;
		}
		bool _ignoreTextChange = false;

		/// <summary>
		/// Both the button being unchecked and the one being checked raise this event; only the
		/// checked one switches the mode.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			if (rb.Checked)
				SetColorMode((string)rb.Tag);
		}

		/// <summary>
		/// Text that fails to parse leaves the color unchanged and the box showing what was typed.
		/// A valid value moves the markers and redraws.
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			if (_ignoreTextChange) return;
			
			TextBox tb = (TextBox)sender;
			if (SetTextValue(tb.Text, (string)tb.Tag))
			{
				PositionMapAndSliderArrows();
				UpdateVisuals();
			}
		}

		/// <summary>
		/// On leaving, the box is rewritten with the stored value, so a clamped entry shows its
		/// real value. For example, "400" typed for hue becomes "360".
		/// </summary>
		private void textBox_Leave(object sender, EventArgs e)
		{
			UpdateTextValues();
		}

		/// <summary>
		/// Returns false only when parsing fails; numbers out of range are clamped instead. HSV
		/// modes change `_hsvColor`, and the others change `_color`. `ColorValueChanged` then
		/// rebuilds the other form. Alpha is entered as a percentage, so 40 becomes 40*255/100 =
		/// 102.
		/// </summary>
		bool SetTextValue(string text, string colorMode)
		{
			int nValue;
			switch (colorMode)
			{
				case COLOR_MODE_HUE:
				{
					if (!TryParseInt(text, 0, 360, out nValue)) return false;
					_hsvColor.H = nValue;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					if (!TryParseInt(text, 0, 100, out nValue)) return false;
					_hsvColor.S = nValue;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					if (!TryParseInt(text, 0, 100, out nValue)) return false;
					_hsvColor.V = nValue;
					break;
				}
				case COLOR_MODE_RED:
				{
					if (!TryParseInt(text, 0, 255, out nValue)) return false;
					_color = Color.FromArgb(_color.A , nValue, _color.G, _color.B);
					break;
				}
				case COLOR_MODE_GREEN:
				{
					if (!TryParseInt(text, 0, 255, out nValue)) return false;
					_color = Color.FromArgb(_color.A, _color.R, nValue, _color.B);
					break;
				}
				case COLOR_MODE_BLUE:
				{
					if (!TryParseInt(text, 0, 255, out nValue)) return false;
					_color = Color.FromArgb(_color.A, _color.R, _color.G, nValue);
					break;
				}
				case COLOR_MODE_HEX:
				{
					Color color;
					if (!TryParseHexColor(text, ShowAlpha, out color)) return false;
					_color = color;
					break;
				}
				case COLOR_MODE_ALPHA:
				{
					if (!TryParseInt(text, 0, 100, out nValue)) return false;
					_color = Color.FromArgb(FromAlphaPercentage((byte)nValue), _color);
					break;
				}
			}
			ColorValueChanged(colorMode);
			return true;
		}

		/// <summary>
		/// Null or empty text counts as `min` and succeeds. Text that is not an integer returns
		/// false. Anything else is clamped, so "-5" with range 0–360 yields 0.
		/// </summary>
		public static bool TryParseInt(string text, int min, int max, out int nValue)
		{
			if (string.IsNullOrEmpty(text))
				nValue = min;
			else if (!int.TryParse(text, out nValue)) return false;
			if (nValue < min)
				nValue = min;
			else if (nValue > max)
				nValue = max;
			return true;
		}

		/// <summary>
		/// Shorthand is doubled per digit: "F80" becomes "FF8800", and with alpha allowed, "F80C"
		/// becomes "FF8800CC". Six or fewer digits are made opaque, so "FFCC00" becomes 0xFFFFCC00.
		/// Longer input is read as RRGGBBAA: with alpha, "FFCC0080" gives 0x80000000 from the shift
		/// plus 0x00FFCC00, which is 0x80FFCC00. Without alpha, the last byte is dropped and the
		/// result is opaque.
		/// </summary>
		public static bool TryParseHexColor(string text, bool canHaveAlpha, out Color color)
		{
			if (text.Length == 3)
				text = string.Format("{0}{0}{1}{1}{2}{2}", text[0], text[1], text[2]);
			else if (text.Length == 4 && canHaveAlpha)
				text = string.Format("{0}{0}{1}{1}{2}{2}{3}{3}", text[0], text[1], text[2], text[3]);

			uint unumber;
			if (uint.TryParse(text, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out unumber))
			{
				if (text.Length <= 6)
					unumber += 0xFF000000;
				else
					unumber = (canHaveAlpha ? unumber << 24 : 0xFF000000) + (unumber >> 8);
				color = Color.FromArgb((int)unumber);
				return true;
			}
			color = Color.Black;
			return false;
		}
		#endregion

		#region Map and Bar

		#region Paint Events
		/// <summary>
		/// Paints the cached map, then centers the scaled marker image on the stored point, shifted
		/// by the margin.
		/// </summary>
		private void controlMap_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.DrawImage(_mapBuf, 0, 0);
			g.DrawImage(ColorPickerResources.mappoint,
				_mapPointX - ScreenDPI.ScaleWidth(ColorPickerResources.mappoint.Width) / 2 + MAP_MARGIN_X,
				_mapPointY - ScreenDPI.ScaleHeight(ColorPickerResources.mappoint.Height) / 2 + MAP_MARGIN_Y,
				ScreenDPI.ScaleWidth(ColorPickerResources.mappoint.Width),
				ScreenDPI.ScaleHeight(ColorPickerResources.mappoint.Height));
		}

		/// <summary>
		/// After the bar and its range arrows, the map marker is also drawn here. Its x is moved
		/// into the bar's coordinates by subtracting the distance between the two controls' left
		/// edges.
		/// </summary>
		private void controlBar_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.DrawImage(_barBuf, 0, 0);
			g.DrawImage(ColorPickerResources.rangearrows,
				ScreenDPI.ScaleWidth(1),
				_sliderPointY - ScreenDPI.ScaleHeight(ColorPickerResources.rangearrows.Height) / 2 + BAR_MARGIN_Y,
				ScreenDPI.ScaleWidth(ColorPickerResources.rangearrows.Width),
				ScreenDPI.ScaleHeight(ColorPickerResources.rangearrows.Height));

			g.DrawImage(ColorPickerResources.mappoint,
				_mapPointX - ScreenDPI.ScaleWidth(ColorPickerResources.mappoint.Width) / 2 + MAP_MARGIN_X - (controlBar.Left - controlMap.Left),
				_mapPointY - ScreenDPI.ScaleHeight(ColorPickerResources.mappoint.Height) / 2 + BAR_MARGIN_Y,
				ScreenDPI.ScaleWidth(ColorPickerResources.mappoint.Width),
				ScreenDPI.ScaleHeight(ColorPickerResources.mappoint.Height));
		}

		/// <summary>
		/// The control's `BackColor` is the current color set by `UpdatePreview`. Filling it over
		/// `_alphaBuf` lets a translucent color show the background through.
		/// </summary>
		private void controlPreview_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.DrawImage(_alphaBuf, 0, 0);
			using (Brush brush = new SolidBrush(controlPreview.BackColor))
				g.FillRectangle(brush, 0, 0, controlPreview.Width, controlPreview.Height);
			g.DrawRectangle(Pens.Black, 0, 0, controlPreview.Width - 1, controlPreview.Height - 1);
		}

		/// <summary>
		/// `_alphaBuf` is sized to the preview, not to this strip. After drawing it inside the
		/// margin, the right and bottom margins are filled with the background again. A gradient
		/// from transparent to the opaque current color then goes over it, with the arrow drawn
		/// below the strip.
		/// </summary>
		private void controlAlpha_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			using (Brush bgBrush = new SolidBrush(BackColor))
			{
				g.FillRectangle(bgBrush, 0, 0, controlAlpha.Width, controlAlpha.Height);
				g.DrawImage(_alphaBuf, ALPHA_MARGIN_X, ALPHA_MARGIN_Y);
				g.FillRectangle(bgBrush, controlAlpha.Width - ALPHA_MARGIN_X, 0, ALPHA_MARGIN_Y, controlAlpha.Height);
				g.FillRectangle(bgBrush, 0, controlAlpha.Height - ALPHA_MARGIN_Y, controlAlpha.Width, ALPHA_MARGIN_Y);
			}

			g.DrawRectangle(Pens.LightGray, ALPHA_MARGIN_X - 1, ALPHA_MARGIN_Y - 1, controlAlpha.Width - (ALPHA_MARGIN_X-1)*2 - 1, controlAlpha.Height - (ALPHA_MARGIN_Y-1)*2 - 1);

			using (Brush gradBrush = new LinearGradientBrush(new PointF(ALPHA_MARGIN_X, 0), new PointF(controlAlpha.Width - ALPHA_MARGIN_X, 0), Color.Transparent, Color.FromArgb(255, _color)))
				g.FillRectangle(gradBrush, ALPHA_MARGIN_X, ALPHA_MARGIN_Y, controlAlpha.Width - ALPHA_MARGIN_X*2, controlAlpha.Height - ALPHA_MARGIN_Y*2);

			g.DrawImage(ColorPickerResources.alpha_arrow,
				_alphaPointX - ScreenDPI.ScaleWidth(ColorPickerResources.alpha_arrow.Width) / 2 + ALPHA_MARGIN_X,
				controlAlpha.Height - ALPHA_MARGIN_Y);
		}
		#endregion

		#region Mouse Events
		/// <summary>
		/// A press sets the value at once; moves only count while the left button is held, which
		/// gives dragging.
		/// </summary>
		private void controlMap_MouseDown(object sender, MouseEventArgs e)
		{
			SetMapFromMousePosition(e.X, e.Y);
		}
		private void controlMap_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) SetMapFromMousePosition(e.X, e.Y);
		}
		private void controlBar_MouseDown(object sender, MouseEventArgs e)
		{
			SetSliderFromMousePosition(e.X, e.Y);
		}
		private void controlBar_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) SetSliderFromMousePosition(e.X, e.Y);
		}
		private void controlAlpha_MouseDown(object sender, MouseEventArgs e)
		{
			SetAlphaFromMousePosition(e.X, e.Y);
		}
		private void controlAlpha_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) SetAlphaFromMousePosition(e.X, e.Y);
		}
		#endregion

		#region Position
		/// <summary>
		/// Maps a pixel offset linearly onto the value range and clamps it. Example: offset 128 of
		/// 256 px over 0–360 gives 0 + 0.5*360 = 180.
		/// </summary>
		public static int GetValueFromMousePosition(int offset, int nMinValue, int nMaxValue, int controlSize)
		{
			int nValue = nMinValue + (int)((double)offset / (double)controlSize * (nMaxValue - nMinValue));
			if (nValue < nMinValue) nValue = nMinValue;
			else if (nValue > nMaxValue) nValue = nMaxValue;
			return nValue;
		}
		#endregion

		#region Hue Saturation Value / Red Green Blue Mode
		/// <summary>
		/// Clears every layer and resets opacities to 100 first, so images from the previous mode
		/// do not stay. The first switch picks images and, for the HSV modes, the maximums. The
		/// second switch sets every minimum to 0, and in RGB modes every maximum to 255. Markers
		/// are placed only after the ranges are set, and then the buffers are rebuilt.
		/// </summary>
		private void SetColorMode(string colorMode)
		{
			this._colorMode = colorMode;

			_mapL1 = _mapL2 = _barL1 = _barL2 = _barL3 = _barL4 = null;
			_mapL2_Alpha = _barL1_Alpha = _barL2_Alpha = _barL3_Alpha = _barL4_Alpha = 100;
			
			controlMap.BackColor = Color.White;
			controlBar.BackColor = Color.White;

			switch (colorMode)
			{
				case COLOR_MODE_HUE:
				{
					controlMap.BackColor = _color;
					_mapL2 = ColorPickerResources.map_hue;
					_mapL2_Alpha = 100;
					_barL4 = ColorPickerResources.bar_hue;
					_map_xMaxValue = _map_yMaxValue = 100;
					_slider_yMaxValue = 360;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					_mapL1 = ColorPickerResources.map_saturation;
					_mapL2 = ColorPickerResources.map_saturation_overlay;
					_mapL2_Alpha = 0;
					controlBar.BackColor = _color;
					_barL4 = ColorPickerResources.bar_saturation;
					_map_xMaxValue = 360;
					_map_yMaxValue = _slider_yMaxValue = 100;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					controlMap.BackColor = Color.Black;
					_mapL2 = ColorPickerResources.map_brightness;
					controlBar.BackColor = _color;
					_barL4 = ColorPickerResources.bar_brightness;
					_map_xMaxValue = 360;
					_map_yMaxValue = _slider_yMaxValue = 100;

					break;
				}
				case COLOR_MODE_RED:
				{
					_mapL1 = ColorPickerResources.map_red_min;
					_mapL2 = ColorPickerResources.map_red_max;
					_barL1 = ColorPickerResources.bar_red_bl;
					_barL2 = ColorPickerResources.bar_red_br;
					_barL3 = ColorPickerResources.bar_red_tr;
					_barL4 = ColorPickerResources.bar_red_tl;
					break;
				}
				case COLOR_MODE_GREEN:
				{
					_mapL1 = ColorPickerResources.map_green_min;
					_mapL2 = ColorPickerResources.map_green_max;
					_barL1 = ColorPickerResources.bar_green_bl;
					_barL2 = ColorPickerResources.bar_green_br;
					_barL3 = ColorPickerResources.bar_green_tr;
					_barL4 = ColorPickerResources.bar_green_tl;
					break;
				}
				case COLOR_MODE_BLUE:
				{
					_mapL1 = ColorPickerResources.map_blue_min;
					_mapL2 = ColorPickerResources.map_blue_max;
					_barL1 = ColorPickerResources.bar_blue_bl;
					_barL2 = ColorPickerResources.bar_blue_br;
					_barL3 = ColorPickerResources.bar_blue_tr;
					_barL4 = ColorPickerResources.bar_blue_tl;
					break;
				}
			}

			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				case COLOR_MODE_SATURATION:
				case COLOR_MODE_BRIGHTNESS:
				{
					this._slider_yMinValue = this._map_xMinValue = this._map_yMinValue = 0;
					break;
				}

				case COLOR_MODE_RED:
				case COLOR_MODE_GREEN:
				case COLOR_MODE_BLUE:
				{
					this._slider_yMinValue = this._map_xMinValue = this._map_yMinValue = 0;
					this._slider_yMaxValue = this._map_xMaxValue = this._map_yMaxValue = 255;
					break;
				}
			}

			InvalidateControls();
			PositionMapAndSliderArrows();
			UpdateMapVisuals();
			UpdateSliderVisuals();
		}

		/// <summary>
		/// Screen y grows downward, so y is inverted to put the maximum at the top. In hue mode,
		/// y=0 gives V=100. In RGB modes the map axes are: red mode x=B, y=G; green mode x=B, y=R;
		/// blue mode x=R, y=G.
		/// </summary>
		private void MapValueChanged(int xValue, int yValue)
		{
			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				{
					this._hsvColor.S = xValue;
					this._hsvColor.V = 100 - yValue;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					this._hsvColor.H = xValue;
					this._hsvColor.V = 100 - yValue;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					this._hsvColor.H = xValue;
					this._hsvColor.S = 100 - yValue;
					break;
				}

				case COLOR_MODE_RED:
				{
					_color = Color.FromArgb(_color.A, _color.R, 255 - yValue, xValue);
					break;
				}
				case COLOR_MODE_GREEN:
				{
					_color = Color.FromArgb(_color.A, 255 - yValue, _color.G, xValue);
					break;
				}
				case COLOR_MODE_BLUE:
				{
					_color = Color.FromArgb(_color.A, xValue, 255 - yValue, _color.B);
					break;
				}
			}
			ColorValueChanged(this._colorMode);
		}

		
		/// <summary>
		/// The top of the bar is the maximum. For example, a hue slider value of 90 gives H = 360 -
		/// 90 = 270.
		/// </summary>
		private void SliderValueChanged(int yValue)
		{
			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				{
					this._hsvColor.H = 360 - yValue;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					this._hsvColor.S = 100 - yValue;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					this._hsvColor.V = 100 - yValue;
					break;
				}

				case COLOR_MODE_RED:
				{
					_color = Color.FromArgb(_color.A, 255 - yValue, _color.G, _color.B);
					break;
				}
				case COLOR_MODE_GREEN:
				{
					_color = Color.FromArgb(_color.A, _color.R, 255 - yValue, _color.B);
					break;
				}
				case COLOR_MODE_BLUE:
				{
					_color = Color.FromArgb(_color.A, _color.R, _color.G, 255 - yValue);
					break;
				}
			}
			ColorValueChanged(this._colorMode);
		}

		/// <summary>
		/// The value is already 0–255 from the strip, so it becomes the alpha byte with RGB kept.
		/// </summary>
		void AlphaValueChanged(int valueX)
		{
			_color = Color.FromArgb(valueX, _color);
			ColorValueChanged(COLOR_MODE_ALPHA);
		}

		/// <summary>
		/// The form the edit went through is the source of truth. HSV edits rebuild RGB and keep
		/// the alpha byte; RGB and hex edits rebuild HSV. An alpha edit touches neither, because
		/// HSV carries no alpha.
		/// </summary>
		private void ColorValueChanged(string colorMode)
		{
			switch (colorMode)
			{
				case COLOR_MODE_HUE:
				case COLOR_MODE_SATURATION:
				case COLOR_MODE_BRIGHTNESS:
				{
					_color = Color.FromArgb(_color.A, _hsvColor.ToColor());
					break;
				}

				case COLOR_MODE_RED:
				case COLOR_MODE_GREEN:
				case COLOR_MODE_BLUE:
				case COLOR_MODE_HEX:
				{
					_hsvColor = HsvColor.FromColor(_color);
					break;
				}
			}
			UpdateVisuals();
		}

		/// <summary>
		/// Inverts the mappings of `MapValueChanged` and `SliderValueChanged` to place each marker
		/// from the stored color. In RGB modes, map y uses 256 minus the channel, so a channel of 0
		/// gives 256, which reaches the 255 maximum and puts the marker at the bottom edge.
		/// </summary>
		private void PositionMapAndSliderArrows()
		{
			int sliderValue = 0;
			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				{
					sliderValue = 360 - this._hsvColor.H;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					sliderValue = 100 - this._hsvColor.S;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					sliderValue = 100 - this._hsvColor.V;
					break;
				}

				case COLOR_MODE_RED:
				{
					sliderValue = 255 - _color.R;
					break;
				}
				case COLOR_MODE_GREEN:
				{
					sliderValue = 255 - _color.G;
					break;
				}
				case COLOR_MODE_BLUE:
				{
					sliderValue = 255 - _color.B;
					break;
				}
			}

			int valueX = 0;
			int valueY = 0;
			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				{
					valueX = this._hsvColor.S;
					valueY = 100 - this._hsvColor.V;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					valueX = this._hsvColor.H;
					valueY = 100 - this._hsvColor.V;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					valueX = this._hsvColor.H;
					valueY = 100 - this._hsvColor.S;
					break;
				}

				case COLOR_MODE_RED:
				{
					valueX = _color.B;
					valueY = 256 - _color.G;
					break;
				}
				case COLOR_MODE_GREEN:
				{
					valueX = _color.B;
					valueY = 256 - _color.R;
					break;
				}
				case COLOR_MODE_BLUE:
				{
					valueX = _color.R;
					valueY = 256 - _color.G;
					break;
				}
			}

			SetSliderPositionFromValue(sliderValue);
			SetMapPositionFromValue(valueX, valueY);
			SetAlphaPositionFromValue(_color.A);
			InvalidateControls();
		}
		#endregion

		#region Update Visuals

		/// <summary>
		/// Rebuilds every visual from the current state, with the text boxes last so they show the
		/// final values.
		/// </summary>
		private void UpdateVisuals()
		{
			UpdatePreview();
			UpdateSliderVisuals();
			UpdateMapVisuals();
			UpdateTextValues();
		}

		private void UpdatePreview()
		{
			controlPreview.BackColor = _color;
		}

		/// <summary>
		/// In saturation mode, the bar background is the current hue at full saturation; in
		/// brightness mode, it is full brightness. RGB modes blend four corner images by the two
		/// channels the bar does not edit: layer 1 = min(inverse of "min", inverse of "max"), layer
		/// 2 = min(inverse of "min", "max"), layer 3 = min("min", "max"), layer 4 = min("min",
		/// inverse of "max"). Example in red mode with G=0 and B=255: layer 2 ≈ 99.6 and layer 1 ≈
		/// 0.4, while layers 3 and 4 are 0.
		/// </summary>
		private void UpdateSliderVisuals()
		{
			switch (this._colorMode)
			{
				case COLOR_MODE_SATURATION:
				case COLOR_MODE_BRIGHTNESS:
				{
					Color sliderColor;
					if (this._colorMode == COLOR_MODE_SATURATION)
					    sliderColor = HsvColor.ToColor(this._hsvColor.H, 100, this._hsvColor.V);
					else
						sliderColor = HsvColor.ToColor(this._hsvColor.H, this._hsvColor.S, 100);
					controlBar.BackColor = sliderColor;
					break;
				}
				case COLOR_MODE_RED:
				case COLOR_MODE_GREEN:
				case COLOR_MODE_BLUE:
				{
					Byte maxColor = this._colorMode == COLOR_MODE_BLUE ? _color.R : _color.B;
					float max = maxColor;
					float min = this._colorMode == COLOR_MODE_GREEN ? _color.R : _color.G;
					float maxPercentage = max / 256f * 100;
					float minPercentage = min / 256f * 100;
					float maxInvPercentage = (256 - max) / 256f * 100;
					float minInvPercentage = (256 - min) / 256f * 100;

					_barL1_Alpha = minInvPercentage > maxInvPercentage ? maxInvPercentage : minInvPercentage;
					_barL2_Alpha = minInvPercentage > maxPercentage ? maxPercentage : minInvPercentage;
					_barL3_Alpha = minPercentage > maxPercentage ? maxPercentage : minPercentage;
					_barL4_Alpha = minPercentage > maxInvPercentage ? maxInvPercentage : minPercentage;
					break;
				}
			}

			// The old buffer is disposed before it is replaced, so each rebuild does not keep the
			// previous bitmap alive.
			if (_barBuf != null) _barBuf.Dispose();
			_barBuf = new Bitmap(controlBar.Width, controlBar.Height);
			using (Graphics barGraphics = Graphics.FromImage(_barBuf))
			{
				using (Brush bgBrush = new SolidBrush(BackColor))
					barGraphics.FillRectangle(bgBrush, 0, 0, controlBar.Width, controlBar.Height);
				
				using (Pen outlinePen = new Pen(Color.Black, ScreenDPI.ScaleWidth(2)))
					barGraphics.DrawRectangle(Pens.Black, BAR_MARGIN_X - 1, BAR_MARGIN_Y - 1, (int)ScreenDPI.ScaleWidthF(ColorPickerResources.bar_blue_bl.Width + 0.75f) + (int)(1/ScreenDPI.ScaleWidth(1)), ScreenDPI.ScaleHeightF(ColorPickerResources.bar_blue_bl.Height + 0.75f));
					
				using (Brush fbBrush = new SolidBrush(controlBar.BackColor))
					barGraphics.FillRectangle(fbBrush, BAR_MARGIN_X, BAR_MARGIN_Y, ScreenDPI.ScaleWidth(ColorPickerResources.bar_blue_bl.Width), ScreenDPI.ScaleHeight(ColorPickerResources.bar_blue_bl.Height));

				DrawImageWithAlpha(barGraphics, _barL1, _barL1_Alpha, BAR_MARGIN_X, BAR_MARGIN_Y);
				DrawImageWithAlpha(barGraphics, _barL2, _barL2_Alpha, BAR_MARGIN_X, BAR_MARGIN_Y);
				DrawImageWithAlpha(barGraphics, _barL3, _barL3_Alpha, BAR_MARGIN_X, BAR_MARGIN_Y);
				DrawImageWithAlpha(barGraphics, _barL4, _barL4_Alpha, BAR_MARGIN_X, BAR_MARGIN_Y);
			}
		}

		/// <summary>
		/// Hue mode fills the map with the pure hue under a full-opacity overlay. Saturation mode
		/// fades the overlay as S rises. Brightness mode shows the brightness image over black at V
		/// percent. RGB modes blend the max image over the min image by the edited channel; R=255
		/// gives 255*100/256 = 99 in integer division.
		/// </summary>
		private void UpdateMapVisuals()
		{
			switch (this._colorMode)
			{
				case COLOR_MODE_HUE:
				{
					Color mapColor = HsvColor.ToColor(this._hsvColor.H, 100, 100);
					controlMap.BackColor = mapColor;
					break;
				}
				case COLOR_MODE_SATURATION:
				{
					_mapL2_Alpha = 100 - this._hsvColor.S;
					break;
				}
				case COLOR_MODE_BRIGHTNESS:
				{
					_mapL2_Alpha = this._hsvColor.V;
					break;
				}

				case COLOR_MODE_RED:
				{
					_mapL2_Alpha = _color.R * 100 / 256;
					break;
				}
				case COLOR_MODE_GREEN:
				{
					_mapL2_Alpha = _color.G * 100 / 256;
					break;
				}
				case COLOR_MODE_BLUE:
				{
					_mapL2_Alpha = _color.B * 100 / 256;
					break;
				}
			}

			if (_mapBuf != null) _mapBuf.Dispose();
			_mapBuf = new Bitmap(controlMap.Width, controlMap.Height);
			using (Graphics mapGraphics = Graphics.FromImage(_mapBuf))
			{
				using (Brush bgBrush = new SolidBrush(BackColor))
					mapGraphics.FillRectangle(bgBrush, 0, 0, controlMap.Width, controlMap.Height);

				mapGraphics.DrawRectangle(Pens.Black, MAP_MARGIN_X - 1, MAP_MARGIN_Y - 1, ScreenDPI.ScaleWidth(ColorPickerResources.map_hue.Width) + 1, ScreenDPI.ScaleHeight(ColorPickerResources.map_hue.Height) + 1);
				using (Brush fbBrush = new SolidBrush(controlMap.BackColor))
					mapGraphics.FillRectangle(fbBrush, MAP_MARGIN_X, MAP_MARGIN_Y, ScreenDPI.ScaleWidth(ColorPickerResources.map_hue.Width), ScreenDPI.ScaleHeight(ColorPickerResources.map_hue.Height));

				DrawImageWithAlpha(mapGraphics, _mapL1, 100, MAP_MARGIN_X, MAP_MARGIN_Y);
				DrawImageWithAlpha(mapGraphics, _mapL2, _mapL2_Alpha, MAP_MARGIN_X, MAP_MARGIN_Y);
			}
		}

		/// <summary>
		/// Skips null images and zero opacity. The color matrix scales only the alpha channel by
		/// `alpha`/100. The whole source image is drawn into a destination rectangle sized from the
		/// DPI-scaled image size plus 0.65.
		/// </summary>
		static void DrawImageWithAlpha(Graphics g, Bitmap img, float alpha, int x, int y)
		{
			if(img == null || alpha == 0)
				return;

			ColorMatrix ptsArray1 = new ColorMatrix(new float[][]
			{
				new float[] {1, 0, 0, 0, 0},
	            new float[] {0, 1, 0, 0, 0},
	            new float[] {0, 0, 1, 0, 0},
	            new float[] {0, 0, 0, (alpha / 100f), 0},
	            new float[] {0, 0, 0, 0, 1}
			});

			using (ImageAttributes optAtt = new ImageAttributes())
			{
				optAtt.SetColorMatrix(ptsArray1, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
				g.DrawImage(img, new Rectangle(x, y, (int) ScreenDPI.ScaleWidthF(img.Width + 0.65f), (int) ScreenDPI.ScaleHeightF(img.Height + 0.65f)), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, optAtt);
			}
		}
		#endregion

		#region Position
		/// <summary>
		/// Marker positions are measured over the inner height or width only, which is the control
		/// size minus both margins.
		/// </summary>
		private void SetSliderPositionFromValue(int sliderValue)
		{
			_sliderPointY = GetArrowPositionFromValue(sliderValue, _slider_yMinValue, _slider_yMaxValue, controlBar.Height - BAR_MARGIN_Y * 2);
		}
		
		private void SetMapPositionFromValue(int x, int y)
		{
			_mapPointX = GetArrowPositionFromValue(x, _map_xMinValue, _map_xMaxValue, controlMap.Width - MAP_MARGIN_X * 2);
			_mapPointY = GetArrowPositionFromValue(y, _map_yMinValue, _map_yMaxValue, controlMap.Height - MAP_MARGIN_Y * 2);
		}

		private void SetAlphaPositionFromValue(int x)
		{
			_alphaPointX = GetArrowPositionFromValue(x, 0, 255, controlAlpha.Width - ALPHA_MARGIN_X * 2);
		}

		private void InvalidateControls()
		{
			controlMap.Invalidate();
			controlBar.Invalidate();
			controlAlpha.Invalidate();
		}
		#endregion

		#region Position
		/// <summary>
		/// The map takes focus so that no text box is focused, since `UpdateTextValues` skips a
		/// focused box and otherwise one box would not be refreshed.
		/// </summary>
		void SetMapFromMousePosition(int x, int y)
		{
			this._mapPointX = RemoveMapMargin(x, MAP_MARGIN_X, controlMap.Width - MAP_MARGIN_X * 2);
			this._mapPointY = RemoveMapMargin(y, MAP_MARGIN_Y, controlMap.Height - MAP_MARGIN_Y * 2);

			int valueX = GetValueFromMousePosition(_mapPointX, _map_xMinValue, _map_xMaxValue, controlMap.Width - MAP_MARGIN_X * 2);
			int valueY = GetValueFromMousePosition(_mapPointY, _map_yMinValue, _map_yMaxValue, controlMap.Height - MAP_MARGIN_Y * 2);

			this.controlMap.Focus();
			this.MapValueChanged(valueX, valueY);
			InvalidateControls();
		}

		void SetSliderFromMousePosition(int x, int y)
		{
			_sliderPointY = RemoveMapMargin(y, BAR_MARGIN_Y, controlBar.Height - BAR_MARGIN_Y * 2);
			int sliderValue = GetValueFromMousePosition(_sliderPointY, _slider_yMinValue, _slider_yMaxValue, controlBar.Height - BAR_MARGIN_Y * 2);

			this.controlBar.Focus();
			this.SliderValueChanged(sliderValue);
			InvalidateControls();
		}

		void SetAlphaFromMousePosition(int x, int y)
		{
			this._alphaPointX = RemoveMapMargin(x, ALPHA_MARGIN_X, controlAlpha.Width - ALPHA_MARGIN_X * 2);

			int valueX = GetValueFromMousePosition(_alphaPointX, 0, 255, controlAlpha.Width - ALPHA_MARGIN_X * 2);

			this.controlAlpha.Focus();
			this.AlphaValueChanged(valueX);
			InvalidateControls();
		}

		/// <summary>
		/// Moves a control coordinate into the inner area and clamps it. For example, n=5 with
		/// margin 9 gives 0.
		/// </summary>
		public static int RemoveMapMargin(int n, int min, int max)
		{
			n -= min;
			if (n < 0) n = 0;
			else if (n > max) n = max;
			return n;
		}

		/// <summary>
		/// Values at or beyond the ends go to 0 and controlSize - 1. Otherwise, with a minimum of
		/// 0, `maxValue` becomes max + 1, the offset is truncated, and 1 is added at the end.
		/// Example: value 50 in 0–100 over 200 px gives 50/101*200 = 99, and 99 + 1 = 100.
		/// </summary>
		public static int GetArrowPositionFromValue(int nValue, int nMinValue, int nMaxValue, int controlSize)
		{
			double offset = 0;

			if (nValue <= nMinValue)
			{
				offset = 0;
			}
			else if (nValue >= nMaxValue)
			{
				offset = controlSize - 1;
			}
			else
			{
				double maxValue = nMaxValue;
				if (nMinValue < 1) maxValue += Math.Abs(nMinValue) + 1;
				if (nValue < 1) nValue = nValue + 1;

				offset = ((double)nValue / (double)maxValue) * controlSize;
				if ((int)offset == maxValue - 1)
					offset = (int)maxValue;
				else
					offset = (int)offset;

				if (nMinValue < 1) offset -= Math.Abs(nMinValue) - 1;
			}
			return (int)offset;
		}

		#endregion
		#endregion

		/// <summary>
		/// Converts 0–255 to a rounded 0–100 percentage, so 255 gives 100; `FromAlphaPercentage`
		/// goes back, so 100 gives 255.
		/// </summary>
		static public byte ToAlphaPercentage(byte a)
		{
			return (byte) MathHelper.RoundedIntegerDivision(a * 100, 255);
		}

		static public byte FromAlphaPercentage(byte a)
		{
			return (byte) MathHelper.RoundedIntegerDivision(a * 255, 100);
		}

		/// <summary>
		/// Raised by a double-click on the map, bar, preview or alpha strip; the text boxes do not
		/// raise it.
		/// </summary>
		public event EventHandler Confirmed;
		void ConfirmChanges()
		{
			if (Confirmed != null)
				Confirmed(this, EventArgs.Empty);
		}

		private void controlMap_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ConfirmChanges();
		}

		private void controlBar_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ConfirmChanges();
		}

		private void controlPreview_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ConfirmChanges();
		}

		private void controlAlpha_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ConfirmChanges();
		}

		/// <summary>
		/// A plain `Control` with double buffering and transparent back color support, used for the
		/// four custom-painted areas.
		/// </summary>
		public class ControlDoubleBuffer : Control
		{
			public ControlDoubleBuffer()
			{
				SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
			}
		}
	}
}
