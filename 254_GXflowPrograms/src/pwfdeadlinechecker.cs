/*
 * Acts as a thin bridge that runs the deadline check. execute stores the seconds limit, then
 * invokes the class apwfdeadlinechecker, found by name at run time through the GeneXus class
 * loader, passing it this procedure's context and the limit. The scheduler creates one instance
 * per pass with its shared context, so IsMain is false there and cleanup leaves the connections
 * open. Both constructors look up the GAM data store and the data store named by the
 * GXflowDataStore setting.
 */
using System;
using System.Data.Common;
using System.Configuration;
using System.Net.Mail;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfdeadlinechecker : GXProcedure
   {
      /// <summary>
      /// Static caches shared by all instances; null means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore {
         get {
          if (_GXflowDataStore== null)
          {
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                // The fallback is cached like a configured value, so the lookup runs once per
                // process.
                _GXflowDataStore = "Default" ;
             }
          }
          return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema {
         get {
          if (_GXflowDBSchema== null)
          {
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "" ;
             }
          }
          return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI {
         get {
          if (_GXFlowDeclareRI== null)
          {
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "" ;
             }
          }
          return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name with a trailing dot when a schema is configured, otherwise empty.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema!=string.Empty)
          {
          return GXflowDBSchema+"."  ;
          }
          else
          {
          return string.Empty ;
          }
         }
      }

      public pwfdeadlinechecker( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // With no GXflowDataStore setting this resolves the data store named "Default".
         dsDefault = context.GetDataStore( GXflowDataStore );
         // Owns the new context, so cleanup closes its connections.
         IsMain = true;
      }

      public pwfdeadlinechecker( IGxContext context )
      {
         this.context = context;
         // Borrows the caller's context; its connections stay open after cleanup.
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore );
      }
      public void release( )
      {
      }

      public void execute( long aP0_limitSeconds )
      {
         this.AV2limitSeconds = aP0_limitSeconds;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_limitSeconds )
      {
         pwfdeadlinechecker objpwfdeadlinechecker;
         objpwfdeadlinechecker = new pwfdeadlinechecker();
         objpwfdeadlinechecker.AV2limitSeconds = aP0_limitSeconds;
         // The background instance gets its own context seeded with this context's submit
         // configuration.
         objpwfdeadlinechecker.context.SetSubmitInitialConfig(context);
         objpwfdeadlinechecker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfdeadlinechecker);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfdeadlinechecker)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            // The exception is logged and then rethrown on the thread pool thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         // The limit is boxed as long so the target's execute overload receives that type.
         args = new Object[] {(long)AV2limitSeconds} ;
         // The target is constructed with this context, so it works on the same connections and
         // data stores as the caller.
         GeneXus.Metadata.ClassLoader.Execute("apwfdeadlinechecker", "GXflow.Programs", "apwfdeadlinechecker", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Unlike the scheduler's cleanup, this one does not call exitApplication, so a nested run
      /// does not end the application.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Clears any error code left on the shared context before each run.
         context.Gx_err = 0;
      }

      private long AV2limitSeconds ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
