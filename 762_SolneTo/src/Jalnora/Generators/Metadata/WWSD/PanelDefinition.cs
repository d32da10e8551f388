/*
 * Describes one panel as a JSON-mapped object. Json.NET builds it through the parameterless
 * constructor and then fills whichever keys the document holds, so absent sections keep the
 * constructor's empty defaults instead of null. Attribute-style keys carry an "@" prefix, while
 * the model reference stays outside the JSON.
 */
namespace Jalnora.Generators.Metadata.WWSD
{
	using System.Collections.Generic;
	
	using Jalnora.Architecture.Common.Objects;
	using Newtonsoft.Json;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class PanelDefinition
	{
		/// <summary>
		/// Excluded from JSON and settable only inside this assembly, so it has to be assigned
		/// after deserialization.
		/// </summary>
		[JsonIgnore]
		public KBModel Model { get; internal set; }
		
		/// <summary>
		/// Has no JsonProperty name, so like Name it reads and writes under its C# property name.
		/// </summary>
		public string ApplicationBarsClass { get; set; }

		/// <summary>
		/// Empty here; derived panel types may override it.
		/// </summary>
		public virtual string Suffix
		{
			get { return string.Empty; }
		}
		
		public string Name { get; set; }

		[JsonProperty(PropertyName = "@DataProvider")]
		public string DataProvider { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public string Caption { get; set; }

		[JsonProperty(PropertyName = "@share")]
		public string Share { get; set; }
		
		[JsonProperty(PropertyName = "@showApplicationBars")]
		public bool ShowApplicationBars { get; set; }
		
		[JsonProperty(PropertyName = "@showAds")]
		public bool ShowAds { get; set; }
		
		[JsonProperty(PropertyName = "@adsPosition")]
		public string AdsPosition { get; set; }
		
		[JsonProperty(PropertyName = "parameters")]
		public WWPanelParameters Parameters { get; set; }

		/// <summary>
		/// Data and Layout both pass through the same CollectionNormalizer converter.
		/// </summary>
		[JsonConverter(typeof(CollectionNormalizer<DataDefinition>))]
		[JsonProperty(PropertyName = "data")]
		public List<DataDefinition> Data { get; set; }
		
		[JsonProperty(PropertyName = "variables")]
		public WWPanelVariables Variables { get; set; }
		
		[JsonProperty(PropertyName = "layout")]
		[JsonConverter(typeof(CollectionNormalizer<LayoutDefinition>))]
		public List<LayoutDefinition> Layout {get; set;}
		
		[JsonProperty(PropertyName = "rules")]
		public RulesDefinitions Rules {get; set;}
		
		[JsonProperty(PropertyName = "actions")]
		public ActionDefinitions Actions {get; set;}
		
		/// <summary>
		/// These defaults also apply when a panel is built in code rather than read from JSON.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PanelDefinition()
		{
			this.ShowApplicationBars = false;
			this.ShowAds = false;
			this.Parameters = new WWPanelParameters();
			this.Data = new List<DataDefinition>();
			this.Variables = new WWPanelVariables();
			this.Layout = new List<LayoutDefinition>();
			this.Rules = new RulesDefinitions();
			this.Actions = new ActionDefinitions();
		}
	}
}
