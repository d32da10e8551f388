/*
 * Swaps the order value of one menu option with the option next to it in a single repository,
 * application and menu. execute or executeUdp stores the direction, keys and option in fields,
 * then initialize binds read buffers to a cursor provider. ExecutePrivate reads the menu's options
 * through one cursor and finds the neighbour by the order in which rows arrive. It writes the
 * neighbour's order onto one row inside the loop and the other order onto the second row after the
 * loop. cleanup then closes the cursors and, when this object created its own context, the
 * connections.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using Jalnora.Security.API;
	public class applicationmenuoptionchangeorder : GXProcedure
	{
		private int AV17RepositoryId ;
		/// <summary>
		/// In the Up pass this holds the order of the row read just before the current one. In the
		/// Down pass it holds the order of the row read after the target, which is then written
		/// onto the target.
		/// </summary>
		private int AV11OrdenAnt ;
		/// <summary>
		/// In the Up pass this holds the target's original order, which is later given to the
		/// preceding row. In the Down pass it holds the target's order and becomes nonzero once the
		/// target has been read.
		/// </summary>
		private int AV12OrdenOld ;
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		private long AV14ApplicationId ;
		private long AV15MenuId ;
		private long A604AppMnuId ;
		private long A131AppId ;
		private long A614AppMnuOptId ;
		/// <summary>
		/// Id of the last non-target row read in the Up pass. A nonzero value enables the write
		/// that gives that row the target's old order.
		/// </summary>
		private long AV16MnuOptIdAnt ;
		private string AV18MoveTo ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationMenuOptionSDT AV9ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that the provider fills on each read of cursor 0 (the P00GK2 arrays)
		/// or cursor 4 (the P00GK6 arrays). Only element 0 is ever read.
		/// </summary>
		private long[] P00GK2_A604AppMnuId ;
		private long[] P00GK2_A131AppId ;
		private int[] P00GK2_A1RepId ;
		private long[] P00GK2_A614AppMnuOptId ;
		private int[] P00GK2_A707AppMnuOptOrder ;
		private long[] P00GK6_A604AppMnuId ;
		private long[] P00GK6_A131AppId ;
		private int[] P00GK6_A1RepId ;
		private long[] P00GK6_A614AppMnuOptId ;
		private int[] P00GK6_A707AppMnuOptOrder ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;

		public applicationmenuoptionchangeorder( )
		{
			// This constructor builds its own context and sets IsMain, so cleanup also closes the
			// connections it opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationmenuoptionchangeorder( IGxContext context )
		{
			// This constructor shares the caller's context. IsMain false leaves the connections
			// open for the caller.
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_MoveTo ,
		                     int aP1_RepositoryId ,
		                     long aP2_ApplicationId ,
		                     long aP3_MenuId ,
		                     SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption ,
		                     out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV18MoveTo = aP0_MoveTo;
			this.AV17RepositoryId = aP1_RepositoryId;
			this.AV14ApplicationId = aP2_ApplicationId;
			this.AV15MenuId = aP3_MenuId;
			this.AV9ApplicationMenuOption = aP4_ApplicationMenuOption;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the inputs are stored. It assigns a new AV8Errors, replacing
			// the collection created just above.
			initialize();
			ExecutePrivate();
			aP5_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_MoveTo ,
		                                                 int aP1_RepositoryId ,
		                                                 long aP2_ApplicationId ,
		                                                 long aP3_MenuId ,
		                                                 SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption )
		{
			// The aP5_Errors field is only the out target here. The returned value is the same
			// collection that AV8Errors holds.
			execute(aP0_MoveTo, aP1_RepositoryId, aP2_ApplicationId, aP3_MenuId, aP4_ApplicationMenuOption, out aP5_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( string aP0_MoveTo ,
		                           int aP1_RepositoryId ,
		                           long aP2_ApplicationId ,
		                           long aP3_MenuId ,
		                           SdtApplicationMenuOptionSDT aP4_ApplicationMenuOption ,
		                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV18MoveTo = aP0_MoveTo;
			this.AV17RepositoryId = aP1_RepositoryId;
			this.AV14ApplicationId = aP2_ApplicationId;
			this.AV15MenuId = aP3_MenuId;
			this.AV9ApplicationMenuOption = aP4_ApplicationMenuOption;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP5_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Both neighbour trackers start at zero, so a target that is read first (Up) or last
			// (Down) leaves them zero and skips the final write.
			AV11OrdenAnt = 0;
			AV12OrdenOld = 0;
			// Example: rows A=1, B=2, C=3 with target C. A and B set AV11OrdenAnt to 1 and then 2,
			// and AV16MnuOptIdAnt ends as B. At C, AV12OrdenOld becomes 3 and C is written as 2.
			// After the loop, B is written as 3.
			if ( StringUtil.StrCmp(AV18MoveTo, "Up") == 0 )
			{
				/* Using cursor P00GK2 */
				pr_default.execute(0, new Object[] {AV17RepositoryId, AV14ApplicationId, AV15MenuId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A604AppMnuId = P00GK2_A604AppMnuId[0];
					A131AppId = P00GK2_A131AppId[0];
					A1RepId = P00GK2_A1RepId[0];
					A614AppMnuOptId = P00GK2_A614AppMnuOptId[0];
					A707AppMnuOptOrder = P00GK2_A707AppMnuOptOrder[0];
					if ( A614AppMnuOptId == AV9ApplicationMenuOption.gxTpr_Id )
					{
						// A zero AV11OrdenAnt means no row came before the target, so the target
						// is written back with its own order.
						if ( AV11OrdenAnt != 0 )
						{
							AV12OrdenOld = A707AppMnuOptOrder;
							A707AppMnuOptOrder = AV11OrdenAnt;
						}
						/* Using cursor P00GK3 */
						pr_default.execute(1, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
						// Leaving at the target means no later row is read or written.
						if (true) break;
					}
					AV11OrdenAnt = A707AppMnuOptOrder;
					AV16MnuOptIdAnt = A614AppMnuOptId;
					/* Using cursor P00GK4 */
					pr_default.execute(2, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The row read just before the target receives the target's old order, which
				// completes the swap.
				if ( ! ( 0 == (long)(AV16MnuOptIdAnt) ) )
				{
					/* Using cursor P00GK5 */
					pr_default.execute(3, new Object[] {AV12OrdenOld, AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV16MnuOptIdAnt});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
				}
			}
			// Example: rows A=1, B=2, C=3 with target B. At B, AV12OrdenOld becomes 2. At C,
			// AV11OrdenAnt becomes 3, C is written as 2 and the loop stops. After the loop, B is
			// written as 3.
			if ( StringUtil.StrCmp(AV18MoveTo, "Down") == 0 )
			{
				AV12OrdenOld = 0;
				/* Using cursor P00GK6 */
				pr_default.execute(4, new Object[] {AV17RepositoryId, AV14ApplicationId, AV15MenuId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A604AppMnuId = P00GK6_A604AppMnuId[0];
					A131AppId = P00GK6_A131AppId[0];
					A1RepId = P00GK6_A1RepId[0];
					A614AppMnuOptId = P00GK6_A614AppMnuOptId[0];
					A707AppMnuOptOrder = P00GK6_A707AppMnuOptOrder[0];
					if ( A614AppMnuOptId == AV9ApplicationMenuOption.gxTpr_Id )
					{
						AV12OrdenOld = A707AppMnuOptOrder;
					}
					else
					{
						// Only the first row read after the target takes the target's order. Rows
						// read before the target fall through to the unchanged rewrite below.
						if ( AV12OrdenOld != 0 )
						{
							AV11OrdenAnt = A707AppMnuOptOrder;
							A707AppMnuOptOrder = AV12OrdenOld;
							/* Using cursor P00GK7 */
							pr_default.execute(5, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
							if (true) break;
						}
					}
					/* Using cursor P00GK8 */
					pr_default.execute(6, new Object[] {A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// The target row, matched by its id, takes the order that the following row had.
				if ( ! ( 0 == AV11OrdenAnt ) )
				{
					/* Using cursor P00GK9 */
					pr_default.execute(7, new Object[] {AV11OrdenAnt, AV17RepositoryId, AV14ApplicationId, AV15MenuId, AV9ApplicationMenuOption.gxTpr_Id});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a context created by this object has its connections closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00GK2_A604AppMnuId = new long[1] ;
			P00GK2_A131AppId = new long[1] ;
			P00GK2_A1RepId = new int[1] ;
			P00GK2_A614AppMnuOptId = new long[1] ;
			P00GK2_A707AppMnuOptOrder = new int[1] ;
			P00GK6_A604AppMnuId = new long[1] ;
			P00GK6_A131AppId = new long[1] ;
			P00GK6_A1RepId = new int[1] ;
			P00GK6_A614AppMnuOptId = new long[1] ;
			P00GK6_A707AppMnuOptOrder = new int[1] ;
			// Slot positions match the cursor numbers passed to execute. Only slots 0 and 4 return
			// columns, while the others are writes with no output buffers.
			this.pr_default = new DataStoreProvider(context, new applicationmenuoptionchangeorder__default(),
				new Object[][] {
					new Object[] {
					P00GK2_A604AppMnuId, P00GK2_A131AppId, P00GK2_A1RepId, P00GK2_A614AppMnuOptId, P00GK2_A707AppMnuOptOrder
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00GK6_A604AppMnuId, P00GK6_A131AppId, P00GK6_A1RepId, P00GK6_A614AppMnuOptId, P00GK6_A707AppMnuOptOrder
					}
					, new Object[] {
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
