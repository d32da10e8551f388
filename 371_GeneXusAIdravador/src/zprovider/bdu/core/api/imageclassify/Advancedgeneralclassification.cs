/*
 * Defines the reply data for an image item type (score, root, baike_info, keyword) and for
 * landmark recognition, plus a REST wrapper for each. Each Sdt class holds its fields, records
 * changed ones through SetDirty, and writes JSON in ToJSON with AddObjectProperty. Each
 * _RESTInterface class wraps one Sdt instance through its sdt property and exposes the same fields
 * as DataContract members, formatting numbers as strings on read and parsing them back on write. A
 * nested object (baike_info under an item, result under LandmarkResponse) gets a wrapper only when
 * the parent's ShouldSerialize...Json check passes; otherwise it returns null and
 * EmitDefaultValue=false drops the member.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify
{
	[DataContract(Name=@"AdvancedResponse.resultItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAdvancedResponse_resultItem_RESTInterface : GxGenericCollectionItem<SdtAdvancedResponse_resultItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAdvancedResponse_resultItem_RESTInterface() : base()
		{
		}
		public SdtAdvancedResponse_resultItem_RESTInterface(SdtAdvancedResponse_resultItem psdt) : base(psdt)
		{
		}

		[DataMember(Name="score", Order=0)]
		public string gxTpr_Score
		{
			get { 
				// The score is formatted 10 characters wide with 5 decimals and then left-trimmed,
				// so 0.8 becomes "0.80000" rather than a padded string.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
			}
			set { 
				// Parses with "." as the decimal separator whatever the current culture, so "0.75"
				// reads as 0.75 on any server.
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="root", Order=1)]
		public string gxTpr_Root
		{
			get { 
				return sdt.gxTpr_Root;
			}
			set { 
				sdt.gxTpr_Root = value;
			}
		}

		[DataMember(Name="baike_info", Order=2, EmitDefaultValue=false)]
		public SdtAdvancedResponse_resultItem_baike_info_RESTInterface gxTpr_Baike_info
		{
			get {

				// Returning null here, together with EmitDefaultValue=false, removes baike_info
				// from the output instead of writing an empty object.
				if ( sdt.ShouldSerializegxTpr_Baike_info_Json() ) 
				return new SdtAdvancedResponse_resultItem_baike_info_RESTInterface(sdt.gxTpr_Baike_info);
				else
				 return null; 
			}
			set {
				// Hands the item the wrapped baike_info object, not the wrapper itself.
				sdt.gxTpr_Baike_info = value.sdt;
			}
		}

		[DataMember(Name="keyword", Order=3)]
		public string gxTpr_Keyword
		{
			get { 
				return sdt.gxTpr_Keyword;
			}
			set { 
				sdt.gxTpr_Keyword = value;
			}
		}


		#region Sdt

		/// <summary>
		/// Typed view over the base class's Sdt, cast to the concrete type; 'new' hides the base
		/// member of the same name.
		/// </summary>
		public new SdtAdvancedResponse_resultItem sdt
		{
			get { 
				return (SdtAdvancedResponse_resultItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so this creates the backing item
		/// before the member setters run; without it every setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAdvancedResponse_resultItem();
			}
		}
		#endregion
	}
	[XmlType(TypeName =@"AdvancedResponse.resultItem.baike_info" , Namespace =@"DravaDor")]
	[XmlRoot(ElementName=@"AdvancedResponse.resultItem.baike_info")]
	[XmlSerializerFormat]
	[Serializable]	public class SdtAdvancedResponse_resultItem_baike_info : GxUserType
	{
		/// <summary>
		/// One Hashtable shared by all instances, created lazily in JsonMap; nothing in this class
		/// adds entries, so lookups here return null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
  		[XmlIgnore][SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;

		/// <summary>
		/// The parameterless constructor sets the strings to "" without a context; the context
		/// overload reaches the same state through initialize.
		/// </summary>
		public SdtAdvancedResponse_resultItem_baike_info( )
		{
			/*  Constructor Properties */
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Baike_url = "";
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Image_url = "";
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Description = "";
		}

		public SdtAdvancedResponse_resultItem_baike_info(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null){
				mapper = new System.Collections.Hashtable();
			}
			// The Hashtable indexer returns null for a missing key instead of throwing.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// The parameterless form always writes with includeState set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The three properties are written under their JSON names in this fixed order.
			AddObjectProperty("baike_url", gxTpr_Baike_url, false);
			AddObjectProperty("image_url", gxTpr_Image_url, false);
			AddObjectProperty("description", gxTpr_Description, false);
		}
		[SoapElement(ElementName="baike_url")]
		[XmlElement(ElementName="baike_url")]
		public string gxTpr_Baike_url
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_baike_info_Baike_url; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_baike_info_Baike_url = value;
				// SetDirty records the field name so the base class knows which members were
				// assigned.
				SetDirty("Baike_url");
			}
		}




		[SoapElement(ElementName="image_url")]
		[XmlElement(ElementName="image_url")]
		public string gxTpr_Image_url
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_baike_info_Image_url; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_baike_info_Image_url = value;
				SetDirty("Image_url");
			}
		}




		[SoapElement(ElementName="description")]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAdvancedResponse_resultItem_baike_info_Description; 
			}
			set {
				gxTv_SdtAdvancedResponse_resultItem_baike_info_Description = value;
				SetDirty("Description");
			}
		}



		/// <summary>
		/// Always true, so a parent's ShouldSerialize check on a baike_info depends only on whether
		/// the object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		/// <summary>
		/// Backed by a static field, so every instance of this type reads and writes the same type
		/// info.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Baike_url="";
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Image_url="";
			gxTv_SdtAdvancedResponse_resultItem_baike_info_Description="";
			return  ;
		}

		protected string gxTv_SdtAdvancedResponse_resultItem_baike_info_Baike_url;
		protected string gxTv_SdtAdvancedResponse_resultItem_baike_info_Image_url;
		protected string gxTv_SdtAdvancedResponse_resultItem_baike_info_Description;
	}
	/// <summary>
	/// REST wrapper whose three string members pass straight through to the wrapped baike_info.
	/// </summary>
	[DataContract(Name=@"AdvancedResponse.resultItem.baike_info", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAdvancedResponse_resultItem_baike_info_RESTInterface : GxGenericCollectionItem<SdtAdvancedResponse_resultItem_baike_info> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtAdvancedResponse_resultItem_baike_info_RESTInterface( ) : base()
		{	
		}

		public SdtAdvancedResponse_resultItem_baike_info_RESTInterface( SdtAdvancedResponse_resultItem_baike_info psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="baike_url", Order=0)]
		public  string gxTpr_Baike_url
		{
			get { 
				return sdt.gxTpr_Baike_url;

			}
			set { 
				 sdt.gxTpr_Baike_url = value;
			}
		}

		[DataMember(Name="image_url", Order=1)]
		public  string gxTpr_Image_url
		{
			get { 
				return sdt.gxTpr_Image_url;

			}
			set { 
				 sdt.gxTpr_Image_url = value;
			}
		}

		[DataMember(Name="description", Order=2)]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;

			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}



		#region Sdt

		public new SdtAdvancedResponse_resultItem_baike_info sdt
		{
			get { 
				return (SdtAdvancedResponse_resultItem_baike_info)Sdt;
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
				sdt = new SdtAdvancedResponse_resultItem_baike_info() ;
			}
		}
		#endregion
	}
	[XmlType(TypeName =@"LandmarkResponse" , Namespace =@"DravaDor")]
	[XmlRoot(ElementName=@"LandmarkResponse")]
	[XmlSerializerFormat]
	[Serializable]	public class SdtLandmarkResponse : GxUserType
	{
		/// <summary>
		/// Same lazily created shared map as in the other Sdt types; it stays empty in this class.
		/// </summary>
		private static System.Collections.Hashtable mapper;
  		[XmlIgnore][SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;

		public SdtLandmarkResponse( )
		{
			/*  Constructor Properties */
			gxTv_SdtLandmarkResponse_Error_msg = "";
		}

		/// <summary>
		/// initialize also sets the result null flag, so a context-built response starts with no
		/// result object.
		/// </summary>
		public SdtLandmarkResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null){
				mapper = new System.Collections.Hashtable();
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
			AddObjectProperty("error_code", gxTpr_Error_code, false);
			AddObjectProperty("error_msg", gxTpr_Error_msg, false);
			AddObjectProperty("log_id", gxTpr_Log_id, false);


			// Reads the backing field, not gxTpr_Result, because the property getter would create
			// an empty result and make this check always true.
			if (gxTv_SdtLandmarkResponse_Result != null)
			{
				AddObjectProperty("result", gxTv_SdtLandmarkResponse_Result, false);
			}
		}
		[SoapElement(ElementName="error_code")]
		[XmlElement(ElementName="error_code")]
		public long gxTpr_Error_code
		{
			get {
				return gxTv_SdtLandmarkResponse_Error_code; 
			}
			set {
				gxTv_SdtLandmarkResponse_Error_code = value;
				SetDirty("Error_code");
			}
		}




		[SoapElement(ElementName="error_msg")]
		[XmlElement(ElementName="error_msg")]
		public string gxTpr_Error_msg
		{
			get {
				return gxTv_SdtLandmarkResponse_Error_msg; 
			}
			set {
				gxTv_SdtLandmarkResponse_Error_msg = value;
				SetDirty("Error_msg");
			}
		}
		/// <summary>
		/// XML-only view of log_id as text; invariant culture keeps "." as the decimal point. Its
		/// setter writes the field directly, so unlike gxTpr_Log_id it does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="log_id")]
		[XmlElement(ElementName="log_id")]
		public string gxTpr_Log_id_double
		{
			get {
				return Convert.ToString(gxTv_SdtLandmarkResponse_Log_id, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtLandmarkResponse_Log_id =  NumberUtil.Val(value);
			}
		}
		/// <summary>
		/// Hidden from XML and SOAP, which use the string form above; ToJSON and the REST wrapper
		/// use this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Log_id
		{
			get {
				return gxTv_SdtLandmarkResponse_Log_id; 
			}
			set {
				gxTv_SdtLandmarkResponse_Log_id = value;
				SetDirty("Log_id");
			}
		}





		[SoapElement(ElementName="result")]
		[XmlElement(ElementName="result")]
		public SdtLandmarkResponse_result gxTpr_Result
		{
			// Reading this property creates an empty result when none exists, clears the null flag
			// and marks it dirty, so even a read makes result appear in later JSON.
			get {
				if ( gxTv_SdtLandmarkResponse_Result == null )
				{
					gxTv_SdtLandmarkResponse_Result = new SdtLandmarkResponse_result(context);
				}
				gxTv_SdtLandmarkResponse_Result_N = false;
				SetDirty("Result");
				return gxTv_SdtLandmarkResponse_Result; 
			}
			set {
				gxTv_SdtLandmarkResponse_Result_N = false;
				gxTv_SdtLandmarkResponse_Result = value;
				SetDirty("Result");
			}
		}

		/// <summary>
		/// Sets both the null flag and the reference, so ToJSON and
		/// ShouldSerializegxTpr_Result_Json then leave result out.
		/// </summary>
		public void gxTv_SdtLandmarkResponse_Result_SetNull()
		{
			gxTv_SdtLandmarkResponse_Result_N = true;
			gxTv_SdtLandmarkResponse_Result = null;
		}

		public bool gxTv_SdtLandmarkResponse_Result_IsNull()
		{
			// Checks only the reference, not the null flag.
			if (gxTv_SdtLandmarkResponse_Result == null) {
				return true;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Result_Json()
		{
			// SdtLandmarkResponse_result.ShouldSerializeSdtJson always returns true, so this is
			// true exactly when a result object exists.
			return ((gxTv_SdtLandmarkResponse_Result != null) && (gxTv_SdtLandmarkResponse_Result.ShouldSerializeSdtJson()));
		}



		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
			gxTv_SdtLandmarkResponse_Error_msg="";
			gxTv_SdtLandmarkResponse_Result_N=true;
			return  ;
		}

		protected long gxTv_SdtLandmarkResponse_Error_code;
		protected string gxTv_SdtLandmarkResponse_Error_msg;
		protected decimal gxTv_SdtLandmarkResponse_Log_id;
		protected bool gxTv_SdtLandmarkResponse_Result_N;
		protected SdtLandmarkResponse_result gxTv_SdtLandmarkResponse_Result = null;
	}
	/// <summary>
	/// REST wrapper that exposes the numeric fields of a LandmarkResponse as strings and wraps
	/// result only when it exists.
	/// </summary>
	[DataContract(Name=@"LandmarkResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtLandmarkResponse_RESTInterface : GxGenericCollectionItem<SdtLandmarkResponse> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtLandmarkResponse_RESTInterface( ) : base()
		{	
		}

		public SdtLandmarkResponse_RESTInterface( SdtLandmarkResponse psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="error_code", Order=0)]
		public  string gxTpr_Error_code
		{
			get { 
				// Integer form with no decimals, e.g. 216100 becomes "216100". The setter parses
				// with "." and the cast to long truncates, so "12.9" stores 12.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0));

			}
			set { 
				 sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="error_msg", Order=1)]
		public  string gxTpr_Error_msg
		{
			get { 
				return sdt.gxTpr_Error_msg;

			}
			set { 
				 sdt.gxTpr_Error_msg = value;
			}
		}

		[DataMember(Name="log_id", Order=2)]
		public  string gxTpr_Log_id
		{
			get { 
				// log_id uses the same 10-wide, 5-decimal formatting as score, then a left trim.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Log_id, 10, 5));

			}
			set { 
				 sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="result", Order=3, EmitDefaultValue=false)]
		public  SdtLandmarkResponse_result_RESTInterface gxTpr_Result
		{
			get {

				// The check reads the field, so it creates no empty result; only when it passes
				// does gxTpr_Result get called.
				if ( sdt.ShouldSerializegxTpr_Result_Json() ) 
				return new SdtLandmarkResponse_result_RESTInterface(sdt.gxTpr_Result);
				else
				 return null; 
			}
			set {
				sdt.gxTpr_Result = value.sdt;
			}
		}



		#region Sdt

		public new SdtLandmarkResponse sdt
		{
			get { 
				return (SdtLandmarkResponse)Sdt;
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
				sdt = new SdtLandmarkResponse() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Result body of a landmark reply, holding the single landmark string.
	/// </summary>
	[XmlType(TypeName =@"LandmarkResponse.result" , Namespace =@"DravaDor")]
	[XmlRoot(ElementName=@"LandmarkResponse.result")]
	[XmlSerializerFormat]
	[Serializable]	public class SdtLandmarkResponse_result : GxUserType
	{
		private static System.Collections.Hashtable mapper;
  		[XmlIgnore][SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;

		public SdtLandmarkResponse_result( )
		{
			/*  Constructor Properties */
			gxTv_SdtLandmarkResponse_result_Landmark = "";
		}

		public SdtLandmarkResponse_result(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null){
				mapper = new System.Collections.Hashtable();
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
			AddObjectProperty("landmark", gxTpr_Landmark, false);
		}
		[SoapElement(ElementName="landmark")]
		[XmlElement(ElementName="landmark")]
		public string gxTpr_Landmark
		{
			get {
				return gxTv_SdtLandmarkResponse_result_Landmark; 
			}
			set {
				gxTv_SdtLandmarkResponse_result_Landmark = value;
				SetDirty("Landmark");
			}
		}



		/// <summary>
		/// Always true, which makes a parent's ShouldSerializegxTpr_Result_Json depend only on the
		/// result being non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
			gxTv_SdtLandmarkResponse_result_Landmark="";
			return  ;
		}

		protected string gxTv_SdtLandmarkResponse_result_Landmark;
	}
	/// <summary>
	/// REST wrapper that passes the landmark string through to the wrapped result.
	/// </summary>
	[DataContract(Name=@"LandmarkResponse.result", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtLandmarkResponse_result_RESTInterface : GxGenericCollectionItem<SdtLandmarkResponse_result> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtLandmarkResponse_result_RESTInterface( ) : base()
		{	
		}

		public SdtLandmarkResponse_result_RESTInterface( SdtLandmarkResponse_result psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="landmark", Order=0)]
		public  string gxTpr_Landmark
		{
			get { 
				return sdt.gxTpr_Landmark;

			}
			set { 
				 sdt.gxTpr_Landmark = value;
			}
		}



		#region Sdt

		public new SdtLandmarkResponse_result sdt
		{
			get { 
				return (SdtLandmarkResponse_result)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the backing result before deserialized members are set, since no constructor
		/// runs during data contract deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLandmarkResponse_result() ;
			}
		}
		#endregion
	}
}
