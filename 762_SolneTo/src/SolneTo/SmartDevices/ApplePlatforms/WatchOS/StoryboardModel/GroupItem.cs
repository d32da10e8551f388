/*
 * Models a group element of a watch storyboard for XML serialization. Its layout, spacing and
 * content mode are kept as typed values and exposed as string attributes, and layout and spacing
 * are left out of the XML when they hold their defaults. The group can hold sub-items, and setting
 * a Key changes which horizontal alignment it falls back to.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class GroupItem : Item
	{
		public enum GroupLayoutType
		{
			Horizontal,
			Vertical,
			Overlap
		};

		public GroupItem()
		{
			// Negative infinity makes SpacingString return null, so no spacing attribute is
			// written until a non-negative spacing is set.
			Spacing = double.NegativeInfinity;
			ContentMode = ContentMode.ScaleToFill;
		}

		[XmlIgnore]
		public GroupLayoutType GroupLayout { get; set; }

		public override bool AllowsSubItems => true;

		/// <summary>
		/// With a non-empty Key, a Default alignment stays Default, so HorizontalAlignmentString
		/// writes no alignment attribute. Without a Key, the base default gives Left.
		/// </summary>
		protected override HorizontalAlignmentType ResolveHorizontalAlignmentDefault() => !string.IsNullOrEmpty(Key) ? HorizontalAlignmentType.Default : base.ResolveHorizontalAlignmentDefault();

		[XmlAttribute("key")]
		public string Key { get; set; }

		[XmlAttribute("layout")]
		public string Layout
		{
			// Horizontal counts as the default. It is written as no attribute, and a missing
			// attribute reads back as Horizontal. Other layouts are lowercased, e.g. Vertical
			// becomes "vertical".
			get { return GroupLayout != GroupLayoutType.Horizontal ? GroupLayout.ToString().ToLower() : null; }
			set
			{
				if (value == null)
				{
					GroupLayout = GroupLayoutType.Horizontal;
					return;
				}

				GroupLayoutType layout;
				// The parse ignores case. Unrecognized text leaves the current layout unchanged.
				if (Enum.TryParse(value, true, out layout))
					GroupLayout = layout;
			}
		}

		[XmlElement("edgeInsets", IsNullable = false)]
		public EdgeInsets Insets { get; set; }

		[XmlElement("color", IsNullable = false)]
		public Color BackgroundColor { get; set; }

		[XmlIgnore]
		public double Spacing { get; set; }

		[XmlAttribute("spacing")]
		public string SpacingString
		{
			// Any negative spacing, including the initial negative infinity, is omitted. A spacing
			// of 0 writes "0".
			get { return Spacing >= 0 ? Spacing.ToString(CultureInfo.InvariantCulture) : null; }
			set
			{
				double spacing;
				// Empty or unparsable text leaves Spacing unchanged.
				if (!string.IsNullOrEmpty(value) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out spacing))
					Spacing = spacing;
			}
		}

		[XmlAttribute("backgroundImage")]
		public string BackgroundImage { get; set; }

		[XmlIgnore]
		private ContentMode ContentMode { get; set; }

		[XmlAttribute("contentMode")]
		public string ContentModeString
		{
			get { return Helpers.ContentModeToString(ContentMode); }
			set { ContentMode = Helpers.ContentModeFromString(value); }
		}
	}
}
