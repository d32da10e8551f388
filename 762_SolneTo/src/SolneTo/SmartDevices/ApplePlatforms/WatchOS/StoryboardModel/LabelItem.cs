using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class LabelItem : Item
	{
		#region Enums

		public enum TextAlingmentType
		{
			Unspecified,
			Left,
			Center,
			Right,
			Justified
		}
		#endregion

		#region Properties

		#region Visible properties
        [XmlAttribute("text")]
        public string Text { get; set; }
        /// <summary>
        /// Can be null if no color is specified. By default the system color will be used.
        /// </summary>
        [XmlElement("color", IsNullable = false)]
        public Color TextColor { get; set; }
        [XmlElement("fontDescription", IsNullable = false)]
        public FontDescription Font { get; set; }
        /// <summary>
        /// Indicates the minimum value the font size can be scaled down to. Valid value range: (0f, 1f).
        /// </summary>
        [XmlIgnore]
        public double MinimumScaleFactor { get; set; }
        /// <summary>
        /// Only values in [0, 1) are written, so the default 1 and any out-of-range value leave the
        /// attribute out. Example: 0.5 writes "0.5", while 1 and 1.2 write nothing. A missing or
        /// unparsable value reads back as 1.
        /// </summary>
        [XmlAttribute("minimumScaleFactor")]
        public string MinimumScaleFactorString
        {
            get
            {
                if (MinimumScaleFactor >= 0 && MinimumScaleFactor < 1)
                    return MinimumScaleFactor.ToString(CultureInfo.InvariantCulture);
                return null;
            }
            set
            {
                double val;
                if (!string.IsNullOrEmpty(value) && double.TryParse(value, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out val))
                    MinimumScaleFactor = val;
                else
                    MinimumScaleFactor = 1;
            }
        }
        [XmlIgnore]
        public TextAlingmentType TextAlingment { get; set; }
        /// <summary>
        /// Unspecified writes no attribute, and any other member is written in lower case, e.g.
        /// Center becomes "center". Reading ignores case, and an unknown or empty string leaves
        /// Unspecified.
        /// </summary>
        [XmlAttribute("textAlignment")]
        public string TextAlignmentString
        {
            get
            {
                return (TextAlingment != TextAlingmentType.Unspecified) ? TextAlingment.ToString().ToLowerInvariant() : null;
            }
            set
            {
                TextAlingmentType ta = TextAlingmentType.Unspecified;
                if (!string.IsNullOrEmpty(value))
                    Enum.TryParse(value, true, out ta);
                TextAlingment = ta;
            }
        }
		/// <summary>
		/// Value from 0 up to the number of lines that fit vertically in the label's frame. If its value is 1, its line is not constraint.
		/// </summary>
		[XmlIgnore]
		public uint NumberOfLines { get; set; }
		/// <summary>
		/// One line is the default and is never written, so 0 and 2 write "0" and "2". A missing or
		/// unparsable value reads back as 1.
		/// </summary>
		[XmlAttribute("numberOfLines")]
		public string NumberOfLinesString
		{
			get
			{
				if (NumberOfLines != 1)
					return NumberOfLines.ToString(CultureInfo.InvariantCulture);
				return null;
			}
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					uint valLines;
					if (uint.TryParse(value, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out valLines))
					{
						NumberOfLines = valLines;
						return;
					}
				}
				NumberOfLines = 1;
			}
		}
		#endregion
		#region Non visible properties
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Defaults match the attribute getters, so a new label writes neither minimumScaleFactor
		/// nor numberOfLines until a caller changes them.
		/// </summary>
		public LabelItem()
			: base()
		{
			MinimumScaleFactor = 1;
			NumberOfLines = 1;
		}
		#endregion

		#region Methods
		#endregion
	}
}
