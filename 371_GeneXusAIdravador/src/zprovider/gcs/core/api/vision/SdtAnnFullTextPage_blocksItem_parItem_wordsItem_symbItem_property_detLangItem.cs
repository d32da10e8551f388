/*
 * Models one detected-language entry of a symbol's properties as a single language-code string,
 * together with a data-contract REST wrapper for items of the detectedLanguages collection. The
 * external key languageCode maps to the internal member Langcode. Both constructors start the code
 * as an empty string, and the object always reports itself as serializable, so whether an entry
 * appears depends only on the parent collection being non-empty.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detLangItem")]
	[XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detLangItem" , Namespace="DravaDor" )]
	[GxJsonName("detectedLanguages")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem : GxUserType
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_Langcode = "";
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared across instances and built on the first call. Only "languageCode" resolves, to
		/// "Langcode"; any other key gives null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["languageCode"] = "Langcode" ;

			}
			return (string)mapper[value];
		}

		

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

		/// <summary>
		/// Writes languageCode on every call, so a fresh item emits an empty string rather than
		/// leaving out the key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("languageCode", gxTpr_Langcode, false);
		}

		[SoapElement(ElementName="langCode" )]
		[XmlElement(ElementName="langCode")]
		public string gxTpr_Langcode
		{
			get {
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_Langcode; 
			}
			// Accepts any string, null included, without validation, and marks the member dirty.
			set {
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_Langcode = value;
				SetDirty("Langcode");
			}
		}

		/// <summary>
		/// Always true, so an item with an empty code still counts as content.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ((bool)(true));
		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion

		/// <summary>
		/// Applies the same empty default as the parameterless constructor, on the context path.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_Langcode = "";
			return  ;
		}



		#pragma warning disable 169
		#pragma warning restore 169

		protected string gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_Langcode ;
	
	}
	/// <summary>
	/// Carries the same JSON name, detectedLanguages, as the item class.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContractAttribute(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detLangItem", Namespace="DravaDor")]
	[GxJsonName("detectedLanguages")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_RESTInterface() : base()
		{

		}
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem psdt) : base(psdt)
		{

		}

        /// <summary>
        /// Emitted on every serialization, since EmitDefaultValue is not set to false.
        /// </summary>
        [DataMember(Name="languageCode", Order=0)]
        public string gxTpr_Langcode
        {
            get {
                return sdt.gxTpr_Langcode;
            }

            set {
                sdt.gxTpr_Langcode = value;
            }
        }

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Creates the inner item before data-contract setters run, since deserialization does not
		/// invoke constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem() ;
			}
		}
	}
}
