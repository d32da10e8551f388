using System;
using System.Collections;
using GeneXus;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Web.Security;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify
{
	/// <summary>
	/// JSON view of SdtAdvancedResponse: numeric fields are exposed as strings and parsed back with
	/// "." as the decimal separator.
	/// </summary>
	[DataContract(Name = @"AdvancedResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAdvancedResponse_RESTInterface : GxGenericCollectionItem<SdtAdvancedResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAdvancedResponse_RESTInterface( ) : base()
		{
		}

		public SdtAdvancedResponse_RESTInterface( SdtAdvancedResponse psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="error_code", Order=0)]
		public  String gxTpr_Error_code
		{
			get { 
				// Formatted with 10 digits and no decimals, then left-trimmed. For example, 17
				// becomes "17".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0));
			}
			set { 
				 sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="error_msg", Order=1)]
		public  String gxTpr_Error_msg
		{
			get { 
				return sdt.gxTpr_Error_msg;
			}
			set { 
				 sdt.gxTpr_Error_msg = (String)(value);
			}
		}

		[DataMember(Name="log_id", Order=2)]
		public  String gxTpr_Log_id
		{
			get { 
				// Ten digits with 5 decimals. For example, 3 becomes "3.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Log_id, 10, 5));
			}
			set { 
				 sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="result_num", Order=3)]
		public  String gxTpr_Result_num
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Result_num, 10, 5));
			}
			set { 
				 sdt.gxTpr_Result_num = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="result", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAdvancedResponse_resultItem_RESTInterface> gxTpr_Result
		{
			get {
				// An empty or absent list serializes as null, and EmitDefaultValue then omits
				// "result".
				if (sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAdvancedResponse_resultItem_RESTInterface>(sdt.gxTpr_Result);
				return null;
			}
			set {
				 // The incoming items are loaded into the existing collection. The getter creates
				 // that collection on demand.
				 value.LoadCollection(sdt.gxTpr_Result);
			}
		}


		#endregion

		public SdtAdvancedResponse sdt
		{
			get { 
				return (SdtAdvancedResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The deserializer bypasses constructors, so sdt must be created here before members are
		/// set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAdvancedResponse() ;
			}
		}
	}

	/// <summary>
	/// Classification reply holding an error code and message, a log id, a result count and a
	/// result list.
	/// </summary>
	[XmlRoot(ElementName="AdvancedResponse")]
	[XmlType(TypeName="AdvancedResponse", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAdvancedResponse : GxUserType
	{
		public SdtAdvancedResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtAdvancedResponse_Error_msg = "";
		}

		public SdtAdvancedResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is always empty, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error_code", gxTpr_Error_code, false);


			AddObjectProperty("error_msg", gxTpr_Error_msg, false);


			AddObjectProperty("log_id", gxTpr_Log_id, false);


			AddObjectProperty("result_num", gxTpr_Result_num, false);


			// "result" is written to JSON only after the collection has been created, for example
			// by the getter.
			if (gxTv_SdtAdvancedResponse_Result != null)
			{
				AddObjectProperty("result", gxTv_SdtAdvancedResponse_Result, false);

			}
			return;
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="error_code" )]
		[XmlElement(ElementName="error_code"  , IsNullable=false)]
		public long gxTpr_Error_code
		{
			get {
				return gxTv_SdtAdvancedResponse_Error_code; 
			}
			set {
				gxTv_SdtAdvancedResponse_Error_code = (long)(value);
				SetDirty("Error_code");
			}
		}



		[SoapElement(ElementName="error_msg" )]
		[XmlElement(ElementName="error_msg"  , IsNullable=false)]
		public string gxTpr_Error_msg
		{
			get {
				return gxTv_SdtAdvancedResponse_Error_msg; 
			}
			set {
				gxTv_SdtAdvancedResponse_Error_msg = (string)(value);
				SetDirty("Error_msg");
			}
		}



		[SoapElement(ElementName="log_id" )]
		[XmlElement(ElementName="log_id"  , IsNullable=false)]
		public string gxTpr_Log_id_double
		{
			get {
				return Convert.ToString(gxTv_SdtAdvancedResponse_Log_id, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAdvancedResponse_Log_id = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Log_id
		{
			get {
				return gxTv_SdtAdvancedResponse_Log_id; 
			}
			set {
				gxTv_SdtAdvancedResponse_Log_id = value;
				SetDirty("Log_id");
			}
		}



		[SoapElement(ElementName="result_num" )]
		[XmlElement(ElementName="result_num"  , IsNullable=false)]
		public string gxTpr_Result_num_double
		{
			get {
				return Convert.ToString(gxTv_SdtAdvancedResponse_Result_num, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAdvancedResponse_Result_num = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Result_num
		{
			get {
				return gxTv_SdtAdvancedResponse_Result_num; 
			}
			set {
				gxTv_SdtAdvancedResponse_Result_num = value;
				SetDirty("Result_num");
			}
		}


		[SoapElement(ElementName="result" )]
		[XmlArray(ElementName="result"  )]
		[XmlArrayItemAttribute(ElementName="resultItem", IsNullable=false )]
		public GXBaseCollection<SdtAdvancedResponse_resultItem> gxTpr_Result
		{
			// Reading the property creates an empty list and marks it dirty, so even a read makes
			// "result" appear in ToJSON output.
			get {
				if (gxTv_SdtAdvancedResponse_Result == null)
				{
					gxTv_SdtAdvancedResponse_Result = new GXBaseCollection<SdtAdvancedResponse_resultItem>(context, "AdvancedResponse.resultItem", "");
				}
				SetDirty("Result");
				return gxTv_SdtAdvancedResponse_Result;
			}
			set {
				gxTv_SdtAdvancedResponse_Result_N = false;
				gxTv_SdtAdvancedResponse_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtAdvancedResponse_Result_SetNull()
		{
			gxTv_SdtAdvancedResponse_Result_N = true;
			gxTv_SdtAdvancedResponse_Result = null;
		}

		public bool gxTv_SdtAdvancedResponse_Result_IsNull()
		{
			if (gxTv_SdtAdvancedResponse_Result == null)
			{
				return true;
			}
			return false;
		}
		public  bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
		{
			// True only when the list holds at least one item.
			return gxTv_SdtAdvancedResponse_Result != null && gxTv_SdtAdvancedResponse_Result.Count > 0 ;
		}
		#endregion

		#region Json
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		#endregion

		#region Static type properties
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion

		public void initialize( )
		{
			gxTv_SdtAdvancedResponse_Error_msg = "";
			// The list starts as null, so ToJSON omits "result" until the list is touched.
			gxTv_SdtAdvancedResponse_Result_N = true;
			return  ;
		}

		long gxTv_SdtAdvancedResponse_Error_code ;

		string gxTv_SdtAdvancedResponse_Error_msg ;

		decimal gxTv_SdtAdvancedResponse_Log_id ;

		decimal gxTv_SdtAdvancedResponse_Result_num ;
		bool gxTv_SdtAdvancedResponse_Result_N ;
		GXBaseCollection<SdtAdvancedResponse_resultItem> gxTv_SdtAdvancedResponse_Result=null;
	}

#if ADVANCEDRESPONSE_RESULTITEM_REST_REPEAT // a thinner repeat of SdtAdvancedResponse_resultItem_RESTInterface (constructors and sdt only), which Parts builds once, with its data members, from Advancedgeneralclassification.cs
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"AdvancedResponse.resultItem", Namespace = "DravaDor")]
	public class SdtAdvancedResponse_resultItem_RESTInterface : GxGenericCollectionItem<SdtAdvancedResponse_resultItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAdvancedResponse_resultItem_RESTInterface( ) : base()
		{
		}

		public SdtAdvancedResponse_resultItem_RESTInterface( SdtAdvancedResponse_resultItem psdt ) : base(psdt)
		{
		}

		public SdtAdvancedResponse_resultItem sdt
		{
			get { 
				return (SdtAdvancedResponse_resultItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAdvancedResponse_resultItem() ;
			}
		}
	}
	#endregion
#endif

	/// <summary>
	/// One classification hit: score, root, an optional baike_info object, and keyword.
	/// </summary>
	[XmlRoot(ElementName="AdvancedResponse.resultItem")]
	[XmlType(TypeName="AdvancedResponse.resultItem", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAdvancedResponse_resultItem : GxUserType
	{
		public SdtAdvancedResponse_resultItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtAdvancedResponse_resultItem_Root = "";
			gxTv_SdtAdvancedResponse_resultItem_Keyword = "";
		}

		public SdtAdvancedResponse_resultItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("score", gxTpr_Score, false);


			AddObjectProperty("root", gxTpr_Root, false);


			// baike_info is emitted only once the object has been created.
			if (gxTv_SdtAdvancedResponse_resultItem_Baike_info != null)
			{
				AddObjectProperty("baike_info", gxTv_SdtAdvancedResponse_resultItem_Baike_info, false);

			}

			AddObjectProperty("keyword", gxTpr_Keyword, false);

			return;
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="score" )]
		[XmlElement(ElementName="score"  , IsNullable=false)]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString(gxTv_SdtAdvancedResponse_resultItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_Score = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_Score; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_Score = value;
				SetDirty("Score");
			}
		}



		[SoapElement(ElementName="root" )]
		[XmlElement(ElementName="root"  , IsNullable=false)]
		public string gxTpr_Root
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_Root; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_Root = (string)(value);
				SetDirty("Root");
			}
		}


		[SoapElement(ElementName="baike_info" )]
		[XmlElement(ElementName="baike_info"  , IsNullable=false)]
		public SdtAdvancedResponse_resultItem_baike_info gxTpr_Baike_info
		{
			// Reading the property creates the object and clears the null flag, so a read alone
			// makes it serialize.
			get {
				if (gxTv_SdtAdvancedResponse_resultItem_Baike_info == null)
				{
					gxTv_SdtAdvancedResponse_resultItem_Baike_info = new SdtAdvancedResponse_resultItem_baike_info(context);
				}
				gxTv_SdtAdvancedResponse_resultItem_Baike_info_N = false;
				SetDirty("Baike_info");
				return gxTv_SdtAdvancedResponse_resultItem_Baike_info;
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_Baike_info_N = false;
				gxTv_SdtAdvancedResponse_resultItem_Baike_info = value;
				SetDirty("Baike_info");
			}
		}

		public void gxTv_SdtAdvancedResponse_resultItem_Baike_info_SetNull()
		{
			gxTv_SdtAdvancedResponse_resultItem_Baike_info_N = true;
			gxTv_SdtAdvancedResponse_resultItem_Baike_info = null;
		}

		public bool gxTv_SdtAdvancedResponse_resultItem_Baike_info_IsNull()
		{
			if (gxTv_SdtAdvancedResponse_resultItem_Baike_info == null)
			{
				return true;
			}
			return false;
		}
		public  bool ShouldSerializegxTpr_Baike_info_Json()
		{
			// Requires the object to exist and to report that it has content to serialize.
			return  (gxTv_SdtAdvancedResponse_resultItem_Baike_info != null && gxTv_SdtAdvancedResponse_resultItem_Baike_info.ShouldSerializeSdtJson())  ;
		}

		[SoapElement(ElementName="keyword" )]
		[XmlElement(ElementName="keyword"  , IsNullable=false)]
		public string gxTpr_Keyword
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_Keyword; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_Keyword = (string)(value);
				SetDirty("Keyword");
			}
		}
		#endregion

		#region Json
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		#endregion

		#region Static type properties
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion
		public void initialize( )
		{
			gxTv_SdtAdvancedResponse_resultItem_Root = "";
			// Starts null so that an untouched baike_info is left out of JSON.
			gxTv_SdtAdvancedResponse_resultItem_Baike_info_N = true;
			gxTv_SdtAdvancedResponse_resultItem_Keyword = "";
			return  ;
		}

		decimal gxTv_SdtAdvancedResponse_resultItem_Score ;

		string gxTv_SdtAdvancedResponse_resultItem_Root ;
		bool gxTv_SdtAdvancedResponse_resultItem_Baike_info_N ;
		SdtAdvancedResponse_resultItem_baike_info gxTv_SdtAdvancedResponse_resultItem_Baike_info=null;

		string gxTv_SdtAdvancedResponse_resultItem_Keyword ;

	}
}
