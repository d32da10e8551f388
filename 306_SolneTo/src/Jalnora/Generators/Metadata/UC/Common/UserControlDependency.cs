/*
 * Maps one user-control dependency to JSON: a name, a version string, and an AngularSchematics
 * flag that reads as false when the key is absent.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	public class UserControlDependency
		{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}

		[JsonProperty(PropertyName = "Version")]
		public virtual string Version {get; set;}

		[JsonProperty(PropertyName = "AngularSchematics")]
		public virtual bool AngularSchematics {get; set;}
	}
}
