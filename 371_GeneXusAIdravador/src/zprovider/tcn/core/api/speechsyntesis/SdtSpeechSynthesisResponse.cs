/*
 * Holds the speech-synthesis reply fields ret, code, msg and an optional nested data object, and
 * maps them to JSON, XML and a REST data contract. SdtSpeechSynthesisResponse keeps the values and
 * dirty flags. SdtSpeechSynthesisResponse_RESTInterface wraps one instance and converts ret to and
 * from text for the contract. The data object stays null until it is read or assigned, and only
 * then appears in JSON and REST output.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName = "SpeechSynthesisResponse")]
	[XmlType(TypeName = "SpeechSynthesisResponse" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtSpeechSynthesisResponse : GxUserType
	{
		/// <summary>
		/// Serializer constructor: no context is set and initialize is not run, so only code and
		/// msg are cleared.
		/// </summary>
		public SdtSpeechSynthesisResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtSpeechSynthesisResponse_Code = "";
			gxTv_SdtSpeechSynthesisResponse_Msg = "";


		}

		/// <summary>
		/// Normal constructor: initialize clears the strings and flags the data as null.
		/// </summary>
		public SdtSpeechSynthesisResponse(IGxContext context)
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

		/// <summary>
		/// ret, code and msg are always written, even when zero or empty, while data is skipped as
		/// long as its field is null. includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);


			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("msg", gxTpr_Msg, false);



			if (gxTv_SdtSpeechSynthesisResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtSpeechSynthesisResponse_Data, false);
			}



		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "ret")]
		[XmlElement(ElementName = "ret")]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_Ret;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_Ret = value;
				SetDirty("Ret");
			}

		}

		[SoapElement(ElementName = "code")]
		[XmlElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_Code;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName = "msg")]
		[XmlElement(ElementName = "msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtSpeechSynthesisResponse_Msg;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_Msg = value;
				SetDirty("Msg");
			}

		}

		[SoapElement(ElementName = "data")]
		[XmlElement(ElementName = "data")]
		public SdtSpeechSynthesisResponse_data gxTpr_Data
		{
			// The first read creates an empty nested object and marks it dirty, so merely reading
			// data makes ToJSON and the REST contract emit it.
			get {
				if ( gxTv_SdtSpeechSynthesisResponse_Data == null )
				{
					gxTv_SdtSpeechSynthesisResponse_Data = new SdtSpeechSynthesisResponse_data(context);
				}
				gxTv_SdtSpeechSynthesisResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtSpeechSynthesisResponse_Data;
			}

			set {
				gxTv_SdtSpeechSynthesisResponse_Data_N = false;
				gxTv_SdtSpeechSynthesisResponse_Data = value;
				SetDirty("Data");
			}

		}
		/// <summary>
		/// Drops the nested object, so ToJSON omits data again.
		/// </summary>
		public void gxTv_SdtSpeechSynthesisResponse_Data_SetNull()
		{
			gxTv_SdtSpeechSynthesisResponse_Data_N = true;
			gxTv_SdtSpeechSynthesisResponse_Data = null;
		}

		public bool gxTv_SdtSpeechSynthesisResponse_Data_IsNull()
		{
			return gxTv_SdtSpeechSynthesisResponse_Data == null;
		}
		/// <summary>
		/// True only when the nested object exists, because its own check always returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtSpeechSynthesisResponse_Data != null) && (gxTv_SdtSpeechSynthesisResponse_Data.ShouldSerializeSdtJson());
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
			gxTv_SdtSpeechSynthesisResponse_Code = "";
			gxTv_SdtSpeechSynthesisResponse_Msg = "";
			gxTv_SdtSpeechSynthesisResponse_Data_N = true;
			return  ;
		}



		#region Declaration
		protected long gxTv_SdtSpeechSynthesisResponse_Ret ;
		protected string gxTv_SdtSpeechSynthesisResponse_Code ;
		protected string gxTv_SdtSpeechSynthesisResponse_Msg ;
		protected bool gxTv_SdtSpeechSynthesisResponse_Data_N ;
		protected SdtSpeechSynthesisResponse_data gxTv_SdtSpeechSynthesisResponse_Data  =null ;

		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"SpeechSynthesisResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSpeechSynthesisResponse_RESTInterface : GxGenericCollectionItem<SdtSpeechSynthesisResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechSynthesisResponse_RESTInterface( ) : base()
		{
		}

		public SdtSpeechSynthesisResponse_RESTInterface( SdtSpeechSynthesisResponse psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = "ret",
					Order = 0,
					IsRequired = false)]
		public  string gxTpr_Ret
		{
			get {
				// ret is exposed as text with up to 15 digits and no decimals, left-trimmed, e.g.
				// 0 becomes "0". The setter parses with '.' as the separator and the long cast
				// truncates, so "12.9" becomes 12.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}
			set{
				sdt.gxTpr_Ret = (long)(NumberUtil.Val(value, ".")); ;
			}
		}

		[DataMember(Name = "code",
					Order = 1,
					IsRequired = false)]
		public  string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}
			set{
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name = "msg",
					Order = 2,
					IsRequired = false)]
		public  string gxTpr_Msg
		{
			get {
				return sdt.gxTpr_Msg ;
			}
			set{
				sdt.gxTpr_Msg = value;
			}
		}

		[DataMember(Name = "data",
					Order = 3,
					EmitDefaultValue = false,
					IsRequired = false)]
		public  GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse_data_RESTInterface gxTpr_Data
		{
			get {
				// Returns null when no nested object exists, and EmitDefaultValue false then drops
				// the member from the output.
				if (sdt.ShouldSerializegxTpr_Data_Json()) return new GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse_data_RESTInterface(sdt.gxTpr_Data) ; else return null;
			}
			set {
				sdt.gxTpr_Data = value.sdt;
			}
		}


		#endregion

		#region Sdt
		public SdtSpeechSynthesisResponse sdt
		{
			get {
				return (SdtSpeechSynthesisResponse)Sdt;
			}


			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before the data contract fills properties, so a wrapped object exists even when the
		/// parameterless constructor was used.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechSynthesisResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
