/*
 * Copies every row of WFRSTMGR into GXA0150 with one INSERT ... SELECT, right-trimming both copied
 * columns. wfrstmgrconversion runs it: execute (on the caller's thread) or executeSubmit (on the
 * thread pool) calls initialize, which builds a DataStoreProvider over
 * wfrstmgrconversion__default. executePrivate then runs cursor 0, flags WFRstMgr in the smart
 * cache and sets context.Gx_err and Gx_emsg from the cursor status. Both classes read the data
 * store name and schema from configuration once and put "schema." before table names when a schema
 * is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
namespace GXflow.Programs {
   public class wfrstmgrconversion : GXProcedure
   {
      public override void initialize( )
      {
         Gx_emsg = "";
         // The provider takes its SQL from the helper; the empty inner array means the single
         // cursor has no result buffers, matching the helper's empty getResults.
         pr_default = new DataStoreProvider(context, new wfrstmgrconversion__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created its own context; a procedure
         // built over a caller's context leaves the connections for the caller.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public wfrstmgrconversion( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2") ;
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup will not close the caller's
      /// connections.
      /// </summary>
      public wfrstmgrconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         wfrstmgrconversion objwfrstmgrconversion;
         objwfrstmgrconversion = new wfrstmgrconversion();
         // The new instance has its own context, created by the parameterless constructor, so the
         // submitted run does not share the caller's connections.
         objwfrstmgrconversion.context.SetSubmitInitialConfig(context);
         objwfrstmgrconversion.initialize();
         // The copy is initialized on the calling thread and only executePrivate runs on the pool
         // thread.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfrstmgrconversion) ;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfrstmgrconversion)(stateInfo)).executePrivate();
         }
         catch (Exception e)
         {
            // The exception is logged under "Design" and then rethrown unchanged.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         // Runs after the cursor is closed and before the status is checked, so the table is
         // marked updated even when the status is 1.
         dsDefault.SmartCacheProvider.SetUpdated("WFRstMgr") ;
         // A status of 1 from cursor 0 is reported as GXM_noupdate with Gx_err 1; any other status
         // counts as success.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // cleanup also ends the run through ExitApp, so nothing placed after this call in the
         // same run should be relied on.
         cleanup();
      }

      /// <summary>
      /// The static cache is shared by all instances of this class; it is filled on first read and
      /// is not re-read if the configuration changes later.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // If the GXflowDataStore key is missing, the store named "Default" is used.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }

            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }

            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }

            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // For example, schema WF gives "WF." and an empty or missing schema gives "", which
            // leaves table names unqualified.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class wfrstmgrconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         // Returns the same configured name the procedure uses for dsDefault, so the cursor and
         // the cache update target the same store.
         return GXflowDataStore;
      }

      /// <summary>
      /// Static, so the cursor array is built once and shared by all helper instances.
      /// </summary>
      private static CursorDef[] def;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }

            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }

            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }

            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // Delegates to the base class; the statement has no parameters to bind.
         base.setParameters(cursor, rslt, parms);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only once; later calls keep the array already built.
         if ( def == null )
         {
            Object[] prmWFRSTMGRCO2;
            prmWFRSTMGRCO2 = new Object[] {
            } ;
            // Source and target table names both take the schema prefix. RTRIM strips trailing
            // blanks from WFRSTCOD and WFRSTMGRID before insert, and the rows are appended without
            // clearing GXA0150 first.
            def = new CursorDef[] {
                new CursorDef("WFRSTMGRCO2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0150\"(\"WFRSTCOD\", \"WFRSTMGRID\") SELECT RTRIM(\"WFRSTCOD\") AS GXC1, RTRIM(\"WFRSTMGRID\") AS GXC2  FROM " + GXflowDBSchemaPrefix + "\"WFRSTMGR\"" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFRSTMGRCO2)
            };
         }
      }

      /// <summary>
      /// This class keeps its own static caches, separate from the procedure's, so each class reads
      /// the configuration keys on its own first access.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

}
