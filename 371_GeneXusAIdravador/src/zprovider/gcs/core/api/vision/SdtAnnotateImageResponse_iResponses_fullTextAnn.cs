/*
 * Holds a full-text annotation, a text string plus a lazily created list of page items, and
 * carries it across XML, SOAP and JSON. The main class keeps its values in protected fields, with
 * a flag that marks a page list set to null on purpose, and writes them through ToJSON. The REST
 * wrapper exposes the same values as data-contract members that forward to the wrapped instance.
 * Reading Pages through either class creates an empty list if none exists.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnotateImageResponse.iResponses.fullTextAnn")]
	[XmlType(TypeName = "AnnotateImageResponse.iResponses.fullTextAnn", Namespace = "DravaDor")]
	[GxJsonName("fullTextAnnotation")]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_fullTextAnn : GxUserType
	{
		protected string gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Text;

		protected GXBaseCollection<SdtAnnFullTextPage> gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = null;

		/// <summary>
		/// True means the list was set to null on purpose; initialize and SetNull set it, and the
		/// Pages setters and the gxTpr_Pages getter clear it.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N;

		/// <summary>
		/// Skips initialize and leaves context unset, so Pages_N starts false; checkSdt in the REST
		/// wrapper uses this constructor.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_fullTextAnn()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Text = "";
		}

		public SdtAnnotateImageResponse_iResponses_fullTextAnn(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		[SoapElement(ElementName = "text")]
		[XmlElement(ElementName = "text")]
		public string gxTpr_Text
		{
			get
			{
				return gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Text;
			}

			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Text = value;
				SetDirty("Text");
			}

		}

		/// <summary>
		/// Serializer view: it creates the list on first read but, unlike gxTpr_Pages, neither
		/// clears Pages_N nor calls SetDirty, and its setter skips SetDirty too.
		/// </summary>
		[SoapElement(ElementName = "pages")]
		[XmlArray(ElementName = "pages")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GXBaseCollection<SdtAnnFullTextPage> gxTpr_Pages_GXBaseCollection
		{
			get
			{
				if (gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = new GXBaseCollection<SdtAnnFullTextPage>(context, "AnnFullTextPage", "");
				}
				return gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = value;
			}
		}

		/// <summary>
		/// Program view: even a plain read clears Pages_N and calls SetDirty("Pages"), so fetching
		/// the list only to look at it counts as a change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtAnnFullTextPage> gxTpr_Pages
		{
			get
			{
				if (gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = new GXBaseCollection<SdtAnnFullTextPage>(context, "AnnFullTextPage", "");
				}
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N = false;
				SetDirty("Pages");
				return gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages;
			}
			set
			{
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = value;
				SetDirty("Pages");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages = null;
		}

		/// <summary>
		/// Checks only the field, not Pages_N, so after any read through a Pages getter this
		/// returns false.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages == null;
		}
		/// <summary>
		/// True only for a non-null list with at least one item; an empty list gives false, so the
		/// REST getter returns null and EmitDefaultValue false leaves "pages" out.
		/// </summary>
		public bool ShouldSerializegxTpr_Pages_GXBaseCollection_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages != null && gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// includeState is unused. Text is always written, and "pages" is written whenever the
		/// field is non-null, even for an empty list that the REST path would drop.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);


			if (gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages != null)
			{
				AddObjectProperty("pages", gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages, false);

			}
			return;
		}

		/// <summary>
		/// The map starts empty and gets no entries, so every lookup returns null, as a Hashtable
		/// indexer does for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value];
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Text = "";
			gxTv_SdtAnnotateImageResponse_iResponses_fullTextAnn_Pages_N = true;
			return;
		}

	}

	[GxJsonSerialization("default")]
	[GxJsonName("fullTextAnnotation")]
	[DataContract(Name = "AnnotateImageResponse.iResponses.fullTextAnn", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_fullTextAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_fullTextAnn>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_fullTextAnn_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_fullTextAnn_RESTInterface(SdtAnnotateImageResponse_iResponses_fullTextAnn psdt) : base(psdt)
		{
		}


		[DataMember(Name = "text", Order = 0)]
		public string gxTpr_Text
		{
			get
			{
				return sdt.gxTpr_Text;
			}
			set
			{
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember(Name = "pages", Order = 1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnFullTextPage_RESTInterface> gxTpr_Pages
		{
			get
			{
				if (sdt.ShouldSerializegxTpr_Pages_GXBaseCollection_Json())
					return new GxGenericCollection<SdtAnnFullTextPage_RESTInterface>(sdt.gxTpr_Pages);
				else
					return null;
			}
			// Loads the incoming items into sdt.gxTpr_Pages, whose getter first creates the list
			// if needed and marks Pages dirty.
			set
			{
				value.LoadCollection(sdt.gxTpr_Pages);
			}

		}

		public SdtAnnotateImageResponse_iResponses_fullTextAnn sdt
		{
			get
			{
				return (SdtAnnotateImageResponse_iResponses_fullTextAnn)base.Sdt;
			}
			set
			{
				base.Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so this supplies an sdt before
		/// any member setter above writes to it; the new instance has no context set.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_fullTextAnn();
			}
		}
	}
}
