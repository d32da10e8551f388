/*
 * Represents one detected-language entry, a single language-code string. It is called langCode in
 * XML and SOAP, and languageCode in JSON and REST. The model class and its data-contract wrapper
 * share the string through gxTpr_Langcode, and the wrapper only forwards to it.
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
	[XmlRoot(ElementName="AnnFullTextPage.property.detLangItem")]
	[XmlType(TypeName="AnnFullTextPage.property.detLangItem" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[GxJsonName("detectedLanguages")]
	public class SdtAnnFullTextPage_property_detLangItem : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets the code to an empty string, so an item built without a context, as in
		/// deserialization, never starts with null.
		/// </summary>
		public SdtAnnFullTextPage_property_detLangItem( )
		{
			gxTv_SdtAnnFullTextPage_property_detLangItem_Langcode = "";

		}

		public SdtAnnFullTextPage_property_detLangItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps the JSON name languageCode to the Langcode member; other names return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["languageCode"] = "Langcode";
			}
			return ((string)mapper[value]) ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes languageCode, which is an empty string when it was not set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("languageCode", gxTpr_Langcode, false);

		}
		[ SoapElement(ElementName="langCode" )]
		[ XmlElement(ElementName="langCode"   )]
		public  string gxTpr_Langcode
		{
			get {
				return gxTv_SdtAnnFullTextPage_property_detLangItem_Langcode ;
			}
			set {
				gxTv_SdtAnnFullTextPage_property_detLangItem_Langcode = value;
				SetDirty("Langcode");
			}
		}




		/// <summary>
		/// Always true, so an item with an empty code is still serialized.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true ;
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


		public  void initialize( )
		{
			gxTv_SdtAnnFullTextPage_property_detLangItem_Langcode = "";
			return  ;
		}



		#region Declaration

		protected string gxTv_SdtAnnFullTextPage_property_detLangItem_Langcode;


		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Unlike the page and property wrappers, this one is marked with wrapped JSON serialization
	/// and with the name detectedLanguages, matching the model class.
	/// </summary>
	[DataContract(Name = @"AnnFullTextPage.property.detLangItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("detectedLanguages")]
	public class SdtAnnFullTextPage_property_detLangItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_property_detLangItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_property_detLangItem_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_property_detLangItem_RESTInterface( SdtAnnFullTextPage_property_detLangItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Has no EmitDefaultValue=false, so languageCode is emitted even when it is empty.
		/// </summary>
		[DataMember(Name="languageCode", Order=0 )]

		public  string gxTpr_Langcode
		{
			get {
				return sdt.gxTpr_Langcode;

			}
			set {
				sdt.gxTpr_Langcode = value;
			}
		}




		#endregion
		public SdtAnnFullTextPage_property_detLangItem sdt
		{
			get { 
				return (SdtAnnFullTextPage_property_detLangItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the item before the deserialized members are set; its constructor makes the code
		/// an empty string.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnFullTextPage_property_detLangItem() ;
			}
		}
	}
	#endregion
}
