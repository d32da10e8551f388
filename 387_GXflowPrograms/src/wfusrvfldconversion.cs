/*
 * Copies every row of WFUSRVFLD into GXA0172 with one INSERT ... SELECT, right-trimming only
 * WFUSRCOD. wfusrvfldconversion runs it: execute (on the caller's thread) or executeSubmit (on the
 * thread pool) calls initialize to build a DataStoreProvider over wfusrvfldconversion__default.
 * executePrivate then runs cursor 0, flags WFUsrVFld in the smart cache and turns the cursor
 * status into context.Gx_err and Gx_emsg. Both classes read the data store name and schema from
 * configuration once and qualify table names with "schema." when a schema is set.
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
   public class wfusrvfldconversion : GXProcedure
   {
      public override void initialize( )
      {
         Gx_emsg = "";
         // The provider gets its SQL from the helper; the empty inner array gives the single
         // cursor no result buffers, in line with the helper's empty getResults.
         pr_default = new DataStoreProvider(context, new wfusrvfldconversion__default(),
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
         // The connection close depends on IsMain: only an instance that created its own context
         // closes connections, and one sharing a caller's context leaves them open.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public wfusrvfldconversion( )
      {
         // Standalone entry: creates and loads its own context and data stores, so cleanup will
         // close its connections.
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2") ;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and the caller keeps ownership of the
      /// connections.
      /// </summary>
      public wfusrvfldconversion( IGxContext context )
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
         wfusrvfldconversion objwfusrvfldconversion;
         objwfusrvfldconversion = new wfusrvfldconversion();
         // The fresh instance has its own context, and only the submit settings are copied from
         // this one.
         objwfusrvfldconversion.context.SetSubmitInitialConfig(context);
         objwfusrvfldconversion.initialize();
         // Initialization happens on the calling thread; only executePrivate runs on the pool
         // thread.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfusrvfldconversion) ;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfusrvfldconversion)(stateInfo)).executePrivate();
         }
         catch (Exception e)
         {
            // Logs the failure under "Design" and rethrows it unchanged.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         // Called after the cursor is closed and before the status check, so WFUsrVFld is marked
         // updated whether or not the insert reported a problem.
         dsDefault.SmartCacheProvider.SetUpdated("WFUsrVFld") ;
         // Status 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message; every other
         // status is treated as success and clears both.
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
         // cleanup finishes the run, including ExitApp, so this must stay the last step.
         cleanup();
      }

      /// <summary>
      /// The static cache is filled on first read and shared by every instance of this class; later
      /// configuration changes are not picked up.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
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

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing GXflowDBSchema key gives an empty schema, and table names are then left
               // unqualified.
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
            // For example, schema WF produces "WF." and an empty schema produces "".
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

   public class wfusrvfldconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         // Returns the same configured store name the procedure uses, so the SQL and the cache
         // flag refer to one store.
         return GXflowDataStore;
      }

      /// <summary>
      /// Static, so every helper instance shares one cursor array.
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
         // Passes straight to the base class, because the statement has no parameters.
         base.setParameters(cursor, rslt, parms);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private void cursorDefinitions( )
      {
         // The array is created once; later calls reuse it.
         if ( def == null )
         {
            Object[] prmWFUSRVFLDC2;
            prmWFUSRVFLDC2 = new Object[] {
            } ;
            // Only WFUSRCOD is RTRIMmed; WFUSRVFLDAPP, WFUSRVFLDNAME and WFUSRVFLDFILTER are
            // copied as stored. Rows are appended to GXA0172 without clearing it first.
            def = new CursorDef[] {
                new CursorDef("WFUSRVFLDC2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0172\"(\"WFUSRCOD\", \"WFUSRVFLDAPP\", \"WFUSRVFLDNAME\", \"WFUSRVFLDFILTER\") SELECT RTRIM(\"WFUSRCOD\") AS GXC1, \"WFUSRVFLDAPP\", \"WFUSRVFLDNAME\", \"WFUSRVFLDFILTER\"  FROM " + GXflowDBSchemaPrefix + "\"WFUSRVFLD\"" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFUSRVFLDC2)
            };
         }
      }

      /// <summary>
      /// These caches are separate from the procedure's, so each class reads the configuration keys
      /// independently.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

}
