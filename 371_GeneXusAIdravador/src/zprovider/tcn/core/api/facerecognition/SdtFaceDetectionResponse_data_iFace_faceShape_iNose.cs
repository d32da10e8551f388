/*
 * Carries one nose point of a face-detection response as decimal x and y values. The GxUserType
 * class stores the coordinates and exposes them in three forms: decimal properties that flag a
 * change through SetDirty, string properties in invariant-culture form for XML and SOAP, and
 * ToJSON output under the keys x and y. The REST interface class holds an instance through its
 * base item and converts each coordinate to and from 5-decimal text, creating a blank instance
 * before data-contract deserialization.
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
	[XmlRoot(ElementName="FaceDetectionResponse.data.iFace.faceShape.iNose")]
	[XmlType(TypeName="FaceDetectionResponse.data.iFace.faceShape.iNose" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse_data_iFace_faceShape_iNose : GxUserType
	{
		public SdtFaceDetectionResponse_data_iFace_faceShape_iNose( )
		{
		}

		/// <summary>
		/// Attaches the given context and calls initialize, which sets no fields here.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iNose(  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_X ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_Y ;
		private static Hashtable mapper;
		/// <summary>
		/// Returns the JSON name mapped to value from a static table that is created lazily and
		/// stays empty, so the result is null for any key.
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
		/// Emits x and then y, with the same output whether or not includeState is set.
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
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_X, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_X =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_X ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_X = value;
				SetDirty("X");
			}

		}





		[SoapElement(ElementName="y" ) ]
		[XmlElement(ElementName="y"   )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_Y, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_Y =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_Y ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iNose_Y = value;
				SetDirty("Y");
			}

		}

		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}





		/// <summary>
		/// Static storage, so type info set on one instance is seen by all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value ;} }
		public void initialize( )
		{
























			return  ;
		}




	}
	[DataContract(Name=@"FaceDetectionResponse.data.iFace.faceShape.iNose", Namespace="DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]

	public class SdtFaceDetectionResponse_data_iFace_faceShape_iNose_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iNose>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResponse_data_iFace_faceShape_iNose_RESTInterface() : base()
		{
		}

		public SdtFaceDetectionResponse_data_iFace_faceShape_iNose_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iNose psdt ) : base(psdt)
		{
		}


		#region Non-Compliant REST Properties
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

		/// <summary>
		/// Formats y as 10 characters with 5 decimals, then trims the left padding, so 7 gives
		/// "7.00000". Incoming text is parsed with "." as the separator.
		/// </summary>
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
		/// Typed access to the wrapped point through the base Sdt property.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iNose sdt
		{
			get {
				return (SdtFaceDetectionResponse_data_iFace_faceShape_iNose)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Deserialization writes through sdt, so an empty nose point is created first when none is
		/// wrapped.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iNose() ;
			}
		}


		#region Nested Classes

























		#endregion
	}
}
