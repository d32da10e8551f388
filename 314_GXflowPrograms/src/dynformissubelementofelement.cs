/*
 * Decides whether one dynamic-form element sits anywhere below another in the DynFormSubElements
 * hierarchy, at any depth. execute, executeUdp and executeSubmit copy the six ids and versions
 * into fields, initialize builds the cursor provider, and executePrivate answers from the
 * database. The first cursor looks for a direct parent–child row, and only when there is none does
 * the second cursor walk the element's children, running a new instance on each child with the
 * same target until one returns true. Nested instances share the caller's context, so only the
 * outermost instance closes connections in cleanup. The helper class defines both SQL cursors and
 * copies each fetched row into the one-slot arrays registered in initialize.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure; 
using GeneXus.Web.Security;
namespace GXflow.Programs {
   /// <summary>
   /// Inputs and the result live in instance fields, and the recursive step in executePrivate
   /// builds a new instance for each child rather than reusing this one.
   /// </summary>
   public class dynformissubelementofelement : GXProcedure
   {
      static dynformissubelementofelement( )
      {
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes connections when the run ends.
      /// </summary>
      public dynformissubelementofelement( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry used by the recursive step: it reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close connections the caller still needs.
      /// </summary>
      public dynformissubelementofelement( IGxContext context )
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
      /// Synchronous call. The result starts false and becomes true only if executePrivate finds
      /// the target below the element. Inputs are copied into fields first because executePrivate
      /// reads the cursor parameters from those fields.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           int aP2_DFElemId ,
                           int aP3_DFElemVer ,
                           int aP4_DFSubElemElemId ,
                           int aP5_DFSubElemElemVer ,
                           out bool aP6_resu )
      {
         this.AV10DFFormId = aP0_DFFormId;
         this.AV11DFFormVer = aP1_DFFormVer;
         this.AV8DFElemId = aP2_DFElemId;
         this.AV9DFElemVer = aP3_DFElemVer;
         this.AV12DFSubElemElemId = aP4_DFSubElemElemId;
         this.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
         this.AV18resu = false ;
         initialize();
         executePrivate();
         aP6_resu=this.AV18resu;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the flag instead of using an out parameter.
      /// </summary>
      public bool executeUdp( int aP0_DFFormId ,
                              int aP1_DFFormVer ,
                              int aP2_DFElemId ,
                              int aP3_DFElemVer ,
                              int aP4_DFSubElemElemId ,
                              int aP5_DFSubElemElemVer )
      {
         this.AV10DFFormId = aP0_DFFormId;
         this.AV11DFFormVer = aP1_DFFormVer;
         this.AV8DFElemId = aP2_DFElemId;
         this.AV9DFElemVer = aP3_DFElemVer;
         this.AV12DFSubElemElemId = aP4_DFSubElemElemId;
         this.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
         this.AV18resu = false ;
         initialize();
         executePrivate();
         aP6_resu=this.AV18resu;
         return AV18resu ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread, using a separate instance whose context is
      /// configured from this one before initialize. The call returns without waiting for that work
      /// to finish.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemId ,
                                 int aP3_DFElemVer ,
                                 int aP4_DFSubElemElemId ,
                                 int aP5_DFSubElemElemVer ,
                                 out bool aP6_resu )
      {
         dynformissubelementofelement objdynformissubelementofelement;
         objdynformissubelementofelement = new dynformissubelementofelement();
         objdynformissubelementofelement.AV10DFFormId = aP0_DFFormId;
         objdynformissubelementofelement.AV11DFFormVer = aP1_DFFormVer;
         objdynformissubelementofelement.AV8DFElemId = aP2_DFElemId;
         objdynformissubelementofelement.AV9DFElemVer = aP3_DFElemVer;
         objdynformissubelementofelement.AV12DFSubElemElemId = aP4_DFSubElemElemId;
         objdynformissubelementofelement.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
         objdynformissubelementofelement.AV18resu = false ;
         objdynformissubelementofelement.context.SetSubmitInitialConfig(context);
         objdynformissubelementofelement.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state
         // object, which executePrivateCatch then runs.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(object)(objdynformissubelementofelement));
         aP6_resu=this.AV18resu;
      }

      /// <summary>
      /// Thread-pool entry: runs the queued instance and, if it fails, writes the exception to the
      /// event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            dynformissubelementofelement stateInfoAsdynformissubelementofelement = (dynformissubelementofelement)stateInfo;
            stateInfoAsdynformissubelementofelement.executePrivate();
         }
            catch ( Exception e )
            {
               GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
               throw e;
            }
      }

      private void executePrivate( )
      {
         AV21GXLvl1 = 0;
         /* Using cursor P00J02 */
         pr_default.execute(0, new Object[] {AV8DFElemId, AV9DFElemVer, AV12DFSubElemElemId, AV13DFSubElemElemVer});
         // Status 101 ends each cursor loop. Any row found here means the target is a direct
         // child, so the result becomes true and the level flag skips the recursive search.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A129DFSubElemElemVer = P00J02_A129DFSubElemElemVer[0];
            A127DFSubElemElemId = P00J02_A127DFSubElemElemId[0];
            A56DFElemVer = P00J02_A56DFElemVer[0];
            A32DFElemId = P00J02_A32DFElemId[0];
            A203DFSubElemPos = P00J02_A203DFSubElemPos[0];
            A130DFSubElemId = P00J02_A130DFSubElemId[0];
            AV21GXLvl1 = 1;
            AV18resu = true ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The element's child list is searched only when no direct row exists.
         if ( AV21GXLvl1 == 0 )
         {
            AV22GXLvl9 = 0;
            /* Using cursor P00J03 */
            pr_default.execute(1, new Object[] {AV8DFElemId, AV9DFElemVer});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A56DFElemVer = P00J03_A56DFElemVer[0];
               A32DFElemId = P00J03_A32DFElemId[0];
               A203DFSubElemPos = P00J03_A203DFSubElemPos[0];
               A129DFSubElemElemVer = P00J03_A129DFSubElemElemVer[0];
               A127DFSubElemElemId = P00J03_A127DFSubElemElemId[0];
               A130DFSubElemId = P00J03_A130DFSubElemId[0];
               AV22GXLvl9 = 1;
               GXt_boolean1 = AV18resu;
               // Recursive step: the child becomes the element and the target stays the same, on a
               // new instance that shares this context. Example: looking for 40 v2 under 10 v1,
               // where 10 v1 has children 20 v1 and 30 v1 and only 30 v1 lists 40 v2. The call for
               // 20 v1 finds no direct row and no children and returns false; the call for 30 v1
               // finds the direct row and returns true.
               new GXflow.Programs.dynformissubelementofelement(context ).execute(  AV10DFFormId,  AV11DFFormVer,  A127DFSubElemElemId,  A129DFSubElemElemVer,  AV12DFSubElemElemId,  AV13DFSubElemElemVer, out  GXt_boolean1) ;
               AV18resu = GXt_boolean1;
               if ( AV18resu )
               {
                  // Stops at the first child that contains the target and skips readNext; the
                  // cursor is still closed just after the loop.
                  if (true) break;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // An element with no sub-element rows cannot contain the target, so the result is
            // false.
            if ( AV22GXLvl9 == 0 )
            {
               AV18resu = false ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate. Connections are closed only by a standalone instance,
      /// so nested recursive runs leave the shared context open.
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
      /// Allocates the one-element arrays that receive each fetched row and registers them with the
      /// provider. Each inner array must follow its cursor's SELECT column order, because
      /// getResults writes column n into slot n-1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00J02_A129DFSubElemElemVer = new int[1] ;
         P00J02_A127DFSubElemElemId = new int[1] ;
         P00J02_A56DFElemVer = new int[1] ;
         P00J02_A32DFElemId = new int[1] ;
         P00J02_A203DFSubElemPos = new int[1] ;
         P00J02_A130DFSubElemId = new int[1] ;
         P00J03_A56DFElemVer = new int[1] ;
         P00J03_A32DFElemId = new int[1] ;
         P00J03_A203DFSubElemPos = new int[1] ;
         P00J03_A129DFSubElemElemVer = new int[1] ;
         P00J03_A127DFSubElemElemId = new int[1] ;
         P00J03_A130DFSubElemId = new int[1] ;
         pr_default = new DataStoreProvider(context, new dynformissubelementofelement__default(),
            new Object[][] {
                new Object[] {
               P00J02_A129DFSubElemElemVer, P00J02_A127DFSubElemElemId, P00J02_A56DFElemVer, P00J02_A32DFElemId, P00J02_A203DFSubElemPos, P00J02_A130DFSubElemId
               }
               , new Object[] {
               P00J03_A56DFElemVer, P00J03_A32DFElemId, P00J03_A203DFSubElemPos, P00J03_A129DFSubElemElemVer, P00J03_A127DFSubElemElemId, P00J03_A130DFSubElemId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore;
      /// <summary>
      /// Data store name, read once from the configuration key GXflowDataStore and cached in a
      /// static field. It falls back to Default when the key is absent, and the constructors use it
      /// to pick dsDefault.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
               }
               return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      /// <summary>
      /// Schema name, read once from configuration and cached; it is empty when unset.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
               if ( _GXflowDBSchema == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
               }
               return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Read once from the configuration key GXflowDeclareRI and cached; it is empty when unset.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, so wf becomes wf., or an empty string when no schema
      /// is configured.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
               if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Set to 1 when the direct-child cursor returns at least one row.
      /// </summary>
      private short AV21GXLvl1 ;
      /// <summary>
      /// Set to 1 when the element has at least one sub-element row to recurse into.
      /// </summary>
      private short AV22GXLvl9 ;
      private int AV10DFFormId ;
      private int AV11DFFormVer ;
      private int AV8DFElemId ;
      private int AV9DFElemVer ;
      private int AV12DFSubElemElemId ;
      private int AV13DFSubElemElemVer ;
      private int A129DFSubElemElemVer ;
      private int A127DFSubElemElemId ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int A203DFSubElemPos ;
      private int A130DFSubElemId ;
      private string scmdbuf ;
      /// <summary>
      /// Result flag: it stays false until a direct row or a recursive call reports the target.
      /// </summary>
      private bool AV18resu ;
      /// <summary>
      /// Temporary that receives the out value of each recursive call before it is copied into the
      /// result.
      /// </summary>
      private bool GXt_boolean1 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00J02_A129DFSubElemElemVer ;
      private int[] P00J02_A127DFSubElemElemId ;
      private int[] P00J02_A56DFElemVer ;
      private int[] P00J02_A32DFElemId ;
      private int[] P00J02_A203DFSubElemPos ;
      private int[] P00J02_A130DFSubElemId ;
      private int[] P00J03_A56DFElemVer ;
      private int[] P00J03_A32DFElemId ;
      private int[] P00J03_A203DFSubElemPos ;
      private int[] P00J03_A129DFSubElemElemVer ;
      private int[] P00J03_A127DFSubElemElemId ;
      private int[] P00J03_A130DFSubElemId ;
      private bool aP6_resu ;
   }

   /// <summary>
   /// Supplies this procedure's cursors: index 0 is the direct parent–child lookup and index 1
   /// lists an element's sub-elements.
   /// </summary>
   public class dynformissubelementofelement__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Builds the static cursor definitions on the first call only; later instances reuse the same
    /// array.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00J02;
          // Ids are declared as 9-digit Int32 parameters and versions as 4-digit Int32 parameters.
          prmP00J02 = new Object[] {
          new ParDef("@AV8DFElemId",GXType.Int32,9,0) ,
          new ParDef("@AV9DFElemVer",GXType.Int32,4,0) ,
          new ParDef("@AV12DFSubElemElemId",GXType.Int32,9,0) ,
          new ParDef("@AV13DFSubElemElemVer",GXType.Int32,4,0)
          };
          Object[] prmP00J03;
          prmP00J03 = new Object[] {
          new ParDef("@AV8DFElemId",GXType.Int32,9,0) ,
          new ParDef("@AV9DFElemVer",GXType.Int32,4,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00J02", "SELECT DFSubElemElemVer, DFSubElemElemId, DFElemVer, DFElemId, DFSubElemPos, DFSubElemId FROM DynFormSubElements WHERE DFElemId = @AV8DFElemId and DFElemVer = @AV9DFElemVer and DFSubElemElemId = @AV12DFSubElemElemId and DFSubElemElemVer = @AV13DFSubElemElemVer ORDER BY DFElemId, DFElemVer, DFSubElemElemId, DFSubElemElemVer, DFSubElemPos ,DFSubElemId ",true, GxErrorMask.GX_NOMASK, true, this,prmP00J02,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00J03", "SELECT DFElemVer, DFElemId, DFSubElemPos, DFSubElemElemVer, DFSubElemElemId, DFSubElemId FROM DynFormSubElements WHERE DFElemId = @AV8DFElemId and DFElemVer = @AV9DFElemVer ORDER BY DFElemId, DFElemVer, DFSubElemElemId, DFSubElemElemVer, DFSubElemPos ,DFSubElemId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00J03,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize, one int per column, with
    /// column n going to buf[n-1]. The slot order differs between the two cursors because their
    /// SELECT lists differ.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
       }
    }
 }

}
