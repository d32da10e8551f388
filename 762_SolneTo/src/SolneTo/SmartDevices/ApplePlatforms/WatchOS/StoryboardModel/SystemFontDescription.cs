/*
 * Describes a system font for XML serialization, exposing Italic, Weight and PointSize only
 * through computed string attributes. The type attribute encodes italic or bold, the weight
 * attribute appears only when type cannot express the weight, and the point size falls back to 16.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Elderen.Common;
using System.Globalization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class SystemFontDescription : FontDescription
	{
		public SystemFontDescription()
			: base()
		{
			Italic = false;
			Weight = FontWeight.Regular;
		}

		public SystemFontDescription(string key)
			: base(key)
		{
			Italic = false;
			Weight = FontWeight.Regular;
		}

		[XmlIgnore]
		public bool Italic { get; set; }

		[XmlIgnore]
		public FontWeight Weight { get; set; }

		[XmlAttribute("type")]
		public string TypeString
		{
			// Italic takes precedence, so bold italic writes "system-italic" and leaves bold to
			// the weight attribute. The empty setter discards read values, so Italic and Weight
			// keep their constructor defaults.
			get { return Italic ? "system-italic" : (Weight == FontWeight.Bold ? "system-bold" : "system"); }
			set { }
		}

		[XmlAttribute("weight")]
		public string WeightString
		{
			get
			{
				// Omitted when the type already implies the weight. Bold italic gives "bold".
				if (Weight == FontWeight.Regular || (Weight == FontWeight.Bold && !Italic))
					return null;

				var weight = Weight.ToString();
				return weight.Substring(0, 1).ToLowerInvariant() + weight.Substring(1);
			}
		}

		[XmlIgnore]
		public double PointSize { get; set; }

		[XmlAttribute("pointSize")]
		public string PointSizeString
		{
			get
			{
				// Zero or a negative size is written as 16. The setter stores 0 for empty or
				// unparsable text, which is written back as 16.
				double pointSize = PointSize > 0 ? PointSize : 16;
				return pointSize.ToString(CultureInfo.InvariantCulture);
			}
			set
			{
				double pointSize;
				if (!string.IsNullOrEmpty(value) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out pointSize))
				{
					PointSize = pointSize;
				}
				else
				{
					PointSize = 0;
				}
			}
		}
	}
}
