/*
 * Moves one menu option a single place up or down by swapping its AppMnuOptOrder value with the
 * neighbouring option's value in the AppMenuOption table. execute and executeUdp run the move on
 * the caller's thread. executeSubmit runs it on a separate instance queued on the thread pool.
 * executePrivate walks the menu's options in order through the cursors defined in
 * applicationmenuoptionchangeorder__default. It re-reads each row under an update lock before
 * writing, and finishes with one update for the neighbour or the moved option. initialize must run
 * before executePrivate, because it builds pr_default and the row buffers that the cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace Jalnora.Security.API {
	/// <summary>
	/// All inputs and working values live in fields, and executePrivate reads them rather than
	/// taking parameters, so each instance carries one move at a time.
	/// </summary>
	public class applicationmenuoptionchangeorder : GXProcedure
	{
		/// <summary>
		/// Standalone use: the instance creates and owns its own context, and IsMain makes cleanup
		/// close that context's connections.
		/// </summary>
		public applicationmenuoptionchangeorder( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: the instance shares the caller's context, so IsMain is false and cleanup
		/// leaves the connections open for the caller.
		/// </summary>
		public applicationmenuoptionchangeorder( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the parameters into fields, then calls initialize before executePrivate, because
		/// executePrivate needs pr_default to exist.
		/// </summary>
		public void execute( string aP0_MoverHacia ,
		                     int aP1_RepositoryId ,
		                     long aP2_ApplicationId ,
		                     long aP3_MenuId ,
		                     SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption ,
		                     out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV10MoverHacia = aP0_MoverHacia;
			this.AV17RepositoryId = aP1_RepositoryId;
			this.AV14ApplicationId = aP2_ApplicationId;
			this.AV15MenuId = aP3_MenuId;
			this.AV9ApplicationMenuOption = aP4_ApplicationMenuOption;
			this.AV8Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP5_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Same steps as execute, but the error collection is the return value; the assignment to
		/// the aP5_Errors field only keeps a reference.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_MoverHacia ,
		                                                               int aP1_RepositoryId ,
		                                                               long aP2_ApplicationId ,
		                                                               long aP3_MenuId ,
		                                                               SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption )
		{
			this.AV10MoverHacia = aP0_MoverHacia;
			this.AV17RepositoryId = aP1_RepositoryId;
			this.AV14ApplicationId = aP2_ApplicationId;
			this.AV15MenuId = aP3_MenuId;
			this.AV9ApplicationMenuOption = aP4_ApplicationMenuOption;
			this.AV8Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP5_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		/// <summary>
		/// Builds a second instance with the parameterless constructor, so it owns its context,
		/// fills its fields, and queues it; this method returns before the move is done.
		/// </summary>
		public void executeSubmit( string aP0_MoverHacia ,
		                           int aP1_RepositoryId ,
		                           long aP2_ApplicationId ,
		                           long aP3_MenuId ,
		                           SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption ,
		                           out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			applicationmenuoptionchangeorder objapplicationmenuoptionchangeorder;
			objapplicationmenuoptionchangeorder = new applicationmenuoptionchangeorder();
			objapplicationmenuoptionchangeorder.AV10MoverHacia = aP0_MoverHacia;
			objapplicationmenuoptionchangeorder.AV17RepositoryId = aP1_RepositoryId;
			objapplicationmenuoptionchangeorder.AV14ApplicationId = aP2_ApplicationId;
			objapplicationmenuoptionchangeorder.AV15MenuId = aP3_MenuId;
			objapplicationmenuoptionchangeorder.AV9ApplicationMenuOption = aP4_ApplicationMenuOption;
			objapplicationmenuoptionchangeorder.AV8Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenuoptionchangeorder.context.SetSubmitInitialConfig(context);
			objapplicationmenuoptionchangeorder.initialize();
			// The new instance is the state object, so executePrivateCatch runs executePrivate on
			// it rather than on this instance.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objapplicationmenuoptionchangeorder));
			// The caller receives this instance's AV8Errors, not the collection used by the queued
			// instance.
			aP5_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception from the background run to the event log,
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationmenuoptionchangeorder)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// A direction that matches neither localized word leaves every row unchanged and goes
		/// straight to cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Zero means "not recorded" for both order holders, so an option whose order is 0
			// cannot take part in a swap.
			AV11OrdenAnt = 0;
			AV12OrdenOld = 0;
			// The direction is compared with the text context.GetMessage returns for Up, so
			// callers must pass that exact text.
			if ( StringUtil.StrCmp(AV10MoverHacia, context.GetMessage( "Up", "")) == 0 )
			{
				/* Using cursor P00GK3 */
				pr_default.execute(1, new Object[] {AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV17RepositoryId, AV14ApplicationId, AV15MenuId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A614AppMnuOptId = P00GK3_A614AppMnuOptId[0];
					A1RepId = P00GK3_A1RepId[0];
					A131AppId = P00GK3_A131AppId[0];
					A604AppMnuId = P00GK3_A604AppMnuId[0];
					A707AppMnuOptOrder = P00GK3_A707AppMnuOptOrder[0];
					/* Using cursor P00GK2 */
					pr_default.execute(0, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					// Each listed row is re-read by its full key under an update lock, and is
					// written only when that re-read does not report status 101.
					if ( (pr_default.getStatus(0) != 101) )
					{
						A604AppMnuId = P00GK2_A604AppMnuId[0];
						A131AppId = P00GK2_A131AppId[0];
						A1RepId = P00GK2_A1RepId[0];
						A614AppMnuOptId = P00GK2_A614AppMnuOptId[0];
						A707AppMnuOptOrder = P00GK2_A707AppMnuOptOrder[0];
						// Trace: orders A=1, B=2, C=3, target C. A and B leave AV11OrdenAnt=2 and
						// AV16MnuOptIdAnt=B. At C, AV12OrdenOld=3 and C is written as 2. After the
						// loop, B is written as 3, giving A=1, C=2, B=3.
						if ( A614AppMnuOptId == AV9ApplicationMenuOption.gxTpr_Id )
						{
							// When the target is the first row, no earlier order was recorded, so
							// it keeps its own order.
							if ( AV11OrdenAnt != 0 )
							{
								AV12OrdenOld = A707AppMnuOptOrder;
								A707AppMnuOptOrder = AV11OrdenAnt;
							}
							/* Using cursor P00GK7 */
							pr_default.execute(2, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
							// The target ends the walk; the earlier neighbour is written after the
							// loop.
							break;
						}
						// Rows before the target become the candidate neighbour and are written
						// back with their unchanged order.
						AV11OrdenAnt = A707AppMnuOptOrder;
						AV16MnuOptIdAnt = A614AppMnuOptId;
						/* Using cursor P00GK8 */
						pr_default.execute(3, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
					}
					pr_default.close(0);
					pr_default.readNext(1);
				}
				// The break skips the per-row close of cursor 0, so it is also closed here.
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(0);
				// Nonzero once a row before the target has been seen; that row then receives the
				// target's old order.
				if ( 0 != AV16MnuOptIdAnt )
				{
					/* Using cursor P00GK9 */
					pr_default.execute(4, new Object[] {AV12OrdenOld, AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV16MnuOptIdAnt});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
				}
			}
			// Down uses cursors 5 to 9. It records the target's order and swaps it with the first
			// row after the target.
			if ( StringUtil.StrCmp(AV10MoverHacia, context.GetMessage( "Down", "")) == 0 )
			{
				AV12OrdenOld = 0;
				/* Using cursor P00GK12 */
				pr_default.execute(6, new Object[] {AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV17RepositoryId, AV14ApplicationId, AV15MenuId});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A614AppMnuOptId = P00GK12_A614AppMnuOptId[0];
					A1RepId = P00GK12_A1RepId[0];
					A131AppId = P00GK12_A131AppId[0];
					A604AppMnuId = P00GK12_A604AppMnuId[0];
					A707AppMnuOptOrder = P00GK12_A707AppMnuOptOrder[0];
					/* Using cursor P00GK11 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					if ( (pr_default.getStatus(5) != 101) )
					{
						A604AppMnuId = P00GK11_A604AppMnuId[0];
						A131AppId = P00GK11_A131AppId[0];
						A1RepId = P00GK11_A1RepId[0];
						A614AppMnuOptId = P00GK11_A614AppMnuOptId[0];
						A707AppMnuOptOrder = P00GK11_A707AppMnuOptOrder[0];
						// Trace: A=1, B=2, C=3, target A. A sets AV12OrdenOld=1 and is written
						// back unchanged. At B, AV11OrdenAnt=2 and B is written as 1. After the
						// loop, A is written as 2, giving B=1, A=2, C=3.
						if ( A614AppMnuOptId == AV9ApplicationMenuOption.gxTpr_Id )
						{
							AV12OrdenOld = A707AppMnuOptOrder;
						}
						else
						{
							// Rows before the target are only written back; the first row after it
							// takes the target's order and stops the walk.
							if ( AV12OrdenOld != 0 )
							{
								AV11OrdenAnt = A707AppMnuOptOrder;
								A707AppMnuOptOrder = AV12OrdenOld;
								/* Using cursor P00GK15 */
								pr_default.execute(7, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
								pr_default.close(7);
								dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
								break;
							}
						}
						/* Using cursor P00GK16 */
						pr_default.execute(8, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
					}
					pr_default.close(5);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				pr_default.close(5);
				pr_default.close(5);
				// Stays 0 when the target is last or not found, so the target's order is then left
				// as is.
				if ( 0 != AV11OrdenAnt )
				{
					/* Using cursor P00GK17 */
					pr_default.execute(9, new Object[] {AV11OrdenAnt, AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV9ApplicationMenuOption.gxTpr_Id});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance, because a shared context belongs
		/// to the caller.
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
		/// Each one-element array is a row buffer: getResults writes a fetched column into slot 0,
		/// and executePrivate copies it out after each execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GK3_A614AppMnuOptId = new long[1] ;
			P00GK3_A1RepId = new int[1] ;
			P00GK3_A131AppId = new long[1] ;
			P00GK3_A604AppMnuId = new long[1] ;
			P00GK3_A707AppMnuOptOrder = new int[1] ;
			P00GK2_A604AppMnuId = new long[1] ;
			P00GK2_A131AppId = new long[1] ;
			P00GK2_A1RepId = new int[1] ;
			P00GK2_A614AppMnuOptId = new long[1] ;
			P00GK2_A707AppMnuOptOrder = new int[1] ;
			P00GK12_A614AppMnuOptId = new long[1] ;
			P00GK12_A1RepId = new int[1] ;
			P00GK12_A131AppId = new long[1] ;
			P00GK12_A604AppMnuId = new long[1] ;
			P00GK12_A707AppMnuOptOrder = new int[1] ;
			P00GK11_A604AppMnuId = new long[1] ;
			P00GK11_A131AppId = new long[1] ;
			P00GK11_A1RepId = new int[1] ;
			P00GK11_A614AppMnuOptId = new long[1] ;
			P00GK11_A707AppMnuOptOrder = new int[1] ;
			// The buffer sets are indexed by cursor number, and their element order must match the
			// columns getResults writes; the update cursors read no rows and get empty sets.
			pr_default = new DataStoreProvider(context, new applicationmenuoptionchangeorder__default(),
				new Object[][] {
					new Object[] {
					P00GK2_A604AppMnuId, P00GK2_A131AppId, P00GK2_A1RepId, P00GK2_A614AppMnuOptId, P00GK2_A707AppMnuOptOrder
					}
					, new Object[] {
					P00GK3_A614AppMnuOptId, P00GK3_A1RepId, P00GK3_A131AppId, P00GK3_A604AppMnuId, P00GK3_A707AppMnuOptOrder
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00GK11_A604AppMnuId, P00GK11_A131AppId, P00GK11_A1RepId, P00GK11_A614AppMnuOptId, P00GK11_A707AppMnuOptOrder
					}
					, new Object[] {
					P00GK12_A614AppMnuOptId, P00GK12_A1RepId, P00GK12_A131AppId, P00GK12_A604AppMnuId, P00GK12_A707AppMnuOptOrder
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV11OrdenAnt and AV12OrdenOld carry order values between iterations and into the final
		/// update.
		/// </summary>
		private int AV17RepositoryId ;
		private int AV11OrdenAnt ;
		private int AV12OrdenOld ;
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		private long AV14ApplicationId ;
		private long AV15MenuId ;
		private long A614AppMnuOptId ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV16MnuOptIdAnt ;
		private string AV10MoverHacia ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private IDataStoreProvider pr_default ;
		private long[] P00GK3_A614AppMnuOptId ;
		private int[] P00GK3_A1RepId ;
		private long[] P00GK3_A131AppId ;
		private long[] P00GK3_A604AppMnuId ;
		private int[] P00GK3_A707AppMnuOptOrder ;
		private long[] P00GK2_A604AppMnuId ;
		private long[] P00GK2_A131AppId ;
		private int[] P00GK2_A1RepId ;
		private long[] P00GK2_A614AppMnuOptId ;
		private int[] P00GK2_A707AppMnuOptOrder ;
		private long[] P00GK12_A614AppMnuOptId ;
		private int[] P00GK12_A1RepId ;
		private long[] P00GK12_A131AppId ;
		private long[] P00GK12_A604AppMnuId ;
		private int[] P00GK12_A707AppMnuOptOrder ;
		private long[] P00GK11_A604AppMnuId ;
		private long[] P00GK11_A131AppId ;
		private int[] P00GK11_A1RepId ;
		private long[] P00GK11_A614AppMnuOptId ;
		private int[] P00GK11_A707AppMnuOptOrder ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtApplicationMenuOptionSDT AV9ApplicationMenuOption ;
	}

}
