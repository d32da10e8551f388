/*
 * Sends an article's title and content to a remote keyword API through a shared HTTP call
 * procedure and returns the parsed label result. It also defines the data types for a translation
 * response that carries a list of source and target text pairs. The articlelabel procedure copies
 * its four inputs into fields, resets its working objects, checks the credentials and then the
 * text, builds a request with a JSON body, and reads the reply payload into the response object;
 * every branch ends in cleanup. The translation types keep their values in protected fields and
 * mark each set property dirty. REST wrapper classes expose the same values by forwarding every
 * get and set to the wrapped object.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	/// <summary>
	/// Procedure whose result comes back through the response object; the validation and HTTP
	/// failures handled here are reported in its error code and message fields, not thrown.
	/// </summary>
	public class articlelabel : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. It sets IsMain,
		/// which makes cleanup close the context's connections.
		/// </summary>
		public articlelabel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false makes cleanup leave that
		/// context's connections open.
		/// </summary>
		public articlelabel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry. The four inputs are stored before initialize runs because initialize
		/// does not reset them. Initialize then replaces the response object created here with a
		/// fresh one, and that object is what ExecutePrivate fills and the out parameter returns.
		/// </summary>
		public void execute( string aP0_title ,
							 string aP1_content ,
							 string aP2_apiKey ,
							 string aP3_secretKey ,
							 out SdtArticleLabelResponse aP4_ArticleLabelResponse )
		{
			this.AV19title = aP0_title;
			this.AV10content = aP1_content;
			this.AV8apiKey = aP2_apiKey;
			this.AV18secretKey = aP3_secretKey;
			this.AV9ArticleLabelResponse = new SdtArticleLabelResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_ArticleLabelResponse=this.AV9ArticleLabelResponse;
		}

		/// <summary>
		/// The out argument lands in the aP4 field, and the method returns AV9, which refers to the
		/// same response object.
		/// </summary>
		public SdtArticleLabelResponse executeUdp( string aP0_title ,
												   string aP1_content ,
												   string aP2_apiKey ,
												   string aP3_secretKey )
		{
			execute(aP0_title, aP1_content, aP2_apiKey, aP3_secretKey, out aP4_ArticleLabelResponse);
			return AV9ArticleLabelResponse ;
		}

		/// <summary>
		/// Stores the inputs as execute does but hands the run to SubmitImpl; initialize is not
		/// called here. The out value is whatever AV9 holds once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_title ,
								   string aP1_content ,
								   string aP2_apiKey ,
								   string aP3_secretKey ,
								   out SdtArticleLabelResponse aP4_ArticleLabelResponse )
		{
			this.AV19title = aP0_title;
			this.AV10content = aP1_content;
			this.AV8apiKey = aP2_apiKey;
			this.AV18secretKey = aP3_secretKey;
			this.AV9ArticleLabelResponse = new SdtArticleLabelResponse(context) ;
			SubmitImpl();
			aP4_ArticleLabelResponse=this.AV9ArticleLabelResponse;
		}

		/// <summary>
		/// The fixed routing values are set first so the request carries them on every path,
		/// including the early error returns.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16Request.gxTpr_Api = "Keyword";
			AV16Request.gxTpr_Catalog = "NLP";
			AV16Request.gxTpr_Provider = "BDU";
			// The key pair travels as the request's username and password.
			AV16Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
			AV16Request.gxTpr_Credentials.gxTpr_Password = AV18secretKey;
			// Both keys must be non-blank after right-trimming, so a value of only spaces counts
			// as missing. Credentials are checked before the text, so a call missing both gets
			// code 4000, not 4001.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18secretKey)) ) )
			{
				AV11Exception = "GXAI4000";
				// The numeric code comes from the exception id: removing GXAI from GXAI4000 leaves
				// 4000, which is parsed and rounded to the long 4000.
				AV9ArticleLabelResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
				// The message is looked up by the full id and passed through the context's message
				// lookup.
				AV9ArticleLabelResponse.gxTpr_Error_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				cleanup();
			}
			else
			{
				// Title and content are both required, with the same blank rule as the keys.
				if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10content)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19title)) ) )
				{
					AV11Exception = "GXAI4001";
					AV9ArticleLabelResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
					AV9ArticleLabelResponse.gxTpr_Error_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
					cleanup();
				}
				else
				{
					// These entries are set as literal values, including the {token} text, and
					// travel serialized in the request's Parameters field.
					AV15Parameters.Set("Authorization", "AccessToken");
					AV15Parameters.Set("access_token", "{token}");
					AV15Parameters.Set("GXAI_SAVE_AS", "gbk");
					// Declares the JSON body as GBK-encoded.
					AV13Headers.Set("Content-Type", "application/json; charset=GBK");
					// The body starts as a template with %title and %content markers, which are
					// filled in next.
					AV16Request.gxTpr_Body = "{";
					AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "   \"title\":\"%title\",";
					AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "   \"content\":\"%content\"";
					AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "}";
					// Each value is escaped with JavaScriptStringEncode before it is substituted,
					// so quotes, backslashes and control characters keep the JSON valid; a title
					// A"B is inserted as A\"B.
					AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%title", System.Web.HttpUtility.JavaScriptStringEncode( AV19title));
					AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%content", System.Web.HttpUtility.JavaScriptStringEncode( AV10content));
					// Forms and LocalFiles are not filled here and are serialized as initialize
					// created them.
					AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
					AV16Request.gxTpr_Headers = AV13Headers.ToJSonString();
					AV16Request.gxTpr_Forms = AV12Forms.ToJSonString();
					AV16Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
					// The call writes into a temporary, and the result is then copied back to
					// AV17.
					GXt_SdtResponse1 = AV17Response;
					new dravador.zcommon.http.callapi(context ).execute( AV16Request, out  GXt_SdtResponse1) ;
					AV17Response = GXt_SdtResponse1;
					// The payload is parsed into the response before the status is checked, so an
					// error body from the service can supply its own error_code and error_msg.
					AV9ArticleLabelResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
					// A call counts as failed on a non-200 HTTP status or a nonzero error_code in
					// the parsed payload.
					if ( AV17Response.gxTpr_Status != 200 || AV9ArticleLabelResponse.gxTpr_Error_code != 0 )
					{
						// The service's own message is kept when present; only an empty one is
						// replaced. Example: status 500 with no error_msg in the payload and an
						// empty description gives error code 500, with the raw payload as the
						// message.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ArticleLabelResponse.gxTpr_Error_msg)) )
						{
							AV9ArticleLabelResponse.gxTpr_Error_code = AV17Response.gxTpr_Status;
							AV9ArticleLabelResponse.gxTpr_Error_msg = AV17Response.gxTpr_Description;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ArticleLabelResponse.gxTpr_Error_msg)) )
							{
								AV9ArticleLabelResponse.gxTpr_Error_msg = AV17Response.gxTpr_Payload;
							}
						}
						cleanup();
					}
					else
					{
						cleanup();
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure built its own context, then
		/// calls ExitApp. Every branch of ExecutePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives each run fresh request, response, map and temporary objects, and empties the
		/// exception id.
		/// </summary>
		public override void initialize( )
		{
			AV9ArticleLabelResponse = new SdtArticleLabelResponse(context);
			AV16Request = new dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV15Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV17Response = new dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new dravador.zcommon.http.SdtResponse(context);
		}

		/// <summary>
		/// Inputs exactly as passed to execute or executeSubmit; initialize leaves them untouched.
		/// </summary>
		private string AV19title;
		private string AV10content;
		private string AV8apiKey;
		private string AV18secretKey;
		/// <summary>
		/// Exception id such as GXAI4000, set only when validation fails.
		/// </summary>
		private string AV11Exception;
		/// <summary>
		/// Maps serialized into the request's Forms, Localfiles, Parameters and Headers fields.
		/// </summary>
		private PrireNor AV12Forms;
		private PrireNor AV14LocalFiles;
		private PrireNor AV15Parameters;
		private PrireNor AV13Headers;
		private SdtArticleLabelResponse AV9ArticleLabelResponse;
		private dravador.zcommon.http.SdtRequest AV16Request;
		private dravador.zcommon.http.SdtResponse AV17Response;
		private dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		/// <summary>
		/// Out target used only by executeUdp's call to execute.
		/// </summary>
		private SdtArticleLabelResponse aP4_ArticleLabelResponse ;

	}

}
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.translation
{
	/// <summary>
	/// Translation reply holding from and to strings, an optional list of src/dst pairs, and an
	/// error code and message, both kept as strings.
	/// </summary>
	[XmlRoot(ElementName="TranslationResponse")]
	[XmlType(TypeName="TranslationResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResponse : GxUserType
	{
		#region JsonMap

		/// <summary>
		/// The shared table is created empty on the first call, so any key that was never added
		/// maps to null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Parameterless constructor for serializers. It empties the strings but leaves the list
		/// null and its null flag false, unlike initialize.
		/// </summary>
		public SdtTranslationResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranslationResponse_From = "";

			gxTv_SdtTranslationResponse_To = "";

			gxTv_SdtTranslationResponse_Error_code = "";

			gxTv_SdtTranslationResponse_Error_msg = "";

		}

		/// <summary>
		/// Context-bound constructor; initialize also sets the list's null flag.
		/// </summary>
		public SdtTranslationResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the members in fixed order. trans_result is written only if the list object
		/// exists, so an earlier read of gxTpr_Trans_result, which creates the list, makes an empty
		/// list appear in the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("from", gxTpr_From, false);


			AddObjectProperty("to", gxTpr_To, false);



			if ( gxTv_SdtTranslationResponse_Trans_result != null)
			{
				AddObjectProperty("trans_result", gxTv_SdtTranslationResponse_Trans_result, false);
			}


			AddObjectProperty("error_code", gxTpr_Error_code, false);


			AddObjectProperty("error_msg", gxTpr_Error_msg, false);

		}

		#endregion

		[SoapElement(ElementName="from" )]
		[XmlElement(ElementName="from"   )]
		public string gxTpr_From
		{
			get {
				return gxTv_SdtTranslationResponse_From ;
			}

			set {
				gxTv_SdtTranslationResponse_From = value;
				SetDirty("From");
			}
		}


		[SoapElement(ElementName="to" )]
		[XmlElement(ElementName="to"   )]
		public string gxTpr_To
		{
			get {
				return gxTv_SdtTranslationResponse_To ;
			}

			set {
				gxTv_SdtTranslationResponse_To = value;
				SetDirty("To");
			}
		}

		[SoapElement(ElementName="trans_result" )]
		[XmlArray(ElementName="trans_result"  )]
		[XmlArrayItemAttribute(ElementName="trans_resultItem" , IsNullable=false )]
		public GXBaseCollection<SdtTranslationResponse_trans_resultItem> gxTpr_Trans_result
		{
			// Reading creates an empty collection on demand and marks the property dirty, even
			// when the caller only inspects it.
			get {
				if ( gxTv_SdtTranslationResponse_Trans_result == null )
				{
					gxTv_SdtTranslationResponse_Trans_result = new GXBaseCollection<SdtTranslationResponse_trans_resultItem>(context, "TranslationResponse.trans_resultItem", "");
				}
				SetDirty("Trans_result");
				return gxTv_SdtTranslationResponse_Trans_result ;
			}

			set {
				// Assigning clears the null flag, even when the assigned value is null.
				gxTv_SdtTranslationResponse_Trans_result_N = false;
				gxTv_SdtTranslationResponse_Trans_result = value;
				SetDirty("Trans_result");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the list reference.
		/// </summary>
		public void gxTv_SdtTranslationResponse_Trans_result_SetNull()
		{
			gxTv_SdtTranslationResponse_Trans_result_N = true;
			gxTv_SdtTranslationResponse_Trans_result = null;
		}

		/// <summary>
		/// Checks only the reference, not the null flag.
		/// </summary>
		public bool gxTv_SdtTranslationResponse_Trans_result_IsNull()
		{
			return (gxTv_SdtTranslationResponse_Trans_result == null) ;
		}
		/// <summary>
		/// The REST view includes the list only when it exists and has at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Trans_result_GxSimpleCollection_Json()
		{
			return gxTv_SdtTranslationResponse_Trans_result != null && gxTv_SdtTranslationResponse_Trans_result.Count > 0 ;
		}


		[SoapElement(ElementName="error_code" )]
		[XmlElement(ElementName="error_code"   )]
		public string gxTpr_Error_code
		{
			get {
				return gxTv_SdtTranslationResponse_Error_code ;
			}

			set {
				gxTv_SdtTranslationResponse_Error_code = value;
				SetDirty("Error_code");
			}
		}


		[SoapElement(ElementName="error_msg" )]
		[XmlElement(ElementName="error_msg"   )]
		public string gxTpr_Error_msg
		{
			get {
				return gxTv_SdtTranslationResponse_Error_msg ;
			}

			set {
				gxTv_SdtTranslationResponse_Error_msg = value;
				SetDirty("Error_msg");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		/// <summary>
		/// Resets the strings to empty and sets the list's null flag, leaving any existing list
		/// reference in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResponse_From = "";
			gxTv_SdtTranslationResponse_To = "";
			gxTv_SdtTranslationResponse_Trans_result_N = true;
			gxTv_SdtTranslationResponse_Error_code = "";
			gxTv_SdtTranslationResponse_Error_msg = "";
			return  ;
		}



		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// Backing fields; writes through the gxTpr properties also mark the member dirty.
		/// </summary>
		protected string gxTv_SdtTranslationResponse_From ;
		protected string gxTv_SdtTranslationResponse_To ;
		protected GXBaseCollection<SdtTranslationResponse_trans_resultItem> gxTv_SdtTranslationResponse_Trans_result=null ;
		protected bool gxTv_SdtTranslationResponse_Trans_result_N ;
		protected string gxTv_SdtTranslationResponse_Error_code ;
		protected string gxTv_SdtTranslationResponse_Error_msg ;



	}
	/// <summary>
	/// REST view of the response. Each DataMember forwards to the wrapped object, and Order fixes
	/// the member order as from, to, trans_result, error_code, error_msg.
	/// </summary>
	[DataContract(Name = @"TranslationResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslationResponse_RESTInterface : GxGenericCollectionItem<SdtTranslationResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResponse_RESTInterface( ) : base()
		{	
		}

		public SdtTranslationResponse_RESTInterface( SdtTranslationResponse psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "from", Order = 0 )]
		public string gxTpr_From
		{
			get { 
				return sdt.gxTpr_From;

			}
			set { 
				sdt.gxTpr_From = value;
			}
		
		}

		[DataMember( Name = "to", Order = 1 )]
		public string gxTpr_To
		{
			get { 
				return sdt.gxTpr_To;

			}
			set { 
				sdt.gxTpr_To = value;
			}
		
		}

		[DataMember( Name = "trans_result", Order = 2 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtTranslationResponse_trans_resultItem_RESTInterface> gxTpr_Trans_result
		{
			// Returns null for a missing or empty list, so EmitDefaultValue=false drops
			// trans_result from the output; otherwise it wraps the existing collection.
			get {
				if (sdt.ShouldSerializegxTpr_Trans_result_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTranslationResponse_trans_resultItem_RESTInterface>(sdt.gxTpr_Trans_result);
				else
					return null;
			}
			// Loads the incoming items into the wrapped object's list, which its getter creates if
			// absent.
			set {
				value.LoadCollection(sdt.gxTpr_Trans_result);
			}
		
		}

		[DataMember( Name = "error_code", Order = 3 )]
		public string gxTpr_Error_code
		{
			get { 
				return sdt.gxTpr_Error_code;

			}
			set { 
				sdt.gxTpr_Error_code = value;
			}
		
		}

		[DataMember( Name = "error_msg", Order = 4 )]
		public string gxTpr_Error_msg
		{
			get { 
				return sdt.gxTpr_Error_msg;

			}
			set { 
				sdt.gxTpr_Error_msg = value;
			}
		
		}


		#endregion

		public SdtTranslationResponse sdt
		{
			get { 
				return (SdtTranslationResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization, so the forwarding setters find a
		/// wrapped object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResponse() ;
			}
		}
	}
	/// <summary>
	/// One translated segment, holding the src text and the dst text.
	/// </summary>
	[XmlRoot(ElementName="TranslationResponse.trans_resultItem")]
	[XmlType(TypeName="TranslationResponse.trans_resultItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResponse_trans_resultItem : GxUserType
	{
		#region JsonMap

		/// <summary>
		/// Same empty lookup table as the response type, but a separate static table for this
		/// class.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializer constructor that sets both texts to empty without a context.
		/// </summary>
		public SdtTranslationResponse_trans_resultItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranslationResponse_trans_resultItem_Src = "";

			gxTv_SdtTranslationResponse_trans_resultItem_Dst = "";

		}

		public SdtTranslationResponse_trans_resultItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes src, then dst.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("src", gxTpr_Src, false);


			AddObjectProperty("dst", gxTpr_Dst, false);

		}

		#endregion

		[SoapElement(ElementName="src" )]
		[XmlElement(ElementName="src"   )]
		public string gxTpr_Src
		{
			get {
				return gxTv_SdtTranslationResponse_trans_resultItem_Src ;
			}

			set {
				gxTv_SdtTranslationResponse_trans_resultItem_Src = value;
				SetDirty("Src");
			}
		}


		[SoapElement(ElementName="dst" )]
		[XmlElement(ElementName="dst"   )]
		public string gxTpr_Dst
		{
			get {
				return gxTv_SdtTranslationResponse_trans_resultItem_Dst ;
			}

			set {
				gxTv_SdtTranslationResponse_trans_resultItem_Dst = value;
				SetDirty("Dst");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		/// <summary>
		/// Resets both texts to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResponse_trans_resultItem_Src = "";
			gxTv_SdtTranslationResponse_trans_resultItem_Dst = "";
			return  ;
		}



		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtTranslationResponse_trans_resultItem_Src ;
		protected string gxTv_SdtTranslationResponse_trans_resultItem_Dst ;



	}
	/// <summary>
	/// REST view of one item, with members in the order src, dst.
	/// </summary>
	[DataContract(Name = @"TranslationResponse.trans_resultItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtTranslationResponse_trans_resultItem_RESTInterface : GxGenericCollectionItem<SdtTranslationResponse_trans_resultItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResponse_trans_resultItem_RESTInterface( ) : base()
		{	
		}

		public SdtTranslationResponse_trans_resultItem_RESTInterface( SdtTranslationResponse_trans_resultItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "src", Order = 0 )]
		public string gxTpr_Src
		{
			get { 
				return sdt.gxTpr_Src;

			}
			set { 
				sdt.gxTpr_Src = value;
			}
		
		}

		[DataMember( Name = "dst", Order = 1 )]
		public string gxTpr_Dst
		{
			get { 
				return sdt.gxTpr_Dst;

			}
			set { 
				sdt.gxTpr_Dst = value;
			}
		
		}


		#endregion

		public SdtTranslationResponse_trans_resultItem sdt
		{
			get { 
				return (SdtTranslationResponse_trans_resultItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a wrapped item if none exists, before the src and dst setters run during
		/// deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResponse_trans_resultItem() ;
			}
		}
	}
}
