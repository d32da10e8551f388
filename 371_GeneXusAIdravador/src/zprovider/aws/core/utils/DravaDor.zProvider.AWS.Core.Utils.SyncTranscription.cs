/*
 * Runs a speech transcription synchronously. The synctranscription procedure starts a remote
 * transcription job for a file URL, polls it with waits of 10 to 60 seconds while its status is
 * IN_PROGRESS, turns the finished transcript's URI into a local path, deletes the job and parses
 * the transcript JSON into an SdtTranscriptionResult. Failures it detects are added as
 * SdtMessages_Message entries to the caller's Messages collection rather than thrown, and it
 * returns before reading the transcript whenever that collection holds any message. The start, get
 * and delete calls share one generated job name plus the region and key pair passed in.
 * SdtTranscriptionResult and its nested results and transcriptsItem types hold the parsed JSON,
 * each paired with a RESTInterface wrapper that exposes the same fields to DataContract
 * serialization and leaves out empty results.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zcommon.file;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.aws.core.api.transcribe;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils {
   /// <summary>
   /// Procedure object that keeps every argument and intermediate value in AV fields, so
   /// ExecutePrivate and the S111 error routine share them without passing parameters.
   /// </summary>
   public class synctranscription : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes this context's connections.
      /// </summary>
      public synctranscription( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and IsMain false
      /// leaves that context's connections open at cleanup.
      /// </summary>
      public synctranscription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. Arguments go into fields, initialize resets the working state,
      /// ExecutePrivate does the work, and the outputs are copied back. AV19Messages refers to the
      /// caller's collection object, so messages added inside are visible through that object as
      /// well as through the ref assignment at the end.
      /// </summary>
      public void execute( string aP0_fileUrl ,
                           string aP1_fileExt ,
                           string aP2_locale ,
                           string aP3_region ,
                           string aP4_accessKey ,
                           string aP5_secretKey ,
                           ref GXBaseCollection<SdtMessages_Message> aP6_Messages ,
                           out SdtTranscriptionResult aP7_TranscriptionResult )
      {
         // The input fields are set before initialize runs, and initialize does not reset them, so
         // they are still intact when ExecutePrivate runs.
         this.AV14fileUrl = aP0_fileUrl;
         this.AV12fileExt = aP1_fileExt;
         this.AV17locale = aP2_locale;
         this.AV20region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV22secretKey = aP5_secretKey;
         this.AV19Messages = aP6_Messages;
         this.AV25TranscriptionResult = new SdtTranscriptionResult(context) ;
         initialize();
         ExecutePrivate();
         aP6_Messages=this.AV19Messages;
         aP7_TranscriptionResult=this.AV25TranscriptionResult;
      }

      /// <summary>
      /// Function-style form of execute: it passes the aP7_TranscriptionResult field as the out
      /// target and returns AV25TranscriptionResult, which execute has just copied into that field.
      /// </summary>
      public SdtTranscriptionResult executeUdp( string aP0_fileUrl ,
                                                string aP1_fileExt ,
                                                string aP2_locale ,
                                                string aP3_region ,
                                                string aP4_accessKey ,
                                                string aP5_secretKey ,
                                                ref GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         execute(aP0_fileUrl, aP1_fileExt, aP2_locale, aP3_region, aP4_accessKey, aP5_secretKey, ref aP6_Messages, out aP7_TranscriptionResult);
         return AV25TranscriptionResult ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute but hands control to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate; the outputs are whatever the
      /// fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_fileUrl ,
                                 string aP1_fileExt ,
                                 string aP2_locale ,
                                 string aP3_region ,
                                 string aP4_accessKey ,
                                 string aP5_secretKey ,
                                 ref GXBaseCollection<SdtMessages_Message> aP6_Messages ,
                                 out SdtTranscriptionResult aP7_TranscriptionResult )
      {
         this.AV14fileUrl = aP0_fileUrl;
         this.AV12fileExt = aP1_fileExt;
         this.AV17locale = aP2_locale;
         this.AV20region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV22secretKey = aP5_secretKey;
         this.AV19Messages = aP6_Messages;
         this.AV25TranscriptionResult = new SdtTranscriptionResult(context) ;
         SubmitImpl();
         aP6_Messages=this.AV19Messages;
         aP7_TranscriptionResult=this.AV25TranscriptionResult;
      }

      protected override void ExecutePrivate( )
      {
         // A fresh GUID makes each call's job name distinct, e.g. GXAI_ followed by the
         // 36-character GUID text; this one name is used to start, poll and delete the job.
         AV16jobName = "GXAI_" + StringUtil.Trim( Guid.NewGuid( ).ToString( )) ;
         // GXt_ temporaries carry the out arguments: the current value is copied in, and the
         // result is copied back into the AV field after the call.
         GXt_SdtTranscribeResponse1 = AV23TranscribeResponse;
         new starttranscriptionjob(context ).execute(  AV14fileUrl,  AV12fileExt,  AV17locale,  AV16jobName,  AV20region,  AV8accessKey,  AV22secretKey, out  GXt_SdtTranscribeResponse1) ;
         AV23TranscribeResponse = GXt_SdtTranscribeResponse1;
         // A non-blank error message means the start call failed; S111 records it, and both
         // branches below call cleanup and return, so the procedure ends here whatever returnInSub
         // holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
         {
            /* Execute user subroutine: 'TRATAR_ERRO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // Polling schedule: the wait starts at 10 seconds, grows by 10 up to the 60-second cap,
         // then wraps back to 10.
         AV30MAX = 60;
         AV21sec = 10;
         // The loop always waits and polls at least once. It keeps going while the status is
         // exactly IN_PROGRESS and the response carries no error message; any other status string
         // ends it.
         do
         {
            // Each wait is logged under the program name set in initialize, together with the job
            // name.
            new log(context ).execute(  StringUtil.Format( "Retrying in %1s (%2)", StringUtil.LTrimStr( (decimal)(AV21sec), 4, 0), AV16jobName, "", "", "", "", "", "", ""),  AV31Pgmname) ;
            // Waits for AV21sec, the value the log line above reports in seconds; the returned
            // value is kept in AV26x.
            AV26x = (short)(GeneXus.Utils.GXUtil.Sleep( AV21sec));
            GXt_SdtTranscribeResponse1 = AV23TranscribeResponse;
            new gettranscriptionjob(context ).execute(  AV16jobName,  AV20region,  AV8accessKey,  AV22secretKey, out  GXt_SdtTranscribeResponse1) ;
            AV23TranscribeResponse = GXt_SdtTranscribeResponse1;
            // Next wait is sec modulo MAX plus 10: 10 gives 20, then 30, 40, 50 and 60, and 60
            // modulo 60 plus 10 gives 10 again, so the cycle repeats.
            AV21sec = (short)(AV21sec%AV30MAX+10);
         }
         while ( ( StringUtil.StrCmp(AV23TranscribeResponse.gxTpr_Transcriptionjob.gxTpr_Transcriptionjobstatus, "IN_PROGRESS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23TranscribeResponse.gxTpr_Error.gxTpr_Message)) );
         // An error from polling is recorded by S111. S111 clears returnInSub, so this branch does
         // not return; the flow goes on to the URI conversion and the job deletion, then stops at
         // the message-count check below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
         {
            /* Execute user subroutine: 'TRATAR_ERRO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The transcript location comes from the last polled response. uritopath turns it into a
         // path that GxFile can read, and it may add messages of its own.
         AV24TranscriptFileUri = AV23TranscribeResponse.gxTpr_Transcriptionjob.gxTpr_Transcript.gxTpr_Transcriptfileuri;
         GXt_char2 = AV13filePath;
         new uritopath(context ).execute(  AV24TranscriptFileUri, ref  AV19Messages, out  GXt_char2) ;
         AV13filePath = GXt_char2;
         GXt_SdtTranscribeResponse1 = AV23TranscribeResponse;
         // The job is deleted only after its transcript location has been read. The response
         // object is overwritten by the delete result, so the polled status is no longer held in
         // it.
         new deletetranscriptionjob(context ).execute(  AV16jobName,  AV20region,  AV8accessKey,  AV22secretKey, out  GXt_SdtTranscribeResponse1) ;
         AV23TranscribeResponse = GXt_SdtTranscribeResponse1;
         // A delete failure is recorded like the others and, as above, execution goes on to the
         // message check.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
         {
            /* Execute user subroutine: 'TRATAR_ERRO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Single stopping point for errors recorded after the job started: any message in the
         // collection ends the procedure before the file is read, whether it was passed in by the
         // caller or added by S111 or uritopath.
         if ( AV19Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Reads the whole transcript file from the converted path.
         AV10file.Source = AV13filePath;
         AV11fileContent = AV10file.ReadAllText("");
         // A file that is empty or only whitespace is reported with id GXAI1000 and message type
         // 2, while S111 uses type 1. The description is looked up the same way as in S111.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11fileContent)) )
         {
            AV9Exception = "GXAI1000";
            AV18Message = new SdtMessages_Message(context);
            AV18Message.gxTpr_Type = 2;
            AV18Message.gxTpr_Id = AV9Exception;
            AV18Message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV9Exception), "");
            AV19Messages.Add(AV18Message, 0);
            cleanup();
            if (true) return;
         }
         // Parses the transcript JSON into the object the caller receives; its jobName, accountId,
         // results and status properties match the JSON keys written by ToJSON.
         AV25TranscriptionResult.FromJSonString(AV11fileContent, null);
         cleanup();
      }

      /// <summary>
      /// TRATAR_ERRO routine: turns the current response's error code and message into an exception
      /// id through parseexception, then appends a type-1 message with that id and its localized
      /// description. It sets returnInSub to false, so the checks after each call find it false
      /// unless something else changes it.
      /// </summary>
      protected void S111( )
      {
         /* 'TRATAR_ERRO' Routine */
         returnInSub = false;
         AV18Message = new SdtMessages_Message(context);
         AV18Message.gxTpr_Type = 1;
         GXt_char2 = AV9Exception;
         GXt_char3 = AV23TranscribeResponse.gxTpr_Error.gxTpr_Code;
         GXt_char4 = AV23TranscribeResponse.gxTpr_Error.gxTpr_Message;
         // Code and message are passed by ref, so any changes parseexception makes are written
         // back into the response's error object.
         new parseexception(context ).execute( ref  GXt_char3, ref  GXt_char4, out  GXt_char2) ;
         AV23TranscribeResponse.gxTpr_Error.gxTpr_Code = GXt_char3;
         AV23TranscribeResponse.gxTpr_Error.gxTpr_Message = GXt_char4;
         AV9Exception = GXt_char2;
         AV18Message.gxTpr_Id = AV9Exception;
         AV18Message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV9Exception), "");
         AV19Messages.Add(AV18Message, 0);
      }

      /// <summary>
      /// Ends the procedure: closes cursors, closes connections only when this instance created its
      /// own context, then calls ExitApp.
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
      /// Resets the working fields before ExecutePrivate, so a new call does not start with an
      /// earlier job's name, response or file content. The GxFile is built with the context's
      /// physical path.
      /// </summary>
      public override void initialize( )
      {
         AV25TranscriptionResult = new SdtTranscriptionResult(context);
         AV16jobName = "";
         AV23TranscribeResponse = new SdtTranscribeResponse(context);
         AV31Pgmname = "";
         AV24TranscriptFileUri = "";
         AV13filePath = "";
         GXt_SdtTranscribeResponse1 = new SdtTranscribeResponse(context);
         AV10file = new GxFile( context.GetPhysicalPath());
         AV11fileContent = "";
         AV9Exception = "";
         AV18Message = new SdtMessages_Message(context);
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         /* GeneXus formulas. */
         AV31Pgmname = "DravaDor.zProvider.AWS.Core.Utils.SyncTranscription";
      }

      /// <summary>
      /// Upper bound of the wait in seconds, used as the modulus in the polling step.
      /// </summary>
      private short AV30MAX ;
      /// <summary>
      /// Seconds to wait before the next poll; the polling step keeps it between 10 and 60.
      /// </summary>
      private short AV21sec ;
      private short AV26x ;
      private string AV31Pgmname ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      /// <summary>
      /// Set to false by S111 and checked after each S111 call to decide whether to return at once.
      /// </summary>
      private bool returnInSub ;
      private string AV11fileContent ;
      private string AV14fileUrl ;
      private string AV12fileExt ;
      private string AV17locale ;
      private string AV20region ;
      private string AV8accessKey ;
      private string AV22secretKey ;
      /// <summary>
      /// Generated job name shared by the start, get and delete calls.
      /// </summary>
      private string AV16jobName ;
      private string AV24TranscriptFileUri ;
      private string AV13filePath ;
      private string AV9Exception ;
      private GxFile AV10file ;
      private GXBaseCollection<SdtMessages_Message> aP6_Messages ;
      /// <summary>
      /// Working reference to the caller's message collection; every recorded error is appended
      /// here.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> AV19Messages ;
      private SdtTranscriptionResult AV25TranscriptionResult ;
      private SdtTranscribeResponse AV23TranscribeResponse ;
      private SdtTranscribeResponse GXt_SdtTranscribeResponse1 ;
      private SdtMessages_Message AV18Message ;
      private SdtTranscriptionResult aP7_TranscriptionResult ;
   }

}
namespace GeneXus.AI.dravador.zprovider.aws.core.utils {
   /// <summary>
   /// Result record parsed from the transcript JSON: job name, account id, nested results and
   /// status. Setters mark each field dirty through SetDirty, and ToJSON writes the fields in that
   /// order, leaving out results while it is null.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TranscriptionResult")]
   [XmlType(TypeName="TranscriptionResult" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtTranscriptionResult : GxUserType
   {
      /// <summary>
      /// Serializer constructor: no context is set and initialize is not called, so the strings are
      /// set to empty here and the results null flag stays at its default of false.
      /// </summary>
      public SdtTranscriptionResult( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranscriptionResult_Jobname = "";
         gxTv_SdtTranscriptionResult_Accountid = "";
         gxTv_SdtTranscriptionResult_Status = "";
      }

      /// <summary>
      /// Normal constructor; initialize sets the strings to empty and flags results as null.
      /// </summary>
      public SdtTranscriptionResult( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates this type's static lookup table on first use and returns the mapping stored for
      /// the key, or null when the key has none. All instances of the type share the table.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("jobName", gxTpr_Jobname, false);

         AddObjectProperty("accountId", gxTpr_Accountid, false);

         // results is written only once it exists, for example after any read of gxTpr_Results,
         // because that read creates it.
         if ( gxTv_SdtTranscriptionResult_Results != null )
         {
            AddObjectProperty("results", gxTv_SdtTranscriptionResult_Results, false);
         }
         AddObjectProperty("status", gxTpr_Status, false);
         return  ;
      }

      [SoapElement(ElementName="jobName")]
      [XmlElement(ElementName="jobName")]
      public string gxTpr_Jobname
      {
         get {
            return gxTv_SdtTranscriptionResult_Jobname ;
         }

         set {
            gxTv_SdtTranscriptionResult_Jobname = value;
            SetDirty("Jobname");
         }

      }

      [SoapElement(ElementName="accountId")]
      [XmlElement(ElementName="accountId")]
      public string gxTpr_Accountid
      {
         get {
            return gxTv_SdtTranscriptionResult_Accountid ;
         }

         set {
            gxTv_SdtTranscriptionResult_Accountid = value;
            SetDirty("Accountid");
         }

      }

      [XmlElement(ElementName="results")]
      [SoapElement(ElementName="results")]
      public SdtTranscriptionResult_results gxTpr_Results
      {
         // The first read creates an empty results object, clears the null flag and marks the
         // field dirty, so even a read makes results appear in ToJSON output.
         get {
            if ( gxTv_SdtTranscriptionResult_Results == null )
            {
               gxTv_SdtTranscriptionResult_Results = new SdtTranscriptionResult_results(context);
            }
            gxTv_SdtTranscriptionResult_Results_N = false;
            SetDirty("Results");
            return gxTv_SdtTranscriptionResult_Results ;
         }

         set {
            gxTv_SdtTranscriptionResult_Results_N = false;
            gxTv_SdtTranscriptionResult_Results = value;
            SetDirty("Results");
         }

      }

      /// <summary>
      /// Clears results and raises the null flag; ToJSON then leaves the field out.
      /// </summary>
      public void gxTv_SdtTranscriptionResult_Results_SetNull( )
      {
         gxTv_SdtTranscriptionResult_Results_N = true;
         gxTv_SdtTranscriptionResult_Results = null;
         return  ;
      }

      /// <summary>
      /// Tests the reference itself, not the _N flag.
      /// </summary>
      public bool gxTv_SdtTranscriptionResult_Results_IsNull( )
      {
         return (gxTv_SdtTranscriptionResult_Results==null) ;
      }

      /// <summary>
      /// Used by the REST wrapper: results is emitted only when it exists and its own
      /// ShouldSerializeSdtJson reports at least one non-empty collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Results_Json( )
      {
         return (gxTv_SdtTranscriptionResult_Results!=null) && (gxTv_SdtTranscriptionResult_Results.ShouldSerializeSdtJson()) ;
      }

      [XmlElement(ElementName="status")]
      [SoapElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtTranscriptionResult_Status ;
         }

         set {
            gxTv_SdtTranscriptionResult_Status = value;
            SetDirty("Status");
         }

      }

      /// <summary>
      /// Always true, so this record is emitted even when every field is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Type metadata kept in a static field shared by all instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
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
         gxTv_SdtTranscriptionResult_Jobname = "";
         gxTv_SdtTranscriptionResult_Accountid = "";
         // Results starts flagged as null; the reference is already null from its field
         // initializer.
         gxTv_SdtTranscriptionResult_Results_N = true;
         gxTv_SdtTranscriptionResult_Status = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected static Hashtable mapper;
      protected string gxTv_SdtTranscriptionResult_Jobname ;
      protected string gxTv_SdtTranscriptionResult_Accountid ;
      protected bool gxTv_SdtTranscriptionResult_Results_N ;
      protected string gxTv_SdtTranscriptionResult_Status ;
      protected SdtTranscriptionResult_results gxTv_SdtTranscriptionResult_Results=null ;
   }

   /// <summary>
   /// DataContract view of SdtTranscriptionResult: each member reads and writes straight through to
   /// the wrapped sdt, and the DataMember order matches the order ToJSON uses.
   /// </summary>
   [DataContract(Name="TranscriptionResult", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranscriptionResult_RESTInterface : GxGenericCollectionItem<SdtTranscriptionResult>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranscriptionResult_RESTInterface( ) : base()
      {
      }

      public SdtTranscriptionResult_RESTInterface( SdtTranscriptionResult psdt ) : base(psdt)
      {
      }

      [DataMember( Name="jobName" , Order=0 )]
      public string gxTpr_Jobname
      {
         get {
            return sdt.gxTpr_Jobname ;
         }

         set {
            sdt.gxTpr_Jobname = value;
         }

      }

      [DataMember( Name="accountId" , Order=1 )]
      public string gxTpr_Accountid
      {
         get {
            return sdt.gxTpr_Accountid ;
         }

         set {
            sdt.gxTpr_Accountid = value;
         }

      }

      /// <summary>
      /// Returns a new wrapper around the nested results only when it holds data; otherwise null,
      /// which EmitDefaultValue false drops from the output.
      /// </summary>
      [DataMember( Name="results" , Order=2 , EmitDefaultValue=false )]
      public SdtTranscriptionResult_results_RESTInterface gxTpr_Results
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Results_Json())
            return new SdtTranscriptionResult_results_RESTInterface(sdt.gxTpr_Results) ;
            else
            return null ;
         }

         set {
            // Assigns the object inside the incoming wrapper as the results.
            sdt.gxTpr_Results = value.sdt;
         }

      }

      [DataMember( Name="status" , Order=3 )]
      public string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt value.
      /// </summary>
      public SdtTranscriptionResult sdt
      {
         get {
            return (SdtTranscriptionResult)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped
      /// instance before any member is set; every setter writes through sdt and needs it to exist.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranscriptionResult() ;
         }
      }

   }

   /// <summary>
   /// Nested results: two optional collections, transcripts and items. Each is created on first
   /// read, and ToJSON writes each one only when it is not null.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TranscriptionResult.results")]
   [XmlType(TypeName="TranscriptionResult.results" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtTranscriptionResult_results : GxUserType
   {
      /// <summary>
      /// Serializer constructor: both null flags stay false here, unlike the context constructor,
      /// where initialize sets them to true.
      /// </summary>
      public SdtTranscriptionResult_results( )
      {
         /* Constructor for serialization */
      }

      public SdtTranscriptionResult_results( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtTranscriptionResult_results_Transcripts != null )
         {
            AddObjectProperty("transcripts", gxTv_SdtTranscriptionResult_results_Transcripts, false);
         }
         if ( gxTv_SdtTranscriptionResult_results_Items != null )
         {
            AddObjectProperty("items", gxTv_SdtTranscriptionResult_results_Items, false);
         }
         return  ;
      }

      [XmlArray(ElementName="transcripts")]
      [XmlArrayItem(ElementName="transcriptsItem" , IsNullable=false )]
      [SoapElement(ElementName="transcripts" )]
      public GXBaseCollection<SdtTranscriptionResult_results_transcriptsItem> gxTpr_Transcripts
      {
         get {
            if ( gxTv_SdtTranscriptionResult_results_Transcripts == null )
            {
               // Created on first read with its item type name; the getter marks the field dirty
               // even when it is only read.
               gxTv_SdtTranscriptionResult_results_Transcripts = new GXBaseCollection<SdtTranscriptionResult_results_transcriptsItem>( context, "TranscriptionResult.results.transcriptsItem", "");
            }
            SetDirty("Transcripts");
            return gxTv_SdtTranscriptionResult_results_Transcripts ;
         }

         set {
            gxTv_SdtTranscriptionResult_results_Transcripts_N = false;
            gxTv_SdtTranscriptionResult_results_Transcripts = value;
            SetDirty("Transcripts");
         }

      }

      public void gxTv_SdtTranscriptionResult_results_Transcripts_SetNull( )
      {
         gxTv_SdtTranscriptionResult_results_Transcripts_N = true;
         gxTv_SdtTranscriptionResult_results_Transcripts = null;
         return  ;
      }

      public bool gxTv_SdtTranscriptionResult_results_Transcripts_IsNull( )
      {
         return (gxTv_SdtTranscriptionResult_results_Transcripts==null) ;
      }

      /// <summary>
      /// True only when transcripts exists and holds at least one item, so an empty list is treated
      /// like a missing one.
      /// </summary>
      public bool ShouldSerializegxTpr_Transcripts_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtTranscriptionResult_results_Transcripts!=null) && (gxTv_SdtTranscriptionResult_results_Transcripts.Count>0) ;
      }

      [XmlArray(ElementName="items")]
      [XmlArrayItem(ElementName="itemsItem" , IsNullable=false )]
      [SoapElement(ElementName="items" )]
      public GXBaseCollection<SdtTranscriptionResult_results_itemsItem> gxTpr_Items
      {
         get {
            if ( gxTv_SdtTranscriptionResult_results_Items == null )
            {
               gxTv_SdtTranscriptionResult_results_Items = new GXBaseCollection<SdtTranscriptionResult_results_itemsItem>( context, "TranscriptionResult.results.itemsItem", "");
            }
            SetDirty("Items");
            return gxTv_SdtTranscriptionResult_results_Items ;
         }

         set {
            gxTv_SdtTranscriptionResult_results_Items_N = false;
            gxTv_SdtTranscriptionResult_results_Items = value;
            SetDirty("Items");
         }

      }

      public void gxTv_SdtTranscriptionResult_results_Items_SetNull( )
      {
         gxTv_SdtTranscriptionResult_results_Items_N = true;
         gxTv_SdtTranscriptionResult_results_Items = null;
         return  ;
      }

      public bool gxTv_SdtTranscriptionResult_results_Items_IsNull( )
      {
         return (gxTv_SdtTranscriptionResult_results_Items==null) ;
      }

      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtTranscriptionResult_results_Items!=null) && (gxTv_SdtTranscriptionResult_results_Items.Count>0) ;
      }

      /// <summary>
      /// Emit this object when either collection has items; e.g. one transcript and no items gives
      /// true, while both empty or missing gives false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (ShouldSerializegxTpr_Transcripts_GxSimpleCollection_Json()||ShouldSerializegxTpr_Items_GxSimpleCollection_Json()) ;
      }

      protected override GXTypeInfo TypeInfo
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
         gxTv_SdtTranscriptionResult_results_Transcripts_N = true;
         gxTv_SdtTranscriptionResult_results_Items_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected static Hashtable mapper;
      protected bool gxTv_SdtTranscriptionResult_results_Transcripts_N ;
      protected bool gxTv_SdtTranscriptionResult_results_Items_N ;
      protected GXBaseCollection<SdtTranscriptionResult_results_transcriptsItem> gxTv_SdtTranscriptionResult_results_Transcripts=null ;
      protected GXBaseCollection<SdtTranscriptionResult_results_itemsItem> gxTv_SdtTranscriptionResult_results_Items=null ;
   }

   /// <summary>
   /// DataContract view of the nested results. Each collection is exposed as a new generic wrapper
   /// collection, or as null when it is empty, so that member is left out.
   /// </summary>
   [DataContract(Name="TranscriptionResult.results", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranscriptionResult_results_RESTInterface : GxGenericCollectionItem<SdtTranscriptionResult_results>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranscriptionResult_results_RESTInterface( ) : base()
      {
      }

      public SdtTranscriptionResult_results_RESTInterface( SdtTranscriptionResult_results psdt ) : base(psdt)
      {
      }

      [DataMember( Name="transcripts" , Order=0 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtTranscriptionResult_results_transcriptsItem_RESTInterface> gxTpr_Transcripts
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Transcripts_GxSimpleCollection_Json())
            return new GxGenericCollection<SdtTranscriptionResult_results_transcriptsItem_RESTInterface>(sdt.gxTpr_Transcripts) ;
            else
            return null ;
         }

         // Passes the wrapped object's transcripts collection, which its getter creates on demand,
         // to LoadCollection on the incoming value.
         set {
            value.LoadCollection(sdt.gxTpr_Transcripts);
         }

      }

      [DataMember( Name="items" , Order=1 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtTranscriptionResult_results_itemsItem_RESTInterface> gxTpr_Items
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
            return new GxGenericCollection<SdtTranscriptionResult_results_itemsItem_RESTInterface>(sdt.gxTpr_Items) ;
            else
            return null ;
         }

         // Same pattern as transcripts: the items collection is created on demand and handed to
         // LoadCollection on the incoming value.
         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      public SdtTranscriptionResult_results sdt
      {
         get {
            return (SdtTranscriptionResult_results)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped results before deserialization sets its collections, since both
      /// setters read sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranscriptionResult_results() ;
         }
      }

   }

   /// <summary>
   /// One transcript entry holding a single transcript string. It is always emitted, and ToJSON
   /// writes the string even when it is empty.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TranscriptionResult.results.transcriptsItem")]
   [XmlType(TypeName="TranscriptionResult.results.transcriptsItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtTranscriptionResult_results_transcriptsItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets the string to empty without setting a context.
      /// </summary>
      public SdtTranscriptionResult_results_transcriptsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranscriptionResult_results_transcriptsItem_Transcript = "";
      }

      public SdtTranscriptionResult_results_transcriptsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("transcript", gxTpr_Transcript, false);
         return  ;
      }

      [XmlElement(ElementName="transcript")]
      [SoapElement(ElementName="transcript")]
      public string gxTpr_Transcript
      {
         get {
            return gxTv_SdtTranscriptionResult_results_transcriptsItem_Transcript ;
         }

         set {
            gxTv_SdtTranscriptionResult_results_transcriptsItem_Transcript = value;
            SetDirty("Transcript");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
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
         gxTv_SdtTranscriptionResult_results_transcriptsItem_Transcript = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected static Hashtable mapper;
      protected string gxTv_SdtTranscriptionResult_results_transcriptsItem_Transcript ;
   }

   /// <summary>
   /// DataContract view of one transcript entry, marked with the wrapped JSON serialization style
   /// instead of default.
   /// </summary>
   [DataContract(Name="TranscriptionResult.results.transcriptsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTranscriptionResult_results_transcriptsItem_RESTInterface : GxGenericCollectionItem<SdtTranscriptionResult_results_transcriptsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranscriptionResult_results_transcriptsItem_RESTInterface( ) : base()
      {
      }

      public SdtTranscriptionResult_results_transcriptsItem_RESTInterface( SdtTranscriptionResult_results_transcriptsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name="transcript" , Order=0 )]
      public string gxTpr_Transcript
      {
         get {
            return sdt.gxTpr_Transcript ;
         }

         set {
            sdt.gxTpr_Transcript = value;
         }

      }

      public SdtTranscriptionResult_results_transcriptsItem sdt
      {
         get {
            return (SdtTranscriptionResult_results_transcriptsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped entry before its transcript member is set during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranscriptionResult_results_transcriptsItem() ;
         }
      }

   }

}
