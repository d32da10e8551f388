/*
 * Describes a font chosen by text style, with the style written as the XML "style" attribute
 * through conversions in Helpers. Constructors without a style default to Body. Those taking a key
 * go through FontDescription, which throws ArgumentNullException for a null or empty key.
 */
#region References

using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	/// <summary>
	/// Presents a font to be used depending of a UIFontTextStyle.
	/// </summary>
	public class TextStyleFontDescription : FontDescription
	{
		TextStyle _textStyle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextStyleFontDescription()
			: this(TextStyle.Body) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextStyleFontDescription(TextStyle textStyle)
		{
			TextStyle = textStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextStyleFontDescription(string key)
			: this(key, TextStyle.Body) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextStyleFontDescription(string key, TextStyle textStyle)
			: base(key) { TextStyle = textStyle; }

		/// <summary>
		/// Gets the representing the font to be used.
		/// </summary>
		[XmlIgnore]
		public TextStyle TextStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _textStyle; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _textStyle = value; }
		}

		/// <summary>
		/// Both directions delegate to Helpers, so the text accepted and produced depends on those
		/// two methods; the setter assigns whatever TextStyleFromString returns.
		/// </summary>
		[XmlAttribute("style")]
		public string TextStyleString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Helpers.TextStileToString(TextStyle); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{ TextStyle = Helpers.TextStyleFromString(value); }
		}
	}
}
