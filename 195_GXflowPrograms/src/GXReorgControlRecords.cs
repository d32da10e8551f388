/*
 * Runs a data check whose failure message points to reorganization recovery information. It reads
 * the first WFInstPrc row joined to its WFProcess, then looks in WFUsers for a row with that
 * process's WFCalId and a user code of a single space. It prints progress to the console and
 * leaves status 1 when that row is missing, and 0 otherwise, including when WFInstPrc is empty.
 * RuntimeControls owns the flow and the result buffers, while gxrtctls__default supplies the two
 * SQL cursors and copies between database rows and those buffers. initialize must run before
 * executePrivate, because it builds the DataStoreProvider that binds cursor indices 0 and 1 to the
 * buffer arrays that getResults fills.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class RuntimeControls : GXProcedure
   {
      /// <summary>
      /// Cached in a static field shared by every instance, so once it is set the configuration is
      /// not read again; without a GXflowDataStore setting the store named "Default" is used.
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Cached the same way as the data store name; a missing GXflowDBSchema setting yields an
      /// empty schema, which GXflowDBSchemaPrefix turns into no prefix.
      /// </summary>
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Read and cached like the other settings, with an empty string when the GXflowDeclareRI key
      /// is absent.
      /// </summary>
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifies table names in the cursor SQL: schema "wf" gives "wf.", so the query reads
      /// "wf.WFInstPrc"; an empty schema leaves table names bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public RuntimeControls( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain false leaves the
      /// caller's connections open in cleanup.
      /// </summary>
      public RuntimeControls( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Status is reset before the run and read after it, so the caller gets 0 on pass or 1 when
      /// the referenced WFUsers row is missing.
      /// </summary>
      public void execute( out short aP0_Status )
      {
         this.AV2Status = 0 ;
         initialize();
         executePrivate();
         aP0_Status=this.AV2Status;
      }

      /// <summary>
      /// Same run as execute, but the status is returned and also copied into aP0_Status.
      /// </summary>
      public short executeUdp( )
      {
         this.AV2Status = 0 ;
         initialize();
         executePrivate();
         aP0_Status=this.AV2Status;
         return AV2Status ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread with a fresh instance whose context takes this
      /// context's submit configuration; the out value is this instance's AV2Status at the moment
      /// of queuing, not the background run's result.
      /// </summary>
      public void executeSubmit( out short aP0_Status )
      {
         RuntimeControls objRuntimeControls;
         objRuntimeControls = new RuntimeControls();
         objRuntimeControls.AV2Status = 0 ;
         objRuntimeControls.context.SetSubmitInitialConfig(context);
         objRuntimeControls.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objRuntimeControls);
         aP0_Status=this.AV2Status;
      }

      /// <summary>
      /// Thread-pool entry point: a failure is written to the event log under "Design" and then
      /// rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((RuntimeControls)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Cursor 0 returns at most one row (FIRST 1) and the outer loop breaks after it, so only one
      /// process instance is tested; AV5GXLvl3 records whether a row was seen, AV6GXLvl6 whether
      /// the matching WFUsers row was found.
      /// </summary>
      private void executePrivate( )
      {
         AV2Status = 0 ;
         Console.WriteLine("=== Starting run time controls");
         Console.WriteLine("Checking that table WFInstPrc does NOT contain records.");
         AV5GXLvl3 = 0 ;
         /* Using cursor LTCTLS2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the row from the cursor's one-element buffers into working fields; the
            // calendar id and its null flag become the parameters of cursor 1.
            A15WFPrcId = LTCTLS2_A15WFPrcId[0] ;
            A102WFCalId = LTCTLS2_A102WFCalId[0] ;
            n102WFCalId = LTCTLS2_n102WFCalId[0] ;
            A61WFInsPrcId = LTCTLS2_A61WFInsPrcId[0] ;
            A102WFCalId = LTCTLS2_A102WFCalId[0] ;
            n102WFCalId = LTCTLS2_n102WFCalId[0] ;
            AV5GXLvl3 = 1 ;
            Console.WriteLine("Checking existance of referenced key value in table WFUsers.");
            AV6GXLvl6 = 0 ;
            /* Using cursor LTCTLS3 */
            pr_default.execute(1, new Object[] {n102WFCalId, A102WFCalId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A9WFUsrCod = LTCTLS3_A9WFUsrCod[0] ;
               AV6GXLvl6 = 1 ;
               Console.WriteLine("Success: Table WFInstPrchas records but referenced key value in table WFUsers exist.");
               // One matching user row is enough to pass.
               break;
            }
            pr_default.close(1);
            // No WFUsers row has this calendar id and a blank user code, so status becomes 1,
            // which is what execute hands back.
            if ( AV6GXLvl6 == 0 )
            {
               AV2Status = 1 ;
               Console.WriteLine("Fail: Table WFInstPrc has records but referenced key value in table WFUsers does _not_ exist.");
               Console.WriteLine("Recovery: See recovery information for reorganization message rgz0029.");
            }
            break;
         }
         pr_default.close(0);
         // AV5GXLvl3 is still 0 here only when cursor 0 returned no row.
         if ( AV5GXLvl3 == 0 )
         {
            Console.WriteLine("Success: Table WFInstPrc does NOT have records.");
         }
         Console.WriteLine("====================");
         Console.WriteLine("=== End of run time controls");
         // At the end of a normal run cleanup executes, so connections owned by a standalone
         // instance are closed here.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for the standalone instance (IsMain) before exitApplication.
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
      /// Each buffer array holds one element that getResults overwrites for each fetched row; the
      /// order of arrays in each inner list must match the buf indices getResults uses for that
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         LTCTLS2_A15WFPrcId = new short[1] ;
         LTCTLS2_A102WFCalId = new short[1] ;
         LTCTLS2_n102WFCalId = new bool[] {false} ;
         LTCTLS2_A61WFInsPrcId = new long[1] ;
         LTCTLS3_A102WFCalId = new short[1] ;
         LTCTLS3_n102WFCalId = new bool[] {false} ;
         LTCTLS3_A9WFUsrCod = new string[] {""} ;
         A9WFUsrCod = "" ;
         // The outer array index is the cursor number: entry 0 pairs with LTCTLS2 and entry 1 with
         // LTCTLS3.
         pr_default = new DataStoreProvider(context, new gxrtctls__default(),
            new Object[][] {
                new Object[] {
               LTCTLS2_A15WFPrcId, LTCTLS2_A102WFCalId, LTCTLS2_n102WFCalId, LTCTLS2_A61WFInsPrcId
               }
               , new Object[] {
               LTCTLS3_A102WFCalId, LTCTLS3_n102WFCalId, LTCTLS3_A9WFUsrCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result of the check: 0 pass, 1 fail.
      /// </summary>
      private short AV2Status ;
      /// <summary>
      /// Set to 1 once cursor 0 yields a row.
      /// </summary>
      private short AV5GXLvl3 ;
      private short A15WFPrcId ;
      private short A102WFCalId ;
      /// <summary>
      /// Set to 1 once cursor 1 finds the user row for the current calendar id.
      /// </summary>
      private short AV6GXLvl6 ;
      private long A61WFInsPrcId ;
      private string scmdbuf ;
      private string A9WFUsrCod ;
      /// <summary>
      /// True when the WFCalId read from cursor 0 was NULL; it is sent with the value so
      /// setParameters can bind NULL.
      /// </summary>
      private bool n102WFCalId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] LTCTLS2_A15WFPrcId ;
      private short[] LTCTLS2_A102WFCalId ;
      private bool[] LTCTLS2_n102WFCalId ;
      private long[] LTCTLS2_A61WFInsPrcId ;
      private short[] LTCTLS3_A102WFCalId ;
      private bool[] LTCTLS3_n102WFCalId ;
      private string[] LTCTLS3_A9WFUsrCod ;
      private short aP0_Status ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter and result mapping for the two cursors of RuntimeControls,
   /// keeping the cursor definitions in a static array built on first use.
   /// </summary>
   public class gxrtctls__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all helper instances, so the schema prefix inside its SQL is fixed when the
      /// array is first built.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array position gives the cursor number used in pr_default.execute, so LTCTLS2 must stay
      /// first and LTCTLS3 second.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are built only while def is null; after the first build, later calls reuse
    /// the same SQL text and schema prefix.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmLTCTLS2;
          prmLTCTLS2 = new Object[] {
          };
          Object[] prmLTCTLS3;
          // One parameter, WFCalId, bound as an Informix SmallInt to the ? in LTCTLS3.
          prmLTCTLS3 = new Object[] {
          new Object[] {"WFCalId",IBM.Data.Informix.IfxType.SmallInt,4,0}
          };
          // LTCTLS2 takes no parameters and fetches the first WFInstPrc row together with its
          // process's calendar id through the inner join; LTCTLS3 looks for a WFUsers row with the
          // given calendar id and a user code of a single space.
          def= new CursorDef[] {
              new CursorDef("LTCTLS2", "SELECT FIRST 1 T1.WFPrcId, T2.WFCalId, T1.WFInsPrcId FROM ("+GXflowDBSchemaPrefix+"WFInstPrc T1 INNER JOIN "+GXflowDBSchemaPrefix+"WFProcess T2 ON T2.WFPrcId = T1.WFPrcId) ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, true,this,prmLTCTLS2,1,0,true,true )
             ,new CursorDef("LTCTLS3", "SELECT FIRST 1 WFCalId, WFUsrCod FROM "+GXflowDBSchemaPrefix+"WFUsers WHERE (WFCalId = ?) AND (WFUsrCod = ' ') ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, true,this,prmLTCTLS3,1,1,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for the cursor, reading columns by
    /// 1-based position.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // LTCTLS2 yields WFPrcId, WFCalId with its null flag, and then WFInsPrcId as a long.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                break;
             // LTCTLS3 yields WFCalId with its null flag, and WFUsrCod read as a string of 30
             // characters.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 30);
                break;
       }
    }

    /// <summary>
    /// Binds the ? placeholders; LTCTLS2 has none, so only cursor 1 is handled.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                // parms[0] is the null flag and parms[1] the value, in the order executePrivate
                // passes them.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                break;
       }
    }
 }

}
