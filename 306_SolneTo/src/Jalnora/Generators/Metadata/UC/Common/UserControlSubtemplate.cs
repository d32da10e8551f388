/*
 * JSON-mapped named subtemplate of a user control, with the template text held in Template.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	public class UserControlSubtemplate
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "Template")]
		public virtual  string                                Template { get; set; }

    }
}
