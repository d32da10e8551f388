/*
 * JSON-mapped named keyframe holding a list of styles; the list starts empty rather than null on a
 * new instance.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.Theme.Common
{
	[JsonObject]
	public class KeyFrame
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "Styles")]
		public virtual List<Style>                            Styles { get; set; } = new List<Style>();

    }
}
