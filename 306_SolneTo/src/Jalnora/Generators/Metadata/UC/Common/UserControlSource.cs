/*
 * JSON-mapped source entry of a user control, with its type, name and source string plus a
 * string-to-string Metadata map. The map starts empty on a new instance, so entries can be added
 * without a null check.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	public class UserControlSource
	{
		[JsonProperty(PropertyName = "Type")]
		public virtual  string                                Type { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "Source")]
		public virtual  string                                Source { get; set; }
		[JsonProperty(PropertyName = "Metadata")]
		public virtual Dictionary<string, string>             Metadata { get; set; } = new Dictionary<string, string>();

    }
}
