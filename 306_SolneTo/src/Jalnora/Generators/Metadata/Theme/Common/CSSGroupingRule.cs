/*
 * JSON-mapped CSS grouping rule holding its name, rule text and query, plus the styles inside it.
 * Styles starts as an empty list, so a new instance never holds null there.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.Theme.Common
{
	[JsonObject]
	public class CSSGroupingRule
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "Rule")]
		public virtual  string                                Rule { get; set; }
		[JsonProperty(PropertyName = "Query")]
		public virtual  string                                Query { get; set; }
		[JsonProperty(PropertyName = "Styles")]
		public virtual List<Style>                            Styles { get; set; } = new List<Style>();

    }
}
