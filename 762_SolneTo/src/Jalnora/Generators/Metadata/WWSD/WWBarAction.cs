/*
 * Maps one bar action to JSON through Newtonsoft.Json: keys prefixed with @, the form Newtonsoft
 * gives XML attributes, carry its scalar settings, and the plain actionGroup key carries a nested
 * WWBarActionGroup.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class WWBarAction
	{
		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName { get; set; }

		[JsonProperty(PropertyName = "@actionElement")]
		public string ActionElement { get; set; }

		[JsonProperty(PropertyName = "@width")]
		public int Width { get; set; }

		[JsonProperty(PropertyName = "@height")]
		public int Height { get; set; }

		[JsonProperty(PropertyName = "@priority")]
		public string Priority { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public string Caption { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public string Image { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }

		[JsonProperty(PropertyName = "actionGroup")]
		public WWBarActionGroup ActionGroup { get; set; }


		public WWBarAction()
		{
			// Starts with an empty group, which stays in place when the JSON has no actionGroup
			// key, so ActionGroup is not null in that case.
			this.ActionGroup = new WWBarActionGroup();
		}
	}
}
