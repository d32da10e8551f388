/*
 * Models a face-quality result: three decimal scores for blur, illumination and completeness, plus
 * an optional nested occlusion object, with conversion to XML/SOAP, JSON and a REST data contract.
 * The nested object is tracked by a reference field and an _N flag. initialize and SetNull set the
 * flag, while any assignment or read of gxTpr_Occlusion clears it. Reading gxTpr_Occlusion creates
 * the nested object on demand, so ToJSON and the serialization check inspect the field directly
 * instead. The RESTInterface wrapper exposes the scores as fixed-point strings and the occlusion
 * as its own wrapper, leaving it out when absent.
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
	[XmlRoot(ElementName="FaceResponse.result.face_listItem.quality")]
	[XmlType(TypeName="FaceResponse.result.face_listItem.quality", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem_quality : GxUserType
	{
		public SdtFaceResponse_result_face_listItem_quality( ) : base()
		{
		}

		/// <summary>
		/// Only this constructor calls initialize, so the occlusion null flag starts true here but
		/// stays false after the parameterless constructor.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_quality(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapper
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

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not consulted. Occlusion is written only when the field already holds an
		/// object, while the three scores are written every time, zero included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion != null )
			{
				AddObjectProperty("occlusion", gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion, false);
			}
			AddObjectProperty("blur", gxTpr_Blur, false);

			AddObjectProperty("illumination", gxTpr_Illumination, false);

			AddObjectProperty("completeness", gxTpr_Completeness, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The getter has side effects: when the field is null it creates an occlusion bound to
		/// this context, then clears the null flag and marks Occlusion dirty, so a plain read makes
		/// the object look set.
		/// </summary>
		[SoapElement(ElementName="occlusion")]
		[XmlElement(ElementName="occlusion")]
		public SdtFaceResponse_result_face_listItem_quality_occlusion gxTpr_Occlusion
		{
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion = new SdtFaceResponse_result_face_listItem_quality_occlusion(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_N = false;
				SetDirty("Occlusion");
				return gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion;
	  		}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion = value;
				SetDirty("Occlusion");
	  		}

		}

		/// <summary>
		/// Sets the flag and drops the reference; a later read of gxTpr_Occlusion creates a fresh
		/// empty object again.
		/// </summary>
		public void gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag, so after the parameterless constructor it
		/// reports true while the flag is false.
		/// </summary>
		public bool gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_IsNull()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion==null) ;
		}

		/// <summary>
		/// Short-circuits before calling into the nested object when the field is null. The nested
		/// ShouldSerializeSdtJson returns true, so this is true exactly when an occlusion exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Occlusion_Json()
		{
			return  (gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion!=null)&&(gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// XML text for blur uses invariant culture, so 0.8m gives "0.8". The setter parses with
		/// NumberUtil.Val and, unlike gxTpr_Blur, skips SetDirty; the illumination and completeness
		/// twins behave the same.
		/// </summary>
		[SoapElement(ElementName="blur")]
		[XmlElement(ElementName="blur")]
		public String gxTpr_Blur_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_Blur, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Blur =   NumberUtil.Val( value);				}
		}


		/// <summary>
		/// Typed accessor used by ToJSON and the REST wrapper; its setter records Blur as changed.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Blur
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_Blur; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Blur = value;
				SetDirty("Blur");
			}

		}

		[SoapElement(ElementName="illumination")]
		[XmlElement(ElementName="illumination")]
		public String gxTpr_Illumination_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_Illumination, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Illumination =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Illumination
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_Illumination; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Illumination = value;
				SetDirty("Illumination");
			}

		}

		[SoapElement(ElementName="completeness")]
		[XmlElement(ElementName="completeness")]
		public String gxTpr_Completeness_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_quality_Completeness, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Completeness =   NumberUtil.Val( value);				}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Completeness
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_quality_Completeness; 
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_quality_Completeness = value;
				SetDirty("Completeness");
			}

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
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
			// Marks occlusion as null until something assigns or reads it.
			gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_N = true;
			return  ;
		}


		protected bool gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion_N;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_Blur;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_Illumination;

		protected decimal gxTv_SdtFaceResponse_result_face_listItem_quality_Completeness;

		protected SdtFaceResponse_result_face_listItem_quality_occlusion gxTv_SdtFaceResponse_result_face_listItem_quality_Occlusion=null ;
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion
	}
	[DataContract(Name = @"FaceResponse.result.face_listItem.quality", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceResponse_result_face_listItem_quality_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_quality>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceResponse_result_face_listItem_quality_RESTInterface( ) : base()
		{
		}

		public SdtFaceResponse_result_face_listItem_quality_RESTInterface( SdtFaceResponse_result_face_listItem_quality psdt ) : base(psdt)
		{
		}

		#region Properties
		/// <summary>
		/// EmitDefaultValue=false omits the member when the getter returns null, so an absent
		/// occlusion is left out of REST output. The getter asks
		/// ShouldSerializegxTpr_Occlusion_Json first, so that reading does not create an empty
		/// occlusion through the lazy getter.
		/// </summary>
		[DataMember(Name="occlusion", Order=0, EmitDefaultValue=false)]
		public SdtFaceResponse_result_face_listItem_quality_occlusion_RESTInterface gxTpr_Occlusion
		{
			get {
				if (sdt.ShouldSerializegxTpr_Occlusion_Json()) 
					return new SdtFaceResponse_result_face_listItem_quality_occlusion_RESTInterface(sdt.gxTpr_Occlusion);
				else
					return null;
			}

			set {
				// Stores the object held by the incoming wrapper, which clears the null flag and
				// marks Occlusion dirty.
				sdt.gxTpr_Occlusion = value.sdt;
			}
		}


		[DataMember(Name="blur", Order=1)]
		public String gxTpr_Blur
		{
			get {
				// Formatted to length 10 with 5 decimals and then left-trimmed, so 0.75 becomes
				// "0.75000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Blur, 10, 5));
			}

			set {
				// Parsed with '.' as the separator through the typed setter, so REST input is
				// marked dirty.
				sdt.gxTpr_Blur =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="illumination", Order=2)]
		public String gxTpr_Illumination
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Illumination, 10, 5));
			}

			set {
				sdt.gxTpr_Illumination =  NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="completeness", Order=3)]
		public String gxTpr_Completeness
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Completeness, 10, 5));
			}

			set {
				sdt.gxTpr_Completeness =  NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtFaceResponse_result_face_listItem_quality sdt
		{
			get {
				return (SdtFaceResponse_result_face_listItem_quality)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data contract members are set, because deserialization skips constructors.
		/// The new object is made without a context and without initialize, so its null flag stays
		/// false.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceResponse_result_face_listItem_quality() ;
			}
		}
	}
}
