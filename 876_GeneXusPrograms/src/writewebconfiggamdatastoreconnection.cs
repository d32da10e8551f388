/*
 * Rewrites the GAM connection entries of a web.config file with the values from a
 * SdtWebConfigDatastoreConnection. executePrivate reads the whole file into the AV9XML string with
 * readwebconfig. It passes that string by reference through nine changewebconfigvalue calls, one
 * for each Connection-GAM key, and then writes the result back to the same path with
 * writewebconfig. The caller supplies the path and settings through execute or executeSubmit
 * before initialize runs.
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
   public class writewebconfiggamdatastoreconnection : GXProcedure
   {
      public writewebconfiggamdatastoreconnection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public writewebconfiggamdatastoreconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize clears only the XML buffers, so the path and settings stored here are still in
      /// place when executePrivate runs.
      /// </summary>
      public void execute( string aP0_FilePathName ,
                           SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
      {
         this.AV10FilePathName = aP0_FilePathName;
         this.AV8WebConfigDatastoreConnection = aP1_WebConfigDatastoreConnection;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once, and the read-modify-write runs later on a thread-pool thread. Exceptions
      /// there are logged to the event log and rethrown.
      /// </summary>
      public void executeSubmit( string aP0_FilePathName ,
                                 SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
      {
         writewebconfiggamdatastoreconnection objwritewebconfiggamdatastoreconnection;
         objwritewebconfiggamdatastoreconnection = new writewebconfiggamdatastoreconnection();
         objwritewebconfiggamdatastoreconnection.AV10FilePathName = aP0_FilePathName;
         objwritewebconfiggamdatastoreconnection.AV8WebConfigDatastoreConnection = aP1_WebConfigDatastoreConnection;
         objwritewebconfiggamdatastoreconnection.context.SetSubmitInitialConfig(context);
         objwritewebconfiggamdatastoreconnection.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objwritewebconfiggamdatastoreconnection);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((writewebconfiggamdatastoreconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The file is read in full before any change, since every edit works on this in-memory
         // copy and nothing reaches disk until writewebconfig.
         GXt_char1 = AV9XML;
         new readwebconfig(context ).execute(  AV10FilePathName, out  GXt_char1) ;
         AV9XML = GXt_char1;
         // Each call gets the text by ref and leaves the edited text in AV9XML, so later keys are
         // applied on top of earlier edits. The nine keys are written in this fixed order in one
         // pass.
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-DBMS",  AV8WebConfigDatastoreConnection.gxTpr_Dbms) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-Port",  AV8WebConfigDatastoreConnection.gxTpr_Port) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-LockTimeout",  AV8WebConfigDatastoreConnection.gxTpr_Locktimeout) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-LockRetryCount",  AV8WebConfigDatastoreConnection.gxTpr_Lockretrycount) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-Datasource",  AV8WebConfigDatastoreConnection.gxTpr_Datasource) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-User",  AV8WebConfigDatastoreConnection.gxTpr_User) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-Password",  AV8WebConfigDatastoreConnection.gxTpr_Password) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-DB",  AV8WebConfigDatastoreConnection.gxTpr_Database) ;
         new changewebconfigvalue(context).execute( ref  AV9XML, "Connection-GAM-Opts",  AV8WebConfigDatastoreConnection.gxTpr_Options) ;
         // Writes to the same path that was read, replacing the file with the edited text.
         new writewebconfig(context ).execute(  AV10FilePathName,  AV9XML) ;
         cleanup();
      }

      /// <summary>
      /// Closes the context only when this instance created it, then calls exitApplication.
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

      public override void initialize( )
      {
         AV9XML = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV10FilePathName ;
      private string AV9XML ;
      private string GXt_char1 ;
      private SdtWebConfigDatastoreConnection AV8WebConfigDatastoreConnection ;
   }

}
