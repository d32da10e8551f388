/*
 * Holds overridable string values for a navigation section indicator and for action bar buttons.
 * The constructor takes its defaults from AndroidStyles: the font depends on the base theme type
 * and every other default is fixed. Each property returns its explicitly set value, or the
 * matching default while that value is null. Assigning null therefore restores the default, while
 * an empty string is kept, because only null falls through.
 */
namespace SolneTo.SmartDevices.CustomGenerators
{
	public class AndroidValuesMapper
	{
		/// <summary>
		/// These are the explicit overrides; each stays null until set, and null means "use the
		/// default".
		/// </summary>
		private string _selectedLine, _unselectedLine;
		private string _selectedHighlight, _unselectedHighlight;
		private string _selectedBackground, _unselectedBackground;
		private string _selectedFont, _unselectedFont;
		private string _selectedHighlightFont, _unselectedHighlightFont;
		
		private string _fontSize;
		private string _paddingTop, _paddingBottom, _paddingRight, _paddingLeft;
		
		private string _actionButtonTextColor;
		private string _actionButtonTextSize;
		private string _actionButtonTextStyle;
		
		/// <summary>
		/// These fallbacks are filled once in the constructor. Several overrides share one
		/// fallback; for example, both line colors use _defaultLine.
		/// </summary>
		private string _defaultFont;
		private string _defaultFontSize;
		private string _defaultPaddingLeft, _defaultPaddingRight;
		private string _defaultPaddingTop, _defaultPaddingBottom;
		private string _defaultLine;
		private string _defaultHighlight;
		private string _defaultBackground;
		private string _defaultActionButtonTextStyle;
		
		public AndroidValuesMapper(string baseThemeType)
		{
			// The traditional type gives android_white; the flat type and any other value, null
			// included, give gray55.
			switch (baseThemeType)
			{
			case StylesConstants.TYPE_TRADITIONAL:
				_defaultFont = AndroidStyles.android_white;
				break;
			case StylesConstants.TYPE_FLAT:
				_defaultFont = AndroidStyles.gray55;
				break;
			default:
				_defaultFont = AndroidStyles.gray55;
				break;
			}
			// None of these defaults depends on the theme type.
			_defaultFontSize = AndroidStyles.patterns_navigation_section_indicator_font_size;
			_defaultPaddingTop = AndroidStyles.patterns_navigation_section_indicator_padding_top;
			_defaultPaddingBottom = AndroidStyles.patterns_navigation_section_indicator_padding_bottom;
			_defaultPaddingRight = AndroidStyles.patterns_navigation_section_indicator_padding_right;
			_defaultPaddingLeft = AndroidStyles.patterns_navigation_section_indicator_padding_left;
			_defaultLine = AndroidStyles.patterns_navigation_section_indicator_unselected_bar_color;
			_defaultHighlight = AndroidStyles.holo_blue;
			_defaultBackground = AndroidStyles.gray;
			_defaultActionButtonTextStyle = AndroidStyles.patterns_navigation_section_indicator_font_faceBold;
		}
		
		public string SelectedLine
		{
			// Selected and unselected values are stored separately, so setting only UnselectedLine
			// still leaves SelectedLine returning _defaultLine.
			get { return _selectedLine ?? _defaultLine; }
			set { _selectedLine = value; }
		}
		
		public string UnselectedLine
		{
			get { return _unselectedLine ?? _defaultLine; }
			set { _unselectedLine = value; }
		}
		
		public string SelectedHighlight
		{
			get { return _selectedHighlight ?? _defaultHighlight; }
			set { _selectedHighlight = value; }
		}
		
		public string UnselectedHighlight
		{
			get { return _unselectedHighlight ?? _defaultHighlight; }
			set { _unselectedHighlight = value; }
		}
		
		public string SelectedBackground
		{
			get { return _selectedBackground ?? _defaultBackground; }
			set { _selectedBackground = value; }
		}
		
		public string UnselectedBackground
		{
			get { return _unselectedBackground ?? _defaultBackground; }
			set { _unselectedBackground = value; }
		}
		
		public string SelectedFont
		{
			get { return _selectedFont ?? _defaultFont; }
			set { _selectedFont = value; }
		}
		
		public string UnselectedFont
		{
			get { return _unselectedFont ?? _defaultFont; }
			set { _unselectedFont = value; }
		}
		
		public string SelectedHighlightFont
		{
			// Highlight fonts fall back to the same _defaultFont as the plain fonts, not to a
			// highlight-specific value.
			get { return _selectedHighlightFont ?? _defaultFont; }
			set { _selectedHighlightFont = value; }
		}
		
		public string UnselectedHighlightFont
		{
			get { return _unselectedHighlightFont ?? _defaultFont; }
			set { _unselectedHighlightFont = value; }
		}
		
		public string FontSize
		{
			// FontSize and ActionButtonTextSize share this default, but each has its own override,
			// so setting FontSize leaves ActionButtonTextSize unchanged.
			get { return _fontSize ?? _defaultFontSize; }
			set { _fontSize = value; }
		}
		
		public string PaddingTop
		{
			get { return _paddingTop ?? _defaultPaddingTop; }
			set { _paddingTop = value; }
		}
		
		public string PaddingBottom
		{
			get { return _paddingBottom ?? _defaultPaddingBottom; }
			set { _paddingBottom = value; }
		}
		
		public string PaddingRight
		{
			get { return _paddingRight ?? _defaultPaddingRight; }
			set { _paddingRight = value; }
		}
		
		public string PaddingLeft
		{
			get { return _paddingLeft ?? _defaultPaddingLeft; }
			set { _paddingLeft = value; }
		}
		
		// Action bar
		
		public string ActionButtonTextColor
		{
			// This falls back to the font color default. With the traditional type and nothing
			// set, it therefore returns android_white, the same value SelectedFont returns.
			get { return _actionButtonTextColor ?? _defaultFont; }
			set { _actionButtonTextColor = value; }
		}
		
		public string ActionButtonTextSize
		{
			get { return _actionButtonTextSize ?? _defaultFontSize; }
			set { _actionButtonTextSize = value; }
		}
		
		public string ActionButtonTextStyle
		{
			// Unless overridden, this returns the bold font-face value from AndroidStyles set in
			// the constructor.
			get { return _actionButtonTextStyle ?? _defaultActionButtonTextStyle; }
			set { _actionButtonTextStyle = value; }
		}
	}
}
