/*
 * Holds the nested data of a speech-synthesis reply (format, speech and md5sum) and maps it to
 * JSON, XML and a REST data contract. The class keeps the values and dirty flags.
 * SdtSpeechSynthesisResponse_data_RESTInterface wraps one instance and converts the decimal format
 * to and from text. Format has two text views: an invariant-culture string for XML and a fixed
 * five-decimal string for REST.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Net.Http;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "SpeechSynthesisResponse.data")]
	[XmlType(TypeName = "SpeechSynthesisResponse.data" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtSpeechSynthesisResponse_data : GxUserType
	{
		/// <summary>
		/// Serializer constructor: no context is set, only speech and md5sum are cleared, and
		/// format stays 0.
		/// </summary>
		public SdtSpeechSynthesisResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtSpeechSynthesisResponse_data_Speech = "";
			gxTv_SdtSpeechSynthesisResponse_data_Md5sum = "";


		}

		public SdtSpeechSynthesisResponse_data(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is only ever created empty here, so every lookup returns null.
		/// </summary>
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

		public override void ToJSON(bool includeState)
		{
			// All three fields are always written, with format as its decimal value.
			AddObjectProperty("format", gxTpr_Format, false);


			AddObjectProperty("speech", gxTpr_Speech, false);


			AddObjectProperty("md5sum", gxTpr_Md5sum, false);


		}
		#endregion

		#region Properties

		/// <summary>
		/// XML view of format: the invariant culture keeps '.' as the separator whatever the server
		/// locale, e.g. 16000 gives "16000" and 1.5 gives "1.5". NumberUtil.Val parses the text
		/// back.
		/// </summary>
		[SoapElement(ElementName = "format")]
		[XmlElement(ElementName = "format")]
		public string gxTpr_Format_double
		{
			get {
				return Convert.ToString(gxTv_SdtSpeechSynthesisResponse_data_Format, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_data_Format = NumberUtil.Val(value);
			}

		}

		/// <summary>
		/// Hidden from XML so that format is not written twice. This is the typed value that code
		/// reads and sets.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Format
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_data_Format;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_data_Format = value;
				SetDirty("Format");
			}

		}

		[SoapElement(ElementName = "speech")]
		[XmlElement(ElementName = "speech")]
		public string gxTpr_Speech
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_data_Speech;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_data_Speech = value;
				SetDirty("Speech");
			}

		}

		[SoapElement(ElementName = "md5sum")]
		[XmlElement(ElementName = "md5sum")]
		public string gxTpr_Md5sum
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_data_Md5sum;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_data_Md5sum = value;
				SetDirty("Md5sum");
			}

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
		/// <summary>
		/// The type metadata is static, so one value is shared by every instance.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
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



		public void initialize( )
		{
			gxTv_SdtSpeechSynthesisResponse_data_Speech = "";
			gxTv_SdtSpeechSynthesisResponse_data_Md5sum = "";
			return  ;
		}



		#region Declaration
		protected decimal gxTv_SdtSpeechSynthesisResponse_data_Format ;
		protected string gxTv_SdtSpeechSynthesisResponse_data_Speech ;
		protected string gxTv_SdtSpeechSynthesisResponse_data_Md5sum ;

		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"SpeechSynthesisResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSpeechSynthesisResponse_data_RESTInterface : GxGenericCollectionItem<SdtSpeechSynthesisResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechSynthesisResponse_data_RESTInterface( ) : base()
		{
		}

		public SdtSpeechSynthesisResponse_data_RESTInterface( SdtSpeechSynthesisResponse_data psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = "format",
					Order = 0,
					IsRequired = false)]
		public  string gxTpr_Format
		{
			get {
				// REST view: Str with length 10 and 5 decimals, left-trimmed, e.g. 2 gives
				// "2.00000". The setter parses with '.' as the separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Format, 10, 5));
			}
			set{
				sdt.gxTpr_Format = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "speech",
					Order = 1,
					IsRequired = false)]
		public  string gxTpr_Speech
		{
			get {
				return sdt.gxTpr_Speech ;
			}
			set{
				sdt.gxTpr_Speech = value;
			}
		}

		[DataMember(Name = "md5sum",
					Order = 2,
					IsRequired = false)]
		public  string gxTpr_Md5sum
		{
			get {
				return sdt.gxTpr_Md5sum ;
			}
			set{
				sdt.gxTpr_Md5sum = value;
			}
		}


		#endregion

		#region Sdt
		public SdtSpeechSynthesisResponse_data sdt
		{
			get {
				return (SdtSpeechSynthesisResponse_data)Sdt;
			}


			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before the data contract writes into the wrapper, so a wrapped object always
		/// exists.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechSynthesisResponse_data() ;
			}
		}
		#endregion
	}
	#endregion
}
