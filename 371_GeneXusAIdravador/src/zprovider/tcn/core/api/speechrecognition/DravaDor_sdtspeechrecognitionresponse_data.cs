/*
 * Holds the data part of a speech-recognition reply: a numeric format, a numeric rate and the
 * recognized text. ToJSON writes all three fields every time.
 * SdtSpeechRecognitionResponse_data_RESTInterface wraps an instance for DataContract serialization
 * and sends the two numbers as text.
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
	[XmlRoot(ElementName="SpeechRecognitionResponse.data")]
	[XmlType(TypeName="SpeechRecognitionResponse.data" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResponse_data : GxUserType
	{
		/// <summary>
		/// Used by deserializers that pass no context; Format and Rate start at 0 and Text is
		/// empty.
		/// </summary>
		public SdtSpeechRecognitionResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtSpeechRecognitionResponse_data_Text = "";
		}

		public SdtSpeechRecognitionResponse_data(IGxContext context)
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
		/// includeState is not consulted; format, rate and text are added on every call, with no
		/// null checks.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("format", gxTpr_Format, false);


			AddObjectProperty("rate", gxTpr_Rate, false);


			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="format")]
		[XmlElement(ElementName="format")]
		public long gxTpr_Format
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_data_Format ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_data_Format = value;
				SetDirty("Format");
			}
		}

		[SoapElement(ElementName="rate")]
		[XmlElement(ElementName="rate")]
		public long gxTpr_Rate
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_data_Rate ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_data_Rate = value;
				SetDirty("Rate");
			}
		}

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtSpeechRecognitionResponse_data_Text ;
			}

			set {
				gxTv_SdtSpeechRecognitionResponse_data_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// Always true, so a parent that holds a data object, such as SdtSpeechRecognitionResponse,
		/// always serializes it.
		/// </summary>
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
		/// Only Text needs setting here; the two long fields are already 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSpeechRecognitionResponse_data_Text = "";
			return  ;
		}

		protected long gxTv_SdtSpeechRecognitionResponse_data_Format ;
		protected long gxTv_SdtSpeechRecognitionResponse_data_Rate ;
		protected string gxTv_SdtSpeechRecognitionResponse_data_Text ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// The DataContract view of the type; each property reads or writes the wrapped sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="SpeechRecognitionResponse.data", Namespace="DravaDor")]
	public class SdtSpeechRecognitionResponse_data_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResponse_data_RESTInterface( ) : base()
		{
		}

		public SdtSpeechRecognitionResponse_data_RESTInterface( SdtSpeechRecognitionResponse_data psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="format", Order=0)]
		public string gxTpr_Format
		{
			get {
				// Format is sent as text: Str formats it into 10 characters and LTrim removes the
				// padding, so 16000 becomes "16000".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Format), 10, 0));
			}

			set {
				// Val parses with "." as the decimal separator, and the cast to long drops any
				// fraction.
				sdt.gxTpr_Format = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="rate", Order=1)]
		public string gxTpr_Rate
		{
			get {
				// Rate uses the same 10-character format as Format, so a value with more than 10
				// digits does not fit the width.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rate), 10, 0));
			}

			set {
				// "44100.5" is stored as 44100 after the cast to long.
				sdt.gxTpr_Rate = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="text", Order=2)]
		public string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text ;
			}

			set {
				sdt.gxTpr_Text = (string)(value);
			}

		}


		#endregion

		public SdtSpeechRecognitionResponse_data sdt
		{
			get {
				return (SdtSpeechRecognitionResponse_data)Sdt;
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
				sdt = new SdtSpeechRecognitionResponse_data() ;
			}
		}
	}
	#endregion
}
