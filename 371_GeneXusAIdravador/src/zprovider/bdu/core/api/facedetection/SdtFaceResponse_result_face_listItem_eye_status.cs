/*
 * Holds two decimal scores for a face's left and right eye and converts them to and from XML/SOAP,
 * JSON and a REST data contract. Each score lives in one protected decimal field. The typed
 * decimal properties record a change with SetDirty when set, while the string twins expose the
 * same field to XML as invariant-culture text. ToJSON writes both scores by name. The
 * RESTInterface wrapper reads and writes through the wrapped object's decimal properties, turning
 * each value into fixed-point text and parsing it back.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.eye_status")]
	[XmlType(TypeName="FaceResponse.result.face_listItem.eye_status", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_eye_status : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_eye_status( ) : base()
		{
		}

		/// <summary>
		/// Only this constructor runs initialize, which sets nothing here, so both scores start at
		/// zero with either constructor.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_eye_status(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// The table is static, so every instance shares it; it is created empty on first use, and
		/// a key with no entry returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}
		#endregion

		#region ToJSON

		/// <summary>
		/// Passes includeState as true, but the overload below writes the same two properties
		/// whatever the flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("left_eye", gxTpr_Left_eye, false);

			AddObjectProperty("right_eye", gxTpr_Right_eye, false);
			return;
		}
		#endregion

		#region Properties


		/// <summary>
		/// XML/SOAP view of the left score: the getter writes invariant-culture text, so 0.25m
		/// gives "0.25". The setter parses with NumberUtil.Val but, unlike gxTpr_Left_eye, does not
		/// call SetDirty.
		/// </summary>
		[SoapElement(ElementName="left_eye")]
		[XmlElement(ElementName="left_eye")]
		public String gxTpr_Left_eye_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_eye_status_Left_eye, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_eye_status_Left_eye =   NumberUtil.Val( value);				}
		}


		/// <summary>
		/// Typed accessor read by ToJSON and the REST wrapper; setting it records Left_eye as
		/// changed.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left_eye
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_eye_status_Left_eye; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_eye_status_Left_eye = value;
				SetDirty("Left_eye");
			}

		}

		[SoapElement(ElementName="right_eye")]
		[XmlElement(ElementName="right_eye")]
		public String gxTpr_Right_eye_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_eye_status_Right_eye, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_eye_status_Right_eye =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Right_eye
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_eye_status_Right_eye; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_eye_status_Right_eye = value;
				SetDirty("Right_eye");
			}

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
		/// <summary>
		/// Backed by the static _typeProps, so a value set through any instance is seen by every
		/// instance of this class.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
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
		#endregion
		#region Static Members
		private static Hashtable mapper;
		#endregion
		#region Declaration

		public void initialize( )
		{
			return  ;
		}




		protected decimal gxTv_SdtFaceResponse_result_face_listItem_eye_status_Left_eye;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_eye_status_Right_eye;
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion
	}
	[DataContract(Name = @"FaceResponse.result.face_listItem.eye_status", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceResponse_result_face_listItem_eye_status_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_eye_status>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceResponse_result_face_listItem_eye_status_RESTInterface( ) : base()
		{
		}

		public SdtFaceResponse_result_face_listItem_eye_status_RESTInterface( SdtFaceResponse_result_face_listItem_eye_status psdt ) : base(psdt)
		{
		}

		#region Properties

		[DataMember(Name="left_eye", Order=0)]
		public String gxTpr_Left_eye
		{
			get {
				// Str formats to length 10 with 5 decimals and LTrim drops the left padding, so
				// 0.5 becomes "0.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left_eye, 10, 5));
			}

			set {
				// Parses with '.' as the decimal separator and assigns through the typed setter,
				// so REST input marks the score dirty.
				sdt.gxTpr_Left_eye =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="right_eye", Order=1)]
		public String gxTpr_Right_eye
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Right_eye, 10, 5));
			}

			set {
				sdt.gxTpr_Right_eye =  NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtFaceResponse_result_face_listItem_eye_status sdt
		{
			get {
				return (SdtFaceResponse_result_face_listItem_eye_status)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// object before the member setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceResponse_result_face_listItem_eye_status() ;
			}
		}
	}
}
