/*
 * Copies each pair of role codes from the WFCnfRoles table into the GXA0056 table, running one
 * INSERT per row and reading rows ordered by WFCnfRoleA. wfcnfrolesconversion drives the loop:
 * initialize binds its one-element short arrays as cursor 0's buffers in a DataStoreProvider.
 * wfcnfrolesconversion__default supplies the SQL for both cursors, unpacks each fetched row into
 * those arrays and binds the two insert parameters. Execute does the work on the calling thread,
 * and executeSubmit does it on a new instance on the thread pool. After the last row, cleanup
 * commits and, if the instance made its own context, closes the connections.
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
    public class wfcnfrolesconversion :GXProcedure
    {
       /// <summary>
       /// Creates its own context and loads the data stores; IsMain true makes cleanup close the
       /// connections.
       /// </summary>
       public wfcnfrolesconversion( )
       {
          context = new GxContext( );
          DataStoreUtil.LoadDataStores( context);
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
       }

       /// <summary>
       /// Shares the caller's context; IsMain false keeps the connections open after cleanup.
       /// </summary>
       public wfcnfrolesconversion( IGxContext context )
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
          // initialize must come first because pr_default is created there.
          initialize();
          executePrivate();
       }

       public void executeSubmit( )
       {
          wfcnfrolesconversion objwfcnfrolesconversion;
          // A fresh instance with its own context, seeded from this context's submit settings,
          // does the work so this object's state is left alone.
          objwfcnfrolesconversion = new wfcnfrolesconversion();
          objwfcnfrolesconversion.context.SetSubmitInitialConfig(context);
          objwfcnfrolesconversion.initialize();
          ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfcnfrolesconversion);
       }

       private void executePrivateCatch( Object stateInfo )
       {
          try
          {
             ((wfcnfrolesconversion)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             // Errors raised on the pool thread are logged under "Design" and then rethrown.
             GXUtil.SaveToEventLog( "Design", e);
             throw e ;
          }
       }

       private void executePrivate( )
       {
          /* Using cursor WFCNFROLES2 */
          pr_default.execute(0);
          // Rows are fetched until cursor 0 reports status 101; if WFCnfRoles is empty, nothing is
          // inserted but the commit still runs.
          while ( (pr_default.getStatus(0) != 101) )
          {
             // The SELECT lists WFCnfRoleB before WFCnfRoleA, so buffer 0 holds B and buffer 1
             // holds A, matching the order given in initialize.
             A26WFCnfRoleB = WFCNFROLES2_A26WFCnfRoleB[0];
             A25WFCnfRoleA = WFCNFROLES2_A25WFCnfRoleA[0];
             // AV2WFCnfRoleA and AV3WFCnfRoleB are ints, so the boxed values match the (int)
             // unboxing casts in setParameters; passing the short fields directly would make those
             // casts throw InvalidCastException.
             AV2WFCnfRoleA = A25WFCnfRoleA;
             AV3WFCnfRoleB = A26WFCnfRoleB;
             /* Using cursor GXA0056 */
             pr_default.execute(1, new Object[] {AV2WFCnfRoleA, AV3WFCnfRoleB});
             pr_default.close(1);
             // Flags GXA0056 as changed in the smart cache after each insert.
             dsDefault.SmartCacheProvider.SetUpdated("GXA0056");
             // Gx_err and Gx_emsg are reset on every row, so after the loop they describe only the
             // last insert.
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
          // All inserts are committed together here, after the loop has finished.
          context.CommitDataStores( "WFCnfRolesConversion");
          CloseOpenCursors();
          if ( IsMain )
          {
             context.CloseConnections();
          }
          exitApplication();
       }

       /// <summary>
       /// Left empty because executePrivate closes both cursors itself before cleanup runs.
       /// </summary>
       protected void CloseOpenCursors( )
       {
       }

       public override void initialize( )
       {
          scmdbuf = "";
          // The provider fills element 0 on each fetch, and the loop copies it out before calling
          // readNext.
          WFCNFROLES2_A26WFCnfRoleB = new short[1] ;
          WFCNFROLES2_A25WFCnfRoleA = new short[1] ;
          Gx_emsg = "";
          // The outer array is indexed by cursor number: entry 0 lists cursor 0's buffers in the
          // order getResults fills them, and the INSERT cursor gets none.
          pr_default = new DataStoreProvider(context, new wfcnfrolesconversion__default(),
             new Object[][] {
                 new Object[] {
                 WFCNFROLES2_A26WFCnfRoleB, WFCNFROLES2_A25WFCnfRoleA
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
             // Read from configuration once per class and cached in a static field; if
             // GXflowDataStore is not configured, "Default" is used.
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
             // A schema of "wf" turns the table name into "wf.WFCnfRoles"; with an empty schema
             // there is no prefix.
             if ( GXflowDBSchema != string.Empty )
                return GXflowDBSchema + "." ;
             else
                return string.Empty;
          }
       }

       private short A26WFCnfRoleB ;
       private short A25WFCnfRoleA ;
       private int GIGXA0056 ;
       private int AV2WFCnfRoleA ;
       private int AV3WFCnfRoleB ;
       private string scmdbuf ;
       private string Gx_emsg ;
       private IDataStoreProvider pr_default ;
       private short[] WFCNFROLES2_A26WFCnfRoleB ;
       private short[] WFCNFROLES2_A25WFCnfRoleA ;
       private IGxDataStore dsDefault ;
    }
    /// <summary>
    /// Provides the provider with its cursor definitions, result unpacking and parameter binding;
    /// cursor numbers are positions in def.
    /// </summary>
    public class wfcnfrolesconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
    /// <summary>
    /// Static, and built only on the first getCursors call, so the schema prefix in effect at that
    /// moment is fixed into the SQL for every later instance.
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
    /// Uses the same configured data store name as the procedure, falling back to "Default".
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore ;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       // Position 0 is the SELECT as a ForEachCursor and position 1 is the INSERT as an
       // UpdateCursor; these are the numbers executePrivate passes to execute, readNext and close.
       return new Cursor[]{ new ForEachCursor(def[0]) ,new UpdateCursor(def[1])};
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmwfcnfroles20;
       prmwfcnfroles20 = new Object[] {
       } ;
       Object[] prmwfcnfroles30;
       // The descriptors are listed in placeholder order, and both are integer-typed to match the
       // int values cast in setParameters.
       prmwfcnfroles30 = new Object[] {
       new Object[] {"AV2WFCnfRoleA",IfxType.Integer,6,0} ,
       new Object[] {"AV3WFCnfRoleB",IfxType.Integer,6,0}
       } ;
       def = new CursorDef[] {
       new CursorDef("WFCNFROLES2", "SELECT WFCnfRoleB, WFCnfRoleA FROM " + GXflowDBSchemaPrefix + "WFCnfRoles ORDER BY WFCnfRoleA ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmwfcnfroles20 , 100, 2, true, false ),
       new CursorDef("WFCNFROLES3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0056 (WFCnfRoleA, WFCnfRoleB) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmwfcnfroles30)
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows, and any other cursor number leaves the buffers unchanged.
       // Field numbers start at 1, so field 1 (WFCnfRoleB) goes to buf[0].
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only cursor 1 takes parameters. For a row with WFCnfRoleA 3 and WFCnfRoleB 7, parms
             // is {3, 7} and the INSERT receives (3, 7).
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }
 }

}
