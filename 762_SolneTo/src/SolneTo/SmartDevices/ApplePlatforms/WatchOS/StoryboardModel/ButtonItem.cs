using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class ButtonItem : Item
	{
		#region Enums
		#endregion

		#region Properties

		#region Visible properties
		[XmlElement("group", IsNullable = false)]
		public GroupItem ContentGroup { get; set; }
		[XmlAttribute("title")]
		public string Title { get; set; }
		// Can be null if no color is specified. By default the system color will be used.
		[XmlIgnore]
		public Color TitleColor { get; set; }
		[XmlElement("fontDescription", IsNullable = false)]
		public FontDescription Font { get; set; }
		/// <summary>
		/// true by default.
		/// </summary>
		[XmlIgnore]
		public bool Enabled { get; set; }
		/// <summary>
		/// Only a disabled button writes enabled="false". Reading sets Enabled only when the value
		/// is both empty and equal to the constant, so reading the attribute back does not restore
		/// the written state.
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

		#region Background

		// The .iOS and .tvOS editor only allow configuring the background image, making the button look harmonious with the style guide. 
		//		However, the .watchOS editor allows configuring the color.
		[XmlAttribute("backgroundImage")]
		public string BackgroundImage { get; set; }
		// Can be null if no image is specified
		// Can be null if no color is specified.
		[XmlIgnore]
		public Color BackgroundColor { get; set; }
		#endregion
		/// <summary>
		/// The title and background colours are written together as color elements, title first, in
		/// place of their own ignored properties. When a content group is set, no colours are
		/// written. With neither colour set, the result is null so that no element is written. The
		/// setter discards what it is given.
		/// </summary>
		[XmlElement("color", IsNullable = false)]
		public Color[] Colors
		{
			get
			{
				if (ContentGroup != null)
					return null;
				List<Color> result = new List<Color>();
				if (TitleColor != null)
					result.Add(TitleColor);
				if (BackgroundColor != null)
					result.Add(BackgroundColor);
				return (result.Count > 0) ? result.ToArray() : null;
			}
			set { }
		}
		#endregion
		#region Non visible properties
		/// <summary>
		/// Buttons can take connections.
		/// </summary>
		public override bool AllowsConnections { get { return true; } }
		#endregion
		#endregion

		#region Constructors
		public ButtonItem()
			: base()
		{
			Enabled = true;
		}
		#endregion

		#region Methods
		#endregion
	}
}
