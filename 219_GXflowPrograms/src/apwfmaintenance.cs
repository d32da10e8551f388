/*
 * Deletes the rows in WFSessions whose WFSHConTime is more than 86400 seconds (one day) before the
 * current time, and writes a debug log entry before and after. apwfmaintenance can run from Main
 * as its own process, inline through execute, or on a thread-pool worker through executeSubmit; on
 * every path initialize runs before executePrivate. initialize wraps the two helper classes in
 * DataStoreProvider objects. apwfmaintenance__default holds the single parameterized DELETE cursor
 * and binds the cutoff to it, while apwfmaintenance__gam defines no cursors. After the delete,
 * WFSessions is marked updated in the smart cache and the data stores are committed.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public class apwfmaintenance : GXProcedure
   {
      /// <summary>
      /// Static cache shared by all instances of this class; null means the setting has not been
      /// read yet, and an absent key falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema setting becomes the empty string, which GXflowDBSchemaPrefix
      /// treats as meaning no schema.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns a schema such as "wf" into "wf." so it can prefix table names; an empty schema gives
      /// an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            return string.Empty ;
         }
      }
      /// <summary>
      /// Config.ParseArgs takes args by reference before the run. Any exception is written to the
      /// event log and the console, and the process exits with 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args) ;
            return new apwfmaintenance().executeCmdLine(args);
         } catch ( Exception ex ) {
            GXUtil.SaveToEventLog(  "SaltoStable" , ex);
            Console.WriteLine( ex.ToString() );
            return 1 ;
         }
      }

      /// <summary>
      /// The exit code comes from GX.GXRuntime.ExitCode, not from execute.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Builds a private context and loads its data stores; IsMain is true, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public apwfmaintenance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public apwfmaintenance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;

      public   void release( )
      {
      }

      public   void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs asynchronously on a new instance whose context takes its submit settings from this
      /// one. initialize runs on the calling thread, and only executePrivate is queued, so the
      /// method returns before the delete happens.
      /// </summary>
      public   void executeSubmit( )
      {
         apwfmaintenance objapwfmaintenance;
         objapwfmaintenance = new apwfmaintenance();
         objapwfmaintenance.context.SetSubmitInitialConfig(context);
         objapwfmaintenance.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objapwfmaintenance);
      }

      /// <summary>
      /// Catches and logs every exception here, because an unhandled exception on a thread-pool
      /// thread ends the process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfmaintenance)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
             GXUtil.SaveToEventLog(  "SaltoStable" , ex);
             Console.WriteLine( ex.ToString() );
         }
      }

      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV13Pgmname, "GXFLOW_MAINTENANCE");
         AV8WFSHConTime = DateTimeUtil.Now( context) ;
         // Cutoff example: if now is 10:00, the cutoff is 10:00 the previous day. A row stamped
         // exactly at 10:00 the previous day is kept, because the SQL compares with a strict
         // less-than.
         AV8WFSHConTime = DateTimeUtil.TAdd( AV8WFSHConTime, -86400);
         /* Using cursor P00RK2 */
         pr_default.execute(0, new Object[] {AV8WFSHConTime});
         pr_default.close(0);
         // Flags WFSessions as changed so that smart-cached query results on that table are not
         // reused after the delete.
         dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
         // Commits the delete; without this step, closing the connections in cleanup would not
         // persist it.
         context.CommitDataStores("pwfmaintenance",pr_default);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End "+AV13Pgmname, "GXFLOW_MAINTENANCE");
         // cleanup also calls exitApplication, so nothing after this call should expect further
         // work.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the instance that owns its context (IsMain), so a caller
      /// sharing the context keeps its connections.
      /// </summary>
      public override void cleanup( )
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
      /// Must run before executePrivate, because pr_default and pr_gam are created here. The single
      /// empty inner array is the result buffer for cursor 0, which a DELETE never fills.
      /// </summary>
      public override void initialize( )
      {
         AV13Pgmname = "";
         AV8WFSHConTime = (DateTime)(DateTime.MinValue);
         pr_gam = new DataStoreProvider(context, new apwfmaintenance__gam(),
         new Object[][] {
         });
         pr_default = new DataStoreProvider(context, new apwfmaintenance__default(),
         new Object[][] {
             new Object[] {
            }
         }
         );
         AV13Pgmname = "APWFMaintenance";
         /* GeneXus formulas. */
         AV13Pgmname = "APWFMaintenance";
         context.Gx_err = 0;
      }

      private string AV13Pgmname ;
      private DateTime AV8WFSHConTime ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// GAM helper with no cursors and empty result and parameter handlers; its data store name is
   /// the fixed "GAM".
   /// </summary>
   public class apwfmaintenance__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            return string.Empty ;
         }
      }

      /// <summary>
      /// Builds def only on first use; for GAM it stays an empty array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Helper for the GXflow data store: it resolves the same configured name as dsDefault,
   /// "Default" when unset, and supplies the WFSessions DELETE cursor.
   /// </summary>
   public class apwfmaintenance__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Calls cursorDefinitions first so def[0] exists before UpdateCursor wraps it; index 0 here
      /// is the cursor number used by execute(0, ...).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            return string.Empty ;
         }
      }

      /// <summary>
      /// Lazily fills the static def on first call; later calls reuse the same definitions.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RK2;
            // Describes the one statement parameter, AV8WFSHConTime, as a DateTime, in the same
            // order as the ? placeholder.
            prmP00RK2 = new Object[] {
            new Object[] {"AV8WFSHConTime",GXType.DateTime,8,5}
            };
            // The DELETE uses the table name without GXflowDBSchemaPrefix, so it depends on the
            // connection's default schema to locate WFSessions.
            def= new CursorDef[] {
                new CursorDef("P00RK2", "DELETE FROM WFSessions  WHERE WFSHConTime < ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RK2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursor 0 takes parameters. The cutoff in parms[0] is bound to placeholder position
         // 1, which is 1-based, while parms is 0-based. Any other cursor number binds nothing.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  break;
         }
      }
   }

}
