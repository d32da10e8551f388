/*
 * Holds a speech-recognition reply: a numeric ret, a code, a message and an optional data object.
 * ToJSON writes ret, code and msg every time, and writes data only when the data field is set.
 * SdtSpeechRecognitionResponse_RESTInterface wraps an instance for DataContract serialization and
 * sends ret as text. Reading gxTpr_Data creates the data object when it is missing, and after that
 * it appears in both JSON forms.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition
{
	[XmlRoot(ElementName="SpeechRecognitionResponse")]
	[XmlType(TypeName="SpeechRecognitionResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResponse : GxUserType
	{
		/// <summary>
		/// Used by deserializers that pass no context; it sets only the two strings, so Ret is 0
		/// and Data stays null.
		/// </summary>
		public SdtSpeechRecognitionResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtSpeechRecognitionResponse_Code = "";

			gxTv_SdtSpeechRecognitionResponse_Msg = "";

		}

		/// <summary>
		/// Context-bound construction; initialize also marks Data as null through its _N flag.
		/// </summary>
		public SdtSpeechRecognitionResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// A static table shared by all instances and created on first lookup; a name that is not
		/// in it maps to null.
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
		/// includeState is not consulted; the three scalar fields are always added, and data is
		/// added only when its field is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);


			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("msg", gxTpr_Msg, false);


			if (gxTv_SdtSpeechRecognitionResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtSpeechRecognitionResponse_Data, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="ret")]
		[XmlElement(ElementName="ret")]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_Ret ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_Ret = value;
				SetDirty("Ret");
			}
		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_Code ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_Msg ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_Msg = value;
				SetDirty("Msg");
			}
		}

		[SoapElement(ElementName="data")]
		[XmlElement(ElementName="data")]
		public SdtSpeechRecognitionResponse_data gxTpr_Data
		{
			// A read creates an empty data object when none exists, and it also clears the null
			// flag and marks Data dirty.
			get {
				if ( gxTv_SdtSpeechRecognitionResponse_Data == null )
				{
					gxTv_SdtSpeechRecognitionResponse_Data = new SdtSpeechRecognitionResponse_data(context);
				}
				gxTv_SdtSpeechRecognitionResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtSpeechRecognitionResponse_Data ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_Data_N = false;
				gxTv_SdtSpeechRecognitionResponse_Data = value;
				SetDirty("Data");
			}

		}

		/// <summary>
		/// Drops the data object and sets the null flag, so ToJSON omits data until it is read or
		/// assigned again.
		/// </summary>
		public void gxTv_SdtSpeechRecognitionResponse_Data_SetNull()
		{
			gxTv_SdtSpeechRecognitionResponse_Data_N = true;
			gxTv_SdtSpeechRecognitionResponse_Data = null;
			return  ;
		}

		/// <summary>
		/// Checks only the field itself, not the _N flag.
		/// </summary>
		public bool gxTv_SdtSpeechRecognitionResponse_Data_IsNull()
		{
			if (gxTv_SdtSpeechRecognitionResponse_Data == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// True only when a data object exists and that object agrees to be serialized; the REST
		/// wrapper uses this to decide whether to emit data.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return gxTv_SdtSpeechRecognitionResponse_Data != null && gxTv_SdtSpeechRecognitionResponse_Data.ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Declaration

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		override protected GXTypeInfo TypeInfo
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

		/// <summary>
		/// Ret is not reset here; as a long field it starts at 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSpeechRecognitionResponse_Code = "";
			gxTv_SdtSpeechRecognitionResponse_Msg = "";
			gxTv_SdtSpeechRecognitionResponse_Data_N=true;
			return  ;
		}

		protected long gxTv_SdtSpeechRecognitionResponse_Ret ;
		protected string gxTv_SdtSpeechRecognitionResponse_Code ;
		protected string gxTv_SdtSpeechRecognitionResponse_Msg ;
		protected bool gxTv_SdtSpeechRecognitionResponse_Data_N ;
		protected SdtSpeechRecognitionResponse_data gxTv_SdtSpeechRecognitionResponse_Data=null ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// The DataContract view of the type; each property reads or writes the wrapped sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="SpeechRecognitionResponse", Namespace="DravaDor")]
	public class SdtSpeechRecognitionResponse_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResponse_RESTInterface( ) : base()
		{
		}

		public SdtSpeechRecognitionResponse_RESTInterface( SdtSpeechRecognitionResponse psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="ret", Order=0)]
		public string gxTpr_Ret
		{
			get {
				// Ret is sent as text: Str formats it into 15 characters and LTrim removes the
				// padding, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}

			set {
				// Val parses the text with "." as the decimal separator, and the cast to long
				// drops any fraction, so "7.9" stores 7.
				sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="code", Order=1)]
		public string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}

			set {
				sdt.gxTpr_Code = (string)(value);
			}

		}

		[DataMember(Name="msg", Order=2)]
		public string gxTpr_Msg
		{
			get {
				return sdt.gxTpr_Msg ;;
			}

			set {
				sdt.gxTpr_Msg = (string)(value);
			}

		}

		[DataMember(Name="data", Order=3, EmitDefaultValue=false)]
		public SdtSpeechRecognitionResponse_data_RESTInterface gxTpr_Data
		{
			get {
				// Returns null when there is no data, and EmitDefaultValue=false then leaves data
				// out of the output.
				if (sdt.ShouldSerializegxTpr_Data_Json()) return  new SdtSpeechRecognitionResponse_data_RESTInterface(sdt.gxTpr_Data) ; else return null;
			}

			set {
				sdt.gxTpr_Data = value.sdt;
			}

		}


		#endregion

		public SdtSpeechRecognitionResponse sdt
		{
			get {
				return (SdtSpeechRecognitionResponse)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before DataContract fills the members; every property dereferences sdt, so an
		/// instance is created first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResponse() ;
			}
		}
	}
	#endregion
}
