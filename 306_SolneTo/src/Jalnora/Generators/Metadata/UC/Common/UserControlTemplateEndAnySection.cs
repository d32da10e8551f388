/*
 * Template part that closes a named section. InstanceFactoryRule ties PartType "EndAnySection" to
 * this class. The constructor presets that value, so new instances match the rule.
 */
using Newtonsoft.Json;
using Jalnora.Generators.Tools;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	[InstanceFactoryRule("PartType='EndAnySection'")]
	public class UserControlTemplateEndAnySection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string                                PartType { get; set; }
		[JsonProperty(PropertyName = "Section")]
		public virtual  string                                Section { get; set; }

        public UserControlTemplateEndAnySection()
        {
            PartType = "EndAnySection";
        }
    }
}
