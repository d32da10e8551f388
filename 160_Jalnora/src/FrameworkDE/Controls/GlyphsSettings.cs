/*
 * Renders the current system check box and radio button glyphs into bitmaps, one per state, and
 * installs them as the default glyphs for Infragistics drawing. InitializeGlyphsSettings measures
 * each state through a scratch Graphics, allocates the bitmaps, paints each one with
 * CheckBoxRenderer or RadioButtonRenderer, and wraps them in a CheckBoxImageGlyphInfo and a
 * RadioButtonImageGlyphInfo. It then calls SetDefaultGlyphSettings, which assigns both objects to
 * UIElementDrawParams. Either method can be called first, because SetDefaultGlyphSettings
 * initializes on demand. All state is static, so the bitmaps are built once and shared by every
 * later call.
 */
namespace Jalnora.FrameworkDE.Controls
{
	using Infragistics.Win;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;

	public static class GlyphsSettings
	{
		/// <summary>
		/// Set to true only after every bitmap is painted and both glyph info objects are built.
		/// InitializeGlyphsSettings checks it so the bitmaps are created only once.
		/// SetDefaultGlyphSettings checks it to decide whether to initialize before applying.
		/// </summary>
		private static bool initialized;

		/// <summary>
		/// Built from the fifteen check box bitmaps below and assigned to
		/// UIElementDrawParams.CheckBoxGlyphInfo each time SetDefaultGlyphSettings runs. It is null
		/// until InitializeGlyphsSettings finishes.
		/// </summary>
		private static CheckBoxImageGlyphInfo defaultCheckInfo;

		/// <summary>
		/// Built from the ten radio bitmaps below and assigned to
		/// UIElementDrawParams.RadioButtonGlyphInfo each time SetDefaultGlyphSettings runs. It is
		/// null until initialization finishes.
		/// </summary>
		private static RadioButtonImageGlyphInfo defaultRadioBtnInfo;

		/// <summary>
		/// There is one bitmap for each pair of interaction state (disabled, normal, mouse over,
		/// mouse down, mouse down and over) and check state. Each is sized and painted in
		/// InitializeGlyphsSettings and then handed to defaultCheckInfo. It must therefore stay
		/// alive while that object is in use, and this class never disposes it.
		/// </summary>
		private static Bitmap checkDisabledUnchecked;

		private static Bitmap checkDisabledChecked;

		private static Bitmap checkDisabledIndeterminate;

		private static Bitmap checkNormalUnchecked;

		private static Bitmap checkNormalChecked;

		private static Bitmap checkNormalIndeterminate;

		private static Bitmap checkMouseOverUnchecked;

		private static Bitmap checkMouseOverChecked;

		private static Bitmap checkMouseOverIndeterminate;

		private static Bitmap checkMouseDownUnchecked;

		private static Bitmap checkMouseDownChecked;

		private static Bitmap checkMouseDownIndeterminate;

		private static Bitmap checkMouseDownAndOverUnchecked;

		private static Bitmap checkMouseDownAndOverChecked;

		private static Bitmap checkMouseDownAndOverIndeterminate;

		/// <summary>
		/// Radio bitmaps use the same interaction states but have only unchecked and checked
		/// variants, which gives ten fields instead of fifteen. Like the check box bitmaps, they
		/// are referenced by defaultRadioBtnInfo and are never disposed here.
		/// </summary>
		private static Bitmap radioDisabledUnchecked;

		private static Bitmap radioDisabledChecked;

		private static Bitmap radioNormalUnchecked;

		private static Bitmap radioNormalChecked;

		private static Bitmap radioMouseOverUnchecked;

		private static Bitmap radioMouseOverChecked;

		private static Bitmap radioMouseDownUnchecked;

		private static Bitmap radioMouseDownChecked;

		private static Bitmap radioMouseDownAndOverUnchecked;

		private static Bitmap radioMouseDownAndOverChecked;

		/// <summary>
		/// Holds the size reported for the disabled unchecked check box, and it is passed as the
		/// overall size of defaultCheckInfo. It stays at the default 0 by 0 until
		/// InitializeGlyphsSettings runs.
		/// </summary>
		public static Size CheckBoxGlyphSize
		{
			get;
			private set;
		}

		/// <summary>
		/// Holds the size reported for the disabled unchecked radio button, and it is passed as the
		/// overall size of defaultRadioBtnInfo. It stays at 0 by 0 until initialization.
		/// </summary>
		public static Size RadioButtonGlyphSize
		{
			get;
			private set;
		}

		/// <summary>
		/// The work runs in a fixed order: measure, allocate, paint, wrap, then apply. Painting
		/// needs every bitmap to exist already, and the glyph info objects need the painted
		/// bitmaps. Once initialized is true, later calls return immediately without repainting or
		/// reapplying.
		/// </summary>
		public static void InitializeGlyphsSettings()
		{
			if (!GlyphsSettings.initialized)
			{
				// The renderers measure through a Graphics, so a throwaway 1x1 bitmap supplies
				// one. That bitmap and its Graphics are disposed when this block ends, but the
				// bitmaps created inside it are kept.
				using (Bitmap bitmap = new Bitmap(1, 1))
				{
					using (Graphics graphic = Graphics.FromImage(bitmap))
					{
						// The disabled unchecked size becomes CheckBoxGlyphSize. Each bitmap below
						// is still sized from its own state, so a renderer that reports different
						// sizes per state produces bitmaps of different sizes.
						Size size = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.UncheckedDisabled);
						GlyphsSettings.CheckBoxGlyphSize = size;
						Size size1 = size;
						GlyphsSettings.checkDisabledUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.CheckedDisabled);
						GlyphsSettings.checkDisabledChecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.MixedDisabled);
						GlyphsSettings.checkDisabledIndeterminate = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.UncheckedNormal);
						GlyphsSettings.checkNormalUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.CheckedNormal);
						GlyphsSettings.checkNormalChecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.MixedNormal);
						GlyphsSettings.checkNormalIndeterminate = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.UncheckedHot);
						GlyphsSettings.checkMouseOverUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.CheckedHot);
						GlyphsSettings.checkMouseOverChecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.MixedHot);
						GlyphsSettings.checkMouseOverIndeterminate = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.UncheckedPressed);
						GlyphsSettings.checkMouseDownUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.CheckedPressed);
						GlyphsSettings.checkMouseDownChecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.MixedPressed);
						GlyphsSettings.checkMouseDownIndeterminate = new Bitmap(size1.Width, size1.Height);
						// The mouse down and over check box bitmaps are sized from the Hot states,
						// while they are painted further down with the Pressed states.
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.UncheckedHot);
						GlyphsSettings.checkMouseDownAndOverUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.CheckedHot);
						GlyphsSettings.checkMouseDownAndOverChecked = new Bitmap(size1.Width, size1.Height);
						size1 = CheckBoxRenderer.GetGlyphSize(graphic, CheckBoxState.MixedHot);
						GlyphsSettings.checkMouseDownAndOverIndeterminate = new Bitmap(size1.Width, size1.Height);
						// Radio buttons follow the same measuring pattern. RadioButtonGlyphSize
						// comes from the disabled unchecked state.
						Size glyphSize = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.UncheckedDisabled);
						GlyphsSettings.RadioButtonGlyphSize = glyphSize;
						size1 = glyphSize;
						GlyphsSettings.radioDisabledUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.CheckedDisabled);
						GlyphsSettings.radioDisabledChecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.UncheckedNormal);
						GlyphsSettings.radioNormalUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.CheckedNormal);
						GlyphsSettings.radioNormalChecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.UncheckedHot);
						GlyphsSettings.radioMouseOverUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.CheckedHot);
						GlyphsSettings.radioMouseOverChecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.UncheckedPressed);
						GlyphsSettings.radioMouseDownUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.CheckedPressed);
						GlyphsSettings.radioMouseDownChecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.UncheckedHot);
						GlyphsSettings.radioMouseDownAndOverUnchecked = new Bitmap(size1.Width, size1.Height);
						size1 = RadioButtonRenderer.GetGlyphSize(graphic, RadioButtonState.CheckedHot);
						GlyphsSettings.radioMouseDownAndOverChecked = new Bitmap(size1.Width, size1.Height);
					}
				}
				// Each bitmap gets its own short-lived Graphics, and the glyph is drawn at the
				// origin, since new Point(0) is (0, 0). Disposing the Graphics leaves the drawn
				// pixels in the bitmap.
				using (Graphics graphic1 = Graphics.FromImage(GlyphsSettings.checkDisabledUnchecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic1, new Point(0), CheckBoxState.UncheckedDisabled);
				}
				using (Graphics graphic2 = Graphics.FromImage(GlyphsSettings.checkDisabledChecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic2, new Point(0), CheckBoxState.CheckedDisabled);
				}
				using (Graphics graphic3 = Graphics.FromImage(GlyphsSettings.checkDisabledIndeterminate))
				{
					CheckBoxRenderer.DrawCheckBox(graphic3, new Point(0), CheckBoxState.MixedDisabled);
				}
				using (Graphics graphic4 = Graphics.FromImage(GlyphsSettings.checkNormalUnchecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic4, new Point(0), CheckBoxState.UncheckedNormal);
				}
				using (Graphics graphic5 = Graphics.FromImage(GlyphsSettings.checkNormalChecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic5, new Point(0), CheckBoxState.CheckedNormal);
				}
				using (Graphics graphic6 = Graphics.FromImage(GlyphsSettings.checkNormalIndeterminate))
				{
					CheckBoxRenderer.DrawCheckBox(graphic6, new Point(0), CheckBoxState.MixedNormal);
				}
				using (Graphics graphic7 = Graphics.FromImage(GlyphsSettings.checkMouseOverUnchecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic7, new Point(0), CheckBoxState.UncheckedHot);
				}
				using (Graphics graphic8 = Graphics.FromImage(GlyphsSettings.checkMouseOverChecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic8, new Point(0), CheckBoxState.CheckedHot);
				}
				using (Graphics graphic9 = Graphics.FromImage(GlyphsSettings.checkMouseOverIndeterminate))
				{
					CheckBoxRenderer.DrawCheckBox(graphic9, new Point(0), CheckBoxState.MixedHot);
				}
				using (Graphics graphic10 = Graphics.FromImage(GlyphsSettings.checkMouseDownUnchecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic10, new Point(0), CheckBoxState.UncheckedPressed);
				}
				using (Graphics graphic11 = Graphics.FromImage(GlyphsSettings.checkMouseDownChecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic11, new Point(0), CheckBoxState.CheckedPressed);
				}
				using (Graphics graphic12 = Graphics.FromImage(GlyphsSettings.checkMouseDownIndeterminate))
				{
					CheckBoxRenderer.DrawCheckBox(graphic12, new Point(0), CheckBoxState.MixedPressed);
				}
				// The mouse down and over check box glyphs are painted with the Pressed states, so
				// they match the mouse down bitmaps pixel for pixel.
				using (Graphics graphic13 = Graphics.FromImage(GlyphsSettings.checkMouseDownAndOverUnchecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic13, new Point(0), CheckBoxState.UncheckedPressed);
				}
				using (Graphics graphic14 = Graphics.FromImage(GlyphsSettings.checkMouseDownAndOverChecked))
				{
					CheckBoxRenderer.DrawCheckBox(graphic14, new Point(0), CheckBoxState.CheckedPressed);
				}
				using (Graphics graphic15 = Graphics.FromImage(GlyphsSettings.checkMouseDownAndOverIndeterminate))
				{
					CheckBoxRenderer.DrawCheckBox(graphic15, new Point(0), CheckBoxState.MixedPressed);
				}
				// Radio glyphs use the same pattern: one Graphics per bitmap, drawn at the origin.
				using (Graphics graphic16 = Graphics.FromImage(GlyphsSettings.radioDisabledUnchecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic16, new Point(0), RadioButtonState.UncheckedDisabled);
				}
				using (Graphics graphic17 = Graphics.FromImage(GlyphsSettings.radioDisabledChecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic17, new Point(0), RadioButtonState.CheckedDisabled);
				}
				using (Graphics graphic18 = Graphics.FromImage(GlyphsSettings.radioNormalUnchecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic18, new Point(0), RadioButtonState.UncheckedNormal);
				}
				using (Graphics graphic19 = Graphics.FromImage(GlyphsSettings.radioNormalChecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic19, new Point(0), RadioButtonState.CheckedNormal);
				}
				using (Graphics graphic20 = Graphics.FromImage(GlyphsSettings.radioMouseOverUnchecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic20, new Point(0), RadioButtonState.UncheckedHot);
				}
				using (Graphics graphic21 = Graphics.FromImage(GlyphsSettings.radioMouseOverChecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic21, new Point(0), RadioButtonState.CheckedHot);
				}
				using (Graphics graphic22 = Graphics.FromImage(GlyphsSettings.radioMouseDownUnchecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic22, new Point(0), RadioButtonState.UncheckedPressed);
				}
				using (Graphics graphic23 = Graphics.FromImage(GlyphsSettings.radioMouseDownChecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic23, new Point(0), RadioButtonState.CheckedPressed);
				}
				// The mouse down and over radio glyphs are painted with the Hot states, so they
				// match the mouse over radio bitmaps.
				using (Graphics graphic24 = Graphics.FromImage(GlyphsSettings.radioMouseDownAndOverUnchecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic24, new Point(0), RadioButtonState.UncheckedHot);
				}
				using (Graphics graphic25 = Graphics.FromImage(GlyphsSettings.radioMouseDownAndOverChecked))
				{
					RadioButtonRenderer.DrawRadioButton(graphic25, new Point(0), RadioButtonState.CheckedHot);
				}
				// The arguments are the overall size, then the bitmaps grouped as disabled,
				// normal, mouse over, mouse down, and mouse down and over. Within each group the
				// order is unchecked, checked, indeterminate.
				GlyphsSettings.defaultCheckInfo = new CheckBoxImageGlyphInfo(GlyphsSettings.CheckBoxGlyphSize, GlyphsSettings.checkDisabledUnchecked, GlyphsSettings.checkDisabledChecked, GlyphsSettings.checkDisabledIndeterminate, GlyphsSettings.checkNormalUnchecked, GlyphsSettings.checkNormalChecked, GlyphsSettings.checkNormalIndeterminate, GlyphsSettings.checkMouseOverUnchecked, GlyphsSettings.checkMouseOverChecked, GlyphsSettings.checkMouseOverIndeterminate, GlyphsSettings.checkMouseDownUnchecked, GlyphsSettings.checkMouseDownChecked, GlyphsSettings.checkMouseDownIndeterminate, GlyphsSettings.checkMouseDownAndOverUnchecked, GlyphsSettings.checkMouseDownAndOverChecked, GlyphsSettings.checkMouseDownAndOverIndeterminate);
				// The radio arguments follow the same grouping as the check box call, with only
				// unchecked and checked in each group.
				GlyphsSettings.defaultRadioBtnInfo = new RadioButtonImageGlyphInfo(GlyphsSettings.RadioButtonGlyphSize, GlyphsSettings.radioDisabledUnchecked, GlyphsSettings.radioDisabledChecked, GlyphsSettings.radioNormalUnchecked, GlyphsSettings.radioNormalChecked, GlyphsSettings.radioMouseOverUnchecked, GlyphsSettings.radioMouseOverChecked, GlyphsSettings.radioMouseDownUnchecked, GlyphsSettings.radioMouseDownChecked, GlyphsSettings.radioMouseDownAndOverUnchecked, GlyphsSettings.radioMouseDownAndOverChecked);
				// The flag must be set before SetDefaultGlyphSettings is called. That method calls
				// back into InitializeGlyphsSettings while the flag is false, and the two would
				// otherwise call each other without end.
				GlyphsSettings.initialized = true;
				// Initializing also applies the glyphs, so a single call to
				// InitializeGlyphsSettings is enough to make them the defaults.
				GlyphsSettings.SetDefaultGlyphSettings();
			}
		}

		/// <summary>
		/// Makes the cached glyphs the defaults, initializing first when needed. Calling it again
		/// reapplies the same two objects and bitmaps, for example after other code has assigned
		/// different glyph info.
		/// </summary>
		public static void SetDefaultGlyphSettings()
		{
            if (!initialized)
            {
                InitializeGlyphsSettings();
            }
			// The assignment is made on the UIElementDrawParams type itself rather than on a
			// particular control instance.
			UIElementDrawParams.CheckBoxGlyphInfo = GlyphsSettings.defaultCheckInfo;
			UIElementDrawParams.RadioButtonGlyphInfo = GlyphsSettings.defaultRadioBtnInfo;
		}
	}
}
