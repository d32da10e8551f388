/*
 * Removes one role from one task of a workflow process and then refreshes the worklist entry of
 * every work item that belongs to that task. ExecutePrivate runs four cursors from
 * pwfactivityunassignrole__default in a fixed order: it checks that the task exists, checks that
 * the role exists, deletes the task-role row from WFTask1, and then reads the matching WFItem
 * rows. The first three steps stop early with an error code in AV10WFError (110 for a missing
 * task, 109 for a missing role or a delete that reports status 101). Callers pass inputs through
 * execute, executeUdp or executeSubmit, which copy them into AV fields that ExecutePrivate reads.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Each public entry point stores its arguments in fields before ExecutePrivate runs, so the
   /// instance holds the state of one call at a time.
   /// </summary>
   public class pwfactivityunassignrole : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores, and IsMain is
      /// set to true so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfactivityunassignrole( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another procedure calls this one with its own context; IsMain stays false so
      /// that cleanup leaves the caller's connections open.
      /// </summary>
      public pwfactivityunassignrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the row
      /// buffers the cursors fill; aP3_WFError is 0 on success, 110 or 109 otherwise.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           int aP2_WFRolCod ,
                           out short aP3_WFError )
      {
         this.AV15WFPrcId = aP0_WFPrcId;
         this.AV16WFTaskCod = aP1_WFTaskCod;
         this.AV11WFRolCod = aP2_WFRolCod;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Wraps execute and returns the error code directly, so 0 means the role was removed and the
      /// work items were refreshed.
      /// </summary>
      public short executeUdp( int aP0_WFPrcId ,
                               short aP1_WFTaskCod ,
                               int aP2_WFRolCod )
      {
         execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFRolCod, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Copies the inputs and hands the run to SubmitImpl; aP3_WFError receives whatever
      /// AV10WFError holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 int aP2_WFRolCod ,
                                 out short aP3_WFError )
      {
         this.AV15WFPrcId = aP0_WFPrcId;
         this.AV16WFTaskCod = aP1_WFTaskCod;
         this.AV11WFRolCod = aP2_WFRolCod;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         // AV17GXLvl11 turns to 1 only if the task lookup returns a row.
         AV17GXLvl11 = 0;
         /* Using cursor P003V2 */
         pr_default.execute(0, new Object[] {AV15WFPrcId, AV16WFTaskCod});
         // The cursor is closed inside the body after the first row is copied, so this loop serves
         // as an existence check that reads at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A241WFTaskCod = P003V2_A241WFTaskCod[0];
            A243WFPrcId = P003V2_A243WFPrcId[0];
            AV17GXLvl11 = 1;
            pr_default.close(0);
         }
         pr_default.close(0);
         // A missing process/task pair ends the call with error 110 before the role is looked up
         // or anything is deleted.
         if ( AV17GXLvl11 == 0 )
         {
            AV10WFError = 110;
            cleanup();
            if (true) return;
         }
         // The role lookup follows the same pattern as the task lookup, with AV18GXLvl20 marking a
         // hit.
         AV18GXLvl20 = 0;
         /* Using cursor P003V3 */
         pr_default.execute(1, new Object[] {AV11WFRolCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P003V3_A86WFRolCod[0];
            AV18GXLvl20 = 1;
            pr_default.close(1);
         }
         pr_default.close(1);
         if ( AV18GXLvl20 == 0 )
         {
            AV10WFError = 109;
            cleanup();
            if (true) return;
         }
         // AV19GXLvl28 records whether the delete on WFTask1 reported a status other than 101, the
         // value the read loops treat as no more rows.
         AV19GXLvl28 = 0;
         /* Using cursor P003V4 */
         pr_default.execute(2, new Object[] {AV15WFPrcId, AV16WFTaskCod, AV11WFRolCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV19GXLvl28 = 1;
         }
         pr_default.close(2);
         // Marks WFTask1 as changed in the smart cache so that cached reads of that table are
         // refreshed after the delete.
         pr_default.SmartCacheProvider.SetUpdated("WFTask1");
         // A delete that reports status 101 ends the call with error 109, the same code used for a
         // missing role, and the work items are not refreshed.
         if ( AV19GXLvl28 == 0 )
         {
            AV10WFError = 109;
            cleanup();
            if (true) return;
         }
         /* Using cursor P003V5 */
         pr_default.execute(3, new Object[] {AV15WFPrcId, AV16WFTaskCod});
         // The loop walks every WFItem row for the process and task in cursor order (status code,
         // process, task, then item id descending) and advances with readNext.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A251WFStsCod = P003V5_A251WFStsCod[0];
            A243WFPrcId = P003V5_A243WFPrcId[0];
            A241WFTaskCod = P003V5_A241WFTaskCod[0];
            A81WFItemId = P003V5_A81WFItemId[0];
            // Each item id found is passed to pwfupdateworklistworkitem on the shared context, one
            // call per row.
            new pwfupdateworklistworkitem(context ).execute(  A81WFItemId) ;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         cleanup();
      }

      /// <summary>
      /// Every exit path calls this; connections are closed only when this instance owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each array holds one element, the slot that getResults writes the current row's column
         // into.
         P003V2_A241WFTaskCod = new short[1] ;
         P003V2_A243WFPrcId = new int[1] ;
         P003V3_A86WFRolCod = new int[1] ;
         P003V5_A251WFStsCod = new string[] {""} ;
         P003V5_A243WFPrcId = new int[1] ;
         P003V5_A241WFTaskCod = new short[1] ;
         P003V5_A81WFItemId = new long[1] ;
         A251WFStsCod = "";
         // The inner arrays follow the cursor order of the helper class: the task check, the role
         // check, the delete (which returns no columns, so its array is empty), and the item read.
         pr_default = new DataStoreProvider(context, new pwfactivityunassignrole__default(),
            new Object[][] {
                new Object[] {
               P003V2_A241WFTaskCod, P003V2_A243WFPrcId
               }
               , new Object[] {
               P003V3_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P003V5_A251WFStsCod, P003V5_A243WFPrcId, P003V5_A241WFTaskCod, P003V5_A81WFItemId
               }
            }
         );
      }

      /// <summary>
      /// The static field caches the data-store name for all instances; the first read takes the
      /// GXflowDataStore configuration key and falls back to "Default" if it is absent.
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema key is cached as an empty string, which means unqualified table
      /// names.
      /// </summary>
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI; 
         }
      }

      /// <summary>
      /// With the schema set to "wf" this yields "wf.", so the SQL reads "wf.[WFTask]"; with an
      /// empty schema it yields nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private short AV16WFTaskCod ;
      private short AV10WFError ;
      /// <summary>
      /// The GXLvl fields are the found flags of the three checks in ExecutePrivate.
      /// </summary>
      private short AV17GXLvl11 ;
      private short A241WFTaskCod ;
      private short AV18GXLvl20 ;
      private short AV19GXLvl28 ;
      private int AV15WFPrcId ;
      private int AV11WFRolCod ;
      private int A243WFPrcId ;
      private int A86WFRolCod ;
      private long A81WFItemId ;
      private string A251WFStsCod ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P003V arrays are the one-row buffers bound to the cursors in initialize.
      /// </summary>
      private short[] P003V2_A241WFTaskCod ;
      private int[] P003V2_A243WFPrcId ;
      private int[] P003V3_A86WFRolCod ;
      private string[] P003V5_A251WFStsCod ;
      private int[] P003V5_A243WFPrcId ;
      private short[] P003V5_A241WFTaskCod ;
      private long[] P003V5_A81WFItemId ;
      private short aP3_WFError ;
   }

   /// <summary>
   /// Holds the SQL and the parameter definitions for the four cursors the procedure runs, selected
   /// by their index.
   /// </summary>
   public class pwfactivityunassignrole__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number used by pr_default; index 2 is an UpdateCursor
      /// because the delete returns no rows.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI; 
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName() {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and is built only on the first call, so the schema prefix is concatenated
      /// into the SQL once per process and later configuration changes are not picked up.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
            def = new CursorDef[] {
         new CursorDef("P003V2", "SELECT [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @AV15WFPrcId and [WFTaskCod] = @AV16WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,new Object[] {new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV16WFTaskCod",GXType.Int16,3,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true ),
         new CursorDef("P003V3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true ),
         new CursorDef("P003V4", " DELETE FROM " + GXflowDBSchemaPrefix + "[WFTask1] WHERE [WFPrcId] = @AV15WFPrcId AND [WFTaskCod] = @AV16WFTaskCod AND [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV16WFTaskCod",GXType.Int16,3,0) ,new ParDef("@AV11WFRolCod",GXType.Int32,6,0)}),
         new CursorDef("P003V5", "SELECT [WFStsCod], [WFPrcId], [WFTaskCod], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFItem] WITH (NOLOCK) WHERE [WFPrcId] = @AV15WFPrcId AND [WFTaskCod] = @AV16WFTaskCod ORDER BY [WFStsCod], [WFPrcId], [WFTaskCod], [WFItemId] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,new Object[] {new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV16WFTaskCod",GXType.Int16,3,0)}, 100, GxCacheFrequency.TIME_TO_TIME, false, false )
         }
      ;
      }

      /// <summary>
      /// Copies the current row into the buffers registered for each cursor, with 1-based column
      /// positions matching the SELECT lists; cursor 2 has no case because the delete returns
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
               break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
               break;
         }
      }

   }

}
