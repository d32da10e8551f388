/*
 * JSON-mapped set of three flags telling whether a theme references the web controls library, the
 * reporting controls library and ApplicationCommon; each defaults to false.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.Theme.Common
{
	[JsonObject]
	public class ThemeReferences
	{
		[JsonProperty(PropertyName = "WebControlsLibrary")]
		public virtual  bool                                  WebControlsLibrary { get; set; }
		[JsonProperty(PropertyName = "ReportingControlsLibrary")]
		public virtual  bool                                  ReportingControlsLibrary { get; set; }
		[JsonProperty(PropertyName = "ApplicationCommon")]
		public virtual  bool                                  ApplicationCommon { get; set; }

    }
}
