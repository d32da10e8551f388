/*
 * Holds one detected language as a single language-code string, named langCode in XML and
 * languageCode in JSON and REST. Both constructors start the code as an empty string, and the REST
 * wrapper passes values through unchanged to and from the wrapped item.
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
	[XmlRoot(ElementName = "AnnFullTextPage.blocksItem.parItem.prop.detLangItem")]
	[XmlType(TypeName = "AnnFullTextPage.blocksItem.parItem.prop.detLangItem", Namespace = "DravaDor")]
	[Serializable]
	[GxJsonName("detectedLanguages")]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem : GxUserType
	{
		private static Hashtable mapper;
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Starts as an empty string in both constructors: the parameterless one sets it directly
		/// and the context one sets it through initialize.
		/// </summary>
		protected string gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_Langcode;

		public SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_Langcode = "";
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Only the JSON key is mapped; any other key returns null.
				mapper["languageCode"] = @"Langcode";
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
			// The property is always emitted, so an unset code appears as an empty string and is
			// never left out.
			AddObjectProperty("languageCode", gxTpr_Langcode, false);
			return;
		}

		[SoapElement(ElementName = "langCode")]
		[XmlElement(ElementName = "langCode")]
		public string gxTpr_Langcode
		{
			get
			{
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_Langcode;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_Langcode = value;
				SetDirty("Langcode");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			// Always true, so the parent list decides only on item count, not on whether any codes
			// are filled in.
			return true;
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
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_Langcode = "";
		}
	}

	[DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.prop.detLangItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("detectedLanguages")]
	public class SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem>, IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem psdt) : base(psdt)
		{
		}

		[DataMember(Name = "languageCode", Order = 0)]
		public string gxTpr_Langcode
		{
			get
			{
				// No trimming, formatting or validation is applied in either direction.
				return sdt.gxTpr_Langcode;
			}

			set
			{
				// Goes through the SDT setter, so a REST write marks Langcode dirty.
				sdt.gxTpr_Langcode = value;
			}
		}

		public SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem sdt
		{
			get
			{
				return (SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Deserialization skips the wrapper's constructor, so the item is created here first.
			// Its parameterless constructor sets the code to an empty string, which remains if the
			// input has no languageCode member.
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_prop_detLangItem() ;
			}
		}
	}
}
