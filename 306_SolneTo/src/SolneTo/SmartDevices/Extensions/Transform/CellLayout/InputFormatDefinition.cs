/*
 * Input settings that CellLayoutPrepare builds for a cell, serialised to JSON under the same
 * property names.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	[JsonObject]
	public class InputFormatDefinition
	{
		[JsonProperty(PropertyName = "InputType")]
		public virtual string InputType { get; set; }

		[JsonProperty(PropertyName = "Multiline")]
		public virtual bool Multiline { get; set; }

		/// <summary>
		/// Kept as a string; CellLayoutPrepare writes the type's length, for example "10".
		/// </summary>
		[JsonProperty(PropertyName = "MaxLength")]
		public virtual string MaxLength { get; set; }

		[JsonProperty(PropertyName = "InputMode")]
		public virtual string InputMode { get; set; }

		[JsonProperty(PropertyName = "PatternRegex")]
		public virtual string PatternRegex { get; set; }

		/// <summary>
		/// Set from the attribute's Picture only for numeric cells that have a non-empty picture.
		/// </summary>
		[JsonProperty(PropertyName = "DisplayPicture")]
		public virtual string DisplayPicture { get; set; }

		[JsonProperty(PropertyName = "Readonly")]
		public virtual bool Readonly { get; set; }
	}
}
