/*
 * Holds a cell's position and size, read from @-prefixed JSON keys by Newtonsoft.Json; X, Y, width
 * and height each also have a separate relative counterpart.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class WWCellBounds
	{
		[JsonProperty(PropertyName = "@x")]
		public int X { get; set; }

		[JsonProperty(PropertyName = "@y")]
		public int Y { get; set; }

		/// <summary>
		/// Z alone has no relative counterpart; X, Y and Z are whole numbers while the rest are
		/// doubles, and any absent key leaves 0.
		/// </summary>
		[JsonProperty(PropertyName = "@z")]
		public int Z { get; set; }

		[JsonProperty(PropertyName = "@xRelative")]
		public double XRelative { get; set; }

		[JsonProperty(PropertyName = "@yRelative")]
		public double YRelative { get; set; }

		[JsonProperty(PropertyName = "@width")]
		public double Width { get; set; }

		[JsonProperty(PropertyName = "@height")]
		public double Height { get; set; }

		[JsonProperty(PropertyName = "@widthRelative")]
		public double WidthRelative { get; set; }

		[JsonProperty(PropertyName = "@heightRelative")]
		public double HeightRelative { get; set; }
	}
}
