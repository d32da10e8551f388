/*
 * Stores a keyed color as a System.Drawing.Color and exposes its four channels as XML attributes
 * holding fractions from 0 to 1. Each channel setter parses its text, rebuilds the whole color
 * with FromArgb while keeping the other three channels, and stores the result, so the attributes
 * can arrive in any order. Until a setter runs, every channel is 0.
 */
#region References

using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class SRGBColor : Color
	{
		System.Drawing.Color _color;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SRGBColor() { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SRGBColor(string key, System.Drawing.Color color)
			: base(key)
		{
			this.Color = color;
		}

		[XmlIgnore]
		public System.Drawing.Color Color
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _color; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _color = value; }
		}

		[XmlAttribute("red")]
		public string RedString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatComponent(this.Color.R); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.Color = System.Drawing.Color.FromArgb(this.Color.A, ParseComponent(value, this.Color.R), this.Color.G, this.Color.B); }
		}

		[XmlAttribute("green")]
		public string GreenString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatComponent(this.Color.G); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.Color = System.Drawing.Color.FromArgb(this.Color.A, this.Color.R, ParseComponent(value, this.Color.G), this.Color.B); }
		}

		[XmlAttribute("blue")]
		public string BlueString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatComponent(this.Color.B); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.Color = System.Drawing.Color.FromArgb(this.Color.A, this.Color.R, this.Color.G, ParseComponent(value, this.Color.B)); }
		}

		[XmlAttribute("alpha")]
		public string AlphaString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatComponent(this.Color.A); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.Color = System.Drawing.Color.FromArgb(ParseComponent(value, this.Color.A), this.Color.R, this.Color.G, this.Color.B); }
		}

		/// <summary>
		/// The getter returns the same fixed text every time, and the setter discards its input.
		/// </summary>
		[XmlAttribute("colorSpace")]
		public string ColorSpace
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return "COLOR_SPACE_PLACEHOLDER"; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		[XmlAttribute("customColorSpace")]
		public string CustomColorSpace
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return "CUSTOM_COLOR_SPACE_PLACEHOLDER"; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		/// <summary>
		/// Maps a byte to the range 0 to 1 using the invariant culture, so the decimal separator is
		/// always a dot; for example, 255 gives "1", 0 gives "0" and 51 gives "0.2".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static string FormatComponent(byte component)
		{
			return (component / 255d).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Null, empty or unparseable text returns the caller's current channel, so a bad attribute
		/// leaves that channel unchanged. Values at or below 0 give 0 and values at or above 1 give
		/// 255. Other values are scaled and truncated: 0.5 gives 127.5, which is stored as 127.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static byte ParseComponent(string sValue, byte bDefault)
		{
			double value;
			if (string.IsNullOrEmpty(sValue) || !double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return bDefault;
			}

			if (value <= 0)
			{
				return 0;
			}

			if (value >= 1)
			{
				return 255;
			}

			return (byte)(255d * value);
		}
	}
}
