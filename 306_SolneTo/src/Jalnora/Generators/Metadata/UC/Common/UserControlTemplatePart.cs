/*
 * Defines the JSON-mapped kinds of user-control template part, each a subclass of
 * UserControlTemplatePart that overrides PartType with its own JsonProperty and sets it in its
 * constructor. The same value appears in the class's InstanceFactoryRule string, so the rule, the
 * constructor and the serialized PartType all carry one name per subclass. StartIgnoredSection and
 * Attribute hold nested Parts lists typed by the base class, so parts form a tree.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.UC.Common
{
	[JsonObject]
	[InstanceFactoryRule("PartType='EndSection'")]
	public class UserControlTemplateEndSection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType {get; set;}

		[JsonProperty(PropertyName = "Section")]
		public virtual string Section {get; set;}

		/// <summary>
		/// Setting PartType here means a newly built part already serializes with its
		/// discriminator; when JSON is read, any PartType value in the JSON replaces it after
		/// construction.
		/// </summary>
		public UserControlTemplateEndSection()
		{
			this.PartType = "EndSection";
		}
	}
	[JsonObject]
	[InstanceFactoryRule("PartType='DataBinding'")]
	public class UserControlTemplateDataBinding : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType {get; set;}

		[JsonProperty(PropertyName = "Property")]
		public virtual string Property {get; set;}

		[JsonProperty(PropertyName = "IsDefault")]
		public virtual bool IsDefault {get; set;}

		public UserControlTemplateDataBinding()
		{
			this.PartType = "DataBinding";
		}
	}
	[JsonObject]
	[InstanceFactoryRule("PartType='StartIgnoredSection'")]
	public class UserControlTemplateStartIgnoredSection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType {get; set;}

		[JsonProperty(PropertyName = "Section")]
		public virtual string Section {get; set;}

		/// <summary>
		/// Child parts nested inside this section, for example a DataBinding followed by an
		/// EndSection; code walking a template has to recurse into this list.
		/// </summary>
		[JsonProperty(PropertyName = "Parts")]
		public virtual List<UserControlTemplatePart> Parts {get; set;} = new List<UserControlTemplatePart>();

		public UserControlTemplateStartIgnoredSection()
		{
			this.PartType = "StartIgnoredSection";
		}
	}
	[JsonObject]
	[InstanceFactoryRule("PartType='EndIgnoredSection'")]
	public class UserControlTemplateEndIgnoredSection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType {get; set;}

		[JsonProperty(PropertyName = "Section")]
		public virtual string Section {get; set;}

		public UserControlTemplateEndIgnoredSection()
		{
			this.PartType = "EndIgnoredSection";
		}
	}
	[JsonObject]
	[InstanceFactoryRule("PartType='Attribute'")]
	public class UserControlTemplateAttribute : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType {get; set;}

		[JsonProperty(PropertyName = "Attribute")]
		public virtual string Attribute {get; set;}

		[JsonProperty(PropertyName = "Variable")]
		public virtual string Variable {get; set;}

		/// <summary>
		/// Context and Parts both start empty, so an attribute part read from JSON without these
		/// keys still has usable lists.
		/// </summary>
		[JsonProperty(PropertyName = "Context")]
		public virtual List<string> Context {get; set;} = new List<string>();

		[JsonProperty(PropertyName = "Parts")]
		public virtual List<UserControlTemplatePart> Parts {get; set;} = new List<UserControlTemplatePart>();

		public UserControlTemplateAttribute()
		{
			this.PartType = "Attribute";
		}
	}
}
