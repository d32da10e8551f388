/*
 * Holds the property part of a page, which carries only a collection of detected-language items,
 * and exposes it through its own ToJSON, XML/SOAP attributes and a REST data-contract wrapper. The
 * collection is created lazily by its getter. ShouldSerializeSdtJson reports content only when the
 * collection has items, which lets the parent page leave an empty property object out of REST
 * output.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[Serializable]
	[XmlRoot(ElementName="AnnFullTextPage.property")]
	[XmlType(TypeName="AnnFullTextPage.property" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_property : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		public SdtAnnFullTextPage_property( )
		{
		}

		public SdtAnnFullTextPage_property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps the JSON name detectedLanguages to the Detlang member; any other name returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["detectedLanguages"] = "Detlang";
			}
			return ((string)mapper[value]) ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes detectedLanguages only when the collection field is non-null, even if the
		/// collection has no items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			if ( gxTv_SdtAnnFullTextPage_property_Detlang != null)
			{
				AddObjectProperty("detectedLanguages", gxTv_SdtAnnFullTextPage_property_Detlang, false);


			}
		}
		/// <summary>
		/// XML and SOAP call the collection detLang, with detLangItem entries, while JSON and REST
		/// call it detectedLanguages.
		/// </summary>
		[ SoapElement(ElementName="detLang" )]
		[ XmlArray(ElementName="detLang")]
		[ XmlArrayItem(ElementName="detLangItem", IsNullable=false )]
		public GXBaseCollection<SdtAnnFullTextPage_property_detLangItem> gxTpr_Detlang
		{
			// The first read creates an empty collection typed
			// AnnFullTextPage.property.detLangItem and marks the member dirty.
			get {
				if ( gxTv_SdtAnnFullTextPage_property_Detlang == null )
				{
					gxTv_SdtAnnFullTextPage_property_Detlang = new GXBaseCollection<SdtAnnFullTextPage_property_detLangItem>( context, "AnnFullTextPage.property.detLangItem", "");
				}

				SetDirty("Detlang");
				return gxTv_SdtAnnFullTextPage_property_Detlang  ;
			}
			set {
				gxTv_SdtAnnFullTextPage_property_Detlang_N = false;
				
				gxTv_SdtAnnFullTextPage_property_Detlang = value;
				SetDirty("Detlang");
			}
		}

		public void gxTv_SdtAnnFullTextPage_property_Detlang_SetNull()
		{
			gxTv_SdtAnnFullTextPage_property_Detlang_N = true;
			gxTv_SdtAnnFullTextPage_property_Detlang = null;
		}

		public bool gxTv_SdtAnnFullTextPage_property_Detlang_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_property_Detlang==null) ;
		}
		public bool ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnFullTextPage_property_Detlang != null && gxTv_SdtAnnFullTextPage_property_Detlang.Count > 0);

		}



		/// <summary>
		/// Content test used by SdtAnnFullTextPage.ShouldSerializegxTpr_Property_Json. It is false
		/// when the collection is null or has zero items.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return ( ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()) ;
		}

	

		#region GeneXus Types

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		#endregion


		/// <summary>
		/// Called only from the context constructor; it sets the collection's null flag.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtAnnFullTextPage_property_Detlang_N = true;
			return  ;
		}



		#region Declaration

		protected bool gxTv_SdtAnnFullTextPage_property_Detlang_N;

		protected GXBaseCollection<SdtAnnFullTextPage_property_detLangItem> gxTv_SdtAnnFullTextPage_property_Detlang=null ;

		#endregion

	}
	#region RestInterface
	[DataContract(Name = @"AnnFullTextPage.property", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnFullTextPage_property_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_property>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_property_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_property_RESTInterface( SdtAnnFullTextPage_property psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="detectedLanguages", Order=0, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtAnnFullTextPage_property_detLangItem_RESTInterface> gxTpr_Detlang
		{
			get {
				// Checks the field first so that reading does not create an empty collection. A
				// null result is then dropped by EmitDefaultValue=false.
				return sdt.ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()? new GxGenericCollection<SdtAnnFullTextPage_property_detLangItem_RESTInterface>(sdt.gxTpr_Detlang) : null;

			}
			// Loads the incoming items into the wrapped collection, which its getter creates if it
			// is absent.
			set {
				((GxGenericCollection<SdtAnnFullTextPage_property_detLangItem_RESTInterface>)value).LoadCollection(sdt.gxTpr_Detlang);
			}
		}

		#endregion
		public SdtAnnFullTextPage_property sdt
		{
			get { 
				return (SdtAnnFullTextPage_property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a target object before data-contract deserialization fills the members. The
		/// object is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnFullTextPage_property() ;
			}
		}
	}
	#endregion
}
