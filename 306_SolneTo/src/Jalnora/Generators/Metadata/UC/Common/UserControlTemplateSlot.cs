/*
 * Template part for a named slot, carrying an IsDefault flag. The constructor sets PartType to
 * "Slot", the same value its InstanceFactoryRule selects on, so created and deserialized instances
 * agree.
 */
using Newtonsoft.Json;
using Jalnora.Generators.Tools;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	[InstanceFactoryRule("PartType='Slot'")]
	public class UserControlTemplateSlot : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string                                PartType { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "IsDefault")]
		public virtual  bool                                  IsDefault { get; set; }

        public UserControlTemplateSlot()
        {
            PartType = "Slot";
        }
    }
}
