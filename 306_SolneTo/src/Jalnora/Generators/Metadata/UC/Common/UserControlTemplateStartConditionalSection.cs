/*
 * Template part that opens a section holding a Condition and two flags, CompareNotEqual and
 * CompareUIModel. The part's contents sit in Parts. Any UserControlTemplatePart can be nested
 * there, including further conditional sections, so a template forms a tree. The constructor
 * presets PartType to the value its InstanceFactoryRule matches.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Jalnora.Generators.Tools;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	[InstanceFactoryRule("PartType='StartConditionalSection'")]
	public class UserControlTemplateStartConditionalSection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string                                PartType { get; set; }
		[JsonProperty(PropertyName = "Section")]
		public virtual  string                                Section { get; set; }
		[JsonProperty(PropertyName = "Condition")]
		public virtual  string                                Condition { get; set; }
		[JsonProperty(PropertyName = "CompareNotEqual")]
		public virtual  bool                                  CompareNotEqual { get; set; }
		[JsonProperty(PropertyName = "CompareUIModel")]
		public virtual  bool                                  CompareUIModel { get; set; }
		/// <summary>
		/// Starts empty, so a new section with no nested parts has an empty list rather than null.
		/// </summary>
		[JsonProperty(PropertyName = "Parts")]
		public virtual List<UserControlTemplatePart>          Parts { get; set; } = new List<UserControlTemplatePart>();

        public UserControlTemplateStartConditionalSection()
        {
            PartType = "StartConditionalSection";
        }
    }
}
