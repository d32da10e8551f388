/*
 * Describes the bounding rectangle of one recognized word as decimal left, top, width and height.
 * It follows the character-level location type. It has decimal fields, decimal properties that
 * mark changes through SetDirty, and string properties that carry each value in XML and SOAP with
 * invariant-culture formatting. Its ToJSON always writes all four values. The REST class turns
 * each value into text of width 10 with 5 decimals, parses incoming text with a dot separator, and
 * works through the wrapped instance.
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
using System.Globalization;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[XmlRoot(ElementName="OcrGeneralResponse.words_resultItem.location")]
	[XmlType(TypeName="OcrGeneralResponse.words_resultItem.location" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem_location : GxUserType
	{
		/// <summary>
		/// Unassigned fields stay at zero, because the empty initialize does not change them.
		/// </summary>
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_location_Left;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_location_Top;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_location_Width;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_location_Height;


		public SdtOcrGeneralResponse_words_resultItem_location( )
		{
		}

		public SdtOcrGeneralResponse_words_resultItem_location(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		/// <summary>
		/// Never populated in this class, so every JsonMap lookup returns null.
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
		/// Writes the decimal properties in the order left, top, width, height. includeState is not
		/// consulted, so ToJSON() and ToJSON(false) produce the same object.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("left", gxTpr_Left, false);
			AddObjectProperty("top", gxTpr_Top, false);
			AddObjectProperty("width", gxTpr_Width, false);
			AddObjectProperty("height", gxTpr_Height, false);
			return;
		}
	#endregion

	#region Properties

		/// <summary>
		/// The invariant culture keeps a dot as the decimal mark in XML, so 0.75 is written "0.75"
		/// even under a comma culture. The setter stores the parsed value directly and does not
		/// call SetDirty, whereas the decimal property does.
		/// </summary>
		[XmlElement(ElementName="left")]
		[SoapElement(ElementName="left" )]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_location_Left, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Left =  NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP, where the text property above is the serialized form. ToJSON
		/// and the REST class use this decimal property.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_location_Left ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Left = value;
				SetDirty("Left");
			}

		}

		[XmlElement(ElementName="top")]
		[SoapElement(ElementName="top" )]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_location_Top, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Top =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_location_Top ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Top = value;
				SetDirty("Top");
			}

		}

		/// <summary>
		/// Same pattern as left: a text form for XML and SOAP, converted to and from the decimal
		/// field.
		/// </summary>
		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width" )]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_location_Width, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Width =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_location_Width ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Width = value;
				SetDirty("Width");
			}

		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height" )]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_location_Height, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Height =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_location_Height ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_location_Height = value;
				SetDirty("Height");
			}

		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

	#endregion

		#region Native Type Information

		/// <summary>
		/// A static field backs it, so one assignment applies to all instances of this class.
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
			return  ;
		}
		#endregion


		#region Declaration

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		#endregion
	}
	[DataContractAttribute(Name="OcrGeneralResponse.words_resultItem.location", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOcrGeneralResponse_words_resultItem_location_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem_location>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_location_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_location_RESTInterface( SdtOcrGeneralResponse_words_resultItem_location psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// For example, a left of 3 is sent as "3.00000": Str produces a 10-character field with 5
		/// decimals, and LTrim drops the leading spaces. Incoming text is read with "." as the
		/// separator, so "3.5" becomes 3.5 and is assigned through gxTpr_Left.
		/// </summary>
		[DataMemberAttribute(Name="left", Order=0)]
		public  string gxTpr_Left
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));			}

			set { 
				 sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="top", Order=1)]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));			}

			set { 
				 sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="width", Order=2)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));			}

			set { 
				 sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="height", Order=3)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));			}

			set { 
				 sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		/// <summary>
		/// Casts the base Sdt object to this location type. Every REST member reads and writes
		/// through it.
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem_location sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem_location)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the backing location before the data-contract serializer invokes the setters,
		/// which would otherwise dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem_location() ;
			}
		}
	}
}
