using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class SwitchItem : Item
	{
		#region Enums
		#endregion

		#region Properties

		#region Visible properties
		/// <summary>
		/// false (i.e. not selected) by default.
		/// </summary>
		[XmlIgnore]
		public bool State { get; set; }
		/// <summary>
		/// Only an on switch writes value, using the on constant. Any other or missing value reads
		/// back as off.
		/// </summary>
		[XmlAttribute("value")]
		public string StateString
		{
			get
			{
				if (!State)
					return null;
				return Constants.ATTRIBUTE__ON;
			}
			set
			{
				State = (!string.IsNullOrEmpty(value) && value == Constants.ATTRIBUTE__ON);
			}
		}
		// Can be null if no color is specified.
		[XmlIgnore]
		public Color TintColor { get; set; }
		/// <summary>
		/// false by default.
		/// </summary>
		[XmlIgnore]
		public bool Enabled { get; set; }
		/// <summary>
		/// Only a disabled switch writes enabled="false". The constructor leaves Enabled false, so
		/// a new switch writes it unless a caller sets Enabled to true.
		/// </summary>
		[XmlAttribute("enabled")]
		public string EnabledString
		{
			get
			{
				if (!Enabled)
					return Constants.ATTRIBUTE__FALSE;
				return null;
			}
			set
			{
				Enabled = (string.IsNullOrEmpty(value) && value == Constants.ATTRIBUTE__FALSE);
			}
		}
		[XmlAttribute("title")]
		public string Title { get; set; }
		// Can be null if no color is specified. By default the system color will be used.
		[XmlIgnore]
		public Color TitleColor { get; set; }
		[XmlElement("fontDescription", IsNullable = false)]
		public FontDescription Font { get; set; }
		/// <summary>
		/// Indicates the minimum value the font size can be scaled down to. Valid value range: (0f, 1f).
		/// </summary>
		[XmlIgnore]
		public double MinimumScaleFactor { get; set; }
		/// <summary>
		/// Only values in [0, 1) are written, so the default 1 is left out. Example: 0.75 writes
		/// "0.75". A missing or unparsable value reads back as 1.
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
		/// <summary>
		/// The title colour and then the tint colour are written as color elements. With neither
		/// set, the result is null so that nothing is written. The setter discards what it is
		/// given.
		/// </summary>
		[XmlElement("color", IsNullable = false)]
		public Color[] Colors
		{
			get
			{
				List<Color> result = new List<Color>();
				if (TitleColor != null)
					result.Add(TitleColor);
				if (TintColor != null)
					result.Add(TintColor);
				return (result.Count > 0) ? result.ToArray() : null;
			}
			set { }
		}
		#endregion
		#region Non visible properties
		public override bool AllowsConnections { get { return true; } }
		#endregion
		#endregion

		#region Constructors
		public SwitchItem()
			: base()
		{
			MinimumScaleFactor = 1;
		}
		#endregion

		#region Methods
		#endregion
	}
}
