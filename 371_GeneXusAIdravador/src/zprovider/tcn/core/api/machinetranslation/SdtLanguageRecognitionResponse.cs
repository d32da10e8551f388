/*
 * Defines the response record that the language recognition procedure fills from a service reply:
 * a numeric ret, the strings code and msg, and an optional nested data object. A REST wrapper
 * exposes the same fields through data-contract serialization. Property setters record each change
 * with SetDirty. The data part tracks nullness through a separate flag and is created on demand
 * when read. The wrapper keeps no values of its own: every member reads or writes the wrapped
 * record, converting ret between long and text.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Services;
using System.ServiceModel.Activation;
using System.Xml;


namespace GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation
{
	[XmlRoot(ElementName = "LanguageRecognitionResponse")]
	[XmlType(TypeName = "LanguageRecognitionResponse", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtLanguageRecognitionResponse : GxUserType
   {
		static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Serializer constructor: sets only code and msg to empty, assigns no context and does not
		/// run initialize.
		/// </summary>
		public SdtLanguageRecognitionResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtLanguageRecognitionResponse_Code = "";
			gxTv_SdtLanguageRecognitionResponse_Msg = "";

		}

		/// <summary>
		/// Keeps the context for nested objects created later, and runs initialize, which also
		/// marks data as null.
		/// </summary>
		public SdtLanguageRecognitionResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// Looks a JSON name up in a static table created lazily on the first call; a name with no
		/// entry yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion


		#region ToJSON

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes ret, code and msg every time. Data is added only when the field is non-null, and
		/// the field is read directly so serializing cannot create an empty data object through the
		/// lazy getter. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);

			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("msg", gxTpr_Msg, false);
			if (gxTv_SdtLanguageRecognitionResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtLanguageRecognitionResponse_Data, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "ret")]
		[XmlElement(ElementName = "ret")]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtLanguageRecognitionResponse_Ret; 
			}
			set { 
				gxTv_SdtLanguageRecognitionResponse_Ret = value;
				SetDirty("Ret");
			}
		}




		[SoapElement(ElementName = "code")]
		[XmlElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtLanguageRecognitionResponse_Code; 
			}
			set { 
				gxTv_SdtLanguageRecognitionResponse_Code = value;
				SetDirty("Code");
			}
		}



		[SoapElement(ElementName = "msg")]
		[XmlElement(ElementName = "msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtLanguageRecognitionResponse_Msg; 
			}
			set { 
				gxTv_SdtLanguageRecognitionResponse_Msg = value;
				SetDirty("Msg");
			}
		}



		[SoapElement(ElementName = "data")]
		[XmlElement(ElementName = "data")]
		public SdtLanguageRecognitionResponse_data gxTpr_Data
		{
			// Reading has side effects: a missing data object is created with this record's
			// context, the null flag is cleared and Data is marked dirty, so a mere read makes
			// data non-null and serializable.
			get {
				if ( gxTv_SdtLanguageRecognitionResponse_Data == null )
				{
					gxTv_SdtLanguageRecognitionResponse_Data = new SdtLanguageRecognitionResponse_data(context);
				}
				gxTv_SdtLanguageRecognitionResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtLanguageRecognitionResponse_Data; 
			}
			set { 
				gxTv_SdtLanguageRecognitionResponse_Data_N = false;
				gxTv_SdtLanguageRecognitionResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Returns data to the state initialize sets (flag true, object gone), so ToJSON and the
		/// REST wrapper then skip it; unlike the setter, it records no dirty mark.
		/// </summary>
		public void gxTv_SdtLanguageRecognitionResponse_Data_SetNull()
		{
			gxTv_SdtLanguageRecognitionResponse_Data_N = true;
			gxTv_SdtLanguageRecognitionResponse_Data = null;
		}

		public bool gxTv_SdtLanguageRecognitionResponse_Data_IsNull()
		{
			return (gxTv_SdtLanguageRecognitionResponse_Data == null) ;
		}
		/// <summary>
		/// Gates the REST data member: it is true only for an existing data object that agrees to
		/// serialize, and the data type shown always agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return gxTv_SdtLanguageRecognitionResponse_Data != null && gxTv_SdtLanguageRecognitionResponse_Data.ShouldSerializeSdtJson();
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtLanguageRecognitionResponse_Code = "";

			gxTv_SdtLanguageRecognitionResponse_Msg = "";




			gxTv_SdtLanguageRecognitionResponse_Data_N = true;
			return  ;
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Declaration


		protected long gxTv_SdtLanguageRecognitionResponse_Ret;
		protected string gxTv_SdtLanguageRecognitionResponse_Code;
		protected string gxTv_SdtLanguageRecognitionResponse_Msg;



		protected bool gxTv_SdtLanguageRecognitionResponse_Data_N;
		protected SdtLanguageRecognitionResponse_data gxTv_SdtLanguageRecognitionResponse_Data = null;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps=value; }
		}
	}
	#region Rest interface
	[DataContract(Name = @"LanguageRecognitionResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtLanguageRecognitionResponse_RESTInterface : GxGenericCollectionItem<SdtLanguageRecognitionResponse> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtLanguageRecognitionResponse_RESTInterface()
		{


		}
		public SdtLanguageRecognitionResponse_RESTInterface(SdtLanguageRecognitionResponse psdt)
		{
			sdt = psdt;
		}

		[DataMember(Name="ret", Order=0)]
		public  string gxTpr_Ret
		{
			get { 
				// Ret is rendered as a 15-digit number with no decimals and left-trimmed, so 0
				// becomes "0" and 12345 becomes "12345". The setter parses with '.' as the decimal
				// separator, then casts to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));

			}
			set { 
				sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}
		}


		[DataMember(Name="code", Order=1)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}


		[DataMember(Name="msg", Order=2)]
		public  string gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;

			}
			set { 
				sdt.gxTpr_Msg = value;
			}
		}


		[DataMember(Name="data", Order=3, EmitDefaultValue = false)]
		public  SdtLanguageRecognitionResponse_data_RESTInterface gxTpr_Data
		{
			// Returns null when there is no data, and EmitDefaultValue = false then omits the
			// member. The check runs first, so the lazy getter is never reached for a missing
			// object.
			get {
				if ( sdt.ShouldSerializegxTpr_Data_Json() )
					return new SdtLanguageRecognitionResponse_data_RESTInterface(sdt.gxTpr_Data);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Data = value.sdt;
			}
		}


		public SdtLanguageRecognitionResponse sdt
		{
			get { 
				return (SdtLanguageRecognitionResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook supplies an empty
		/// record before any member setter writes into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtLanguageRecognitionResponse() ;
			}
		}
		#region Rest Properties
		#endregion
	}
	#endregion
}
