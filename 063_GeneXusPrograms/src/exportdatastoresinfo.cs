/*
 * Builds an XML description of the data stores in the working model that belongs to a
 * query-metadata id, and returns it as a string. The public entry points copy their inputs into
 * fields, call initialize to create the helper objects and the XML writer, then run
 * executePrivate. executePrivate looks up the knowledge base for the application path and metadata
 * id, and stops with an empty string when none is found. Otherwise it loads the working model and
 * writes one DataStore element per data store. S1127 fills that element's Properties with
 * connection settings chosen by the numeric Dbms code, encrypting the server, database, user and
 * password values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
   /// <summary>
   /// A procedure object that holds its inputs, intermediate objects and output in fields, so an
   /// instance is set up by one entry point and then run once.
   /// </summary>
   public class exportdatastoresinfo : GXProcedure
   {
      /// <summary>
      /// The single key passed to every Crypto.Encrypt64 call in S1127, so all encrypted values in
      /// one export are encrypted with the same key.
      /// </summary>
      private const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
      /// <summary>
      /// Standalone constructor: it creates and configures its own context and sets IsMain, so
      /// cleanup closes this context's connections. executeSubmit builds its worker instance
      /// through this constructor.
      /// </summary>
      public exportdatastoresinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for a call from another program: it reuses the caller's context and clears
      /// IsMain, so cleanup leaves the caller's connections open.
      /// </summary>
      public exportdatastoresinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. XML is reset to empty before the run, so the out value stays empty when
      /// no knowledge base is found for the path and id.
      /// </summary>
      public void execute( string aP0_AppPath ,
                           SdtGXqueryMetadata aP1_Metadata ,
                           out string aP2_XML )
      {
         this.AV18AppPath = aP0_AppPath;
         this.AV12Metadata = aP1_Metadata;
         this.AV9XML = "";
         initialize();
         executePrivate();
         aP2_XML = this.AV9XML;
      }

      /// <summary>
      /// Same run as execute, but it returns the XML as the method result instead of through an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_AppPath ,
                                SdtGXqueryMetadata aP1_Metadata )
      {
         this.AV18AppPath = aP0_AppPath;
         this.AV12Metadata = aP1_Metadata;
         this.AV9XML = "";
         initialize();
         executePrivate();
         this.aP2_XML = this.AV9XML;
         return AV9XML ;
      }

      /// <summary>
      /// Runs the export on a separate instance queued on the thread pool. The out parameter is
      /// read from this instance's field right after queuing, so it does not carry the worker's
      /// result.
      /// </summary>
      public void executeSubmit( string aP0_AppPath ,
                                 SdtGXqueryMetadata aP1_Metadata ,
                                 out string aP2_XML )
      {
         exportdatastoresinfo objexportdatastoresinfo;
         objexportdatastoresinfo = new exportdatastoresinfo();
         objexportdatastoresinfo.AV18AppPath = aP0_AppPath;
         objexportdatastoresinfo.AV12Metadata = aP1_Metadata;
         objexportdatastoresinfo.AV9XML = "";
         // Gives the new instance's own context the caller's settings before initialize builds
         // objects on that context.
         objexportdatastoresinfo.context.SetSubmitInitialConfig(context);
         objexportdatastoresinfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objexportdatastoresinfo);
         aP2_XML = this.AV9XML;
      }

      /// <summary>
      /// Thread-pool callback. It logs any exception to the event log under a fixed source name and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((exportdatastoresinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// The out results of each helper call land in a GXt_ temporary and are then copied into the
      /// matching field. The KB lookup must succeed before the model is fetched or any XML is
      /// written.
      /// </summary>
      private void executePrivate( )
      {
         GXt_boolean1 = AV19Found;
         new getkbformetadata(context ).execute(  AV18AppPath,  AV12Metadata.gxTpr_Id, out  AV14KB, out  GXt_boolean1) ;
         AV19Found = GXt_boolean1;
         if ( AV19Found )
         {
            // Fetches a context object that getworkingmodel needs next, together with the metadata
            // id.
            GXt_SdtGxContext2 = GxContext;
            new getgxcontext(context ).execute( out  GXt_SdtGxContext2) ;
            GxContext = GXt_SdtGxContext2;
            GXt_SdtGxKBModel3 = AV10WorkingModel;
            new getworkingmodel(context ).execute(  AV12Metadata.gxTpr_Id,  GxContext, out  GXt_SdtGxKBModel3) ;
            AV10WorkingModel = GXt_SdtGxKBModel3;
            // The writer builds the document in memory. The text is only read from ResultingString
            // after Close.
            AV8XMLWriter.OpenToString();
            AV8XMLWriter.WriteStartDocument("UTF-8", 0);
            AV8XMLWriter.WriteStartElement("DataStores");
            // The collection is indexed from 1 to Count. With Count 3 the loop visits items 1, 2
            // and 3; with Count 0 the output is an empty DataStores element.
            AV24GXV2 = 1;
            AV23GXV1 = AV10WorkingModel.getdatastores();
            while ( AV24GXV2 <= AV23GXV1.Count )
            {
               AV17Datastore = ((SdtGx_DataStore)AV23GXV1.Item(AV24GXV2));
               AV8XMLWriter.WriteStartElement("DataStore");
               AV8XMLWriter.WriteElement("Name", AV17Datastore.gxTpr_Name);
               // The Dbms code is formatted to a width of 9 and then trimmed, so a code of 7 is
               // written as "7" without padding.
               AV8XMLWriter.WriteElement("Dbms", StringUtil.Trim( StringUtil.Str( AV17Datastore.gxTpr_Dbms, 9, 0)));
               AV8XMLWriter.WriteStartElement("Properties");
               // Writes the children of Properties for the current data store. If the subroutine
               // signals an early return, cleanup runs and the method exits before the open
               // elements are closed and before XML is set.
               S1127 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               // The first end call closes Properties and the second closes DataStore. Both are
               // needed so that the next store starts as a sibling rather than a child.
               AV8XMLWriter.WriteEndElement();
               AV8XMLWriter.WriteEndElement();
               AV24GXV2 = (int)(AV24GXV2+1);
            }
            // Closes the root DataStores element before the writer is closed and its text is read.
            AV8XMLWriter.WriteEndElement();
            AV8XMLWriter.Close();
            AV9XML = AV8XMLWriter.ResultingString;
         }
         else
         {
            // No knowledge base matched the path and id, so the result is an empty string rather
            // than an empty XML document.
            AV9XML = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Chooses which connection properties to write from the current data store's Dbms code;
      /// codes 4, 9, 5, 11, 18, 7, 15 and 12 each have their own set. Server, database, user id and
      /// password, plus the server instance for code 11, go through Encrypt64. Other values are
      /// written as they are. Any other code leaves Properties empty.
      /// </summary>
      protected void S1127( )
      {
         if ( AV17Datastore.gxTpr_Dbms == 4 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("DB2400_DATE_DATATYPE", AV17Datastore.gxTpr_Datedatatypedefinition);
            AV8XMLWriter.WriteElement("WAIT_RECORD", AV17Datastore.gxTpr_Locktimeout);
            AV8XMLWriter.WriteElement("PGMLIB", AV17Datastore.gxTpr_Programslibraryname);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 9 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("DB2400_DATE_DATATYPE", AV17Datastore.gxTpr_Datedatatypedefinition);
            AV8XMLWriter.WriteElement("CS_CATALOG", AV17Datastore.gxTpr_Initialcatalog);
            AV8XMLWriter.WriteElement("CS_LIBL400", AV17Datastore.gxTpr_Librarylist);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 5 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DBMS_PORT", AV17Datastore.gxTpr_Port);
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 11 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DBMS_PORT", AV17Datastore.gxTpr_Port);
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("WAIT_RECORD", AV17Datastore.gxTpr_Locktimeout);
            AV8XMLWriter.WriteElement("LOCK_RETRY", AV17Datastore.gxTpr_Lockretrycount);
            AV8XMLWriter.WriteElement("IFX_SERVER_INST", Crypto.Encrypt64( AV17Datastore.gxTpr_Informixserverinstance, EncryptionKey));
         }
         else if ( AV17Datastore.gxTpr_Dbms == 18 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DBMS_PORT", AV17Datastore.gxTpr_Port);
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("LOCK_RETRY", AV17Datastore.gxTpr_Lockretrycount);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 7 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            // The boolean is written as the text "Yes" or "No". Only codes 7 and 12 include this
            // element.
            AV8XMLWriter.WriteElement("TRUSTED_CONNECTION", (AV17Datastore.gxTpr_Usetrustedconnection ? "Yes" : "No"));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("WAIT_RECORD", AV17Datastore.gxTpr_Locktimeout);
            AV8XMLWriter.WriteElement("LOCK_RETRY", AV17Datastore.gxTpr_Lockretrycount);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 15 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DBMS_PORT", AV17Datastore.gxTpr_Port);
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
         }
         else if ( AV17Datastore.gxTpr_Dbms == 12 )
         {
            AV8XMLWriter.WriteElement("CS_SERVER", Crypto.Encrypt64( AV17Datastore.gxTpr_Servername, EncryptionKey));
            AV8XMLWriter.WriteElement("CS_DBNAME", Crypto.Encrypt64( AV17Datastore.gxTpr_Databasename, EncryptionKey));
            AV8XMLWriter.WriteElement("TRUSTED_CONNECTION", (AV17Datastore.gxTpr_Usetrustedconnection ? "Yes" : "No"));
            AV8XMLWriter.WriteElement("USER_ID", Crypto.Encrypt64( AV17Datastore.gxTpr_Userid, EncryptionKey));
            AV8XMLWriter.WriteElement("USER_PASSWORD", Crypto.Encrypt64( AV17Datastore.gxTpr_Userpassword, EncryptionKey));
            AV8XMLWriter.WriteElement("DBMS_PORT", AV17Datastore.gxTpr_Port);
            AV8XMLWriter.WriteElement("DS_DBMS_ADDINFO", AV17Datastore.gxTpr_Additionalconnectionstringattributes);
            AV8XMLWriter.WriteElement("WAIT_RECORD", AV17Datastore.gxTpr_Locktimeout);
            AV8XMLWriter.WriteElement("LOCK_RETRY", AV17Datastore.gxTpr_Lockretrycount);
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, so a caller that shared its context
      /// keeps them. exitApplication runs in both cases.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh objects on the current context. It must run before executePrivate, which
      /// uses the writer and the collection without creating them.
      /// </summary>
      public override void initialize( )
      {
         AV14KB = new SdtKB(context);
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV10WorkingModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel3 = new SdtGxKBModel(context);
         // The writer is created with the context's physical path.
         AV8XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV23GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
         AV17Datastore = new SdtGx_DataStore(context);
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based position in the data-store collection during the loop in executePrivate.
      /// </summary>
      private int AV24GXV2 ;
      private string AV18AppPath ;
      private string AV9XML ;
      private bool AV19Found ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      /// <summary>
      /// Set only by executeUdp, which also returns the same value directly.
      /// </summary>
      private string aP2_XML ;
      private GXXMLWriter AV8XMLWriter ;
      /// <summary>
      /// The data stores returned by the working model, read by position inside the loop.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
      private IGxCollection AV23GXV1 ;
      private SdtGx_DataStore AV17Datastore ;
      private SdtGxKBModel AV10WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel3 ;
      private SdtKB AV14KB ;
      private SdtGXqueryMetadata AV12Metadata ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
   }

}
