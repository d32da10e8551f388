/*
 * Models a paragraph's property object, whose only content is a collection of detected-language
 * items, using the same null flag, lazy creation and conditional serialization as its parent.
 * ToJSON writes the collection whenever it exists, XML names it detLang with detLangItem entries,
 * and the REST wrapper exposes it as detectedLanguages only when it holds at least one item.
 * ShouldSerializeSdtJson depends only on that count, so a prop with an empty list makes the
 * enclosing paragraph omit its property member.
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
	[XmlRoot(ElementName = "AnnFullTextPage.blocksItem.parItem.prop")]
	[XmlType(TypeName = "AnnFullTextPage.blocksItem.parItem.prop", Namespace = "DravaDor")]
	[Serializable]
	[GxJsonName("property")]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_prop : GxUserType
	{
		private static Hashtable mapper;
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// initialize sets this flag to true and the setter sets it to false; the lazy getter
		/// leaves it unchanged, and IsNull tests the reference instead.
		/// </summary>
		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_N;
		protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang = null;

		public SdtAnnFullTextPage_blocksItem_parItem_prop()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Maps the JSON name to the property suffix; any other key returns null.
				mapper["detectedLanguages"] = @"Detlang";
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
			// Checks for null only, so an existing but empty collection is still passed to
			// AddObjectProperty here.
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang != null)
			{
				AddObjectProperty("detectedLanguages", gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang, false);
			}
			return;
		}

		[SoapElement(ElementName = "detLang")]
		[XmlArray(ElementName = "detLang")]
		[XmlArrayItem(ElementName = "detLangItem", IsNullable = false)]
		public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem> gxTpr_Detlang
		{
			get
			{
				if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang == null)
				{
					// The new collection receives the context and the item type name. Reading the
					// property marks Detlang dirty even when nothing is added.
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem>(context, "AnnFullTextPage.blocksItem.parItem.prop.detLangItem", "");
				}
				SetDirty("Detlang");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang = value;
				SetDirty("Detlang");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_SetNull()
		{
			// After this, the next read of gxTpr_Detlang creates a new empty collection.
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_IsNull()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang == null;
		}

		public bool ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang != null && gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			// One language item gives true; zero items, or no collection at all, gives false.
			return (ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json());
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
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_Detlang_N = true;
		}
	}

	[DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.prop", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("property")]
	public class SdtAnnFullTextPage_blocksItem_parItem_prop_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_prop>, IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_prop_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_prop psdt) : base(psdt)
		{
		}

		[DataMember(Name = "detectedLanguages", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_RESTInterface> gxTpr_Detlang
		{
			get
			{
				// Checking first keeps the getter from creating an absent collection. A null
				// return with EmitDefaultValue false leaves the member out.
				if ( sdt.ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_RESTInterface>(sdt.gxTpr_Detlang) ;
				else
				 return null;
			}

			set
			{
				// Copies the incoming items into the SDT's collection, which the getter creates
				// first when it is missing.
				value.LoadCollection(sdt.gxTpr_Detlang);
			}
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop sdt
		{
			get
			{
				return (SdtAnnFullTextPage_blocksItem_parItem_prop)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Deserialization does not run the wrapper's constructor, so the wrapped prop is
			// created here before its members are read. The new object has no context.
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_prop() ;
			}
		}
	}
}
