/*
 * Holds a recognition reply as a root object with a numeric status, a code string, a message
 * string and an optional nested data block. It exposes the reply three ways: XML and SOAP through
 * the attributed gxTpr_ properties, JSON through ToJSON, and a DataContract REST view through
 * SdtGeneralOcrResponse_RESTInterface, which wraps one instance and forwards each member to it.
 * Every gxTpr_ setter records the change with SetDirty. The data block is created only on first
 * read of gxTpr_Data, so ToJSON and the null helpers look at the backing field directly and never
 * create it.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.ocr
{
	/// <summary>
	/// Root of the recognition reply: status number, code, message and an optional data block,
	/// mapped to XML under the DravaDor namespace and to JSON by ToJSON.
	/// </summary>
	[XmlRoot(ElementName="GeneralOcrResponse")]
	[XmlType(TypeName="GeneralOcrResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGeneralOcrResponse : GxUserType
	{
		/// <summary>
		/// Leaves the data null flag at its default false and the context null; only the context
		/// constructor runs initialize.
		/// </summary>
		public SdtGeneralOcrResponse( )
		{
			gxTv_SdtGeneralOcrResponse_Code = "";
			gxTv_SdtGeneralOcrResponse_Msg = "";
		}

		public SdtGeneralOcrResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and filled nowhere in this class, so the lookup on the new empty table
		/// yields null for every name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper== null)
			{
				mapper= new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// ret, code and msg are always written. data is written whenever its reference is set,
		/// even if its item list is empty, whereas the REST view drops it in that case.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);

			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("msg", gxTpr_Msg, false);

			if (gxTv_SdtGeneralOcrResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtGeneralOcrResponse_Data, false);
			}
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="ret")]
		[XmlElement(ElementName="ret")]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtGeneralOcrResponse_Ret;
			}

			set {
				gxTv_SdtGeneralOcrResponse_Ret = value;
				SetDirty("Ret");
			}

		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtGeneralOcrResponse_Code;
			}

			set {
				gxTv_SdtGeneralOcrResponse_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtGeneralOcrResponse_Msg;
			}

			set {
				gxTv_SdtGeneralOcrResponse_Msg = value;
				SetDirty("Msg");
			}

		}

		[SoapElement(ElementName="data")]
		[XmlElement(ElementName="data")]
		public SdtGeneralOcrResponse_data gxTpr_Data
		{
			// A read creates an empty data block on demand, clears the null flag and marks Data
			// dirty, so merely reading it makes the block appear in later ToJSON output.
			get {
				if ( gxTv_SdtGeneralOcrResponse_Data == null )
				{
					gxTv_SdtGeneralOcrResponse_Data = new SdtGeneralOcrResponse_data(context);
				}
				gxTv_SdtGeneralOcrResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtGeneralOcrResponse_Data ;
			}

			set {
				gxTv_SdtGeneralOcrResponse_Data_N = false;
				gxTv_SdtGeneralOcrResponse_Data = value;
				SetDirty("Data");
			}

		}

		public void gxTv_SdtGeneralOcrResponse_Data_SetNull()
		{
			gxTv_SdtGeneralOcrResponse_Data_N = true;
			gxTv_SdtGeneralOcrResponse_Data = null;
		}

		/// <summary>
		/// Checks only the reference, not the null flag.
		/// </summary>
		public bool gxTv_SdtGeneralOcrResponse_Data_IsNull()
		{
			return (gxTv_SdtGeneralOcrResponse_Data==null) ;
		}
		/// <summary>
		/// True only when data exists and its item list has entries, since the data type's
		/// ShouldSerializeSdtJson tests just that; a data block with zero items gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return gxTv_SdtGeneralOcrResponse_Data != null && gxTv_SdtGeneralOcrResponse_Data.ShouldSerializeSdtJson();
		}


		#endregion

		#region Attributes
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#endregion

		#region Initialization
		public void initialize()
		{
			gxTv_SdtGeneralOcrResponse_Code = "" ;
			gxTv_SdtGeneralOcrResponse_Msg = "" ;
			gxTv_SdtGeneralOcrResponse_Data_N = true;
		}

		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set { _typeProps = value; }
		}

		/// <summary>
		/// Static, so this table and the type info below are shared by all instances.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected long gxTv_SdtGeneralOcrResponse_Ret  ;
		protected string gxTv_SdtGeneralOcrResponse_Code  ;
		protected string gxTv_SdtGeneralOcrResponse_Msg  ;
		protected bool gxTv_SdtGeneralOcrResponse_Data_N ;
		protected SdtGeneralOcrResponse_data gxTv_SdtGeneralOcrResponse_Data = null;
		#endregion
	}
#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="GeneralOcrResponse", Namespace="DravaDor")]
	public class SdtGeneralOcrResponse_RESTInterface : GxGenericCollectionItem<SdtGeneralOcrResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneralOcrResponse_RESTInterface() : base()
		{
		}

		public SdtGeneralOcrResponse_RESTInterface(SdtGeneralOcrResponse psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="ret", Order=0)]
		public  string gxTpr_Ret
		{
			get {
				// Formats ret as a 15-wide whole number and trims the leading blanks, so 42 is
				// sent as "42".
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}

			set {
				// Parses with "." as the decimal separator; the cast to long drops any fraction,
				// so "12.9" stores 12.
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
				sdt.gxTpr_Code = (string)(value);
			}

		}

		[DataMember(Name="msg", Order=2)]
		public  string gxTpr_Msg
		{
			get {
				return sdt.gxTpr_Msg;
			}

			set {
				sdt.gxTpr_Msg = (string)(value);
			}

		}

		[DataMember(Name="data", Order=3, EmitDefaultValue=false)]
		public SdtGeneralOcrResponse_data_RESTInterface gxTpr_Data
		{
			get {
				if (sdt.ShouldSerializegxTpr_Data_Json())
					return new SdtGeneralOcrResponse_data_RESTInterface(sdt.gxTpr_Data) ;
				return null;
			}

			// Reads value.sdt, so a null value is not accepted here.
			set {
				sdt.gxTpr_Data = value.sdt;
			}

		}


		#endregion
		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before any member setter forwards to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtGeneralOcrResponse() ;
			}
		}
		public SdtGeneralOcrResponse sdt
		{
			get {
				return (SdtGeneralOcrResponse)Sdt;
			}

			set {
				Sdt = value;
			}

		}
	}
#endregion
}
