/*
 * Maps a watchOS storyboard table row to XML. It exposes its identifier, custom class details and
 * a single root group, and stores selectability as a bool written through a string attribute.
 */
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class TableRowItem : Item
	{
		#region Enums
		#endregion

		#region Properties

		#region Visible properties
		[XmlAttribute("identifier")]
		public string Identifier { get; set; }
		[XmlIgnore]
		public bool Selectable { get; set; }
		[XmlAttribute("selectable")]
		public string SelectableString
		{
			get
			{
				// The attribute is written only when the row is not selectable; returning null
				// makes the serializer omit it.
				if (!Selectable)
					return Constants.ATTRIBUTE__FALSE;
				return null;
			}
			set
			{
				// Any value other than the false constant makes the row selectable, including null
				// when the attribute is absent.
				Selectable = (value != Constants.ATTRIBUTE__FALSE);
			}
		}

		#region Class
		[XmlAttribute("customClass")]
		public string CustomClass { get; set; }
		[XmlAttribute("customModule")]
		public string CustomModule { get; set; }
		[XmlAttribute("customModuleProvider")]
		public string CustomModuleProvider { get; set; }
		#endregion

		[XmlElement("group", IsNullable = false)]
		public GroupItem RootItem { get; set; }
		#endregion
		#region Non visible properties
		public override bool AllowsConnections { get { return true; } }
		protected override HorizontalAlignmentType ResolveHorizontalAlignmentDefault() { return HorizontalAlignmentType.Default; }
		#endregion
		#endregion

		#region Constructors
		public TableRowItem()
			: base()
		{
		}
		#endregion

		#region Methods
		#endregion
	}
}
