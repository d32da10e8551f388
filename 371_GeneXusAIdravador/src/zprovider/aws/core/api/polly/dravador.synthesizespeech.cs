/*
 * Defines the data returned by a speech-synthesis call: a response with content type, requested
 * characters, an audio value with its companion Audio_GXI string, and an optional nested error
 * holding a code and a message. Both user types mark each property write with SetDirty and build
 * their JSON through AddObjectProperty in ToJSON. A REST wrapper exposes the same response as a
 * data contract, forwarding each property to the wrapped instance and choosing between the audio
 * path and Audio_GXI when read. The error object is created lazily, so reading the Error property
 * is enough to make it appear in serialized output.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.polly
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="SynthesizeSpeechResponse")]
	[XmlType(TypeName="SynthesizeSpeechResponse" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtSynthesizeSpeechResponse : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers: it blanks the four string fields but, unlike
		/// initialize, sets no context and leaves Error_N at its default false.
		/// </summary>
		public SdtSynthesizeSpeechResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtSynthesizeSpeechResponse_Contenttype = "";
			gxTv_SdtSynthesizeSpeechResponse_Requestcharacters = "";
			gxTv_SdtSynthesizeSpeechResponse_Audio = "";
			gxTv_SdtSynthesizeSpeechResponse_Audio_gxi = "";
		}

		/// <summary>
		/// Binds the instance to the given context, which the Error getter passes on when it
		/// creates the nested error object.
		/// </summary>
		public SdtSynthesizeSpeechResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created lazily; in this class nothing is added to it, so
		/// JsonMap returns null for every key.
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
		/// Writes the four string properties unconditionally, then the error only if the field is
		/// non-null. Because the Error getter creates the object on first read, any earlier read of
		/// gxTpr_Error puts an error entry in the JSON even when its code and message are blank.
		/// The includeState flag is not consulted here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ContentType", gxTpr_Contenttype, false);


			AddObjectProperty("RequestCharacters", gxTpr_Requestcharacters, false);


			AddObjectProperty("Audio", gxTpr_Audio, false);


			AddObjectProperty("Audio_GXI", gxTpr_Audio_gxi, false);

			if (gxTv_SdtSynthesizeSpeechResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtSynthesizeSpeechResponse_Error, false);
			}
		}

		[SoapElement(ElementName="ContentType" )]
		[XmlElement(ElementName="ContentType"   )]
		public string gxTpr_Contenttype
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_Contenttype; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_Contenttype = value;
				SetDirty("Contenttype");
			}
		}
		[SoapElement(ElementName="RequestCharacters" )]
		[XmlElement(ElementName="RequestCharacters"   )]
		public string gxTpr_Requestcharacters
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_Requestcharacters; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_Requestcharacters = value;
				SetDirty("Requestcharacters");
			}
		}
		/// <summary>
		/// Marked as an upload field; the REST wrapper returns it as a relative path when it is
		/// non-blank and falls back to Audio_GXI otherwise.
		/// </summary>
		[SoapElement(ElementName="Audio" )]
		[XmlElement(ElementName="Audio"  )]
		[GxUpload()]
		public string gxTpr_Audio
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_Audio; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_Audio = value;
				SetDirty("Audio");
			}
		}
		[SoapElement(ElementName="Audio_GXI" )]
		[XmlElement(ElementName="Audio_GXI"  )]
		public string gxTpr_Audio_gxi
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_Audio_gxi; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_Audio_gxi = value;
				SetDirty("Audio_gxi");
			}
		}

		/// <summary>
		/// Reading creates the error object on demand, clears the null flag and marks the property
		/// dirty, so a getter call alone changes serialized state; in exchange, callers can write
		/// error.gxTpr_Code without a prior null check.
		/// </summary>
		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error" )]
		public SdtSynthesizeSpeechResponse_error gxTpr_Error
		{
			get {
				if (gxTv_SdtSynthesizeSpeechResponse_Error == null)
				{
					gxTv_SdtSynthesizeSpeechResponse_Error = new SdtSynthesizeSpeechResponse_error(context);
				}
				gxTv_SdtSynthesizeSpeechResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtSynthesizeSpeechResponse_Error; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_Error_N = false;
				gxTv_SdtSynthesizeSpeechResponse_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the object; the next read of gxTpr_Error creates a fresh,
		/// blank error.
		/// </summary>
		public void gxTv_SdtSynthesizeSpeechResponse_Error_SetNull()
		{
			gxTv_SdtSynthesizeSpeechResponse_Error_N = true;
			gxTv_SdtSynthesizeSpeechResponse_Error = null;
		}

		/// <summary>
		/// Checks only the object reference, not the Error_N flag.
		/// </summary>
		public bool gxTv_SdtSynthesizeSpeechResponse_Error_IsNull()
		{
			return (gxTv_SdtSynthesizeSpeechResponse_Error == null);
		}
		/// <summary>
		/// True when an error object exists and that object agrees to be serialized; the error
		/// class below answers true, so here the result follows whether the field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtSynthesizeSpeechResponse_Error != null) && (gxTv_SdtSynthesizeSpeechResponse_Error.ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Xml Serialization

		#endregion

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Called by the context constructor; marks the error as null while the field initializer
		/// keeps the reference null until first read.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSynthesizeSpeechResponse_Contenttype = "";
			gxTv_SdtSynthesizeSpeechResponse_Requestcharacters = "";
			gxTv_SdtSynthesizeSpeechResponse_Audio = "";
			gxTv_SdtSynthesizeSpeechResponse_Audio_gxi = "";
			gxTv_SdtSynthesizeSpeechResponse_Error_N = true;

			return;
		}

		[XmlIgnore, SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtSynthesizeSpeechResponse_Contenttype;
		protected string gxTv_SdtSynthesizeSpeechResponse_Requestcharacters;
		protected string gxTv_SdtSynthesizeSpeechResponse_Audio;
		protected string gxTv_SdtSynthesizeSpeechResponse_Audio_gxi;
		protected bool gxTv_SdtSynthesizeSpeechResponse_Error_N;
		protected SdtSynthesizeSpeechResponse_error gxTv_SdtSynthesizeSpeechResponse_Error=null;
	}

	/// <summary>
	/// Data-contract view of a response for REST serialization; it holds no values of its own and
	/// reads and writes through the wrapped instance.
	/// </summary>
	[DataContractAttribute(Name="SynthesizeSpeechResponse", Namespace ="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSynthesizeSpeechResponse_RESTInterface : GxGenericCollectionItem<SdtSynthesizeSpeechResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSynthesizeSpeechResponse_RESTInterface() : base()
		{
		}

		public SdtSynthesizeSpeechResponse_RESTInterface(SdtSynthesizeSpeechResponse psdt) : base(psdt)
		{
		}



		[DataMember(Name="ContentType", Order=0)]
		public  string gxTpr_Contenttype 
		{
			get { 
				return sdt.gxTpr_Contenttype;

			}
			set { 
				 sdt.gxTpr_Contenttype = value;
			}
		}

		[DataMember(Name="RequestCharacters", Order=1)]
		public  string gxTpr_Requestcharacters 
		{
			get { 
				return sdt.gxTpr_Requestcharacters;

			}
			set { 
				 sdt.gxTpr_Requestcharacters = value;
			}
		}

		[DataMember(Name="Audio", Order=2)]
		[GxUpload()]
		public  string gxTpr_Audio 
		{
			// Prefers the stored audio value converted to a relative path; when that value is
			// blank after right-trimming, returns the right-trimmed Audio_GXI instead. For
			// example, Audio empty and Audio_GXI "x " yields "x".
			get { 
				return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Audio))) ? PathUtil.RelativePath( sdt.gxTpr_Audio) : StringUtil.RTrim( sdt.gxTpr_Audio_gxi);
			}
			set { 
				 sdt.gxTpr_Audio = value;
			}
		}

		[DataMember(Name="error", Order=3, EmitDefaultValue=false)]
		public  SdtSynthesizeSpeechResponse_error_RESTInterface gxTpr_Error 
		{
			// Checks the field through ShouldSerializegxTpr_Error_Json rather than calling the
			// inner getter, which would create an empty error; when nothing is to be serialized it
			// returns null, which EmitDefaultValue=false leaves out of the output.
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtSynthesizeSpeechResponse_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			set { 
				 sdt.gxTpr_Error = value.sdt;
			}
		}


		public SdtSynthesizeSpeechResponse sdt
		{
			get { 
				return (SdtSynthesizeSpeechResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills members; creating an empty response here
		/// gives the property setters an instance to write into when none is wrapped yet.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSynthesizeSpeechResponse() ;
			}
		}
	}
	[XmlSerializerFormat]
	[XmlType(TypeName ="SynthesizeSpeechResponse.error" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName="SynthesizeSpeechResponse.error")]
	[Serializable]
	public class SdtSynthesizeSpeechResponse_error : GxUserType
	{
		public SdtSynthesizeSpeechResponse_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtSynthesizeSpeechResponse_error_Code = "";
			gxTv_SdtSynthesizeSpeechResponse_error_Message = "";

		}

		public SdtSynthesizeSpeechResponse_error(IGxContext context)
		{
			this.context = context;			
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Maps the JSON key "__type" onto the Code property, so an error payload whose code
		/// arrives as "__type" fills gxTpr_Code; any other key yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["__type"] = "Code";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the code under "__type", matching the mapping in JsonMap, while XML uses the
		/// element name "code".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("__type", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_error_Code; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_error_Code = value;
				SetDirty("Code");
			}
		}
		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtSynthesizeSpeechResponse_error_Message; 
			}
			set {
				gxTv_SdtSynthesizeSpeechResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Xml Serialization

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtSynthesizeSpeechResponse_error_Code = "";
			gxTv_SdtSynthesizeSpeechResponse_error_Message = "";
			return;
		}

		[XmlIgnore, SoapIgnore]
		private static GXTypeInfo _typeProps ;

		protected string gxTv_SdtSynthesizeSpeechResponse_error_Code;
		protected string gxTv_SdtSynthesizeSpeechResponse_error_Message;
	}
}
