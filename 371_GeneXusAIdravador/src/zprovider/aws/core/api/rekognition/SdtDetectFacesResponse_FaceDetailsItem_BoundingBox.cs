/*
 * Holds the Height, Left, Top and Width of a detected face's box as four decimals and gives them
 * JSON, XML, SOAP and REST shapes. Each dimension has a decimal property, used by code and ToJSON,
 * and a string twin named with _double that the XML and SOAP serializers use; the twin formats and
 * parses with the invariant culture. The REST wrapper instead sends each value as a left-trimmed
 * string with five decimals and parses it back with a dot separator. It writes through the wrapped
 * instance, so the decimal setters mark the member dirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	/// <summary>
	/// The XML element and type name keep the dotted path of the response item, which differs from
	/// the C# class name.
	/// </summary>
	[XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.BoundingBox")]
	[XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.BoundingBox" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFacesResponse_FaceDetailsItem_BoundingBox : GxUserType
	{
		public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox( )
		{
			/* Constructor for serialization */
		}

		public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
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
		}

		public override void ToJSON(bool includeState)
		{
			// Writes the four values in a fixed order, Height, Left, Top, Width, whatever
			// includeState holds.
			AddObjectProperty("Height", gxTpr_Height, false);
			AddObjectProperty("Left", gxTpr_Left, false);
			AddObjectProperty("Top", gxTpr_Top, false);
			AddObjectProperty("Width", gxTpr_Width, false);
			return;
		}
		[SoapElement(ElementName="Height" )]
		[XmlElement(ElementName="Height"   )]
		public string gxTpr_Height_double
		{
			get { 
				return Convert.ToString(  gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Height, System.Globalization.CultureInfo.InvariantCulture );
			}
			set { 
				// Assigns the field directly after NumberUtil.Val, so a value set through this
				// twin is not passed to SetDirty.
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Height = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Excluded from XML and SOAP so the decimal is not written a second time next to its
		/// string twin.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Height ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Height = value;
				SetDirty("Height");
			}
		}

		[SoapElement(ElementName="Left" )]
		[XmlElement(ElementName="Left"   )]
		public string gxTpr_Left_double
		{
			get { 
				return Convert.ToString(  gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Left, System.Globalization.CultureInfo.InvariantCulture );
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Left = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Left ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Left = value;
				SetDirty("Left");
			}
		}

		[SoapElement(ElementName="Top" )]
		[XmlElement(ElementName="Top"   )]
		public string gxTpr_Top_double
		{
			get { 
				return Convert.ToString(  gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Top, System.Globalization.CultureInfo.InvariantCulture );
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Top = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Top ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Top = value;
				SetDirty("Top");
			}
		}

		[SoapElement(ElementName="Width" )]
		[XmlElement(ElementName="Width"   )]
		public string gxTpr_Width_double
		{
			get { 
				return Convert.ToString(  gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Width, System.Globalization.CultureInfo.InvariantCulture );
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Width = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Width ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Width = value;
				SetDirty("Width");
			}
		}

		#region Json
public override bool ShouldSerializeSdtJson()
{
			return true ;
}

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps = value;}
		}
		public void initialize( )
		{
			return  ;
		}

		/// <summary>
		/// Backing fields; decimal defaults to 0, so a box that was never set reads as 0 on every
		/// side.
		/// </summary>
		protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Height;
		protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Left;
		protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Top;
		protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_Width;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
	}

	#region Rest interface
	/// <summary>
	/// Same DataContract name as the XML type; the properties keep the Height, Left, Top, Width
	/// order through Order 0 to 3.
	/// </summary>
	[DataContract(Name=@"DetectFacesResponse.FaceDetailsItem.BoundingBox", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_BoundingBox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_RESTInterface() : base()
		{			
		}
		public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_RESTInterface(SdtDetectFacesResponse_FaceDetailsItem_BoundingBox psdt) : base(psdt)
		{			
		}
		#region Json
		[DataMember(Name=@"Height", Order=0)]
		public  string gxTpr_Height
		{
			get {
				// Str with length 10 and 5 decimals, then LTrim, turns 0.25 into "0.25000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
			}
			set{
				// Parses with "." as separator and goes through the decimal setter, so the change
				// is recorded with SetDirty.
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"Left", Order=1)]
		public  string gxTpr_Left
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));
			}
			set{
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"Top", Order=2)]
		public  string gxTpr_Top
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));
			}
			set{
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"Width", Order=3)]
		public  string gxTpr_Width
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
			}
			set{
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, cast to the box type; every property above goes
		/// through it.
		/// </summary>
		public SdtDetectFacesResponse_FaceDetailsItem_BoundingBox sdt
		{
			get { 
				return (SdtDetectFacesResponse_FaceDetailsItem_BoundingBox)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Deserialization skips constructors, so the wrapped box is created here before the four
		/// setters run; an existing one is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFacesResponse_FaceDetailsItem_BoundingBox() ;
			}
		}
	}
	#endregion
}
