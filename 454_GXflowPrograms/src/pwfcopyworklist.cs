/*
 * Takes a source and a target user code and carries a data-store provider with three cursors over
 * worklist rows of item id, user code and role code. The third cursor, index 2, writes WFWorklist
 * rows in batches. Executebatchp00qp4 flushes that batch; when it reports status 1, it replays
 * each failed row one at a time and records Gx_err and Gx_emsg for it. initialize builds the row
 * buffers, a worklist cache object and an item-id collection, and cleanup closes cursors and, only
 * for a standalone run, connections.
 */
using System;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Mail;
using GeneXus.Metadata ;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Security.Cryptography;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public partial class pwfcopyworklist : GXProcedure
   {
      private string GXflowDataStore
		{
			get{
				if(GXflowDataStore_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out GXflowDataStore_gxi))GXflowDataStore_gxi = "Default";
				}
				return GXflowDataStore_gxi;
			}
		} 
		 private static string GXflowDataStore_gxi ; 
		private string GXflowDBSchema
		{
			get{
				if(GXflowDBSchema_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out GXflowDBSchema_gxi))GXflowDBSchema_gxi = "";
				}
				return GXflowDBSchema_gxi;
			}
		} 
		 private static string GXflowDBSchema_gxi ; 
		private string GXFlowDeclareRI
		{
			get{
				if(GXFlowDeclareRI_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out GXFlowDeclareRI_gxi))GXFlowDeclareRI_gxi = "";
				}
				return GXFlowDeclareRI_gxi;
			}
		} 
		 private static string GXFlowDeclareRI_gxi ; 
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close connections.
      /// </summary>
      public pwfcopyworklist( )
      {
         context = new GeneXus.Application.GxContext( ) ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore( "GAM" );
         dsDefault = context.GetDataStore( GXflowDataStore );
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfcopyworklist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM" );
         dsDefault = context.GetDataStore( GXflowDataStore );
      }

      /// <summary>
      /// The target code is passed by ref, so it is copied in and then written back for the caller.
      /// </summary>
      public void execute( string aP0_WFUsrCod_From ,
                           ref string aP1_WFUsrCod_To )
      {
         this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
         this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
         initialize();
         ExecutePrivate();
         aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
      }

      /// <summary>
      /// Only the source code is a parameter; the target is whatever the aP1_WFUsrCod_To field
      /// holds, and the final target value is returned.
      /// </summary>
      public string executeUdp( string aP0_WFUsrCod_From )
      {
         execute(aP0_WFUsrCod_From, ref aP1_WFUsrCod_To);
         return AV13WFUsrCod_To ;
      }

      public void executeSubmit( string aP0_WFUsrCod_From ,
                                 ref string aP1_WFUsrCod_To )
      {
         this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
         this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
         SubmitImpl();
         aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
      }

      /// <summary>
      /// Returning true marks this procedure as one that keeps batched cursors.
      /// </summary>
      protected override bool BatchCursorHolder( )
      {
         return true;
      }

      protected void Executebatchp00qp4( )
      {
         /* Using cursor P00QP4 */
         pr_default.setErrorBuffers(2, new Object[] {P00QP4_A384WFWrkLstItemId, P00QP4_A385WFWrkLstUsrCod, P00QP4_A386WFWrkLstRolCod});
         pr_default.executeBatch(2);
         // Status 1 after the batch flush marks a failure, and only then are the failed rows
         // replayed.
         if ( (pr_default.getStatus(2) == 1) )
         {
            while ( pr_default.readNextErrorRecord(2) == 1 )
            {
               A384WFWrkLstItemId = P00QP4_A384WFWrkLstItemId[0];
               A385WFWrkLstUsrCod = P00QP4_A385WFWrkLstUsrCod[0];
               A386WFWrkLstRolCod = P00QP4_A386WFWrkLstRolCod[0];
               /* Using cursor P00QP4 */
               pr_default.execute(2, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
               pr_default.close(2);
               // Marks WFWorklist as changed for the smart cache after every replayed row, whether
               // or not it succeeded.
               pr_default.SmartCacheProvider.SetUpdated("WFWorklist");
               // The status is judged per row, so after the loop Gx_err and Gx_emsg reflect only
               // the last replayed row.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the A fields from the saved W copies, so later code sees the values held
               // before the error replay.
               A384WFWrkLstItemId = W384WFWrkLstItemId;
               A385WFWrkLstUsrCod = W385WFWrkLstUsrCod;
               A386WFWrkLstRolCod = W386WFWrkLstRolCod;
            }
         }
         pr_default.close(2);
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
         AV24Pgmname = "";
         AV19cacheUserToWorklist = new SdtWFCacheUserWorklist(context);
         P00QP2_A385WFWrkLstUsrCod = new string[] {""} ;
         P00QP2_A386WFWrkLstRolCod = new int[1] ;
         P00QP2_A384WFWrkLstItemId = new long[1] ;
         A385WFWrkLstUsrCod = "";
         AV22currentUserToWorklist = new GxSimpleCollection<long>();
         P00QP3_A386WFWrkLstRolCod = new int[1] ;
         P00QP3_A385WFWrkLstUsrCod = new string[] {""} ;
         P00QP3_A384WFWrkLstItemId = new long[1] ;
         W385WFWrkLstUsrCod = "";
         P00QP4_A384WFWrkLstItemId = new long[1] ;
         P00QP4_A385WFWrkLstUsrCod = new string[] {""} ;
         P00QP4_A386WFWrkLstRolCod = new int[1] ;
         Gx_emsg = "";
         // The three buffer sets map to cursor indices 0, 1 and 2. Cursor 2 has an empty set
         // because it returns no rows.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfcopyworklist__default(),
            new Object[][] {
                new Object[] {
               P00QP2_A385WFWrkLstUsrCod, P00QP2_A386WFWrkLstRolCod, P00QP2_A384WFWrkLstItemId
               }
               , new Object[] {
               P00QP3_A386WFWrkLstRolCod, P00QP3_A385WFWrkLstUsrCod, P00QP3_A384WFWrkLstItemId
               }
               , new Object[] {
               }
            }
         );
         AV24Pgmname = "PWFCopyWorklist";
         AV24Pgmname = "PWFCopyWorklist";
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;

      private int A386WFWrkLstRolCod ;
      private int AV22currentUserToWorklist_Count ;
      private int GX_INS168 ;
      private int W386WFWrkLstRolCod ;
      private int BatchSize ;
      private long A384WFWrkLstItemId ;
      private long W384WFWrkLstItemId ;
      private string AV24Pgmname ;
      private string Gx_emsg ;
      private string AV12WFUsrCod_From ;
      private string AV13WFUsrCod_To ;
      private string A385WFWrkLstUsrCod ;
      private string W385WFWrkLstUsrCod ;
      private SdtWFCacheUserWorklist AV19cacheUserToWorklist ;
      private GxSimpleCollection<long> AV22currentUserToWorklist ;
      private string[] P00QP2_A385WFWrkLstUsrCod ;
      private int[] P00QP2_A386WFWrkLstRolCod ;
      private long[] P00QP2_A384WFWrkLstItemId ;
      private int[] P00QP3_A386WFWrkLstRolCod ;
      private string[] P00QP3_A385WFWrkLstUsrCod ;
      private long[] P00QP3_A384WFWrkLstItemId ;
      private long[] P00QP4_A384WFWrkLstItemId ;
      private string[] P00QP4_A385WFWrkLstUsrCod ;
      private int[] P00QP4_A386WFWrkLstRolCod ;
      private string aP1_WFUsrCod_To ;
   }

}
