/*
 * Copies every row of the WFRoles1 table into the GXA0135 table, one insert per row, with the same
 * four column values. The procedure class drives the work: initialize builds a data store provider
 * over the helper class, whose cursor 0 selects WFRoles1 ordered by WFRolCod and WFUsrCod and
 * whose cursor 1 inserts into GXA0135. executePrivate walks cursor 0 and copies each fetched row
 * out of one-element buffers into the parameters for cursor 1. cleanup then commits once and ends
 * the program. Cursor numbers, buffer positions and parameter positions must stay aligned across
 * initialize, getResults, setParameters and getCursors.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Reorg;

namespace GXflow.Programs {
   public class wfroles1conversion : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context, loads the configured data stores and sets
      /// IsMain, so cleanup will also close the connections it opened.
      /// </summary>
      public wfroles1conversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested call: reuses the caller's context and leaves IsMain false, so cleanup commits but
      /// does not close the caller's connections.
      /// </summary>
      public wfroles1conversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first, since it creates pr_default and the fetch buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy asynchronously on a fresh instance with its own context, seeded with this
      /// context's submit configuration; the caller returns once the work item is queued and gets
      /// no result back.
      /// </summary>
      public void executeSubmit( )
      {
         wfroles1conversion objwfroles1conversion;
         objwfroles1conversion = new wfroles1conversion();
         objwfroles1conversion.context.SetSubmitInitialConfig(context);
         objwfroles1conversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwfroles1conversion);
      }

      /// <summary>
      /// Thread-pool entry for executeSubmit: stateInfo is the fresh instance, and any exception is
      /// written to the event log under "Design" before being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfroles1conversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFROLES1CO2 */
         pr_default.execute(0);
         // Each pass handles the row cursor 0 has just fetched; the loop stops once the cursor
         // reports status 101, the end-of-data value tested here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into element 0 of the buffer arrays, so the
            // values are copied out here before readNext overwrites them.
            A703WFURUsrSub = WFROLES1CO2_A703WFURUsrSub[0];
            A702WFUsrRolSub = WFROLES1CO2_A702WFUsrRolSub[0];
            A9WFUsrCod = WFROLES1CO2_A9WFUsrCod[0];
            A22WFRolCod = WFROLES1CO2_A22WFRolCod[0];
            // The short role code is widened into the int AV2WFRolCod, which setParameters unboxes
            // with an (int) cast; the widening cannot lose a value.
            AV2WFRolCod = A22WFRolCod;
            AV3WFUsrCod = A9WFUsrCod;
            AV4WFUsrRolSub = A702WFUsrRolSub;
            AV5WFURUsrSub = A703WFURUsrSub;
            /* Using cursor WFROLES1CO3 */
            pr_default.execute(1, new Object[] {AV2WFRolCod, AV3WFUsrCod, AV4WFUsrRolSub, AV5WFURUsrSub});
            pr_default.close(1);
            // The GXA0135 entry of the smart cache is flagged after every insert attempt,
            // including one that reported status 1.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0135") ;
            // Status 1 from the insert sets Gx_err and the GXM_noupdate message, but the loop
            // carries on with the next row, so after the loop Gx_err and Gx_emsg reflect only the
            // last insert.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // The commit in cleanup happens once, after the last row, not per row.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits the data stores of this context, closes connections only when this instance
      /// created its own context, and calls exitApplication in either case.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFRoles1Conversion");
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
         scmdbuf = "";
         // One-element buffers: cursor 0 writes each fetched row into element 0 of these arrays.
         WFROLES1CO2_A703WFURUsrSub = new string[] {""} ;
         WFROLES1CO2_A702WFUsrRolSub = new string[] {""} ;
         WFROLES1CO2_A9WFUsrCod = new string[] {""} ;
         WFROLES1CO2_A22WFRolCod = new short[1] ;
         A703WFURUsrSub = "";
         A702WFUsrRolSub = "";
         A9WFUsrCod = "";
         AV3WFUsrCod = "";
         AV4WFUsrRolSub = "";
         AV5WFURUsrSub = "";
         Gx_emsg = "";
         // Each inner array holds the output buffers for the cursor with the same index: cursor 0
         // gets the four WFRoles1 buffers in the order getResults fills buf[0] to buf[3], and
         // cursor 1, an insert, has none.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.wfroles1conversion__default(),
            new Object[][] {
                new Object[] {
               WFROLES1CO2_A703WFURUsrSub, WFROLES1CO2_A702WFUsrRolSub, WFROLES1CO2_A9WFUsrCod, WFROLES1CO2_A22WFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached in a static field after the first read; falls back to "Default" when
      /// GXflowDataStore is not configured.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when GXflowDBSchema is not configured, which leaves the schema prefix empty too.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty ;
         }
      }

      private short A22WFRolCod ;
      private int GIGXA0135 ;
      private int AV2WFRolCod ;
      private String scmdbuf ;
      private String A703WFURUsrSub ;
      private String A702WFUsrRolSub ;
      private String A9WFUsrCod ;
      private String AV3WFUsrCod ;
      private String AV4WFUsrRolSub ;
      private String AV5WFURUsrSub ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFROLES1CO2_A703WFURUsrSub ;
      private String[] WFROLES1CO2_A702WFUsrRolSub ;
      private String[] WFROLES1CO2_A9WFUsrCod ;
      private short[] WFROLES1CO2_A22WFRolCod ;
   }

   /// <summary>
   /// Describes the two cursors for the provider and moves values between the buffers and the
   /// database; it keeps its own static copies of the configuration values, read on its own first
   /// use and apart from the procedure class.
   /// </summary>
   public class wfroles1conversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      static private string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static private string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      static private string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix placed before table names: schema "wf" gives "wf.", so the select reads
      /// wf.WFRoles1; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty ;
         }
      }

      /// <summary>
      /// Uses the same configuration key and "Default" fallback as the name the procedure class
      /// passes to GetDataStore.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the row-returning select and index 1 the insert; these indexes are the cursor
      /// numbers passed to pr_default.execute and matched by the switch cases below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   /// <summary>
   /// Built once and kept in a static field, so the schema prefix is fixed into the SQL text on the
   /// first call and shared by every later instance.
   /// </summary>
   private static CursorDef[] def ;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmWFROLES1CO2;
          prmWFROLES1CO2 = new Object[] {
          };
          Object[] prmWFROLES1CO3;
          // Entries follow the order of the ? markers; the Char lengths 40, 1 and 40 match the
          // lengths read back for the same columns in getResults.
          prmWFROLES1CO3 = new Object[] {
          new Object[] {"AV2WFRolCod",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFUsrCod",IfxType.Char,40,0} ,
          new Object[] {"AV4WFUsrRolSub",IfxType.Char,1,0} ,
          new Object[] {"AV5WFURUsrSub",IfxType.Char,40,0}
          };
          def = new CursorDef[] {
              new CursorDef("WFROLES1CO2", "SELECT WFURUsrSub, WFUsrRolSub, WFUsrCod, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 ORDER BY WFRolCod, WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFROLES1CO2,100,1,true,false )
             ,new CursorDef("WFROLES1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0135 (WFRolCod, WFUsrCod, WFUsrRolSub, WFURUsrSub) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFROLES1CO3)
          };
       }
   }

   /// <summary>
   /// Copies the current row of cursor 0 into the buffers registered in initialize; column
   /// positions 1 to 4 follow the SELECT list, and buf indexes follow the order of the arrays
   /// handed to the provider.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 40);
               ((String[]) buf[1])[0] = rslt.getString(2, 1);
               ((String[]) buf[2])[0] = rslt.getString(3, 40);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
      }
   }

   /// <summary>
   /// Binds the insert parameters in the order of the INSERT column list; each cast must match the
   /// boxed type exactly, so parms[0] has to arrive as an int.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (String)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (String)parms[3]);
               return;
      }
   }

}

}
