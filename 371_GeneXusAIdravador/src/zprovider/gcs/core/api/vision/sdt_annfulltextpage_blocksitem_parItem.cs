/*
 * Models a paragraph of detected text as three optional children: a property object, a bounding
 * box and a collection of words. Each child has a null flag, is created on first read, and has
 * SetNull and IsNull helpers. ToJSON writes each child whose field is non-null, XML uses the prop,
 * bBox and words element names, and the REST wrapper emits a child only when its ShouldSerialize
 * check passes. ShouldSerializeSdtJson combines those checks, so a parent can drop a paragraph
 * that carries no data. The wrapper reads and writes all state through the wrapped SDT and creates
 * one if deserialization starts without it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnFullTextPage.blocksItem.parItem")]
	[XmlType(TypeName = "AnnFullTextPage.blocksItem.parItem", Namespace = "DravaDor")]
	[Serializable]
	[GxJsonName("paragraphs")]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem : GxUserType
	{
		private static Hashtable mapper;
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// initialize sets these flags to true, and the setters and the Prop and Bbox getters clear
		/// them. IsNull below tests the reference, not these flags.
		/// </summary>
		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_N;
		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_N;
		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_N;
		protected SdtAnnFullTextPage_blocksItem_parItem_prop gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop = null;
		protected SdtAnnFullTextPage_blocksItem_parItem_bBox gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox = null;
		protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words = null;

		public SdtAnnFullTextPage_blocksItem_parItem()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Keys are JSON names and values are property suffixes; "words" has no entry, so
				// JsonMap("words") returns null.
				mapper["property"] = @"Prop";
				mapper["boundingBox"] = @"Bbox";
			}

			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Tests the fields rather than the getters, because the getters would create empty
			// children and mark them dirty. Words is tested for null only, so an empty collection
			// is still written here, while the REST path omits it.
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop != null)
			{
				AddObjectProperty("property", gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop, false);
			}
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox != null)
			{
				AddObjectProperty("boundingBox", gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox, false);
			}
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words != null)
			{
				AddObjectProperty("words", gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words, false);
			}
			return;
		}

		[SoapElement(ElementName = "prop")]
		[XmlElement(ElementName = "prop")]
		public SdtAnnFullTextPage_blocksItem_parItem_prop gxTpr_Prop
		{
			get
			{
				// The first read creates an empty child, clears the null flag and marks Prop
				// dirty, so even a read counts as setting the property.
				if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop == null)
				{
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop = new SdtAnnFullTextPage_blocksItem_parItem_prop(context);
				}
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_N = false;
				SetDirty("Prop");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop = value;
				SetDirty("Prop");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference; the next read of gxTpr_Prop creates a new empty
		/// child.
		/// </summary>
		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_IsNull()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop == null;
		}

		public bool ShouldSerializegxTpr_Prop_Json()
		{
			// Both conditions matter: a child that exists but has nothing to serialize, such as a
			// prop with an empty detLang list, is left out.
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop!=null && gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop.ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName = "bBox")]
		[XmlElement(ElementName = "bBox")]
		public SdtAnnFullTextPage_blocksItem_parItem_bBox gxTpr_Bbox
		{
			get
			{
				if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox == null)
				{
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox = new SdtAnnFullTextPage_blocksItem_parItem_bBox(context);
				}
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_N = false;
				SetDirty("Bbox");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox = value;
				SetDirty("Bbox");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_IsNull()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox == null;
		}

		public bool ShouldSerializegxTpr_Bbox_Json()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox!=null && gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox.ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName = "words")]
		[XmlArray(ElementName = "words")]
		[XmlArrayItem(ElementName = "wordsItem", IsNullable = false)]
		public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem> gxTpr_Words
		{
			get
			{
				if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words == null)
				{
					// Unlike the Prop and Bbox getters, this lazy path does not clear the Words
					// null flag; only the setter clears it.
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem>(context, "AnnFullTextPage.blocksItem.parItem.wordsItem", "");
				}
				SetDirty("Words");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words = value;
				SetDirty("Words");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_IsNull()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words == null;
		}

		public bool ShouldSerializegxTpr_Words_GxSimpleCollection_Json()
		{
			// An empty collection counts as absent, so a paragraph with zero words omits "words"
			// on the REST path.
			return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words != null && gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			// True if any one child has content; a paragraph whose prop, bBox and words are all
			// missing or empty reports false.
			return ((ShouldSerializegxTpr_Prop_Json() || ShouldSerializegxTpr_Bbox_Json()) || ShouldSerializegxTpr_Words_GxSimpleCollection_Json());
		}

		override protected GXTypeInfo TypeInfo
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
			// Only the context constructor runs this, so the parameterless constructor leaves
			// these flags false.
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Prop_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Bbox_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_Words_N = true;
		}
	}

	[DataContract(Name = @"AnnFullTextPage.blocksItem.parItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("paragraphs")]
	public class SdtAnnFullTextPage_blocksItem_parItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem>, IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem psdt) : base(psdt)
		{
		}

		[DataMember(Name = "property", Order = 0, EmitDefaultValue = false)]
		public SdtAnnFullTextPage_blocksItem_parItem_prop_RESTInterface gxTpr_Prop
		{
			get
			{
				// The check reads the field directly, so a missing Prop is not created just to
				// find out that it should be omitted. A null return with EmitDefaultValue false
				// drops the member from the output.
				if ( sdt.ShouldSerializegxTpr_Prop_Json())
				return new SdtAnnFullTextPage_blocksItem_parItem_prop_RESTInterface(sdt.gxTpr_Prop) ;
				else
				 return null;
			}

			set
			{
				// Takes the object held by the incoming wrapper as this paragraph's prop; going
				// through the setter also clears the null flag and marks Prop dirty.
				sdt.gxTpr_Prop = value.sdt;
			}
		}

		[DataMember(Name = "boundingBox", Order = 1, EmitDefaultValue = false)]
		public SdtAnnFullTextPage_blocksItem_parItem_bBox_RESTInterface gxTpr_Bbox
		{
			get
			{
				if ( sdt.ShouldSerializegxTpr_Bbox_Json())
				return new SdtAnnFullTextPage_blocksItem_parItem_bBox_RESTInterface(sdt.gxTpr_Bbox) ;
				else
				 return null;
			}

			set
			{
				sdt.gxTpr_Bbox = value.sdt;
			}
		}

		[DataMember(Name = "words", Order = 2, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_RESTInterface> gxTpr_Words
		{
			get
			{
				if ( sdt.ShouldSerializegxTpr_Words_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_RESTInterface>(sdt.gxTpr_Words) ;
				else
				 return null;
			}

			set
			{
				// Loads the incoming items into the SDT's own collection, which the gxTpr_Words
				// getter creates first if it is missing.
				value.LoadCollection(sdt.gxTpr_Words);
			}
		}

		public SdtAnnFullTextPage_blocksItem_parItem sdt
		{
			get
			{
				return (SdtAnnFullTextPage_blocksItem_parItem)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Deserialization builds the wrapper without running a constructor, so the paragraph
			// is created here before the member setters write into it. The new paragraph has no
			// context, and its null flags stay false.
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem() ;
			}
		}
	}
}
