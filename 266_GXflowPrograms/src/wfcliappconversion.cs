/*
 * Copies every WFCliApp value into the GXA0031 table, one row at a time. initialize builds a
 * DataStoreProvider over the wfcliappconversion__default helper. In that helper, cursor 0 selects
 * the values in key order and cursor 1 inserts one value. executePrivate walks cursor 0, passes
 * each value to cursor 1 and then calls cleanup, which commits and exits. execute runs on the
 * caller's thread, while executeSubmit runs the same work on a thread-pool thread with a fresh
 * instance.
 */
using GeneXus;
using System;
using System.Web;
using System.Threading;
using Jayrock.Json;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class wfcliappconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and loads its own context, and IsMain = true makes cleanup close
      /// the connections this instance opened.
      /// </summary>
      public wfcliappconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain = false leaves the caller's
      /// connections open after cleanup, though cleanup still commits.
      /// </summary>
      public wfcliappconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first, since it creates pr_default and the row buffer that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Works on a separate instance, so this object's fields stay untouched. The copy takes its
      /// submit configuration from this context and is initialized before queuing, so the pool
      /// thread only runs executePrivate.
      /// </summary>
      public void executeSubmit( )
      {
         wfcliappconversion objwfcliappconversion;
         objwfcliappconversion = new wfcliappconversion();
         objwfcliappconversion.context.SetSubmitInitialConfig(context);
         objwfcliappconversion.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objwfcliappconversion);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the instance queued by executeSubmit. A failure is
      /// written to the event log under "Design" and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfcliappconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFCLIAPPCO2 */
         pr_default.execute(0);
         // Status 101 from the provider ends the loop, so an empty WFCliApp table performs no
         // inserts and goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Cursor 0's getResults writes each fetched row into element 0 of this array, so the
            // value is copied out before readNext overwrites it.
            A106WFCliApp = WFCLIAPPCO2_A106WFCliApp[0] ;
            AV2WFCliApp = A106WFCliApp;
            /* Using cursor WFCLIAPPCO3 */
            pr_default.execute(1, new Object[] {AV2WFCliApp});
            // The insert cursor is opened and closed once per row; its only parameter is the value
            // just copied.
            pr_default.close(1);
            // Flags GXA0031 as updated in the data store's smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0031");
            // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message,
            // and any other status clears both. The loop goes on either way, so only the last
            // row's outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the loop's inserts under the name WFCliAppConversion before cursors and
         // connections are closed.
         context.CommitDataStores( "WFCliAppConversion");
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
      /// Cursor buffers are given in cursor order: cursor 0 gets the one-element string array that
      /// getResults fills, and cursor 1 gets none because it only inserts.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFCLIAPPCO2_A106WFCliApp = new string[] {""} ;
         A106WFCliApp = "";
         AV2WFCliApp = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfcliappconversion__default(),
            new Object[][] {
                new Object[] {
               WFCLIAPPCO2_A106WFCliApp
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GIGXA0031 ;
      private string scmdbuf ;
      private string A106WFCliApp ;
      private string AV2WFCliApp ;
      private string Gx_emsg ;
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and falls back to "Default" when it is
      /// absent. The result is kept in a static field shared by all instances.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if (false  || (_GXflowDataStore == null) )
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                  _GXflowDataStore = "Default";
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if (false  || (_GXflowDBSchema == null) )
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                  _GXflowDBSchema = "";
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if (false  || (_GXFlowDeclareRI == null) )
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                  _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: a GXflowDBSchema of "wf" yields "wf.", which qualifies table names as wf.GXA0031;
      /// an empty setting leaves names unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            return String.Empty;
         }
      }

      /// <summary>
      /// These static caches are assigned only while null, so later configuration changes are not
      /// picked up in the same process.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
      private IDataStoreProvider pr_default ;
      private string[] WFCLIAPPCO2_A106WFCliApp ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Declares the two SQL statements the procedure runs and moves values between the provider's
   /// buffers and those statements.
   /// </summary>
   public class wfcliappconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Array position is the cursor number used by pr_default: 0 is the SELECT read row by row, 1
      /// is the INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions()
    {
        // def is static, so the statements are built once per process, and the schema prefix is
        // read only on that first build.
        if ( def == null )
        {
           Object[] prmP002WX0;
           // Declares the insert's single parameter as a Char of length 30, bound to the one
           // placeholder.
           prmP002WX0 = new Object[] {
           new Object[] {"AV2WFCliApp",IfxType.Char,30,0}
           };
           def= new CursorDef[] {
               new CursorDef("WFCLIAPPCO2", "SELECT WFCliApp FROM " + GXflowDBSchemaPrefix + "WFCliApp ORDER BY WFCliApp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, new Object[] {}, 100, 3, true, false )
              ,new CursorDef("WFCLIAPPCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0031 (WFCliApp) VALUES (?)", GxErrorMask.GX_NOMASK, prmP002WX0)
           };
        }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          // For cursor 0, column 1 is read as a string of length 20 into element 0 of buf[0], the
          // WFCLIAPPCO2_A106WFCliApp array given in initialize.
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                   return;
          }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          // Only cursor 1 takes parameters; parms[0] is AV2WFCliApp from executePrivate.
          switch ( cursor )
          {
                case 1 :
                   stmt.SetParameter(1, (string)parms[0]);
                   return;
          }
    }

    /// <summary>
    /// Same lookups as in the procedure class, but with this class's own static caches.
    /// </summary>
    private string GXflowDataStore
    {
       get {
          if (false  || (_GXflowDataStore == null) )
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                _GXflowDataStore = "Default";
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if (false  || (_GXflowDBSchema == null) )
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                _GXflowDBSchema = "";
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if (false  || (_GXFlowDeclareRI == null) )
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                _GXFlowDeclareRI = "";
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
             return GXflowDBSchema + "." ;
          return String.Empty;
       }
    }

    static CursorDef[] def;
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
