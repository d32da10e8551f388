/*
 * Holds one recognized character from an OCR general response: its text and an optional nested
 * location box, for GeneXus XML, SOAP and JSON serialization. The main class keeps the values in
 * protected fields, tracks a null state for the location with a separate flag, and reports changed
 * members through SetDirty. ToJSON writes location only when one exists, then the character. The
 * companion REST class exposes the same two members as data-contract properties that read and
 * write through the wrapped instance, and it creates that instance before deserialization fills
 * it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[XmlRoot(ElementName="OcrGeneralResponse.words_resultItem.charsItem")]
	[XmlType(TypeName="OcrGeneralResponse.words_resultItem.charsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem_charsItem : GxUserType
	{
		/// <summary>
		/// Null flag for Location. SetNull and initialize set it to true, and any read or
		/// assignment of Location clears it. IsNull does not consult it and checks the field
		/// instead.
		/// </summary>
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_N;
		protected SdtOcrGeneralResponse_words_resultItem_charsItem_location gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location=null ;
		protected string gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Char;


		/// <summary>
		/// Sets Char to an empty string but does not call initialize, so the location null flag
		/// keeps its default of false here. Only the context constructor sets it to true.
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem_charsItem( )
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Char = "";
		}

		public SdtOcrGeneralResponse_words_resultItem_charsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		/// <summary>
		/// Created empty on first use and never filled in this class, so JsonMap returns null for
		/// every key, as a Hashtable does for a missing key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read, so both overloads emit the same members. The field is tested
		/// instead of gxTpr_Location because that getter would create an empty location and mark it
		/// dirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location != null )
			{
				AddObjectProperty("location", gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location, false);
			}
			AddObjectProperty("char", gxTpr_Char, false);
			return;
		}
	#endregion

	#region Properties

		[XmlElement(ElementName="location")]
		[SoapElement(ElementName="location" )]
		public SdtOcrGeneralResponse_words_resultItem_charsItem_location gxTpr_Location
		{
			// Reading has side effects. A missing location is created with the current context,
			// the null flag is cleared and the member is marked dirty. After any read,
			// ShouldSerializegxTpr_Location_Json returns true.
			get {
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location = new SdtOcrGeneralResponse_words_resultItem_charsItem_location(context);
				}
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_N = false;
				SetDirty("Location");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location = value;
				SetDirty("Location");
			}

		}
		public void gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_IsNull()
		{
			return (gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location==null);
		}
		/// <summary>
		/// The nested ShouldSerializeSdtJson always returns true, so the result depends only on
		/// whether a location object exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Location_Json()
		{
		   return (gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location!=null && gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location.ShouldSerializeSdtJson());
		}


		[XmlElement(ElementName="char")]
		[SoapElement(ElementName="char" )]
		public string gxTpr_Char
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Char;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Char = value;
				SetDirty("Char");
			}

		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

	#endregion

		#region Native Type Information

		/// <summary>
		/// Backed by a static field, so setting it on one instance changes it for every instance of
		/// this class.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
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

		public void initialize( )
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_Char = "";
			return  ;
		}
		#endregion


		#region Declaration

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		#endregion
	}
	[DataContractAttribute(Name="OcrGeneralResponse.words_resultItem.charsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOcrGeneralResponse_words_resultItem_charsItem_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem_charsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_charsItem_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_charsItem_RESTInterface( SdtOcrGeneralResponse_words_resultItem_charsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="location", Order=0 , EmitDefaultValue=false )]
		public SdtOcrGeneralResponse_words_resultItem_charsItem_location_RESTInterface gxTpr_Location
		{
			// Checks first because sdt.gxTpr_Location would create a location. Returning null,
			// together with EmitDefaultValue=false, leaves location out of the output.
			get { 
				if (sdt.ShouldSerializegxTpr_Location_Json()) return new SdtOcrGeneralResponse_words_resultItem_charsItem_location_RESTInterface(sdt.gxTpr_Location); else return null;			}

			set {
				sdt.gxTpr_Location = value.sdt;
			}
		}

		[DataMemberAttribute(Name="char", Order=1)]
		public  string gxTpr_Char
		{
			get { 
				return sdt.gxTpr_Char;			}

			set { 
				 sdt.gxTpr_Char = value;
			}
		}

		#endregion

		public SdtOcrGeneralResponse_words_resultItem_charsItem sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem_charsItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer calls the setters, which all write through sdt.
		/// Without a backing instance they would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem_charsItem() ;
			}
		}
	}
}
