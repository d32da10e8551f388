/*
 * Detects whether a menu can lead back to a given main menu through its options, following each
 * option's link to a related menu depth first. executePrivate reads the options of the current
 * menu through the P00GJ2 cursor defined in recursivesubmenu__default, filtered by repository,
 * application and menu id and ordered by option order. For each option not of type "S" it starts a
 * nested recursivesubmenu on the related menu, using the same context. The list and the isOk flag
 * are passed by ref, so every level shares them. When an option links back to the main menu, isOk
 * turns false, the owning menu id is added to the list, and the levels stop reading rows.
 */
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	public class recursivesubmenu : GXProcedure
	{
		private int AV12RepId;
		private int A1RepId;
		private int A707AppMnuOptOrder;
		private long AV11MainMenu;
		private long AV13AppId;
		private long AV10ActualMenu;
		private long A604AppMnuId;
		private long A131AppId;
		private long A614AppMnuOptId;
		private long A719AppMnuOptRelMnuId;
		private String scmdbuf;
		private String A639AppMnuOptType;
		private bool AV8isOk;
		private bool n719AppMnuOptRelMnuId;
		private GxSimpleCollection<long> AV9List;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private GxSimpleCollection<long> aP4_List;
		private bool aP5_isOk;
		private IDataStoreProvider pr_default;
		private long[] P00GJ2_A604AppMnuId;
		private long[] P00GJ2_A131AppId;
		private int[] P00GJ2_A1RepId;
		private long[] P00GJ2_A614AppMnuOptId;
		private String[] P00GJ2_A639AppMnuOptType;
		private long[] P00GJ2_A719AppMnuOptRelMnuId;
		private bool[] P00GJ2_n719AppMnuOptRelMnuId;
		private int[] P00GJ2_A707AppMnuOptOrder;
		/// <summary>
		/// Standalone use: owns a fresh context and, because IsMain is true, closes its connections
		/// in cleanup.
		/// </summary>
		public recursivesubmenu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used by the recursive step, so nested levels share the caller's context and leave its
		/// connections open for the levels above.
		/// </summary>
		public recursivesubmenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_MainMenu ,
							 int aP1_RepId ,
							 long aP2_AppId ,
							 long aP3_ActualMenu ,
							 ref GxSimpleCollection<long> aP4_List ,
							 ref bool aP5_isOk )
		{
			this.AV11MainMenu = aP0_MainMenu;
			this.AV12RepId = aP1_RepId;
			this.AV13AppId = aP2_AppId;
			this.AV10ActualMenu = aP3_ActualMenu;
			this.AV9List = aP4_List;
			this.AV8isOk = aP5_isOk;
			initialize();
			executePrivate();
			aP4_List=this.AV9List;
			aP5_isOk=this.AV8isOk;
		}

		/// <summary>
		/// Returns the isOk flag; the list still comes back through ref.
		/// </summary>
		public bool executeUdp( long aP0_MainMenu ,
								int aP1_RepId ,
								long aP2_AppId ,
								long aP3_ActualMenu ,
								ref GxSimpleCollection<long> aP4_List )
		{
			execute(aP0_MainMenu, aP1_RepId, aP2_AppId, aP3_ActualMenu, ref aP4_List, ref aP5_isOk);
			return AV8isOk ;
		}

		public void executeSubmit( long aP0_MainMenu ,
								   int aP1_RepId ,
								   long aP2_AppId ,
								   long aP3_ActualMenu ,
								   ref GxSimpleCollection<long> aP4_List ,
								   ref bool aP5_isOk )
		{
			recursivesubmenu objrecursivesubmenu;
			objrecursivesubmenu = new recursivesubmenu();
			objrecursivesubmenu.AV11MainMenu = aP0_MainMenu;
			objrecursivesubmenu.AV12RepId = aP1_RepId;
			objrecursivesubmenu.AV13AppId = aP2_AppId;
			objrecursivesubmenu.AV10ActualMenu = aP3_ActualMenu;
			objrecursivesubmenu.AV9List = aP4_List;
			objrecursivesubmenu.AV8isOk = aP5_isOk;
			// The queued instance gets copies of the inputs and a context configured from this
			// one.
			objrecursivesubmenu.context.SetSubmitInitialConfig(context);
			objrecursivesubmenu.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrecursivesubmenu);
			aP4_List=this.AV9List;
			aP5_isOk=this.AV8isOk;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((recursivesubmenu)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00GJ2 */
			pr_default.execute(0, new Object[] {AV12RepId, AV13AppId, AV10ActualMenu});
			// Each pass works on one row, copied from the single-slot buffers that getResults
			// fills; the loop ends when the cursor status is 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A604AppMnuId = P00GJ2_A604AppMnuId[0];
				A131AppId = P00GJ2_A131AppId[0];
				A1RepId = P00GJ2_A1RepId[0];
				A614AppMnuOptId = P00GJ2_A614AppMnuOptId[0];
				A639AppMnuOptType = P00GJ2_A639AppMnuOptType[0];
				A719AppMnuOptRelMnuId = P00GJ2_A719AppMnuOptRelMnuId[0];
				n719AppMnuOptRelMnuId = P00GJ2_n719AppMnuOptRelMnuId[0];
				A707AppMnuOptOrder = P00GJ2_A707AppMnuOptOrder[0];
				// Once any level has set isOk to false, this level stops at its next row instead
				// of walking further.
				if ( AV8isOk )
				{
					// Options of type "S" are skipped and not followed.
					if ( StringUtil.StrCmp(A639AppMnuOptType, "S") != 0 )
					{
						// Only options whose id IndexOf does not find (a result of zero or less)
						// are followed.
						if ( AV9List.IndexOf(A614AppMnuOptId) <= 0 )
						{
							// A link back to the main menu ends the walk: for example, with
							// MainMenu 10, if menu 30 has an option linking to 10, isOk becomes
							// false and 30 is added to the list.
							if ( ( A719AppMnuOptRelMnuId == AV11MainMenu ) )
							{
								AV8isOk = false;
								AV9List.Add(A604AppMnuId, 0);
								if (true) break;
							}
							// Recurse into the related menu; the shared list and flag carry the
							// outcome back, and this loop's next isOk check stops this level if
							// the flag turned false.
							new recursivesubmenu(context ).execute(  AV11MainMenu,  A1RepId,  A131AppId,  A719AppMnuOptRelMnuId, ref  AV9List, ref  AV8isOk) ;
						}
					}
				}
				else
				{
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// Closes the cursor on every exit from the loop, including the breaks.
			pr_default.close(0);
			cleanup();
		}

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

		public override void initialize( )
		{
			scmdbuf = "";
			P00GJ2_A604AppMnuId = new long[1] ;
			P00GJ2_A131AppId = new long[1] ;
			P00GJ2_A1RepId = new int[1] ;
			P00GJ2_A614AppMnuOptId = new long[1] ;
			P00GJ2_A639AppMnuOptType = new String[] {""} ;
			P00GJ2_A719AppMnuOptRelMnuId = new long[1] ;
			P00GJ2_n719AppMnuOptRelMnuId = new bool[] {false} ;
			P00GJ2_A707AppMnuOptOrder = new int[1] ;
			A639AppMnuOptType = "";
			// Binds the buffer arrays to cursor 0, so each fetched row lands in their first slot.
			pr_default = new DataStoreProvider(context, new recursivesubmenu__default(),
				new Object[][] {
					new Object[] {
					P00GJ2_A604AppMnuId, P00GJ2_A131AppId, P00GJ2_A1RepId, P00GJ2_A614AppMnuOptId, P00GJ2_A639AppMnuOptType, P00GJ2_A719AppMnuOptRelMnuId, P00GJ2_n719AppMnuOptRelMnuId, P00GJ2_A707AppMnuOptOrder
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class recursivesubmenu__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// The cursor definitions are static: they are built once on first use and then shared
			// by all instances.
			if ( def == null )
			{
				Object[] prmP00GJ2 ;
				prmP00GJ2 = new Object[] {
				new Object[] {"AV12RepId",GXType.Int32,9,0} ,
				new Object[] {"AV13AppId",GXType.Int64,12,0} ,
				new Object[] {"AV10ActualMenu",GXType.Int64,12,0}
				} ;
				// The three ? markers bind in the order RepId, AppId, ActualMenu, as set by
				// setParameters.
				def = new CursorDef[] {
					new CursorDef("P00GJ2", "SELECT AppMnuId, AppId, RepId, AppMnuOptId, AppMnuOptType, AppMnuOptRelMnuId, AppMnuOptOrder FROM gam.AppMenuOption WHERE RepId = ? and AppId = ? and AppMnuId = ? ORDER BY RepId, AppId, AppMnuId, AppMnuOptOrder  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00GJ2,100,0,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions follow the SELECT list: the option type is read with length 1,
				// and the null state of the related-menu id is taken from column 6.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((String[]) buf[4])[0] = rslt.getString(5, 1);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			// The cursor runs against the GAM data store, not Default.
			return "GAM";
		}

	}

}
