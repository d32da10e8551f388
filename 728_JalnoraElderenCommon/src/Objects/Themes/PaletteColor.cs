/*
 * A named palette entry with a numeric id and a ColorType2 value, where only the name and the
 * color are marked as serialized elements.
 */
using Jalnora.Common;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class PaletteColor
	{
		public const string KMWName = "name";
		public const string KMWColor = "color";

		public PaletteColor(int id, string name, ColorType2 color)
		{
			Id = id;
			Name = name;
			Color = color;
			// Every new entry starts in NEW mode; callers change Mode afterwards.
			Mode = Mode.NEW;
		}
		public int Id { get; set; }

		[KmwElement(Name=KMWName, Type = KmwElementType.Element)]
		public string Name { get; set; }
		[KmwElement(Name = KMWColor, Type = KmwElementType.Element)]
		public ColorType2 Color { get; set; }
		public Mode Mode { get; set; }

		public override string ToString()
		{
			return this.Name;
		}
	}
}
