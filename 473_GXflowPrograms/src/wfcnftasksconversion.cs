/*
 * Copies each row of the WFCnfTasks table, a pair of process/task keys, into the GXA0057 table,
 * running one INSERT per row and reading in key order. wfcnftasksconversion drives the loop over
 * cursor 0 and fires cursor 1 for each row. wfcnftasksconversion__default holds the SQL, fills the
 * four one-element short arrays after each fetch and binds the four insert parameters. Execute
 * does the work on the calling thread, and executeSubmit does it on a new instance on the thread
 * pool. Both paths finish in cleanup, which commits once and closes the connections only when the
 * instance created its own context.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GXflow.Programs {
    public class wfcnftasksconversion :GXProcedure
    {
       /// <summary>
       /// Creates its own context and loads the data stores; IsMain true means cleanup closes the
       /// connections.
       /// </summary>
       public wfcnftasksconversion( )
       {
          context = new GxContext( );
          DataStoreUtil.LoadDataStores( context);
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
       }

       /// <summary>
       /// Works inside the caller's context and leaves its connections open.
       /// </summary>
       public wfcnftasksconversion( IGxContext context )
       {
          this.context = context;
          IsMain = false;
          dsDefault = context.GetDataStore(GXflowDataStore);
       }

       public void release( )
       {
       }

       public void execute( )
       {
          // initialize creates pr_default and the buffers, so it must run before executePrivate.
          initialize();
          executePrivate();
       }

       public void executeSubmit( )
       {
          wfcnftasksconversion objwfcnftasksconversion;
          // The background run uses a fresh instance whose context is seeded from this one's
          // submit settings.
          objwfcnftasksconversion = new wfcnftasksconversion();
          objwfcnftasksconversion.context.SetSubmitInitialConfig(context);
          objwfcnftasksconversion.initialize();
          ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfcnftasksconversion);
       }

       private void executePrivateCatch( Object stateInfo )
       {
          try
          {
             ((wfcnftasksconversion)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             // Exceptions on the pool thread are logged under "Design" and rethrown.
             GXUtil.SaveToEventLog( "Design", e);
             throw e ;
          }
       }

       private void executePrivate( )
       {
          /* Using cursor WFCNFTASKS2 */
          pr_default.execute(0);
          // Reads until cursor 0 reports status 101; an empty WFCnfTasks inserts nothing but still
          // commits.
          while ( (pr_default.getStatus(0) != 101) )
          {
             // Each field is copied out of element 0 of its buffer before readNext overwrites it
             // with the next row.
             A31WFCnfTaskB = WFCNFTASKS2_A31WFCnfTaskB[0];
             A30WFCnfPrcB = WFCNFTASKS2_A30WFCnfPrcB[0];
             A28WFCnfTaskA = WFCNFTASKS2_A28WFCnfTaskA[0];
             A27WFCnfPrcA = WFCNFTASKS2_A27WFCnfPrcA[0];
             // The process ids go into int variables and the task ids into short ones, matching
             // the (int) and (short) unboxing casts in setParameters; any other boxed type would
             // make those casts throw InvalidCastException.
             AV2WFCnfPrcA = A27WFCnfPrcA;
             AV3WFCnfTaskA = A28WFCnfTaskA;
             AV4WFCnfPrcB = A30WFCnfPrcB;
             AV5WFCnfTaskB = A31WFCnfTaskB;
             /* Using cursor GXA0057 */
             pr_default.execute(1, new Object[] {AV2WFCnfPrcA, AV3WFCnfTaskA, AV4WFCnfPrcB, AV5WFCnfTaskB});
             pr_default.close(1);
             // Flags GXA0057 as changed in the smart cache after each insert.
             dsDefault.SmartCacheProvider.SetUpdated("GXA0057");
             // The error state is rewritten on every row, so only the last insert's outcome
             // remains after the loop.
             if ( (pr_default.getStatus(1) == 1) )
             {
                context.Gx_err = 1;
                Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
             }
             else
             {
                context.Gx_err = 0;
                Gx_emsg = "";
             }
             pr_default.readNext(0);
          }
          pr_default.close(0);
          this.cleanup();
       }

       public override void cleanup( )
       {
          // All inserts are committed together once the loop is finished.
          context.CommitDataStores( "WFCnfTasksConversion");
          CloseOpenCursors();
          if ( IsMain )
          {
             context.CloseConnections();
          }
          exitApplication();
       }

       /// <summary>
       /// Left empty because both cursors are closed inside executePrivate.
       /// </summary>
       protected void CloseOpenCursors( )
       {
       }

       public override void initialize( )
       {
          scmdbuf = "";
          // These one-element arrays are listed below in the SELECT's column order: TaskB, PrcB,
          // TaskA, PrcA.
          WFCNFTASKS2_A31WFCnfTaskB = new short[1] ;
          WFCNFTASKS2_A30WFCnfPrcB = new short[1] ;
          WFCNFTASKS2_A28WFCnfTaskA = new short[1] ;
          WFCNFTASKS2_A27WFCnfPrcA = new short[1] ;
          Gx_emsg = "";
          // The outer array is indexed by cursor number; only cursor 0 has result buffers.
          pr_default = new DataStoreProvider(context, new wfcnftasksconversion__default(),
             new Object[][] {
                 new Object[] {
                 WFCNFTASKS2_A31WFCnfTaskB, WFCNFTASKS2_A30WFCnfPrcB, WFCNFTASKS2_A28WFCnfTaskA, WFCNFTASKS2_A27WFCnfPrcA
                 }
               , new Object[] {
                 }
             }
           );
          /* Reset Checks Data */
          context.Gx_err = 0 ;
       }

       private static string _GXflowDataStore = null ;
       private static string _GXflowDBSchema = null ;
       private static string _GXFlowDeclareRI = null ;

       private string GXflowDataStore
       {
          get
          {
             // Read from configuration once and cached statically; if GXflowDataStore is not
             // configured, "Default" is used.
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

       private string GXflowDBSchema
       {
          get
          {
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

       private string GXFlowDeclareRI
       {
          get
          {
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
          get
          {
             // A schema of "wf" yields "wf.WFCnfTasks"; an empty schema leaves the name bare.
             if ( GXflowDBSchema != string.Empty )
                return GXflowDBSchema + "." ;
             else
                return string.Empty;
          }
       }

       private short A31WFCnfTaskB ;
       private short A30WFCnfPrcB ;
       private short A28WFCnfTaskA ;
       private short A27WFCnfPrcA ;
       private short AV3WFCnfTaskA ;
       private short AV5WFCnfTaskB ;
       private int GIGXA0057 ;
       private int AV2WFCnfPrcA ;
       private int AV4WFCnfPrcB ;
       private string scmdbuf ;
       private string Gx_emsg ;
       private IDataStoreProvider pr_default ;
       private short[] WFCNFTASKS2_A31WFCnfTaskB ;
       private short[] WFCNFTASKS2_A30WFCnfPrcB ;
       private short[] WFCNFTASKS2_A28WFCnfTaskA ;
       private short[] WFCNFTASKS2_A27WFCnfPrcA ;
       private IGxDataStore dsDefault ;
    }
    /// <summary>
    /// Provides the provider with cursor definitions, row unpacking and parameter binding; cursor
    /// numbers index def.
    /// </summary>
    public class wfcnftasksconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
    /// <summary>
    /// Built once on the first getCursors call and shared by all instances, so the schema prefix in
    /// effect then stays fixed in the SQL.
    /// </summary>
    private static CursorDef[] def ;
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get
         {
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

      private string GXflowDBSchema
      {
         get
         {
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

      private string GXFlowDeclareRI
      {
         get
         {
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
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

    /// <summary>
    /// Returns the same configured data store name as the procedure, defaulting to "Default".
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore ;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       // Index 0 is the reading SELECT and index 1 the INSERT, the cursor numbers used in
       // executePrivate.
       return new Cursor[]{ new ForEachCursor(def[0]) ,new UpdateCursor(def[1])};
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmwfcnftasks20;
       prmwfcnftasks20 = new Object[] {
       } ;
       Object[] prmwfcnftasks30;
       // The descriptors are in placeholder order: process ids are typed as Integer and task ids
       // as SmallInt, in line with the int and short casts below.
       prmwfcnftasks30 = new Object[] {
       new Object[] {"AV2WFCnfPrcA",IfxType.Integer,6,0} ,
       new Object[] {"AV3WFCnfTaskA",IfxType.SmallInt,4,0} ,
       new Object[] {"AV4WFCnfPrcB",IfxType.Integer,6,0} ,
       new Object[] {"AV5WFCnfTaskB",IfxType.SmallInt,4,0}
       } ;
       // ORDER BY runs over all four columns, so rows come out sorted by PrcA, then TaskA, PrcB
       // and TaskB.
       def = new CursorDef[] {
       new CursorDef("WFCNFTASKS2", "SELECT WFCnfTaskB, WFCnfPrcB, WFCnfTaskA, WFCnfPrcA FROM " + GXflowDBSchemaPrefix + "WFCnfTasks ORDER BY WFCnfPrcA, WFCnfTaskA, WFCnfPrcB, WFCnfTaskB ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmwfcnftasks20 , 100, 2, true, false ),
       new CursorDef("WFCNFTASKS3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0057 (WFCnfPrcA, WFCnfTaskA, WFCnfPrcB, WFCnfTaskB) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmwfcnftasks30)
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Field n goes to buf[n-1], so buf[0] is WFCnfTaskB and buf[3] is WFCnfPrcA, and the
             // buffers must be short[] for these casts to succeed.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // For a row with PrcA 10, TaskA 2, PrcB 11 and TaskB 5, parms is {10, 2, 11, 5} and
             // the INSERT stores exactly that.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                return;
       }
    }
 }

}
