/*
 * Maps filter and layout-control metadata read from JSON, where the "@"-prefixed property names
 * are the JSON keys. WWFilter.Process passes the context and data provider to
 * WWFilterAdvanced.Process. That method stores the provider and then calls Process on each filter
 * attribute, in list order. Each attribute finds its entry in the app metadata by the last dotted
 * segment of its name and copies that entry's control. If the entry has a domain, it also builds a
 * "Name:Value" list from the domain file on disk. The two layout controls run base processing and
 * then attach events to the object it returns.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using IO = System.IO;
using Jalnora.Architecture.Common.Objects;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Win8.Helpers;

namespace Jalnora.Generators.Metadata.WWSD
{
	#region Filter
	[JsonObject]
	public class WWFilterAdvanced
	{
		private string _DataProvider;
		public string DataProvider
		{
			get { return this._DataProvider; }
		}
		/// <summary>
		/// Sets DataProvider before the attributes are processed.
		/// </summary>
		public void Process(IPanelModelContext context, string dataProvider)
		{
			this._DataProvider = dataProvider;
			foreach (WWFilterAdvancedFilterAtt filterAtt in this.FilterAttribute)
			{
				filterAtt.Process(context);
			}
		}

		[JsonProperty(PropertyName = "@displayName")]
		public string DisplayName { get; set; }

		[JsonProperty(PropertyName = "filterAttribute")]
		[JsonConverter(typeof(CollectionNormalizer<WWFilterAdvancedFilterAtt>))]
		public List<WWFilterAdvancedFilterAtt> FilterAttribute { get; set; }


		public WWFilterAdvanced()
		{
			// Starts with an empty list, so Process has a list to loop over when the JSON has no
			// filterAttribute key.
			this.FilterAttribute = new List<WWFilterAdvancedFilterAtt>();
		}
	}


	[JsonObject]
	public class WWFilterAdvancedFilterAtt
	{
		[JsonProperty(PropertyName = "@attribute")]
		public string Attribute { get; set; }

		[JsonProperty(PropertyName = "@description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "@type")]
		public string Type { get; set; }

		[JsonProperty(PropertyName = "@expression")]
		public string Expression { get; set; }

		[JsonProperty(PropertyName = "@allValue")]
		public string AllValue { get; set; }

		private string _ControlValues;

		public string Field
		{
			// Takes the text after the last '.', for example "Customer.Name" gives "Name". With no
			// dot, LastIndexOf returns -1, so the whole name is returned.
			get { return Attribute.Substring(Attribute.LastIndexOf('.') + 1); }
		}

		public string ControlValues
		{
			get { return this._ControlValues; }
		}

		private string _Control;
		public string Control
		{
			get
			{
				// Throws until Process has stored a non-empty control, so read Control only after
				// Process.
				if (string.IsNullOrEmpty(this._Control))
				{
					throw new System.Exception("Control value is required.");
				}
				return _Control;
			}
		}


		public string FlatExpression
		{
			// Removes every '&' from Expression.
			get { return Expression.Replace("&", string.Empty); }
		}


		/// <summary>
		/// The context's shared data must hold a MainData under MainData.KEY. Each call reads
		/// Domain.json from disk again.
		/// </summary>
		public void Process(IPanelModelContext context)
		{

			KBModel Model = context.PanelModel.State.MainData.Model;
			DomainSerializer domain = null;
			MainData mainData = context.PanelModel.State.MainData.SharedContext[MainData.KEY] as MainData;

			GXappSerializer gxApp = GXappSerializer.Get(Model, mainData.FullName);

			domain = GetMetadata<DomainSerializer>(Model);

			string attName = this.Attribute.Substring(this.Attribute.LastIndexOf('.') + 1);
			// Searches only the first app entry's attributes, with a case-sensitive name match;
			// the first match wins.
			Att attribute = gxApp.app[0].atts.Where(att => att.Name == attName).FirstOrDefault();
			if (attribute == null)
			{
				throw new System.Exception(string.Format("Could not determine the attribute from the name: {0}", attName));
			}
			this._Control = attribute.Control;

			string attDomain = attribute.Domain;
			if (attDomain != null)
			{
				bool showAll = false;
				// AllValue must parse as a boolean such as "true" or "False". Only true adds the
				// leading "All:0," entry; false or unparseable text adds nothing.
				if (!string.IsNullOrEmpty(this.AllValue) && bool.TryParse(this.AllValue, out showAll))
				{
					if (showAll)
					{
						this._ControlValues = "All:0,";
					}
				}
				// Domain names are matched without regard to case.
				Domain dom = domain.Domains.Where(d => d.Name.ToLower() == attDomain.ToLower()).FirstOrDefault();
				if (dom != null && dom.EnumValues != null)
				{
					dom.EnumValues.ForEach(enumVal =>
					{
						// For example, with showAll true and enum values A=1 and B=2, this builds
						// "All:0,A:1,B:2,". The next step removes the final comma, giving
						// "All:0,A:1,B:2".
						_ControlValues = this._ControlValues + string.Format("{0}:{1},", enumVal.Name, enumVal.Value);
					});
					if (!string.IsNullOrEmpty(this._ControlValues))
					{
						this._ControlValues = this._ControlValues.Remove(this._ControlValues.Length - 1);
					}
				}
			}

		}

		/// <summary>
		/// Deserializes T from a JSON file in the model's metadata folder, with the file name
		/// chosen by GetFileName. Both readers are disposed when the call returns.
		/// </summary>
		private T GetMetadata<T>(KBModel kbModel)
		{
			using (IO.TextReader textReader = new IO.StreamReader(IO.Path.Combine(ApplicationMetadataGenerator.MetadataLocation(kbModel), GetFileName(typeof(T)))))
			using (JsonReader jsonTextReader = new JsonTextReader(textReader))
			{
				return new JsonSerializer().Deserialize<T>(jsonTextReader);
			}
		}

		private string GetFileName(System.Type type)
		{
			// DomainSerializer is the only type with a file name; any other type gets null.
			if (type == typeof(DomainSerializer))
			{
				return "Domain.json";
			}
			return null;
		}

	}

	[JsonObject]
	public class WWFilter
	{
		public void Process(IPanelModelContext context, string dataProvider)
		{
			// If the JSON set advanced to null, nothing is processed.
			this.Advanced?.Process(context, dataProvider);
		}


		[JsonConverter(typeof(CollectionNormalizer<WWFilterSearch>))]
		[JsonProperty(PropertyName = "search")]
		public List<WWFilterSearch> Search { get; set; }

		[JsonProperty(PropertyName = "advanced")]
		public WWFilterAdvanced Advanced { get; set; }

		/// <summary>
		/// These defaults keep Search and Advanced non-null when the JSON leaves out their keys.
		/// </summary>
		public WWFilter()
		{
			this.Search = new List<WWFilterSearch>();
			this.Advanced = new WWFilterAdvanced();
		}
	}


	#endregion

	[JsonObject]
	public class WWTextBlockLayout : HtmlObject, IControl
	{
		private List<ControlEvent> _Events;
		public List<ControlEvent> Events
		{
			get
			{
				return _Events;
			}
			private set
			{
				_Events = value;
			}
		}
		private bool _IsLabel;

		public bool IsLabel
		{
			get { return this._IsLabel; }
			set { this._IsLabel = value; }
		}
		private string _DataClasses;

		public string DataClasses
		{
			get { return this._DataClasses; }
			set { this._DataClasses = value; }
		}

		/// <summary>
		/// Base processing returns the converted object, or null, in which case nothing else
		/// happens. Events are attached to the returned object. For an HtmlPanelModelContext,
		/// DataClasses is set on this instance.
		/// </summary>
		public override ILayoutObject Process(IPanelModelContext context)
		{
			WWTextBlockLayout convertedL = (WWTextBlockLayout)base.Process(context);
			if (convertedL != null)
			{
				convertedL.Events = CommonControlHelper.ProcessEvents(context.PanelModel, convertedL);
				if (context is HtmlPanelModelContext)
				{
					this.DataClasses = "jsMultiLineText";
				}
			}

			return convertedL;
		}

		/// <summary>
		/// True when no control name was loaded.
		/// </summary>
		public bool IsNull
		{
			get
			{
				return this.ControlName == null;
			}
		}

		public bool IsVisible
		{
			get
			{
				return this.Visible;
			}
		}

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public string Caption { get; set; }

		[JsonProperty(PropertyName = "@AutoGrow")]
		public bool AutoGrow { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled { get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public string InvisibleMode { get; set; }


		/// <summary>
		/// Visible, Enabled and AutoGrow start as false unless the JSON supplies values.
		/// </summary>
		public WWTextBlockLayout()
		{
			this.AutoGrow = false;
			this.Visible = false;
			this.Enabled = false;
		}
	}

	[JsonObject]
	public class ImageDefinition : HtmlObject, IControl
	{
		private List<ControlEvent> _Events;
		public List<ControlEvent> Events { get { return _Events; } private set { _Events = value; } }

		/// <summary>
		/// Attaches events to the returned object only when base processing returns one.
		/// </summary>
		public override ILayoutObject Process(IPanelModelContext context)
		{
			ImageDefinition convertedL = (ImageDefinition)base.Process(context);
			if (convertedL != null)
			{
				convertedL.Events = CommonControlHelper.ProcessEvents(context.PanelModel, convertedL);
			}
			return convertedL;
		}
		public bool IsNull
		{
			get
			{
				return this.ControlName == null;
			}
		}
		public bool IsVisible
		{
			get
			{
				return this.Visible;
			}
		}

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public string Image { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled { get; set; }
		[JsonProperty(PropertyName = "@invisibleMode")]
		public string InvisibleMode { get; set; }
		/// <summary>
		/// Visible and Enabled start as false unless the JSON supplies values.
		/// </summary>
		public ImageDefinition()
		{
			this.Visible = false;
			this.Enabled = false;
		}
	}
}
