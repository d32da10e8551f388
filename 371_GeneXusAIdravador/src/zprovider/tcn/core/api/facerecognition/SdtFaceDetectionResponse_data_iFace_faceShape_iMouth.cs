/*
 * Holds one mouth point of a face-detection response as two decimal coordinates, x and y, and
 * shows them in several serialized forms. The GxUserType class stores the values. Its decimal
 * properties mark a field dirty when set, its string properties carry the XML and SOAP form, and
 * ToJSON writes both coordinates as JSON. The companion REST class wraps an instance through the
 * base Sdt property and renders each coordinate as fixed-format text for data-contract
 * serialization.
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
	[XmlRoot(ElementName="FaceDetectionResponse.data.iFace.faceShape.iMouth")]
	[XmlType(TypeName="FaceDetectionResponse.data.iFace.faceShape.iMouth" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse_data_iFace_faceShape_iMouth : GxUserType
	{
		public SdtFaceDetectionResponse_data_iFace_faceShape_iMouth( )
		{
		}

		/// <summary>
		/// Stores the caller's context and then runs initialize. The parameterless constructor
		/// above does neither, so context stays unset there.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iMouth(  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_X ;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_Y ;
		private static Hashtable mapper;
		/// <summary>
		/// The lookup table is static, so every instance shares it, and it is created on first use.
		/// Nothing is added to it here, so a missing key yields null through the Hashtable indexer.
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
		/// Writes x and then y whatever includeState is. The JSON names match the XML element names
		/// used below.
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
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_X, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_X =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_X ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_X = value;
				SetDirty("X");
			}

		}





		[SoapElement(ElementName="y" ) ]
		[XmlElement(ElementName="y"   )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_Y, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				 gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_Y =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_Y ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_Y = value;
				SetDirty("Y");
			}

		}

		/// <summary>
		/// Always true, so this type always takes part in SDT JSON serialization.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}





		/// <summary>
		/// The backing field is static, so one GXTypeInfo is shared by every instance of this
		/// class.
		/// </summary>
		protected override GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value ;} }
		public void initialize( )
		{
























			return  ;
		}




	}
	[DataContract(Name=@"FaceDetectionResponse.data.iFace.faceShape.iMouth", Namespace="DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]

	public class SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Wraps a mouth point for REST data-contract serialization. The members below read and
		/// write through the wrapped sdt.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_RESTInterface() : base()
		{
		}

		public SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iMouth psdt ) : base(psdt)
		{
		}


		#region Non-Compliant REST Properties
		/// <summary>
		/// StringUtil.Str formats to 10 characters with 5 decimals and LTrim drops the leading
		/// padding, so 12.5 gives "12.50000". The setter parses with "." as the decimal separator,
		/// independent of culture.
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
		/// Casts the base Sdt to the concrete type, so a base value of another type would fail the
		/// cast.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace_faceShape_iMouth sdt
		{
			get {
				return (SdtFaceDetectionResponse_data_iFace_faceShape_iMouth)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before any data member is set, so the x and y setters always find a wrapped
		/// instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iMouth() ;
			}
		}


		#region Nested Classes

























		#endregion
	}
}
