/*
 * Models one right-eyebrow point of a face-detection response as decimal x and y. The GxUserType
 * class keeps the two values and offers them as decimals that mark the field dirty, as
 * invariant-culture strings for XML and SOAP, and as JSON properties written by ToJSON. Both
 * classes carry the JSON name right_eyebrow, while XML and the data contract use the longer type
 * name. The REST interface class wraps an instance, formats coordinates as 5-decimal text, and
 * supplies an empty instance before deserialization starts.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Http.Client;
using Microsoft.Win32;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	/// <summary>
	/// XML and SOAP use the dotted type name, but the GxJsonName attribute gives the JSON name as
	/// right_eyebrow.
	/// </summary>
	[XmlRoot(ElementName="FaceDetectionResponse.data.iFace.faceShape.iRightEyebr")]
	[XmlType(TypeName="FaceDetectionResponse.data.iFace.faceShape.iRightEyebr" , Namespace="DravaDor" )]
	[GxJsonName("right_eyebrow")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr : GxUserType
	{
		public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr( )
		{
		}

		/// <summary>
		/// Keeps the passed context and then calls initialize, which assigns nothing in this class.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr(  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_X ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_Y ;
		private static Hashtable mapper;
		/// <summary>
		/// The static map is built empty on first call and never filled here, so every lookup
		/// returns null.
		/// </summary>
		public override string JsonMap(string value) {
			if ( mapper == null ) {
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
		/// Writes both coordinates in a fixed order, x then y, and ignores includeState.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);



			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}

		[SoapElement(ElementName="x" ) ]
		[XmlElement(ElementName="x"   )]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_X, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_X =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_X ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_X = value;
				SetDirty("X");
			}

		}





		[SoapElement(ElementName="y" ) ]
		[XmlElement(ElementName="y"   )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_Y, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_Y =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_Y ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_Y = value;
				SetDirty("Y");
			}

		}

		/// <summary>
		/// Returning true keeps this type in SDT JSON output in every case.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}





		protected override GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value ;} }
		public void initialize( )
		{
























			return  ;
		}




	}
	/// <summary>
	/// The JSON name right_eyebrow matches the one on the user type, so both forms serialize under
	/// the same key.
	/// </summary>
	[DataContract(Name=@"FaceDetectionResponse.data.iFace.faceShape.iRightEyebr", Namespace="DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]
	[GxJsonName("right_eyebrow")]

	public class SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_RESTInterface() : base()
		{
		}

		public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr psdt ) : base(psdt)
		{
		}


		#region Non-Compliant REST Properties
		/// <summary>
		/// Text is built with StringUtil.Str at width 10 and 5 decimals and then left-trimmed, so
		/// 40.5 gives "40.50000". Parsing uses "." as the separator.
		/// </summary>
		[DataMember(Name="x", Order=0)]
		public  string gxTpr_X
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5)) ;
			}

			set {
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}

		}

		[DataMember(Name="y", Order=1)]
		public  string gxTpr_Y
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5)) ;
			}

			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}

		}


		#endregion

		/// <summary>
		/// Reads and writes the base Sdt, casting it to the right-eyebrow type on read.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr sdt
		{
			get {
				return (SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Ensures a right-eyebrow instance exists before the data-contract serializer calls the x
		/// and y setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr() ;
			}
		}


		#region Nested Classes

























		#endregion
	}
}
