/*
 * Defines the JSON shapes for prompt rules and attribute entries read with Newtonsoft.Json.
 * RulesDefinitions holds prompt and filterPrompt lists of PromptDefinition; each prompt names a
 * call and a control, carries parameters, and can name an afterService with its own input and
 * output parameter sets. Each parameter set wraps its list under a parameter key, so a value is
 * read from parameters, then parameter, then @value. The constructors fill nested objects and
 * lists, so an absent key leaves an empty value rather than null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class RulesDefinitions
	{
		/// <summary>
		/// Both prompt lists are read through the CollectionNormalizer converter instead of
		/// Newtonsoft's default list handling.
		/// </summary>
		[JsonProperty(PropertyName = "prompt")]
		[JsonConverter(typeof(CollectionNormalizer<PromptDefinition>))]
		public List<PromptDefinition> Prompt { get; set; }

		[JsonProperty(PropertyName = "filterPrompt")]
		[JsonConverter(typeof(CollectionNormalizer<PromptDefinition>))]
		public List<PromptDefinition> FilterPrompt { get; set; }

	    public RulesDefinitions()
		{
			this.Prompt = new List<PromptDefinition>();
			this.FilterPrompt = new List<PromptDefinition>();
		}
	}

	[JsonObject]
	public class PromptDefinition
	{
		[JsonProperty(PropertyName = "@call")]
		public string Call { get; set; }

		[JsonProperty(PropertyName = "@control")]
		public string Control { get; set; }

		[JsonProperty(PropertyName = "parameters")]
		public WWCallerParameters Parameters { get; set; }

		[JsonProperty(PropertyName = "afterService")]
		public AfterServiceDefinition AfterService { get; set; }

		public PromptDefinition()
		{
			this.Parameters  = new WWCallerParameters();
			this.AfterService = new AfterServiceDefinition();
		}
	}

	[JsonObject]
	public class AfterServiceDefinition
	{
		[JsonProperty(PropertyName = "@service")]
		public string Service { get; set; }

		[JsonProperty(PropertyName = "inputs")]
		public WWCallerParameters Inputs { get; set; }

		[JsonProperty(PropertyName = "outputs")]
		public WWCallerParameters Outputs { get; set; }

	    public AfterServiceDefinition()
		{
			this.Inputs = new WWCallerParameters();
			this.Outputs = new WWCallerParameters();
		}
	}

	[JsonObject]
	public class WWCallerParameters
	{
		[JsonConverter(typeof(CollectionNormalizer<WWCallerParameter>))]
		[JsonProperty(PropertyName = "parameter")]
		public List<WWCallerParameter> Parameter { get; set; }

	    public WWCallerParameters()
		{
			this.Parameter = new List<WWCallerParameter>();
		}
	}

	[JsonObject]
	public class WWCallerParameter
	{
		[JsonProperty(PropertyName = "@value")]
		public string Value { get; set; }
	}

	[JsonObject]
	public class AttributeBase
	{
		[JsonProperty(PropertyName = "@attribute")]
		public string Attribute { get; set; }

		[JsonProperty(PropertyName = "@description")]
		public string Description { get; set; }
	}

	[JsonObject]
	public class WWAttribute : AttributeBase
	{
		[JsonProperty(PropertyName = "@autolink")]
		public string Autolink { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }
	}

	[JsonObject]
	public class WWOrderAttribute : AttributeBase
	{
		/// <summary>
		/// Kept as the raw string from the JSON rather than parsed into a bool.
		/// </summary>
		[JsonProperty(PropertyName = "@ascending")]
		public string Ascending { get; set; }
	}
}
