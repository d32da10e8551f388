/*
 * Copies the GAM datastore connection settings saved in a "web.config.gam.gxquery" file back into
 * the "web.config" beside it. It does this first with an empty path prefix, which uses the current
 * folder. It then does it again in the directory from getsddirectory when that directory is not
 * empty. executePrivate sets the shared AV9Path prefix and calls S119 once for each location, and
 * cleanup ends the run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class restoregamconnectioninwebconfig : GXProcedure
   {
      public restoregamconnectioninwebconfig( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public restoregamconnectioninwebconfig( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         restoregamconnectioninwebconfig objrestoregamconnectioninwebconfig;
         objrestoregamconnectioninwebconfig = new restoregamconnectioninwebconfig();
         objrestoregamconnectioninwebconfig.context.SetSubmitInitialConfig(context);
         objrestoregamconnectioninwebconfig.initialize();
         // The new instance builds its own context, copies the submit settings from this one and
         // runs on a thread-pool thread, so this call returns without waiting.
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objrestoregamconnectioninwebconfig);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((restoregamconnectioninwebconfig)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9Path = "";
         S119( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         GXt_char1 = AV10SDDirectory;
         new getsddirectory(context ).execute( out  GXt_char1) ;
         AV10SDDirectory = GXt_char1;
         // An empty directory skips the second pass, so only the files in the current folder are
         // restored. For example, "C:\SD" gives the prefix "C:\SD\".
         if ( StringUtil.StrCmp(AV10SDDirectory, "") != 0 )
         {
            AV9Path = AV10SDDirectory + "\\";
            S119( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Both file names are built from the same AV9Path prefix, so the source and target are
      /// always in one folder. Each call deserializes the WebConfigDatastoreConnection element of
      /// the source into the same field before writing it.
      /// </summary>
      protected void S119( )
      {
         /* 'RESTOREGAMCONNECTIONINWEBCONFIG' Routine */
         AV8WebConfigDatastoreConnection.FromXml(new readxmlfile(context).executeUdp( AV9Path + "web.config.gam.gxquery", "WebConfigDatastoreConnection"), "");
         new writewebconfiggamdatastoreconnection(context ).execute( AV9Path + "web.config", AV8WebConfigDatastoreConnection) ;
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context with the parameterless constructor closes
         // its connections; one that shares a caller's context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9Path = "";
         AV10SDDirectory = "";
         GXt_char1 = "";
         AV8WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context);
         context.Gx_err = 0;
      }

      private string AV9Path ;
      private string AV10SDDirectory ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private SdtWebConfigDatastoreConnection AV8WebConfigDatastoreConnection ;
   }

}
