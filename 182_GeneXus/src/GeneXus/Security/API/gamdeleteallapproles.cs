/*
 * Deletes every AppRole row for one repository and application, along with the matching
 * AppRoleRest rows. The procedure opens a locking select on AppRole filtered by repository id and
 * application id. For each fetched key it deletes the AppRoleRest rows and then the AppRole row,
 * marking both tables as updated in the smart cache. The helper class supplies the three cursor
 * definitions and copies each fetched row into the procedure's one-element buffers. The execute
 * method calls initialize before ExecutePrivate so that the provider and buffers exist. Cleanup
 * closes the cursors, and it closes the connections only when the procedure runs as main.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Security;
 
namespace GeneXus.Security.API
{
	public class gamdeleteallapproles : GXProcedure
	{
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;

		public gamdeleteallapproles()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public gamdeleteallapproles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		public void execute( int aP0_repId ,
					 long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( int aP0_repId ,
								   long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00QP2 */
			pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
			// The loop ends when cursor 0 reports status 101. That happens after the last row, or
			// at once when no row matches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These buffers are refilled by getResults case 0 on every fetch.
				A488AppRoleRoleId = P00QP2_A488AppRoleRoleId[0];
				A487AppRoleAppId = P00QP2_A487AppRoleAppId[0];
				A1RepId = P00QP2_A1RepId[0];
				/* Using cursor P00QP3 */
				pr_default.execute(1, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				pr_default.close(1);
				// Marks the table as changed so that cached query results for it are not reused.
				pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
				/* Using cursor P00QP4 */
				pr_default.execute(2, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("AppRole");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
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
			P00QP2_A488AppRoleRoleId = new long[1] ;
			P00QP2_A487AppRoleAppId = new long[1] ;
			P00QP2_A1RepId = new int[1] ;
			// Each inner array holds one cursor's output buffers. Only cursor 0 returns columns,
			// so the two delete cursors get empty arrays.
			pr_default = new DataStoreProvider(context, new gamdeleteallapproles__default(),
				new Object[][] {
					new Object[] {
					P00QP2_A488AppRoleRoleId, P00QP2_A487AppRoleAppId, P00QP2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV8repId ;
		private int A1RepId ;
		private long AV9AppId ;
		private long A488AppRoleRoleId ;
		private long A487AppRoleAppId ;
		private IDataStoreProvider pr_default ;
		private long[] P00QP2_A488AppRoleRoleId ;
		private long[] P00QP2_A487AppRoleAppId ;
		private int[] P00QP2_A1RepId ;
	}

	public class gamdeleteallapproles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,
			new UpdateCursor(def[1]) ,
			new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built once on first use and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00QP2;
				 prmP00QP2 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QP3;
				 prmP00QP3 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppRoleAppId",GXType.Int64,12,0) ,
				new ParDef("AppRoleRoleId",GXType.Int64,12,0)
				};
				Object[] prmP00QP4;
				 prmP00QP4 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppRoleAppId",GXType.Int64,12,0) ,
				new ParDef("AppRoleRoleId",GXType.Int64,12,0)
				};
				// FOR UPDATE NOWAIT locks the selected rows, and the select fails instead of
				// waiting if another session already holds a lock on them.
				def= new CursorDef[] {
					new CursorDef("P00QP2", "SELECT AppRoleRoleId, AppRoleAppId, RepId FROM AppRole WHERE RepId = :AV8repId and AppRoleAppId = :AV9AppId ORDER BY RepId, AppRoleAppId  FOR UPDATE OF AppRoleRoleId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QP3", "DELETE FROM AppRoleRest  WHERE RepId = :RepId and AppRoleAppId = :AppRoleAppId and AppRoleRoleId = :AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QP3)
					,new CursorDef("P00QP4", "DELETE FROM AppRole  WHERE RepId = :RepId AND AppRoleAppId = :AppRoleAppId AND AppRoleRoleId = :AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QP4)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 follow the SELECT order and land in buffers 0 to 2.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
