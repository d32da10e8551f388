/*
 * Sends a local audio file to a speech-recognition API through a shared HTTP helper and returns
 * the parsed reply as an ASR response object. The file also declares the structured type for a
 * text-to-speech reply. The procedure first checks the credentials and that the file exists. It
 * then base64-encodes the audio into a JSON body, fills in the placeholders, and passes a request
 * tagged with API, catalog and provider names to callapi. It parses the payload into the response
 * and, on failure, sets err_no and err_msg from a domain error code, the reply itself or the HTTP
 * status. The response types keep values in backing fields, call SetDirty on each property set and
 * emit JSON through ToJSON. Their REST wrappers expose numeric fields as strings for data-contract
 * serialization.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.XML;
using System.ServiceModel;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition
{
   /// <summary>
   /// Speech-recognition reply: error number and message, corpus number, serial number and an
   /// optional list of result strings, each stored under the JSON/XML key given in its attributes.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="AsrResponse")]
   [XmlType(TypeName="AsrResponse" , Namespace="DravaDor")]
   [Serializable]
   public class SdtAsrResponse : GxUserType
   {
      /// <summary>
      /// Used by serializers. It empties the strings so they start non-null but does not call
      /// initialize, so Result_N stays false here, while the context constructor sets it true.
      /// </summary>
      public SdtAsrResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtAsrResponse_Err_msg = "";
         gxTv_SdtAsrResponse_Corpus_no = "";
         gxTv_SdtAsrResponse_Sn = "";
      }

      /// <summary>
      /// Keeps the context for the base type, then initialize marks Result as null and empties the
      /// strings.
      /// </summary>
      public SdtAsrResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance and created on the first JsonMap call. Nothing in this class adds
      /// entries, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         // Delegates with includeState true. The overload below never reads that flag.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The four scalar fields are always emitted, even when empty or zero.
         AddObjectProperty("err_no", gxTpr_Err_no, false);


         AddObjectProperty("err_msg", gxTpr_Err_msg, false);


         AddObjectProperty("corpus_no", gxTpr_Corpus_no, false);


         AddObjectProperty("sn", gxTpr_Sn, false);


         // Result is added only when the collection object exists. An existing but empty
         // collection is still emitted here.
         if ( gxTv_SdtAsrResponse_Result != null )
         {
            AddObjectProperty("result", gxTv_SdtAsrResponse_Result, false);
         }
         return  ;
      }

      #region Properties

      /// <summary>
      /// Each property setter calls SetDirty with the field name so the base type can tell which
      /// fields were assigned.
      /// </summary>
      [SoapElement(ElementName="err_no")]
      [XmlElement(ElementName="err_no")]
      public long gxTpr_Err_no
      {
         get {
            return gxTv_SdtAsrResponse_Err_no ;
         }

         set {
            gxTv_SdtAsrResponse_Err_no = (long)(value);
            SetDirty("Err_no");
         }

      }

      [SoapElement(ElementName="err_msg")]
      [XmlElement(ElementName="err_msg")]
      public string gxTpr_Err_msg
      {
         get {
            return gxTv_SdtAsrResponse_Err_msg ;
         }

         set {
            gxTv_SdtAsrResponse_Err_msg = (string)(value);
            SetDirty("Err_msg");
         }

      }

      [SoapElement(ElementName="corpus_no")]
      [XmlElement(ElementName="corpus_no")]
      public string gxTpr_Corpus_no
      {
         get {
            return gxTv_SdtAsrResponse_Corpus_no ;
         }

         set {
            gxTv_SdtAsrResponse_Corpus_no = (string)(value);
            SetDirty("Corpus_no");
         }

      }

      [SoapElement(ElementName="sn")]
      [XmlElement(ElementName="sn")]
      public string gxTpr_Sn
      {
         get {
            return gxTv_SdtAsrResponse_Sn ;
         }

         set {
            gxTv_SdtAsrResponse_Sn = (string)(value);
            SetDirty("Sn");
         }

      }

      /// <summary>
      /// XML-facing view of Result. The getter creates an empty collection on demand but neither
      /// clears Result_N nor marks the field dirty, so serializer reads do not count as changes.
      /// The setter clears the null flag without SetDirty.
      /// </summary>
      [SoapElement(ElementName="result")]
      [XmlArray(ElementName="result")]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Result_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAsrResponse_Result == null )
            {
               gxTv_SdtAsrResponse_Result = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAsrResponse_Result ;
         }

         set {
            gxTv_SdtAsrResponse_Result_N = false;
            gxTv_SdtAsrResponse_Result = value;
         }

      }

      /// <summary>
      /// Code-facing accessor. Even a read clears the null flag and marks Result dirty, because the
      /// caller gets the live collection and can change it in place.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Result
      {
         get {
            if ( gxTv_SdtAsrResponse_Result == null )
            {
               gxTv_SdtAsrResponse_Result = new GxSimpleCollection<string>();
            }
            gxTv_SdtAsrResponse_Result_N = false;
            SetDirty("Result");
            return gxTv_SdtAsrResponse_Result ;
         }

         set {
            gxTv_SdtAsrResponse_Result_N = false;
            gxTv_SdtAsrResponse_Result = value;
            SetDirty("Result");
         }

      }

      /// <summary>
      /// After this, a read of either Result getter creates a new empty collection and no longer
      /// reports null.
      /// </summary>
      public void gxTv_SdtAsrResponse_Result_SetNull( )
      {
         gxTv_SdtAsrResponse_Result_N = true;
         gxTv_SdtAsrResponse_Result = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not Result_N. Once any Result getter has run it returns false,
      /// even with zero items.
      /// </summary>
      public bool gxTv_SdtAsrResponse_Result_IsNull( )
      {
         if ( gxTv_SdtAsrResponse_Result == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a collection with at least one item. The REST wrapper uses it so that an
      /// empty list is sent as absent rather than as [].
      /// </summary>
      public bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
      {
         return gxTv_SdtAsrResponse_Result!=null && gxTv_SdtAsrResponse_Result.Count>0 ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #endregion

      #region Declaration

      /// <summary>
      /// Backed by a static field, so the type information is shared by all SdtAsrResponse
      /// instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return typeProps_SdtAsrResponse ;
         }

         set {
            typeProps_SdtAsrResponse = value ;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo typeProps_SdtAsrResponse ;
      protected long gxTv_SdtAsrResponse_Err_no ;
      protected string gxTv_SdtAsrResponse_Err_msg ;
      protected string gxTv_SdtAsrResponse_Corpus_no ;
      protected string gxTv_SdtAsrResponse_Sn ;
      /// <summary>
      /// Null indicator for Result. It is true after initialize or SetNull and false after any
      /// Result setter or a gxTpr_Result read.
      /// </summary>
      protected bool gxTv_SdtAsrResponse_Result_N ;
      protected GxSimpleCollection<string> gxTv_SdtAsrResponse_Result=null ;
      #endregion

      /// <summary>
      /// Run by the context constructor. It resets the strings to empty and marks Result as null
      /// without allocating a collection.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAsrResponse_Result_N = true;
         gxTv_SdtAsrResponse_Err_msg = "";
         gxTv_SdtAsrResponse_Corpus_no = "";
         gxTv_SdtAsrResponse_Sn = "";
      }

   }

   /// <summary>
   /// Data-contract wrapper used for REST serialization. Every member reads and writes through the
   /// wrapped SdtAsrResponse, so both always show the same values.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"AsrResponse", Namespace = "DravaDor")]
   public class SdtAsrResponse_RESTInterface : GxGenericCollectionItem<SdtAsrResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAsrResponse_RESTInterface( ) : base()
      {
      }

      public SdtAsrResponse_RESTInterface( SdtAsrResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Sent as text. Str with width 10 and no decimals, then LTrim, turns 4000 into "4000". The
      /// setter parses with "." as decimal separator and the cast to long drops any fraction, so
      /// "12.7" becomes 12.
      /// </summary>
      [DataMember( Name = "err_no", Order = 0 )]
      public string gxTpr_Err_no
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Err_no), 10, 0));
         }

         set {
            sdt.gxTpr_Err_no = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "err_msg", Order = 1 )]
      public string gxTpr_Err_msg
      {
         get {
            return sdt.gxTpr_Err_msg ;
         }

         set {
            sdt.gxTpr_Err_msg = (string)(value);
         }

      }

      [DataMember( Name = "corpus_no", Order = 2 )]
      public string gxTpr_Corpus_no
      {
         get {
            return sdt.gxTpr_Corpus_no ;
         }

         set {
            sdt.gxTpr_Corpus_no = (string)(value);
         }

      }

      [DataMember( Name = "sn", Order = 3 )]
      public string gxTpr_Sn
      {
         get {
            return sdt.gxTpr_Sn ;
         }

         set {
            sdt.gxTpr_Sn = (string)(value);
         }

      }

      /// <summary>
      /// EmitDefaultValue false together with a null return for empty lists means a missing or
      /// empty result list is left out of the JSON entirely.
      /// </summary>
      [DataMember( Name = "result", Order = 4 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Result
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json())  return  sdt.gxTpr_Result ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Result = value;
         }

      }

      #endregion

      #region Rest interface support

      /// <summary>
      /// Typed view of the base class's Sdt object. All REST properties go through it.
      /// </summary>
      public SdtAsrResponse sdt
      {
         get {
            return (SdtAsrResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// OnDeserializing runs before any member value is assigned. Creating an empty SdtAsrResponse
      /// here gives the property setters, which all write through sdt, an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAsrResponse() ;
         }
      }
      #endregion
   }
}
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition
{
   /// <summary>
   /// Procedure that performs one speech-recognition call. Inputs and intermediate values live in
   /// instance fields, so each instance handles one call at a time.
   /// </summary>
   public class speechrecognition : GXProcedure
   {
      /// <summary>
      /// Runs inside the caller's context. IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public speechrecognition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Standalone use. It builds its own context and data stores, and IsMain true makes cleanup
      /// close those connections.
      /// </summary>
      public speechrecognition( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Copies the inputs into fields before initialize. Initialize replaces the response and all
      /// request helpers with fresh objects, so the caller receives the response built during this
      /// run.
      /// </summary>
      public void execute( string aP0_audioPath ,
                           short aP1_dev_pid ,
                           string aP2_apiKey ,
                           string aP3_secretKey ,
                           out SdtAsrResponse aP4_AsrResponse )
      {
         this.AV14audioPath = aP0_audioPath;
         this.AV15dev_pid = aP1_dev_pid;
         this.AV9apiKey = aP2_apiKey;
         this.AV23secretKey = aP3_secretKey;
         this.AV10AsrResponse = new SdtAsrResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_AsrResponse=this.AV10AsrResponse;
      }

      /// <summary>
      /// Function-style entry point. It routes the out value into the aP4_AsrResponse field and
      /// returns the same response.
      /// </summary>
      public SdtAsrResponse executeUdp( string aP0_audioPath ,
                                        short aP1_dev_pid ,
                                        string aP2_apiKey ,
                                        string aP3_secretKey )
      {
         execute(aP0_audioPath, aP1_dev_pid, aP2_apiKey, aP3_secretKey, out aP4_AsrResponse);
         return AV10AsrResponse ;
      }

      /// <summary>
      /// Stores the inputs like execute but hands off to SubmitImpl. It does not call initialize
      /// itself.
      /// </summary>
      public void executeSubmit( string aP0_audioPath ,
                                 short aP1_dev_pid ,
                                 string aP2_apiKey ,
                                 string aP3_secretKey ,
                                 out SdtAsrResponse aP4_AsrResponse )
      {
         this.AV14audioPath = aP0_audioPath;
         this.AV15dev_pid = aP1_dev_pid;
         this.AV9apiKey = aP2_apiKey;
         this.AV23secretKey = aP3_secretKey;
         this.AV10AsrResponse = new SdtAsrResponse(context) ;
         SubmitImpl();
         aP4_AsrResponse=this.AV10AsrResponse;
      }

      /// <summary>
      /// Fills the request's routing fields and credentials before any validation, then returns
      /// early on the first failure. Every path ends in cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV21Request.gxTpr_Api = "SpeechRecognition" ;
         AV21Request.gxTpr_Catalog = "SpeechRecognition" ;
         AV21Request.gxTpr_Provider = "BDU" ;
         AV21Request.gxTpr_Credentials.gxTpr_Username = AV9apiKey ;
         AV21Request.gxTpr_Credentials.gxTpr_Password = AV23secretKey ;
         // RTrim makes a whitespace-only key count as missing. Either missing key yields domain
         // code GXAI4000.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9apiKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23secretKey)) )
         {
            AV16Exception = "GXAI4000";
            // Removing the "GXAI" prefix and parsing the rest gives the number, so "GXAI4000"
            // becomes err_no 4000. The message text is the description that gxdomainexception
            // holds for the same code.
            AV10AsrResponse.gxTpr_Err_no = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV16Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10AsrResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            cleanup();
            // cleanup runs before the return, so connections are released on this early exit as
            // well.
            if (true) return;
         }
         else
         {
            // The path is resolved against the GxFile created in initialize from the physical
            // path. A missing file yields GXAI4007, which becomes err_no 4007 by the same prefix
            // stripping.
            AV8file.Source = AV14audioPath;
            if ( ! ( AV8file.Exists() ) )
            {
               AV16Exception = "GXAI4007";
               AV10AsrResponse.gxTpr_Err_no = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV16Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
               AV10AsrResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
               cleanup();
               if (true) return;
            }
            else
            {
               // The blob field holds the path, so FileToBase64 reads the file's bytes. The len
               // field in the body is the file length, not the base64 length.
               AV12audioBlob = AV14audioPath;
               AV11audioBase64 = context.FileToBase64( AV12audioBlob);
               AV13audioLen = AV8file.GetLength();
               // These name/value sets are turned into JSON strings below and passed to callapi
               // with the body. Forms and LocalFiles stay empty but are still sent.
               AV20Parameters.Set("Authorization", "AccessToken");
               AV18Headers.Set("Content-Type", "application/json");
               // Builds the JSON by concatenation with fixed format wav, rate 16000 and one
               // channel, plus %cuid, %token and %dev_pid placeholders. For a 32000-byte file the
               // len entry reads "len":32000.
               AV21Request.gxTpr_Body = "{";
               AV21Request.gxTpr_Body += "\"format\": \"wav\",";
               AV21Request.gxTpr_Body += "\"rate\": 16000,";
               AV21Request.gxTpr_Body += "\"channel\": 1,";
               AV21Request.gxTpr_Body += "\"cuid\": \"%cuid\",";
               AV21Request.gxTpr_Body += "\"token\": \"%token\",";
               AV21Request.gxTpr_Body += "\"dev_pid\": %dev_pid,";
               AV21Request.gxTpr_Body += "\"len\":"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13audioLen), 10, 0))+",";
               AV21Request.gxTpr_Body += "\"speech\":\""+AV11audioBase64+"\"";
               AV21Request.gxTpr_Body += "}";
               // Substitutions run after the body is complete. Base64 text contains no '%', so
               // they cannot touch the speech data. %token is not replaced in this method and
               // stays in the body handed to callapi.
               AV21Request.gxTpr_Body = StringUtil.StringReplace( AV21Request.gxTpr_Body, "%cuid", "dravador");
               // dev_pid goes in unquoted as a JSON number, so 1537 becomes "dev_pid": 1537.
               AV21Request.gxTpr_Body = StringUtil.StringReplace( AV21Request.gxTpr_Body, "%dev_pid", StringUtil.Trim( StringUtil.Str( (decimal)(AV15dev_pid), 4, 0)));
               AV21Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
               AV21Request.gxTpr_Headers = AV18Headers.ToJSonString();
               AV21Request.gxTpr_Forms = AV17Forms.ToJSonString();
               AV21Request.gxTpr_Localfiles = AV19LocalFiles.ToJSonString();
               // callapi takes the request and writes its reply through an out parameter, which is
               // copied back into AV22Response.
               GXt_SdtResponse1 = AV22Response;
               new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV21Request, out  GXt_SdtResponse1) ;
               AV22Response = GXt_SdtResponse1;
               // The payload text is parsed straight into the response object, so err_no and
               // err_msg come from the API's own JSON.
               AV10AsrResponse.FromJSonString(AV22Response.gxTpr_Payload, (GXBaseCollection<SdtMessages_Message>)null);
               // A call succeeds only if the HTTP status is 200 and the payload's err_no is 0.
               // Otherwise the fallbacks below fill in an error.
               if ( ( AV22Response.gxTpr_Status == 200 ) && ( AV10AsrResponse.gxTpr_Err_no == 0 ) )
               {
                  cleanup();
                  if (true) return;
               }
               else
               {
                  // When the API already supplied a non-blank err_msg, its err_no and message are
                  // returned unchanged.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AsrResponse.gxTpr_Err_msg)) )
                  {
                     cleanup();
                     if (true) return;
                  }
                  else
                  {
                     // Otherwise the HTTP status and description take over. A status of 200 with a
                     // non-zero err_no and a blank message therefore ends with err_no 200. If the
                     // description is also blank, the raw payload text becomes the message.
                     AV10AsrResponse.gxTpr_Err_no = AV22Response.gxTpr_Status;
                     AV10AsrResponse.gxTpr_Err_msg = AV22Response.gxTpr_Description;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AsrResponse.gxTpr_Err_msg)) )
                     {
                        cleanup();
                        if (true) return;
                     }
                     else
                     {
                        AV10AsrResponse.gxTpr_Err_msg = AV22Response.gxTpr_Payload;
                     }
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every working object a fresh instance and empties the strings, so earlier calls on
      /// the same object leave nothing behind.
      /// </summary>
      public override void initialize( )
      {
         AV10AsrResponse = new SdtAsrResponse(context);
         AV21Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV16Exception = "";
         AV8file = new GxFile(context.GetPhysicalPath());
         AV12audioBlob = "";
         AV11audioBase64 = "";
         AV20Parameters = new PrireNor();
         AV18Headers = new PrireNor();
         AV17Forms = new PrireNor();
         AV19LocalFiles = new PrireNor();
         AV22Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private short AV15dev_pid ;
      private long AV13audioLen ;
      private string AV11audioBase64 ;
      private string AV14audioPath ;
      private string AV9apiKey ;
      private string AV23secretKey ;
      private string AV16Exception ;
      private string AV12audioBlob ;
      private PrireNor AV17Forms ;
      private PrireNor AV19LocalFiles ;
      private GxFile AV8file ;
      private PrireNor AV20Parameters ;
      private PrireNor AV18Headers ;
      /// <summary>
      /// Only the target for executeUdp's out argument. The returned value is read from
      /// AV10AsrResponse.
      /// </summary>
      private SdtAsrResponse aP4_AsrResponse ;
      private SdtAsrResponse AV10AsrResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV21Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV22Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis
{
   /// <summary>
   /// Text-to-speech reply with uri, err_no, err_msg, err_detail, err_subcode, tts_logid, sn and
   /// idx. It follows the same backing-field and SetDirty pattern as the ASR reply but has no
   /// collection.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TtsResponse")]
   [XmlType(TypeName="TtsResponse" , Namespace="DravaDor")]
   [Serializable]
   public class SdtTtsResponse : GxUserType
   {
      /// <summary>
      /// Used by serializers. It empties the four strings so none starts as null. The numeric
      /// fields keep their default zero.
      /// </summary>
      public SdtTtsResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtTtsResponse_Uri = "";
         gxTv_SdtTtsResponse_Err_msg = "";
         gxTv_SdtTtsResponse_Err_detail = "";
         gxTv_SdtTtsResponse_Sn = "";
      }

      public SdtTtsResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared and created on first JsonMap call. No entries are added in this class, so JsonMap
      /// returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// All eight fields are emitted on every call. No field is conditional.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("uri", gxTpr_Uri, false);


         AddObjectProperty("err_no", gxTpr_Err_no, false);


         AddObjectProperty("err_msg", gxTpr_Err_msg, false);


         AddObjectProperty("err_detail", gxTpr_Err_detail, false);


         AddObjectProperty("err_subcode", gxTpr_Err_subcode, false);


         AddObjectProperty("tts_logid", gxTpr_Tts_logid, false);


         AddObjectProperty("sn", gxTpr_Sn, false);


         AddObjectProperty("idx", gxTpr_Idx, false);

      }

      #region Properties

      [SoapElement(ElementName="uri")]
      [XmlElement(ElementName="uri")]
      public string gxTpr_Uri
      {
         get {
            return gxTv_SdtTtsResponse_Uri ;
         }

         set {
            gxTv_SdtTtsResponse_Uri = (string)(value);
            SetDirty("Uri");
         }

      }

      [SoapElement(ElementName="err_no")]
      [XmlElement(ElementName="err_no")]
      public long gxTpr_Err_no
      {
         get {
            return gxTv_SdtTtsResponse_Err_no ;
         }

         set {
            gxTv_SdtTtsResponse_Err_no = (long)(value);
            SetDirty("Err_no");
         }

      }

      [SoapElement(ElementName="err_msg")]
      [XmlElement(ElementName="err_msg")]
      public string gxTpr_Err_msg
      {
         get {
            return gxTv_SdtTtsResponse_Err_msg ;
         }

         set {
            gxTv_SdtTtsResponse_Err_msg = (string)(value);
            SetDirty("Err_msg");
         }

      }

      [SoapElement(ElementName="err_detail")]
      [XmlElement(ElementName="err_detail")]
      public string gxTpr_Err_detail
      {
         get {
            return gxTv_SdtTtsResponse_Err_detail ;
         }

         set {
            gxTv_SdtTtsResponse_Err_detail = (string)(value);
            SetDirty("Err_detail");
         }

      }

      /// <summary>
      /// XML-facing text view of err_subcode. The getter uses invariant culture, so 1.5 becomes
      /// "1.5" whatever the thread culture. The setter parses with Val and writes the field
      /// directly, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="err_subcode")]
      [XmlElement(ElementName="err_subcode")]
      public string gxTpr_Err_subcode_double
      {
         get {
            return Convert.ToString(gxTv_SdtTtsResponse_Err_subcode, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTtsResponse_Err_subcode = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Code-facing decimal accessor. Unlike the text view above, its setter marks the field
      /// dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Err_subcode
      {
         get {
            return gxTv_SdtTtsResponse_Err_subcode ;
         }

         set {
            gxTv_SdtTtsResponse_Err_subcode = (decimal)(value);
            SetDirty("Err_subcode");
         }

      }

      [SoapElement(ElementName="tts_logid")]
      [XmlElement(ElementName="tts_logid")]
      public long gxTpr_Tts_logid
      {
         get {
            return gxTv_SdtTtsResponse_Tts_logid ;
         }

         set {
            gxTv_SdtTtsResponse_Tts_logid = (long)(value);
            SetDirty("Tts_logid");
         }

      }

      [SoapElement(ElementName="sn")]
      [XmlElement(ElementName="sn")]
      public string gxTpr_Sn
      {
         get {
            return gxTv_SdtTtsResponse_Sn ;
         }

         set {
            gxTv_SdtTtsResponse_Sn = (string)(value);
            SetDirty("Sn");
         }

      }

      /// <summary>
      /// Same text view as for err_subcode. A write through this property does not mark idx dirty.
      /// </summary>
      [SoapElement(ElementName="idx")]
      [XmlElement(ElementName="idx")]
      public string gxTpr_Idx_double
      {
         get {
            return Convert.ToString(gxTv_SdtTtsResponse_Idx, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTtsResponse_Idx = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Idx
      {
         get {
            return gxTv_SdtTtsResponse_Idx ;
         }

         set {
            gxTv_SdtTtsResponse_Idx = (decimal)(value);
            SetDirty("Idx");
         }

      }


      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #endregion

      #region Declaration

      protected override GXTypeInfo TypeInfo
      {
         get {
            return typeProps_SdtTtsResponse ;
         }

         set {
            typeProps_SdtTtsResponse = value ;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo typeProps_SdtTtsResponse ;
      protected string gxTv_SdtTtsResponse_Uri ;
      protected long gxTv_SdtTtsResponse_Err_no ;
      protected string gxTv_SdtTtsResponse_Err_msg ;
      protected string gxTv_SdtTtsResponse_Err_detail ;
      protected decimal gxTv_SdtTtsResponse_Err_subcode ;
      protected long gxTv_SdtTtsResponse_Tts_logid ;
      protected string gxTv_SdtTtsResponse_Sn ;
      protected decimal gxTv_SdtTtsResponse_Idx ;
      #endregion

      /// <summary>
      /// Resets only the string fields to empty. The numeric fields keep their default zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTtsResponse_Uri = "";
         gxTv_SdtTtsResponse_Err_msg = "";
         gxTv_SdtTtsResponse_Err_detail = "";
         gxTv_SdtTtsResponse_Sn = "";
      }

   }

   /// <summary>
   /// Data-contract wrapper for the TTS reply. Every member passes through to the wrapped
   /// SdtTtsResponse, and numeric fields are carried as strings.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"TtsResponse", Namespace = "DravaDor")]
   public class SdtTtsResponse_RESTInterface : GxGenericCollectionItem<SdtTtsResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTtsResponse_RESTInterface( ) : base()
      {
      }

      public SdtTtsResponse_RESTInterface( SdtTtsResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "uri", Order = 0 )]
      public string gxTpr_Uri
      {
         get {
            return sdt.gxTpr_Uri ;
         }

         set {
            sdt.gxTpr_Uri = (string)(value);
         }

      }

      [DataMember( Name = "err_no", Order = 1 )]
      public string gxTpr_Err_no
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Err_no), 10, 0));
         }

         set {
            sdt.gxTpr_Err_no = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "err_msg", Order = 2 )]
      public string gxTpr_Err_msg
      {
         get {
            return sdt.gxTpr_Err_msg ;
         }

         set {
            sdt.gxTpr_Err_msg = (string)(value);
         }

      }

      [DataMember( Name = "err_detail", Order = 3 )]
      public string gxTpr_Err_detail
      {
         get {
            return sdt.gxTpr_Err_detail ;
         }

         set {
            sdt.gxTpr_Err_detail = (string)(value);
         }

      }

      /// <summary>
      /// Formatted with width 10 and five decimals, then left-trimmed, so a subcode of 3 is sent as
      /// "3.00000". Parsing uses "." as decimal separator.
      /// </summary>
      [DataMember( Name = "err_subcode", Order = 4 )]
      public string gxTpr_Err_subcode
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Err_subcode, 10, 5));
         }

         set {
            sdt.gxTpr_Err_subcode = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Formatted with no decimals like err_no, and the cast to long on write drops any fraction
      /// in the incoming text.
      /// </summary>
      [DataMember( Name = "tts_logid", Order = 5 )]
      public string gxTpr_Tts_logid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Tts_logid), 10, 0));
         }

         set {
            sdt.gxTpr_Tts_logid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "sn", Order = 6 )]
      public string gxTpr_Sn
      {
         get {
            return sdt.gxTpr_Sn ;
         }

         set {
            sdt.gxTpr_Sn = (string)(value);
         }

      }

      /// <summary>
      /// Same five-decimal text form as err_subcode, so an idx of 2 is sent as "2.00000".
      /// </summary>
      [DataMember( Name = "idx", Order = 7 )]
      public string gxTpr_Idx
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Idx, 10, 5));
         }

         set {
            sdt.gxTpr_Idx = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest interface support

      public SdtTtsResponse sdt
      {
         get {
            return (SdtTtsResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty SdtTtsResponse before member values are assigned, so the setters that
      /// write through sdt have an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTtsResponse() ;
         }
      }
      #endregion
   }
}
