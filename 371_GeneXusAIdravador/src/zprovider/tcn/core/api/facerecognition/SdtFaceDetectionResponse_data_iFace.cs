/*
 * Represents one detected face: an id string; x, y, width, height, gender, age, expression,
 * beauty, glass, pitch, yaw and roll as decimals; and an optional nested faceShape object. It
 * serializes to JSON through ToJSON and to XML and SOAP through attributes, and the two use
 * different names for several fields (face_id and faceId, expression and expr, face_shape and
 * faceShape). Each decimal has a string twin for XML and SOAP that converts with the invariant
 * culture and skips SetDirty. The nested shape is built lazily on its first read and is written to
 * JSON only once its field is set.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	[XmlRoot(ElementName="FaceDetectionResponse.data.iFace")]
	[XmlType(TypeName="FaceDetectionResponse.data.iFace", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse_data_iFace : GxUserType
	{
		/// <summary>
		/// Does not call initialize, so Faceshape_N stays false here, unlike with the context
		/// constructor; only the id gets its empty-string start.
		/// </summary>
		public SdtFaceDetectionResponse_data_iFace( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceDetectionResponse_data_iFace_Faceid = "";
		}

		public SdtFaceDetectionResponse_data_iFace(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all faces and filled once. Only three keys are mapped, so any other key, such
		/// as x or age, gives null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["face_id"] = "Faceid";
				mapper["expression"] = "Expr";
				mapper["face_shape"] = "Faceshape";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
		   // The id and all twelve decimal values are written every time, so a value that was
		   // never set goes out as 0, the decimal default, and an unset id goes out as an empty
		   // string.
		   AddObjectProperty("face_id", gxTpr_Faceid, false);
		   AddObjectProperty("x", gxTpr_X, false);
		   AddObjectProperty("y", gxTpr_Y, false);
		   AddObjectProperty("width", gxTpr_Width, false);
		   AddObjectProperty("height", gxTpr_Height, false);
		   AddObjectProperty("gender", gxTpr_Gender, false);
		   AddObjectProperty("age", gxTpr_Age, false);
		   AddObjectProperty("expression", gxTpr_Expr, false);
		   AddObjectProperty("beauty", gxTpr_Beauty, false);
		   AddObjectProperty("glass", gxTpr_Glass, false);
		   AddObjectProperty("pitch", gxTpr_Pitch, false);
		   AddObjectProperty("yaw", gxTpr_Yaw, false);
		   AddObjectProperty("roll", gxTpr_Roll, false);
			// Tests the field so that serializing does not build an empty shape; the getter would
			// create one and mark it dirty.
			if (gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape != null)
			{
				AddObjectProperty("face_shape", gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape, false);
			}
			return;
		}

		#endregion

		#region Properties
		/// <summary>
		/// The only string field. XML and SOAP name it faceId while JSON uses face_id. The setter
		/// stores the value as given, null included.
		/// </summary>
		[SoapElement(ElementName="faceId" )]
		[XmlElement(ElementName="faceId")]
		public string gxTpr_Faceid
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Faceid; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Faceid = value;
				SetDirty("Faceid");
			}

		}


		/// <summary>
		/// XML and SOAP text form of X. The invariant culture keeps '.' as the separator, so 12.75
		/// is written as "12.75" under any server locale. Setting it parses with NumberUtil.Val
		/// and, unlike gxTpr_X, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="x")]
		[SoapElement(ElementName="x" )]
		public string gxTpr_X_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_X, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_X =NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Typed value read by ToJSON and by other code; each set marks X dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_X; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_X = value;
				SetDirty("X");
			}

		}

		[XmlElement(ElementName="y")]
		[SoapElement(ElementName="y" )]
		public string gxTpr_Y_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Y, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Y =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Y; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Y = value;
				SetDirty("Y");
			}

		}

		/// <summary>
		/// Width and height use the same string-and-decimal pairing as x and y.
		/// </summary>
		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width" )]
		public string gxTpr_Width_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Width, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Width =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Width; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Width = value;
				SetDirty("Width");
			}

		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height" )]
		public string gxTpr_Height_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Height, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Height =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Height; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Height = value;
				SetDirty("Height");
			}

		}

		[XmlElement(ElementName="gender")]
		[SoapElement(ElementName="gender" )]
		public string gxTpr_Gender_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Gender, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Gender =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Gender
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Gender; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Gender = value;
				SetDirty("Gender");
			}

		}

		[XmlElement(ElementName="age")]
		[SoapElement(ElementName="age" )]
		public string gxTpr_Age_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Age, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Age =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Age
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Age; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Age = value;
				SetDirty("Age");
			}

		}

		/// <summary>
		/// The element is named expr here, JSON uses expression, and JsonMap points expression to
		/// Expr; keep all three in step when renaming.
		/// </summary>
		[SoapElement(ElementName="expr" )]
		[XmlElement(ElementName="expr")]
		public string gxTpr_Expr_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Expr, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Expr =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Expr
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Expr; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Expr = value;
				SetDirty("Expr");
			}

		}

		[XmlElement(ElementName="beauty")]
		[SoapElement(ElementName="beauty" )]
		public string gxTpr_Beauty_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Beauty, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Beauty =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Beauty
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Beauty; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Beauty = value;
				SetDirty("Beauty");
			}

		}

		[XmlElement(ElementName="glass")]
		[SoapElement(ElementName="glass" )]
		public string gxTpr_Glass_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Glass, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Glass =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Glass
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Glass; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Glass = value;
				SetDirty("Glass");
			}

		}

		[SoapElement(ElementName="pitch" )]
		[XmlElement(ElementName="pitch")]
		public string gxTpr_Pitch_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Pitch, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Pitch =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Pitch
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Pitch; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Pitch = value;
				SetDirty("Pitch");
			}

		}

		[XmlElement(ElementName="yaw")]
		[SoapElement(ElementName="yaw" )]
		public string gxTpr_Yaw_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Yaw, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Yaw =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Yaw
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Yaw; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Yaw = value;
				SetDirty("Yaw");
			}

		}

		[XmlElement(ElementName="roll")]
		[SoapElement(ElementName="roll" )]
		public string gxTpr_Roll_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_iFace_Roll, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Roll =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Roll
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_iFace_Roll; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Roll = value;
				SetDirty("Roll");
			}

		}

		/// <summary>
		/// A read creates the shape with this object's context when it is missing, clears the _N
		/// flag and marks Faceshape dirty. After any read, ToJSON therefore emits face_shape even
		/// if nothing was filled in.
		/// </summary>
		[SoapElement(ElementName="faceShape" )]
		[XmlElement(ElementName="faceShape")]
		public SdtFaceDetectionResponse_data_iFace_faceShape gxTpr_Faceshape
		{
			get {
				if ( gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape == null )
				{
					gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape = new SdtFaceDetectionResponse_data_iFace_faceShape(context);
				}
				gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_N = false;
				SetDirty("Faceshape");
				return gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_N = false;
				gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape = value;
				SetDirty("Faceshape");
			}

		}
		/// <summary>
		/// Clears both the flag and the field; IsNull below checks only the field.
		/// </summary>
		public void gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_SetNull()
		{
			gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_N = true;
			gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape = null;
		}

		public bool gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_IsNull()
		{
			return gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape==null ;
		}

		/// <summary>
		/// Needs a shape that exists and whose own ShouldSerializeSdtJson agrees; the nested type
		/// decides the second half.
		/// </summary>
		public bool ShouldSerializegxTpr_Faceshape_Json()
		{
			return gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape != null && gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape.ShouldSerializeSdtJson() ;
		}

		#endregion

		/// <summary>
		/// Returns true whatever the field values hold, so a caller that consults it never drops a
		/// face for being empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Attributes

		protected string gxTv_SdtFaceDetectionResponse_data_iFace_Faceid;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_X;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Y;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Width;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Height;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Gender;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Age;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Expr;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Beauty;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Glass;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Pitch;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Yaw;
		protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_Roll;
		/// <summary>
		/// Null until it is set or first read; ToJSON and ShouldSerializegxTpr_Faceshape_Json both
		/// test this field directly.
		/// </summary>
		protected SdtFaceDetectionResponse_data_iFace_faceShape gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape=null ;
		/// <summary>
		/// Set true by initialize and SetNull and false by either accessor of gxTpr_Faceshape; the
		/// IsNull check does not consult it.
		/// </summary>
		protected bool gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_N;

		#endregion

		/// <summary>
		/// Static: one type-info value shared by every face.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo {
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}


		/// <summary>
		/// Called only from the context constructor. It starts the id as an empty string and marks
		/// the shape as null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFaceDetectionResponse_data_iFace_Faceid = "";
			gxTv_SdtFaceDetectionResponse_data_iFace_Faceshape_N=true;
			return  ;
		}

	}
}
