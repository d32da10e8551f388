/*
 * Holds a face-detection response with a numeric ret, text msg and code, and an optional nested
 * data object. SdtFaceDetectionResponse keeps the values in fields, marks each one dirty when it
 * is set, and writes JSON through ToJSON and XML through its attributes.
 * SdtFaceDetectionResponse_RESTInterface wraps one instance for DataContract serialization: it
 * turns ret into a string and back, and emits data only when the nested object is there and wants
 * to be serialized. The wrapper reads and writes the wrapped instance's properties, so changes
 * through either one show in both.
 */
using System;
using System.Collections;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Reflection;
using System.Runtime;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	[XmlRoot(ElementName="FaceDetectionResponse")]
	[XmlType(TypeName="FaceDetectionResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse : GxUserType
	{
		/// <summary>
		/// Sets msg and code to empty strings but does not call initialize, so the data null flag
		/// keeps its default of false here, while the context constructor sets it to true.
		/// </summary>
		public SdtFaceDetectionResponse( )
		{
			gxTv_SdtFaceDetectionResponse_Msg = "";
			gxTv_SdtFaceDetectionResponse_Code = "";
		}

		public SdtFaceDetectionResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static table is created on first use and nothing is added to it in this class, so
		/// every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// ret, msg and code are always written; data is written only when the nested object
		/// exists, so an untouched response has no data key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);

			AddObjectProperty("msg", gxTpr_Msg, false);

			AddObjectProperty("code", gxTpr_Code, false);
			if (gxTv_SdtFaceDetectionResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtFaceDetectionResponse_Data, false);
			}
			return  ;
		}

		[SoapElement(ElementName="ret")]
		[XmlElement(ElementName="ret")]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtFaceDetectionResponse_Ret ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_Ret = value;
				SetDirty("Ret");
			}

		}

		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtFaceDetectionResponse_Msg ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_Msg = value;
				SetDirty("Msg");
			}

		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtFaceDetectionResponse_Code ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="data")]
		[XmlElement(ElementName="data")]
		public GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data gxTpr_Data
		{
			// Reading Data creates the nested object if it is missing, clears the null flag and
			// marks it dirty, so merely reading the property makes ToJSON include data from then
			// on.
			get {
				if ( gxTv_SdtFaceDetectionResponse_Data == null )
				{
					gxTv_SdtFaceDetectionResponse_Data = new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data(context);
				}
				gxTv_SdtFaceDetectionResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtFaceDetectionResponse_Data ;
			}

			set {
				gxTv_SdtFaceDetectionResponse_Data_N = false;
				gxTv_SdtFaceDetectionResponse_Data = value;
				SetDirty("Data");
			}

		}

		/// <summary>
		/// Clears the reference as well as setting the flag, so IsNull, which checks only the
		/// reference, returns true afterwards.
		/// </summary>
		public void gxTv_SdtFaceDetectionResponse_Data_SetNull()
		{
			gxTv_SdtFaceDetectionResponse_Data_N = true;
			gxTv_SdtFaceDetectionResponse_Data = null;
		}

		public bool gxTv_SdtFaceDetectionResponse_Data_IsNull()
		{
			return (gxTv_SdtFaceDetectionResponse_Data==null) ;
		}

		public bool ShouldSerializegxTpr_Data_Json()
		{
			// Both conditions are needed: a missing nested object and one that declines
			// serialization both leave data out of the REST output.
			return ((gxTv_SdtFaceDetectionResponse_Data!=null) && gxTv_SdtFaceDetectionResponse_Data.ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		/// <summary>
		/// Backed by a static field, so every instance shares the same type info.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
			gxTv_SdtFaceDetectionResponse_Msg = "";
			gxTv_SdtFaceDetectionResponse_Code = "";
			gxTv_SdtFaceDetectionResponse_Data_N = true;
			return  ;
		}

		private static Hashtable mapper ;
		protected long gxTv_SdtFaceDetectionResponse_Ret ;
		protected string gxTv_SdtFaceDetectionResponse_Msg ;
		protected string gxTv_SdtFaceDetectionResponse_Code ;
		protected bool gxTv_SdtFaceDetectionResponse_Data_N ;
		protected GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data gxTv_SdtFaceDetectionResponse_Data=null  ;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
	}

	[DataContract(Name=@"FaceDetectionResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceDetectionResponse_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResponse_RESTInterface( ) : base()
		{
		}

		public SdtFaceDetectionResponse_RESTInterface( SdtFaceDetectionResponse psdt ) : base(psdt)
		{
		}

		[DataMember(Name="ret", Order=0)]
		public  string gxTpr_Ret
		{
			get {
				// ret is formatted with a length of 15 and no decimals and then left-trimmed, so
				// 42 becomes "42" rather than a padded string.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}

			set {
				// The text is parsed as a number with "." as decimal separator and cast to long,
				// so "42" sets ret to 42.
				sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="msg", Order=1)]
		public  string gxTpr_Msg
		{
			get {
				return sdt.gxTpr_Msg ;
			}

			set {
				sdt.gxTpr_Msg = value;
			}

		}

		[DataMember(Name="code", Order=2)]
		public  string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}

			set {
				sdt.gxTpr_Code = value;
			}

		}

		[DataMember(Name="data", Order=3, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data_RESTInterface gxTpr_Data
		{
			get {
				// Returning null when serialization is not wanted, together with EmitDefaultValue
				// false, leaves the data member out of the output.
				if (sdt.ShouldSerializegxTpr_Data_Json()) return new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data_RESTInterface(sdt.gxTpr_Data) ; else return null;
			}

			set {
				// The setter stores the wrapped object from the given wrapper, so the nested
				// response is shared rather than copied.
				sdt.gxTpr_Data = value.sdt;
			}

		}

		public SdtFaceDetectionResponse sdt
		{
			get {
				return (SdtFaceDetectionResponse)Sdt ;
			}

			set {
				Sdt = value;
			}

		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt==null)
			{
				sdt = new SdtFaceDetectionResponse() ;
			}
		}

	}

}
