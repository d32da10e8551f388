/*
 * Maps one user-control import entry to JSON as four independent strings: a source plus three
 * Angular-named settings, each null when its key is missing.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	public class UserControlImport
	{
		[JsonProperty(PropertyName = "Source")]
		public virtual string Source {get; set;}

		[JsonProperty(PropertyName = "AngularLocation")]
		public virtual string AngularLocation {get; set;}

		[JsonProperty(PropertyName = "AngularModuleImports")]
		public virtual string AngularModuleImports {get; set;}

		[JsonProperty(PropertyName = "AngularBootstrapLoader")]
		public virtual string AngularBootstrapLoader {get; set;}
	}
}
