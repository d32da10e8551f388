/*
 * Carries seven decimal occlusion scores for regions of a face (both eyes, nose, mouth, both
 * cheeks and chin contour) and converts them to and from XML/SOAP, JSON and a REST data contract.
 * Each score lives in one protected decimal field that can be reached three ways. A typed decimal
 * property records each change with SetDirty. A string twin for XML reads and writes
 * invariant-culture text without recording a change. A REST wrapper property formats the value as
 * fixed-point text and writes back through the typed setter. ToJSON emits all seven scores in the
 * same order as the REST DataMember Order values.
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
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.quality.occlusion")]
	[XmlType(TypeName="FaceResponse.result.face_listItem.quality.occlusion", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_quality_occlusion : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_quality_occlusion( ) : base()
		{
		}

		/// <summary>
		/// Stores the context and runs initialize, which sets nothing here, so every score starts
		/// at zero with either constructor.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_quality_occlusion(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// The static table is shared by every instance and created empty on the first call; a key
		/// with no entry yields null.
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
		/// Forwards with includeState true; the overload ignores the flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// No score is skipped, so a zero value is written as 0 rather than left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("left_eye", gxTpr_Left_eye, false);

			AddObjectProperty("right_eye", gxTpr_Right_eye, false);

			AddObjectProperty("nose", gxTpr_Nose, false);

			AddObjectProperty("mouth", gxTpr_Mouth, false);

			AddObjectProperty("left_cheek", gxTpr_Left_cheek, false);

			AddObjectProperty("right_cheek", gxTpr_Right_cheek, false);

			AddObjectProperty("chin_contour", gxTpr_Chin_contour, false);
			return;
		}
		#endregion

		#region Properties


		/// <summary>
		/// The XML getter uses invariant culture, so the separator is '.' and 0.125m gives "0.125".
		/// The setter parses with NumberUtil.Val and, unlike gxTpr_Left_eye, does not call
		/// SetDirty. The six other string twins work the same way.
		/// </summary>
		[SoapElement(ElementName="left_eye")]
		[XmlElement(ElementName="left_eye")]
		public String gxTpr_Left_eye_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_eye, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_eye =   NumberUtil.Val( value);				}
		}


		/// <summary>
		/// Typed accessor read by ToJSON and the REST wrapper. Its setter records Left_eye by name,
		/// and each other score follows the same pattern with its own name.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left_eye
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_eye; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_eye = value;
				SetDirty("Left_eye");
			}

		}

		[SoapElement(ElementName="right_eye")]
		[XmlElement(ElementName="right_eye")]
		public String gxTpr_Right_eye_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_eye, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_eye =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Right_eye
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_eye; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_eye = value;
				SetDirty("Right_eye");
			}

		}

		[SoapElement(ElementName="nose")]
		[XmlElement(ElementName="nose")]
		public String gxTpr_Nose_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Nose, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Nose =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Nose
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Nose; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Nose = value;
				SetDirty("Nose");
			}

		}

		[SoapElement(ElementName="mouth")]
		[XmlElement(ElementName="mouth")]
		public String gxTpr_Mouth_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Mouth, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Mouth =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Mouth
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Mouth; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Mouth = value;
				SetDirty("Mouth");
			}

		}

		[SoapElement(ElementName="left_cheek")]
		[XmlElement(ElementName="left_cheek")]
		public String gxTpr_Left_cheek_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_cheek, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_cheek =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left_cheek
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_cheek; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_cheek = value;
				SetDirty("Left_cheek");
			}

		}

		[SoapElement(ElementName="right_cheek")]
		[XmlElement(ElementName="right_cheek")]
		public String gxTpr_Right_cheek_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_cheek, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_cheek =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Right_cheek
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_cheek; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_cheek = value;
				SetDirty("Right_cheek");
			}

		}

		[SoapElement(ElementName="chin_contour")]
		[XmlElement(ElementName="chin_contour")]
		public String gxTpr_Chin_contour_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Chin_contour, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Chin_contour =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Chin_contour
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Chin_contour; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Chin_contour = value;
				SetDirty("Chin_contour");
			}

		}

		#endregion

		/// <summary>
		/// Returns true unconditionally, so the quality object's
		/// ShouldSerializegxTpr_Occlusion_Json depends only on whether an occlusion exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
		/// <summary>
		/// Backed by the static _typeProps, so assigning through one instance changes it for every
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




		/// <summary>
		/// Decimal fields default to zero, so an unset score and a score of 0 cannot be told apart.
		/// </summary>
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_eye;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_eye;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Nose;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Mouth;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Left_cheek;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Right_cheek;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_occlusion_Chin_contour;
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion
	}
	[DataContract(Name = @"FaceResponse.result.face_listItem.quality.occlusion", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceResponse_result_face_listItem_quality_occlusion_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_quality_occlusion>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceResponse_result_face_listItem_quality_occlusion_RESTInterface( ) : base()
		{
		}

		public SdtFaceResponse_result_face_listItem_quality_occlusion_RESTInterface( SdtFaceResponse_result_face_listItem_quality_occlusion psdt ) : base(psdt)
		{
		}

		#region Properties

		/// <summary>
		/// Orders 0 to 6 fix the data contract member order to match the order ToJSON writes.
		/// </summary>
		[DataMember(Name="left_eye", Order=0)]
		public String gxTpr_Left_eye
		{
			get {
				// Str with length 10 and 5 decimals pads on the left and LTrim removes the
				// padding, so 0.3 becomes "0.30000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left_eye, 10, 5));
			}

			set {
				// Parsed with '.' as the decimal separator and passed through the typed setter, so
				// REST writes mark the score dirty, unlike the XML string setters.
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


		[DataMember(Name="nose", Order=2)]
		public String gxTpr_Nose
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Nose, 10, 5));
			}

			set {
				sdt.gxTpr_Nose =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="mouth", Order=3)]
		public String gxTpr_Mouth
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Mouth, 10, 5));
			}

			set {
				sdt.gxTpr_Mouth =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="left_cheek", Order=4)]
		public String gxTpr_Left_cheek
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left_cheek, 10, 5));
			}

			set {
				sdt.gxTpr_Left_cheek =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="right_cheek", Order=5)]
		public String gxTpr_Right_cheek
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Right_cheek, 10, 5));
			}

			set {
				sdt.gxTpr_Right_cheek =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="chin_contour", Order=6)]
		public String gxTpr_Chin_contour
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Chin_contour, 10, 5));
			}

			set {
				sdt.gxTpr_Chin_contour =  NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Casts the Sdt stored by the base class to this type; setting it replaces the object the
		/// wrapper reads and writes.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_quality_occlusion sdt
		{
			get {
				return (SdtFaceResponse_result_face_listItem_quality_occlusion)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization does not run constructors, so this supplies a wrapped object before the
		/// seven setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceResponse_result_face_listItem_quality_occlusion() ;
			}
		}
	}
}
