/*
 * Deletes a restriction definition from WFRestrictions, identified by the WFRstCod passed in, but
 * only if no row still uses it. Three existence checks run in turn against WFUsers1, WFURR and
 * WFPrcIns, and any match stops with error 130. If all three pass, the definition row is locked
 * and its WFRestr1 rows are deleted before the row itself. If there is no definition row, the
 * result is error 107. The SQL and the column mapping come from the
 * pwfinternaldeleteorganizationalunitdefinition__default helper, whose cursor indexes 0–5 match
 * the execute calls here.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwfinternaldeleteorganizationalunitdefinition : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stays 0 on success. It becomes 130 when the code is still referenced and 107 when no
      /// WFRestrictions row matches.
      /// </summary>
      private short AV13WFError ;
      /// <summary>
      /// Set to 1 once cursor 3 finds the definition row. Staying 0 selects error 107.
      /// </summary>
      private short AV21GXLvl29 ;
      private int A474WFURRolCod ;
      private long A242WFInsPrcId ;
      private string AV12WFRstCod ;
      private string A442WFRstCod ;
      private string A80WFUsrCod ;
      private string A443WFRstValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that receive the current row; the helper's getResults writes index 0 of
      /// each.
      /// </summary>
      private string[] P00QG2_A442WFRstCod ;
      private string[] P00QG2_A80WFUsrCod ;
      private string[] P00QG2_A443WFRstValue ;
      private string[] P00QG3_A442WFRstCod ;
      private int[] P00QG3_A474WFURRolCod ;
      private string[] P00QG3_A80WFUsrCod ;
      private string[] P00QG3_A443WFRstValue ;
      private string[] P00QG4_A442WFRstCod ;
      private long[] P00QG4_A242WFInsPrcId ;
      private string[] P00QG4_A443WFRstValue ;
      private string[] P00QG5_A442WFRstCod ;
      private short aP1_WFError ;
      private static string _GXflowDataStore = null;

private string GXflowDataStore
{
  get {
    if (_GXflowDataStore == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
    }
    return _GXflowDataStore;
  }
}

private static string _GXflowDBSchema = null;

private string GXflowDBSchema
{
  get {
    if (_GXflowDBSchema == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
    }
    return _GXflowDBSchema;
  }
}

private static string _GXFlowDeclareRI = null;

private string GXFlowDeclareRI
{
  get {
    if (_GXFlowDeclareRI == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI;
  }
}

private string GXflowDBSchemaPrefix
{
  get {
    if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
  }
}

      public pwfinternaldeleteorganizationalunitdefinition( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         // Both stores are resolved from the context, so the context-sharing constructor works on
         // the caller's connections.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfinternaldeleteorganizationalunitdefinition( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFRstCod ,
                           out short aP1_WFError )
      {
         this.AV12WFRstCod = aP0_WFRstCod;
         this.AV13WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV13WFError;
      }

      public short executeUdp( string aP0_WFRstCod )
      {
         execute(aP0_WFRstCod, out aP1_WFError);
         return AV13WFError ;
      }

      /// <summary>
      /// Sets the inputs and calls SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly.
      /// </summary>
      public void executeSubmit( string aP0_WFRstCod ,
                                 out short aP1_WFError )
      {
         this.AV12WFRstCod = aP0_WFRstCod;
         this.AV13WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV13WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Each of the first three checks is a TOP 1 query. Finding any row ends the procedure, so
         // a code still used in WFUsers1, WFURR or WFPrcIns is left in place.
         pr_default.execute(0, new Object[] {AV12WFRstCod});
         // The while acts as an if: its body always returns, so it runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A442WFRstCod = P00QG2_A442WFRstCod[0];
            A80WFUsrCod = P00QG2_A80WFUsrCod[0];
            A443WFRstValue = P00QG2_A443WFRstValue[0];
            AV13WFError = 130;
            // The early return skips the close that follows the loop, so the cursor is closed here
            // first.
            pr_default.close(0);
            cleanup();
            return;
         }
         pr_default.close(0);
         pr_default.execute(1, new Object[] {AV12WFRstCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A442WFRstCod = P00QG3_A442WFRstCod[0];
            A474WFURRolCod = P00QG3_A474WFURRolCod[0];
            A80WFUsrCod = P00QG3_A80WFUsrCod[0];
            A443WFRstValue = P00QG3_A443WFRstValue[0];
            AV13WFError = 130;
            pr_default.close(1);
            cleanup();
            return;
         }
         pr_default.close(1);
         pr_default.execute(2, new Object[] {AV12WFRstCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A442WFRstCod = P00QG4_A442WFRstCod[0];
            A242WFInsPrcId = P00QG4_A242WFInsPrcId[0];
            A443WFRstValue = P00QG4_A443WFRstValue[0];
            AV13WFError = 130;
            pr_default.close(2);
            cleanup();
            return;
         }
         pr_default.close(2);
         AV21GXLvl29 = 0;
         // Reached only after all three reference checks have found nothing; this query reads the
         // definition row itself.
         pr_default.execute(3, new Object[] {AV12WFRstCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A442WFRstCod = P00QG5_A442WFRstCod[0];
            AV21GXLvl29 = 1;
            // WFRestr1 rows for the code are deleted before the WFRestrictions row, so none is
            // left pointing at a removed definition. Each SetUpdated marks its table as changed
            // for the smart cache.
            pr_default.execute(4, new Object[] {A442WFRstCod});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("WFRestr1");
            pr_default.execute(5, new Object[] {A442WFRstCod});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("WFRestrictions");
            // Stops after the first matching row.
            break;
         }
         pr_default.close(3);
         // Example: a code that is absent from WFRestrictions leaves AV21GXLvl29 at 0, returns 107
         // and deletes nothing.
         if ( AV21GXLvl29 == 0 )
         {
            AV13WFError = 107;
            cleanup();
         }
         else
         {
            // After a deletion the CacheAPI database cache is cleared as well, on top of the
            // per-table marks.
            CacheAPI.Database.Clear();
            cleanup();
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by a standalone run, which owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The buffers must exist before the DataStoreProvider is built, because it receives these
      /// same arrays. Their order inside each inner array must match the column order that
      /// getResults writes. The two empty arrays belong to the delete cursors, which return no
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         P00QG2_A442WFRstCod = new string[] {""} ;
         P00QG2_A80WFUsrCod = new string[] {""} ;
         P00QG2_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A80WFUsrCod = "";
         A443WFRstValue = "";
         P00QG3_A442WFRstCod = new string[] {""} ;
         P00QG3_A474WFURRolCod = new int[1] ;
         P00QG3_A80WFUsrCod = new string[] {""} ;
         P00QG3_A443WFRstValue = new string[] {""} ;
         P00QG4_A442WFRstCod = new string[] {""} ;
         P00QG4_A242WFInsPrcId = new long[1] ;
         P00QG4_A443WFRstValue = new string[] {""} ;
         P00QG5_A442WFRstCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfinternaldeleteorganizationalunitdefinition__default(),
            new Object[][] {
                new Object[] {
               P00QG2_A442WFRstCod, P00QG2_A80WFUsrCod, P00QG2_A443WFRstValue
               }
               , new Object[] {
               P00QG3_A442WFRstCod, P00QG3_A474WFURRolCod, P00QG3_A80WFUsrCod, P00QG3_A443WFRstValue
               }
               , new Object[] {
               P00QG4_A442WFRstCod, P00QG4_A242WFInsPrcId, P00QG4_A443WFRstValue
               }
               , new Object[] {
               P00QG5_A442WFRstCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

   }

}
