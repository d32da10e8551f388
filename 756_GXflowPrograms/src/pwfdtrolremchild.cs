/*
 * Removes one parent-to-child link between workflow roles and reports the outcome through a short
 * error code. executePrivate uses cursors 0 and 1 to check that both role codes exist in WFRoles,
 * returning 109 if either is missing. It then deletes the matching WFRH row with cursor 2. If
 * cursor 3 then finds no WFRH row left for that parent, cursor 4 deletes the parent's rows from
 * WFRH1. The work is committed through pwfcommit, and the nested pwfdtrolremchild__default class
 * holds the SQL, parameter binding and result reading for the five cursors.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Web;
   using GeneXus.Search;
   /// <summary>
   /// This procedure removes the association between a parent role and a child role.
   /// </summary>
   public class pwfdtrolremchild : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and looks up the GAM store and the configured GXflow
      /// store; IsMain true lets cleanup close connections.
      /// </summary>
      public pwfdtrolremchild( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and connections; IsMain false keeps cleanup from closing them.
      /// </summary>
      public pwfdtrolremchild( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// WFError starts at 0 and is copied out only after executePrivate returns, so the caller
      /// sees 0 or 109, because 109 is the only other value assigned.
      /// </summary>
      public void execute( int aP0_WFRolCod ,
                           int aP1_child ,
                           out short aP2_WFError )
      {
         this.AV11WFRolCod = aP0_WFRolCod;
         this.AV9child = aP1_child;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Wrapper that sends the out value into a field and returns the error code directly.
      /// </summary>
      public short executeUdp( int aP0_WFRolCod ,
                               int aP1_child )
      {
         execute(aP0_WFRolCod, aP1_child, out aP2_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Queues the work on a new instance. The out value is copied from this instance's field, not
      /// from the queued one, and the method does not wait for the queued run.
      /// </summary>
      public void executeSubmit( int aP0_WFRolCod ,
                                 int aP1_child ,
                                 out short aP2_WFError )
      {
         pwfdtrolremchild objpwfdtrolremchild;
         objpwfdtrolremchild = new pwfdtrolremchild();
         objpwfdtrolremchild.AV11WFRolCod = aP0_WFRolCod;
         objpwfdtrolremchild.AV9child = aP1_child;
         objpwfdtrolremchild.AV10WFError = 0 ;
         objpwfdtrolremchild.context.SetSubmitInitialConfig(context);
         objpwfdtrolremchild.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfdtrolremchild);
         aP2_WFError=this.AV10WFError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfdtrolremchild)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV10WFError = 0 ;
         // Each GXLvl flag records whether its cursor produced a row: 0 means none and 1 means at
         // least one.
         AV15GXLvl3 = 0 ;
         /* Using cursor P00542 */
         pr_default.execute(0, new Object[] {AV11WFRolCod});
         // The loop reads only the first row and breaks, so it acts as an existence test for the
         // parent role code.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00542_A86WFRolCod[0] ;
            AV15GXLvl3 = 1 ;
            break ;
         }
         pr_default.close(0);
         // Missing parent: report 109 and stop before any delete or commit.
         if ( AV15GXLvl3 == 0 )
         {
            AV10WFError = 109 ;
            cleanup();
            return ;
         }
         AV16GXLvl11 = 0 ;
         /* Using cursor P00543 */
         pr_default.execute(1, new Object[] {AV9child});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P00543_A86WFRolCod[0] ;
            AV16GXLvl11 = 1 ;
            break ;
         }
         pr_default.close(1);
         // A missing child gives the same 109 code, so the caller cannot tell which of the two
         // codes was absent.
         if ( AV16GXLvl11 == 0 )
         {
            AV10WFError = 109 ;
            cleanup();
            return ;
         }
         AV17GXLvl19 = 0 ;
         /* Using cursor P00544 */
         pr_default.execute(2, new Object[] {AV11WFRolCod, AV9child});
         // Cursor 2 is the DELETE of the link, and the status it reports decides whether the
         // procedure goes on to the remaining-children check.
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV17GXLvl19 = 1 ;
         }
         pr_default.close(2);
         // The WFRH smart cache entry is marked updated right after the delete and before the
         // status test, so it is flagged even when the procedure stops next.
         dsDefault.SmartCacheProvider.SetUpdated("WFRH") ;
         if ( AV17GXLvl19 == 0 )
         {
             // Failed to find the recordset on WFRoleHierarchy
            cleanup();
            // This exit skips pwfcommit and leaves WFError at 0.
            return ;
         }
         AV18GXLvl28 = 0 ;
         /* Using cursor P00545 */
         pr_default.execute(3, new Object[] {AV11WFRolCod});
         // Cursor 3 fetches at most one WFRH row for the parent; finding one sets delete to N
         // because that parent still has another child link.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A692WFParRolCod = P00545_A692WFParRolCod[0] ;
            A691WFChiRolCod = P00545_A691WFChiRolCod[0] ;
            AV18GXLvl28 = 1 ;
            AV12delete = "N" ;
            break ;
         }
         pr_default.close(3);
         // With no remaining row, delete becomes Y. Example: parent 5 with children 7 and 8;
         // removing 7 leaves the 5-8 row, so delete stays N, and removing 8 afterwards finds
         // nothing and gives Y.
         if ( AV18GXLvl28 == 0 )
         {
            AV12delete = "Y" ;
         }
         if ( StringUtil.StrCmp(AV12delete, "Y") == 0 )
         {
            /* Using cursor P00546 */
            pr_default.execute(4, new Object[] {AV11WFRolCod});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("WFRH1") ;
         }
         // Commits on this shared context; reached only when both roles existed and the DELETE
         // status let the procedure go on.
         new pwfcommit(context ).execute(  AV10WFError) ;
         cleanup();
      }

      /// <summary>
      /// Runs at every exit of executePrivate; connections are closed only when IsMain is true,
      /// meaning the parameterless constructor created the context.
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
      /// Allocates the one-element arrays that receive fetched columns and registers them with the
      /// provider in cursor order. Index 0 and 1 get a role code, 3 gets parent and child codes,
      /// and 2 and 4 are deletes with no output.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00542_A86WFRolCod = new int[1] ;
         P00543_A86WFRolCod = new int[1] ;
         P00545_A692WFParRolCod = new int[1] ;
         P00545_A691WFChiRolCod = new int[1] ;
         AV12delete = "";
         pr_default = new DataStoreProvider(context, new pwfdtrolremchild__default(),
         new Object[][] {
         new Object[] {P00542_A86WFRolCod}, new Object[] {P00543_A86WFRolCod}, new Object[] {}, new Object[] {P00545_A692WFParRolCod, P00545_A691WFChiRolCod}, new Object[] {}
         }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Existence flags for cursors 0, 1, 2 and 3 in that order.
      /// </summary>
      private short AV15GXLvl3 ;
      private short AV16GXLvl11 ;
      private short AV17GXLvl19 ;
      private short AV18GXLvl28 ;
      private short AV10WFError ;
      private int AV11WFRolCod ;
      private int AV9child ;
      /// <summary>
      /// Columns copied from the current row of a read cursor.
      /// </summary>
      private int A86WFRolCod ;
      private int A692WFParRolCod ;
      private int A691WFChiRolCod ;
      private String scmdbuf ;
      private String AV12delete ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers filled by getResults; only element 0 is used.
      /// </summary>
      private int[] P00542_A86WFRolCod ;
      private int[] P00543_A86WFRolCod ;
      private int[] P00545_A692WFParRolCod ;
      private int[] P00545_A691WFChiRolCod ;
      /// <summary>
      /// Discard target for the out parameter in executeUdp.
      /// </summary>
      private short aP2_WFError ;

      /// <summary>
      /// Configured data store name, read once into a static field and defaulting to Default; the
      /// constructors use it to pick dsDefault.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
        }

      static protected String _GXflowDataStore = null;
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
        }

      static protected String _GXflowDBSchema = null;
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
        }

      static protected String _GXFlowDeclareRI = null;
      /// <summary>
      /// Schema name with a trailing dot, or empty when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
        }
   }

   /// <summary>
   /// Supplies the cursor definitions, plus the binding and reading code, that pr_default uses for
   /// this procedure's five statements.
   /// </summary>
   public class pwfdtrolremchild__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array positions must match the indexes passed to pr_default.execute: reads at 0, 1 and 3,
      /// and deletes at 2 and 4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Built once on first use and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00542;
          prmP00542 = new Object[] {
          new Object[] {"AV11WFRolCod",GXType.Int32,6,0}
          };
          Object[] prmP00543;
          prmP00543 = new Object[] {
          new Object[] {"AV9child",GXType.Int32,6,0}
          };
          Object[] prmP00544;
          prmP00544 = new Object[] {
          new Object[] {"AV11WFRolCod",GXType.Int32,6,0} ,
          new Object[] {"AV9child",GXType.Int32,6,0}
          };
          Object[] prmP00545;
          prmP00545 = new Object[] {
          new Object[] {"AV11WFRolCod",GXType.Int32,6,0}
          };
          Object[] prmP00546;
          prmP00546 = new Object[] {
          new Object[] {"AV11WFRolCod",GXType.Int32,6,0}
          };
          // P00545 fetches at most one row because the procedure only needs to know whether any
          // child link remains for the parent.
          def= new CursorDef[] {
              new CursorDef("P00542", "SELECT WFRolCod FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00542,1, GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00543", "SELECT WFRolCod FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00543,1, GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00544", "DELETE FROM WFRH  WHERE WFParRolCod = ? and WFChiRolCod = ?", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00544)
             ,new CursorDef("P00545", "SELECT WFParRolCod, WFChiRolCod FROM WFRH WHERE WFParRolCod = ? ORDER BY WFParRolCod, WFChiRolCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00545,1, GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00546", "DELETE FROM WFRH1  WHERE WFParRolCod = ?", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00546)
          };
       }
    }

    /// <summary>
    /// Copies columns by 1-based position into the buffers registered in initialize; the delete
    /// cursors 2 and 4 have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    /// <summary>
    /// Binds parameters in the order of the question marks; cursor 2 binds parent then child to
    /// match its WHERE clause.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

    /// <summary>
    /// Same lazily cached setting as in the procedure class; its value names the store these
    /// cursors run against.
    /// </summary>
    private String GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    static protected String _GXflowDataStore = null;
    private String GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    static protected String _GXflowDBSchema = null;
    private String GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    static protected String _GXFlowDeclareRI = null;
    private String GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
             return GXflowDBSchema + "." ;
          else
             return string.Empty ;
       }
    }

 }

}
