/*
 * Converts between storyboard content-mode and text-style values and their attribute strings, and
 * maps theme content modes, alignments and font categories onto them. Each pair of string
 * converters works in both directions, but unknown input does not round-trip: parsing falls back
 * to a fixed default, and writing gives null. ContentModeFrom and TextStyleFrom translate theme
 * metadata into the storyboard enums that the string converters then write.
 */
using Jalnora.Generators.Metadata.SDTheme;
using GeneXus.Utils;
using System;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract class Helpers
	{
		public static string ContentModeToString(ContentMode contentMode)
		{
			// Default has no string form and gives null.
			if (contentMode == ContentMode.Default)
				return null;

			var str = contentMode.ToString();
			// Only the first letter is lowered, so ScaleAspectFit becomes "scaleAspectFit".
			return str.Substring(0, 1).ToLowerInvariant() + str.Substring(1);
		}

		public static ContentMode ContentModeFromString(string value)
		{
			ContentMode contentMode;
			// Parsing ignores case; null, empty or unrecognised text gives ScaleToFill rather than
			// Default. Enum.TryParse also accepts numeric strings.
			if (string.IsNullOrEmpty(value) || !Enum.TryParse<ContentMode>(value, true, out contentMode))
				contentMode = ContentMode.ScaleToFill;

			return contentMode;
		}

		public static ContentMode ContentModeFrom(Jalnora.Generators.Metadata.SDTheme.ContentMode contentMode, Item.HorizontalAlignmentType hAlign, Item.VerticalAlignmentType vAlign, ContentMode defaultValue)
		{
			// Any theme mode not handled by the switch below keeps defaultValue.
			var value = defaultValue;
			switch (contentMode)
			{
				// NoScale picks one of nine positions. A horizontal value other than Left or Right
				// counts as centred, and the same holds vertically. For example, Left with Top
				// gives TopLeft, Right with any other vertical value gives Right, and centred on
				// both axes gives Center.
				case Jalnora.Generators.Metadata.SDTheme.ContentMode.NoScale:
					switch (hAlign)
					{
						case Item.HorizontalAlignmentType.Left:
							switch (vAlign)
							{
								case Item.VerticalAlignmentType.Top:
									value = ContentMode.TopLeft;
									break;
								case Item.VerticalAlignmentType.Bottom:
									value = ContentMode.BottomLeft;
									break;
								default:
									value = ContentMode.Left;
									break;
							}
							break;
						case Item.HorizontalAlignmentType.Right:
							switch (vAlign)
							{
								case Item.VerticalAlignmentType.Top:
									value = ContentMode.TopRight;
									break;
								case Item.VerticalAlignmentType.Bottom:
									value = ContentMode.BottomRight;
									break;
								default:
									value = ContentMode.Right;
									break;
							}
							break;
						default:
							switch (vAlign)
							{
								case Item.VerticalAlignmentType.Top:
									value = ContentMode.Top;
									break;
								case Item.VerticalAlignmentType.Bottom:
									value = ContentMode.Bottom;
									break;
								default:
									value = ContentMode.Center;
									break;
							}
							break;
					}
					break;
				case Jalnora.Generators.Metadata.SDTheme.ContentMode.ScaleToFill:
					value = ContentMode.ScaleToFill;
					break;
				case Jalnora.Generators.Metadata.SDTheme.ContentMode.ScaleToFitKeepingAspect:
					value = ContentMode.ScaleAspectFit;
					break;
				case Jalnora.Generators.Metadata.SDTheme.ContentMode.ScaleToFit:
					value = ContentMode.ScaleAspectFill;
					break;
			}
			return value;
		}

		public static TextStyle TextStyleFromString(string value)
		{
			// Null, empty and unknown names all give Body. Matching is case-sensitive, so "Body"
			// also falls through to the default.
			if (string.IsNullOrEmpty(value))
				return TextStyle.Body;

			switch (value)
			{
				case "body":
					return TextStyle.Body;
				case "caption1":
					return TextStyle.Caption1;
				case "caption2":
					return TextStyle.Caption2;
				case "footnote":
					return TextStyle.Footnote;
				case "headline":
					return TextStyle.Headline;
				case "subhead":
					return TextStyle.Subhead;
			}

			return TextStyle.Body;
		}

		/// <summary>
		/// Reverses TextStyleFromString for the six named styles; any other value returns null.
		/// </summary>
		public static string TextStileToString(TextStyle textStyle)
		{
			switch (textStyle)
			{
				case TextStyle.Body:
					return "body";
				case TextStyle.Caption1:
					return "caption1";
				case TextStyle.Caption2:
					return "caption2";
				case TextStyle.Footnote:
					return "footnote";
				case TextStyle.Headline:
					return "headline";
				case TextStyle.Subhead:
					return "subhead";
			}
			return null;
		}

		/// <summary>
		/// Subheadline maps to Subhead; every category not listed, including Body itself, gives
		/// Body.
		/// </summary>
		public static TextStyle TextStyleFrom(FontCategory fontCategory)
		{
			switch (fontCategory)
			{
				case FontCategory.Headline:
					return TextStyle.Headline;
				case FontCategory.Subheadline:
					return TextStyle.Subhead;
				case FontCategory.Footnote:
					return TextStyle.Footnote;
				case FontCategory.Caption1:
					return TextStyle.Caption1;
				case FontCategory.Caption2:
					return TextStyle.Caption2;
				default:
					return TextStyle.Body;
			}
		}
	}
}
