/*
 * Reads every restriction value stored for one dynamic-form element version and groups them into a
 * SdtDynFormRestrictionsValue. The result holds one RestrictionValue entry per restriction id,
 * with that restriction's values in row order. Each entry point stores the element id and version
 * in fields, runs initialize to build the cursor buffers and the DataStoreProvider, then runs
 * executePrivate, which walks cursor P00052 and ends in cleanup. The helper class
 * dynformgetelemrestrictionsvalue__default supplies the SQL, binds the two ids and copies each
 * fetched row into the one-element buffer arrays that executePrivate reads. Data store name and
 * schema come from configuration and are cached in static fields.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using PelnoDor.Programs;
namespace GXflow.Programs {
   public class dynformgetelemrestrictionsvalue : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores, and IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public dynformgetelemrestrictionsvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false
      /// leaves the connections open for that caller.
      /// </summary>
      public dynformgetelemrestrictionsvalue( IGxContext context )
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
      /// Synchronous call. executePrivate replaces the result object created here with the one it
      /// builds, and that one is handed back through the out parameter. initialize must run before
      /// executePrivate because it creates pr_default.
      /// </summary>
      public void execute( int aP0_DFElemId ,
                           int aP1_DFElemVer ,
                           out SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue )
      {
         this.A32DFElemId = aP0_DFElemId;
         this.A56DFElemVer = aP1_DFElemVer;
         this.AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context) ;
         initialize();
         executePrivate();
         aP2_DynFormRestrictionsValue=this.AV8DynFormRestrictionsValue;
      }

      /// <summary>
      /// Same sequence as execute, but returns the built object as the method result.
      /// </summary>
      public SdtDynFormRestrictionsValue executeUdp( int aP0_DFElemId ,
                                                     int aP1_DFElemVer )
      {
         this.A32DFElemId = aP0_DFElemId;
         this.A56DFElemVer = aP1_DFElemVer;
         this.AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context) ;
         initialize();
         executePrivate();
         aP2_DynFormRestrictionsValue=this.AV8DynFormRestrictionsValue;
         return AV8DynFormRestrictionsValue ;
      }

      /// <summary>
      /// Runs the query on a thread pool thread, using a separate instance whose context is seeded
      /// from this one by SetSubmitInitialConfig; the call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( int aP0_DFElemId ,
                                 int aP1_DFElemVer ,
                                 out SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue )
      {
         dynformgetelemrestrictionsvalue objdynformgetelemrestrictionsvalue;
         objdynformgetelemrestrictionsvalue = new dynformgetelemrestrictionsvalue();
         objdynformgetelemrestrictionsvalue.A32DFElemId = aP0_DFElemId;
         objdynformgetelemrestrictionsvalue.A56DFElemVer = aP1_DFElemVer;
         objdynformgetelemrestrictionsvalue.AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context) ;
         objdynformgetelemrestrictionsvalue.context.SetSubmitInitialConfig(context);
         objdynformgetelemrestrictionsvalue.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objdynformgetelemrestrictionsvalue);
         aP2_DynFormRestrictionsValue=this.AV8DynFormRestrictionsValue;
      }

      /// <summary>
      /// Thread pool callback: writes any exception from executePrivate to the event log and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetelemrestrictionsvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Rows arrive sorted by DFElemId, DFElemVer, DFElemRstId, so equal restriction ids are
      /// adjacent. The outer loop opens one item per run of equal ids and the inner loop collects
      /// that run's values. Example: rows (3,'a'), (3,'b'), (7,'c') yield item 3 with values a, b
      /// and item 7 with value c. With no rows, Restrictions stays empty.
      /// </summary>
      void executePrivate( )
      {

         AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
         /* Using cursor P00052 */
         pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
         // Loops until getStatus on cursor 0 reports 101, the stop value both loops test.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRK052 = false ;
            A89DFElemRstVal = P00052_A89DFElemRstVal[0];
            A87DFElemRstId = P00052_A87DFElemRstId[0];
            AV9DynFormRestrictionsValueItem = new SdtDynFormRestrictionsValue_RestrictionValue(context);
            AV9DynFormRestrictionsValueItem.gxTpr_Dfrstid = A87DFElemRstId;
            // The id and version checks repeat the WHERE filter. The restriction id check ends the
            // run at the first row with a different id and leaves that row current for the next
            // outer pass.
            while ( (pr_default.getStatus(0) != 101) && ( P00052_A32DFElemId[0] == A32DFElemId ) && ( P00052_A56DFElemVer[0] == A56DFElemVer ) && ( P00052_A87DFElemRstId[0] == A87DFElemRstId ) )
            {
               BRK052 = false ;
               A89DFElemRstVal = P00052_A89DFElemRstVal[0];
               AV9DynFormRestrictionsValueItem.gxTpr_Values.Add(A89DFElemRstVal, 0);
               BRK052 = true ;
               pr_default.readNext(0);
            }
            AV8DynFormRestrictionsValue.gxTpr_Restrictions.Add(AV9DynFormRestrictionsValueItem, 0);
            // BRK052 stays false only when the inner loop read no row; advancing here keeps the
            // outer loop from revisiting the same row.
            if ( ! BRK052 )
            {
               BRK052 = true ;
               pr_default.readNext(0);
            }
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for the standalone instance; a shared context belongs to the
      /// caller.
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
      /// Each P00052 array holds one slot that getResults overwrites for every fetched row. Their
      /// order in the provider's buffer list must match the buf indexes getResults writes: 0 id, 1
      /// version, 2 value, 3 restriction id.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00052_A32DFElemId = new int[1] ;
         P00052_A56DFElemVer = new int[1] ;
         P00052_A89DFElemRstVal = new string[] {""} ;
         P00052_A87DFElemRstId = new int[1] ;
         A89DFElemRstVal = "";
         AV9DynFormRestrictionsValueItem = new SdtDynFormRestrictionsValue_RestrictionValue(context);
         pr_default = new DataStoreProvider(context, new GXflow.Programs.dynformgetelemrestrictionsvalue__default(),
            new Object[][] {
                new Object[] {
               P00052_A32DFElemId, P00052_A56DFElemVer, P00052_A89DFElemRstVal, P00052_A87DFElemRstId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from configuration once and cached in a static field shared by all instances; falls
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With schema WF the query targets WF.DFElemRst; with no schema it targets DFElemRst
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty ;
         }
      }

      /// <summary>
      /// Null means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A87DFElemRstId ;
      private string scmdbuf ;
      private string A89DFElemRstVal ;
      private bool BRK052 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P00052_A32DFElemId ;
      private int[] P00052_A56DFElemVer ;
      private string[] P00052_A89DFElemRstVal ;
      private int[] P00052_A87DFElemRstId ;
      private SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue ;
      private SdtDynFormRestrictionsValue AV8DynFormRestrictionsValue ;
      private SdtDynFormRestrictionsValue_RestrictionValue AV9DynFormRestrictionsValueItem ;
   }

   /// <summary>
   /// Holds the cursor definition and row mapping for P00052, used by the DataStoreProvider built
   /// in initialize.
   /// </summary>
   public class dynformgetelemrestrictionsvalue__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the definition once into the static def array, so the schema prefix in the SQL is
      /// fixed at the first call for the rest of the process. The two placeholders take DFElemId
      /// and then DFElemVer as DB2 integers.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00052;
            prmP00052 = new Object[] {
            new Object[] {"DFElemId",IBM.Data.DB2.DB2Type.Integer,6,0} ,
            new Object[] {"DFElemVer",IBM.Data.DB2.DB2Type.Integer,6,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00052", "SELECT DFElemId, DFElemVer, DFElemRstVal, DFElemRstId FROM " + GXflowDBSchemaPrefix + "DFElemRst WHERE DFElemId = ? and DFElemVer = ? ORDER BY DFElemId, DFElemVer, DFElemRstId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00052 ,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers in select-column order; the value column is read
      /// with a length of 200.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
      }
   }

   /// <summary>
   /// Binds parms[0] and parms[1], the id and version passed to pr_default.execute, to the first
   /// and second placeholders.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               return;
   }
}

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
}

}
