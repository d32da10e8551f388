/*
 * Terminates the active work items that point at a given work item through WFItemEvnTarget.
 * ExecutePrivate scans those items with cursor P00EF2 and, for each one whose WFItemStsAct is 1,
 * calls S111. S111 re-reads that row through P00EF3 and rewrites it with update cursor P00EF4.
 * Each terminated item keeps its old status in WFItemPrvSta and gets status "T", an inactive flag
 * and an end time. All three cursors are defined in the nested __default helper, and their indices
 * 0, 1 and 2 must stay in the order that getCursors returns them.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfterminateattachedevents : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates a context, loads the data stores and resolves the
      /// configured GXflow store; cleanup then closes its connections.
      /// </summary>
      public pwfterminateattachedevents( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: runs on the caller's context, so its updates become part of the
      /// caller's connection and transaction handling.
      /// </summary>
      public pwfterminateattachedevents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId ,
                           out short aP1_WFError )
      {
         this.AV12WFItemId = aP0_WFItemId;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly instead of through an out parameter.
      /// </summary>
      public short executeUdp( long aP0_WFItemId )
      {
         execute(aP0_WFItemId, out aP1_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( long aP0_WFItemId ,
                                 out short aP1_WFError )
      {
         this.AV12WFItemId = aP0_WFItemId;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname, "GXFLOW.STATE_MACHINE") ;
         // Taken once before the scan, so every item terminated in one call gets the same end
         // time.
         AV8now = DateTimeUtil.Now( context);
         /* Using cursor P00EF2 */
         pr_default.execute(0, new Object[] {AV12WFItemId});
         // Visits every work item whose WFItemEvnTarget equals the given id, with update locks
         // held on them, until the cursor reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A401WFItemEvnTarget = P00EF2_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P00EF2_n401WFItemEvnTarget[0];
            A258WFItemStsAct = P00EF2_A258WFItemStsAct[0];
            A81WFItemId = P00EF2_A81WFItemId[0];
            // Only rows with WFItemStsAct = 1 are terminated; the others are read and passed over
            // unchanged.
            if ( A258WFItemStsAct == 1 )
            {
               // Despite the variable's name, this holds the matched row's own WFItemId, which
               // S111 uses as the key to reload and update that row.
               AV15WFItemEvnTarget = A81WFItemId;
               /* Execute user subroutine: S111 */
               S111 ();
               // Checked after each S111 call so the scan cursor is closed before the early
               // cleanup and return.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Terminates the single work item whose id is in AV15WFItemEvnTarget. The row is reloaded
      /// through cursor 1 so the current WFStsCod can be saved as the previous status before it is
      /// overwritten.
      /// </summary>
      protected void S111( )
      {
         // Cleared on each call, so a stale value from an earlier call cannot end the outer scan.
         returnInSub = false;
         /* Using cursor P00EF3 */
         pr_default.execute(1, new Object[] {AV15WFItemEvnTarget});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P00EF3_A81WFItemId[0];
            A251WFStsCod = P00EF3_A251WFStsCod[0];
            A350WFItemPrvSta = P00EF3_A350WFItemPrvSta[0];
            n350WFItemPrvSta = P00EF3_n350WFItemPrvSta[0];
            A258WFItemStsAct = P00EF3_A258WFItemStsAct[0];
            A246WFItemEnd = P00EF3_A246WFItemEnd[0];
            n246WFItemEnd = P00EF3_n246WFItemEnd[0];
            // Order matters: the old status must be copied into WFItemPrvSta before WFStsCod is
            // replaced with "T", or the previous status would be lost.
            A350WFItemPrvSta = A251WFStsCod;
            // Clearing the null indicators makes P00EF4 write real values for WFItemPrvSta and
            // WFItemEnd instead of NULL.
            n350WFItemPrvSta = false;
            A251WFStsCod = "T";
            A258WFItemStsAct = 0;
            A246WFItemEnd = AV8now;
            n246WFItemEnd = false;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Attached Event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            /* Using cursor P00EF4 */
            pr_default.execute(2, new Object[] {A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, A258WFItemStsAct, n246WFItemEnd, A246WFItemEnd, A81WFItemId});
            pr_default.close(2);
            // Marks the WFWrkItems table as changed so cached query results over it are not
            // reused.
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The loop handles at most the first row, which is enough because the cursor filters on
         // the key WFItemId.
         pr_default.close(1);
      }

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
         AV16Pgmname = "";
         AV8now = (DateTime)(DateTime.MinValue);
         P00EF2_A401WFItemEvnTarget = new long[1] ;
         P00EF2_n401WFItemEvnTarget = new bool[] {false} ;
         P00EF2_A258WFItemStsAct = new short[1] ;
         P00EF2_A81WFItemId = new long[1] ;
         P00EF3_A81WFItemId = new long[1] ;
         P00EF3_A251WFStsCod = new string[] {""} ;
         P00EF3_A350WFItemPrvSta = new string[] {""} ;
         P00EF3_n350WFItemPrvSta = new bool[] {false} ;
         P00EF3_A258WFItemStsAct = new short[1] ;
         P00EF3_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00EF3_n246WFItemEnd = new bool[] {false} ;
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         // The three buffer groups line up with cursor indices 0, 1 and 2; the update cursor
         // returns no columns, so its group is empty.
         pr_default = new DataStoreProvider(context, new pwfterminateattachedevents__default(),
            new Object[][] {
                new Object[] {
               P00EF2_A401WFItemEvnTarget, P00EF2_n401WFItemEvnTarget, P00EF2_A258WFItemStsAct, P00EF2_A81WFItemId
               }
               , new Object[] {
               P00EF3_A81WFItemId, P00EF3_A251WFStsCod, P00EF3_A350WFItemPrvSta, P00EF3_n350WFItemPrvSta, P00EF3_A258WFItemStsAct, P00EF3_A246WFItemEnd, P00EF3_n246WFItemEnd
               }
               , new Object[] {
               }
            }
         );
         AV16Pgmname = "PWFTerminateAttachedEvents";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFTerminateAttachedEvents";
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Static configuration value cached for the process, with "Default" when the key is not
      /// configured.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name with a trailing dot, or an empty string when none is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get { if ( GXflowDBSchema != String.Empty)  return GXflowDBSchema  + ".";
				else return String.Empty; }
      }
      private short AV10WFError ;
      private short A258WFItemStsAct ;
      private long AV12WFItemId ;
      private long A401WFItemEvnTarget ;
      private long A81WFItemId ;
      private long AV15WFItemEvnTarget ;
      private string AV16Pgmname ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private DateTime AV8now ;
      private DateTime A246WFItemEnd ;
      private bool n401WFItemEvnTarget ;
      private bool returnInSub ;
      private bool n350WFItemPrvSta ;
      private bool n246WFItemEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00EF2_A401WFItemEvnTarget ;
      private bool[] P00EF2_n401WFItemEvnTarget ;
      private short[] P00EF2_A258WFItemStsAct ;
      private long[] P00EF2_A81WFItemId ;
      private long[] P00EF3_A81WFItemId ;
      private string[] P00EF3_A251WFStsCod ;
      private string[] P00EF3_A350WFItemPrvSta ;
      private bool[] P00EF3_n350WFItemPrvSta ;
      private short[] P00EF3_A258WFItemStsAct ;
      private DateTime[] P00EF3_A246WFItemEnd ;
      private bool[] P00EF3_n246WFItemEnd ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Holds the SQL for the scan, the reload and the update; getCursors returns them in index order
   /// 0, 1, 2, matching the numbers passed to pr_default.
   /// </summary>
   public class pwfterminateattachedevents__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     private void cursorDefinitions( )
     {
       Object[] prmP00EF2;
       prmP00EF2 = new Object[] {
       new ParDef("AV12WFItemId",GXType.Int64,10,0)
       };
       Object[] prmP00EF3;
       prmP00EF3 = new Object[] {
       new ParDef("AV15WFItemEvnTarget",GXType.Int64,10,0)
       };
       Object[] prmP00EF4;
       prmP00EF4 = new Object[] {
       new ParDef("WFItemStsCod",GXType.NVarChar,4,0),
       new ParDef("WFItemPrvSta",GXType.NVarChar,250,0){Nullable=true} ,
       new ParDef("WFItemStsAct",GXType.Int16,1,0),
       new ParDef("WFItemEnd",GXType.DateTime,8,5){Nullable=true} ,
       new ParDef("WFItemId",GXType.Int64,10,0)
       };
       // Both selects take UPDLOCK, so the rows read stay locked for the update that follows
       // within the same transaction.
       def= new CursorDef[] {
           new CursorDef("P00EF2", "SELECT [WFItemEvnTarget], [WFItemStsAct], [WFItemId] FROM [WFWrkItems] WITH (UPDLOCK) WHERE [WFItemEvnTarget] = @AV12WFItemId ORDER BY [WFItemEvnTarget]  OPTION (OPTIMIZE FOR (@AV12WFItemId = 1))",true, GxErrorMask.GX_NOMASK, false, this,prmP00EF2,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00EF3", "SELECT [WFItemId], [WFStsCod], [WFItemPrvSta], [WFItemStsAct], [WFItemEnd] FROM [WFWrkItems] WITH (UPDLOCK) WHERE [WFItemId] = @AV15WFItemEvnTarget ORDER BY [WFItemId]  OPTION (OPTIMIZE FOR (@AV15WFItemEvnTarget = 1))",true, GxErrorMask.GX_NOMASK, false, this,prmP00EF3,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00EF4", "UPDATE [WFWrkItems] SET [WFStsCod]=@WFItemStsCod, [WFItemPrvSta]=@WFItemPrvSta, [WFItemStsAct]=@WFItemStsAct, [WFItemEnd]=@WFItemEnd  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK,prmP00EF4)
       };
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Scan results: WFItemEvnTarget with its null flag from column 1, then WFItemStsAct
              // and WFItemId.
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((short[]) buf[2])[0] = rslt.getShort(2);
                 ((long[]) buf[3])[0] = rslt.getLong(3);
                 return;
              // Reload results: WFStsCod is read as 4 characters and WFItemPrvSta as 250, matching
              // the NVarChar sizes in the P00EF4 parameters. Null flags are read for the previous
              // status and the end time.
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 4);
                 ((string[]) buf[2])[0] = rslt.getString(3, 250);
                 ((bool[]) buf[3])[0] = rslt.wasNull(3);
                 ((short[]) buf[4])[0] = rslt.getShort(4);
                 ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                 ((bool[]) buf[6])[0] = rslt.wasNull(5);
                 return;
        }
     }

  }

}
