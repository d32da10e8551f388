/*
 * Replaces the GAM datastore connection in web.config with one built from a JSON datastore
 * description, and saves both connections as XML copies beside it. S119 reads the current
 * connection from web.config under AV11Path and writes it to web.config.gam.gxquery. It then
 * parses the JSON, converts it, writes the result to web.config.gam.external, and saves it into
 * web.config. executePrivate runs S119 first with an empty path and again under the directory from
 * getsddirectory when that directory is non-empty. AV9DatastoreJSON must be set before initialize,
 * and AV11Path must be set before each S119 call.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class updategamconnectioninwebconfig : GXProcedure
   {
      /// <summary>
      /// Resets the working values but not AV9DatastoreJSON, so JSON set by execute or
      /// executeSubmit before this call is kept.
      /// </summary>
      public override void initialize( )
      {
         AV11Path = "";
         AV12SDDirectory = "";
         GXt_char1 = "";
         AV10WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context);
         AV8DataStore = new SdtDataStore(context);
         GXt_SdtWebConfigDatastoreConnection2 = new SdtWebConfigDatastoreConnection(context);
         context.Gx_err = 0;
      }

      public updategamconnectioninwebconfig( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public updategamconnectioninwebconfig( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public void release( )
      {
      }

      public void execute( string aP0_DatastoreJSON )
      {
         this.AV9DatastoreJSON = aP0_DatastoreJSON;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_DatastoreJSON )
      {
         updategamconnectioninwebconfig objupdategamconnectioninwebconfig;
         // The queued run uses a new instance with its own context, configured from this context,
         // and gets the JSON copied in before initialize.
         objupdategamconnectioninwebconfig = new updategamconnectioninwebconfig();
         objupdategamconnectioninwebconfig.AV9DatastoreJSON = aP0_DatastoreJSON;
         objupdategamconnectioninwebconfig.context.SetSubmitInitialConfig(context);
         objupdategamconnectioninwebconfig.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objupdategamconnectioninwebconfig);
      }

      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updategamconnectioninwebconfig)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // With an empty prefix, the file names are used as given and resolve against the
         // process's current directory.
         AV11Path = "";
         S119 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV12SDDirectory;
         new getsddirectory(context ).execute( out  GXt_char1) ;
         AV12SDDirectory = GXt_char1;
         // An empty result skips the second pass. A result D gives the prefix D plus a backslash,
         // so the second pass edits D\web.config.
         if ( StringUtil.StrCmp(AV12SDDirectory, "") != 0 )
         {
            AV11Path = AV12SDDirectory + StringUtil.Chr( 92);
            S119 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S119( )
      {
         // Reads the connection currently stored in web.config through the temporary field and
         // copies it back.
         GXt_SdtWebConfigDatastoreConnection2 = AV10WebConfigDatastoreConnection;
         new readwebconfiggamdatastoreconnection(context ).execute(  AV11Path+"web.config", out  GXt_SdtWebConfigDatastoreConnection2) ;
         AV10WebConfigDatastoreConnection = GXt_SdtWebConfigDatastoreConnection2;
         // The existing connection is saved as a copy before web.config is overwritten below.
         new writexmlfile(context ).execute(  AV11Path+"web.config.gam.gxquery",  AV10WebConfigDatastoreConnection.ToXml(false, true, "WebConfigDatastoreConnection", "GXquery")) ;
         // The JSON is parsed again on each pass, so each web.config gets a connection built from
         // the same input.
         AV8DataStore.FromJSonString(AV9DatastoreJSON);
         GXt_SdtWebConfigDatastoreConnection2 = AV10WebConfigDatastoreConnection;
         new datastoretowebconfigdatastoreconnection(context ).execute(  AV8DataStore, out  GXt_SdtWebConfigDatastoreConnection2) ;
         AV10WebConfigDatastoreConnection = GXt_SdtWebConfigDatastoreConnection2;
         new writexmlfile(context ).execute(  AV11Path+"web.config.gam.external",  AV10WebConfigDatastoreConnection.ToXml(false, true, "WebConfigDatastoreConnection", "GXquery")) ;
         // web.config is written last, after both XML copies exist for this path.
         new writewebconfiggamdatastoreconnection(context ).execute(  AV11Path+"web.config",  AV10WebConfigDatastoreConnection) ;
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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

      private string AV9DatastoreJSON ;
      private string AV11Path ;
      private string AV12SDDirectory ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private SdtDataStore AV8DataStore ;
      private SdtWebConfigDatastoreConnection AV10WebConfigDatastoreConnection ;
      private SdtWebConfigDatastoreConnection GXt_SdtWebConfigDatastoreConnection2 ;
   }

}
