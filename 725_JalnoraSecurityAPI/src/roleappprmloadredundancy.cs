/*
 * Rewrites the APPPRMNAME column of each ROLEAPPPRM row that has a matching APPPERMISSION row so
 * it holds that APPPERMISSION row's name. ExecutePrivate walks a joined select opened FOR UPDATE
 * OF APPPRMNAME and, for each row, runs an UPDATE keyed on the full ROLEAPPPRM key. Rows arrive
 * through one-element buffer arrays that initialize creates and gives to the DataStoreProvider, so
 * initialize must run before ExecutePrivate. No status is checked after the updates.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class roleappprmloadredundancy : GXProcedure
	{
		private int A1RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private string A599AppPrmName ;
		private string A596AppPrmGUID ;
		private string A889RoleAppPrmToken ;
		/// <summary>
		/// Holds a copy of the name between assignments in ExecutePrivate. It ends each row equal
		/// to A599AppPrmName.
		/// </summary>
		private String O599AppPrmName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that getResults overwrites on each fetch.
		/// </summary>
		private String[] ROLEAPPPRM2_A599AppPrmName ;
		private String[] ROLEAPPPRM2_A596AppPrmGUID ;
		private long[] ROLEAPPPRM2_A131AppId ;
		private long[] ROLEAPPPRM2_A2RoleId ;
		private int[] ROLEAPPPRM2_A1RepId ;
		private String[] ROLEAPPPRM2_A889RoleAppPrmToken ;

		public roleappprmloadredundancy( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roleappprmloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor ROLEAPPPRM2 */
			pr_default.execute(0);
			// Status 101 ends the loop. ROLEAPPPRM rows without a matching APPPERMISSION row are
			// never returned by the inner join, so they keep their name.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// After these assignments, A599AppPrmName holds ROLEAPPPRM2_A599AppPrmName[0].
				// That element ends up with the APPPERMISSION name because the first and second
				// select columns are both written into the same array.
				A599AppPrmName = ROLEAPPPRM2_A599AppPrmName[0];
				A599AppPrmName = ROLEAPPPRM2_A599AppPrmName[0];
				A596AppPrmGUID = ROLEAPPPRM2_A596AppPrmGUID[0];
				A131AppId = ROLEAPPPRM2_A131AppId[0];
				A2RoleId = ROLEAPPPRM2_A2RoleId[0];
				A1RepId = ROLEAPPPRM2_A1RepId[0];
				A889RoleAppPrmToken = ROLEAPPPRM2_A889RoleAppPrmToken[0];
				O599AppPrmName = A599AppPrmName;
				A599AppPrmName = ROLEAPPPRM2_A599AppPrmName[0];
				O599AppPrmName = A599AppPrmName;
				A599AppPrmName = O599AppPrmName;
				O599AppPrmName = A599AppPrmName;
				/* Using cursor ROLEAPPPRM3 */
				pr_default.execute(1, new Object[] {A599AppPrmName, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				pr_default.close(1);
				// Marks RoleAppPrm as updated in the smart cache after every row's update.
				pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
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
			ROLEAPPPRM2_A599AppPrmName = new String[] {""} ;
			ROLEAPPPRM2_A596AppPrmGUID = new String[] {""} ;
			ROLEAPPPRM2_A131AppId = new long[1] ;
			ROLEAPPPRM2_A2RoleId = new long[1] ;
			ROLEAPPPRM2_A1RepId = new int[1] ;
			ROLEAPPPRM2_A889RoleAppPrmToken = new String[] {""} ;
			A599AppPrmName = "";
			A596AppPrmGUID = "";
			A889RoleAppPrmToken = "";
			O599AppPrmName = "";
			pr_default = new DataStoreProvider(context, new roleappprmloadredundancy__default(),
				new Object[][] {
					new Object[] {
					ROLEAPPPRM2_A599AppPrmName, ROLEAPPPRM2_A599AppPrmName, ROLEAPPPRM2_A596AppPrmGUID, ROLEAPPPRM2_A131AppId, ROLEAPPPRM2_A2RoleId, ROLEAPPPRM2_A1RepId, ROLEAPPPRM2_A889RoleAppPrmToken
					}
					, new Object[] {
					}
				}
			);
		}
	}

	public class roleappprmloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmROLEAPPPRM2;
				 prmROLEAPPPRM2 = new Object[] {
				};
				 Object[] prmROLEAPPPRM3;
				 // Six parameters in the order of the UPDATE placeholders, with the name first.
				 prmROLEAPPPRM3 = new Object[] {
				new ParDef("?AppPrmName",GXType.NChar,254,0) ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// The select's ORDER BY lists the same five key columns the UPDATE's WHERE uses,
				// so rows are visited in key order.
				def= new CursorDef[] {
					 new CursorDef("ROLEAPPPRM2", "SELECT T1.\"APPPRMNAME\", T2.\"APPPRMNAME\", T1.\"APPPRMGUID\", T1.\"APPID\", T1.\"ROLEID\", T1.\"REPID\", T1.\"ROLEAPPPRMTOKEN\" FROM (\"ROLEAPPPRM\" T1 INNER JOIN \"APPPERMISSION\" T2 ON T2.\"REPID\" = T1.\"REPID\" AND T2.\"APPID\" = T1.\"APPID\" AND T2.\"APPPRMGUID\" = T1.\"APPPRMGUID\") ORDER BY T1.\"REPID\", T1.\"ROLEID\", T1.\"APPID\", T1.\"APPPRMGUID\", T1.\"ROLEAPPPRMTOKEN\"  FOR UPDATE OF \"APPPRMNAME\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmROLEAPPPRM2, 1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("ROLEAPPPRM3", "UPDATE \"ROLEAPPPRM\" SET \"APPPRMNAME\"=?  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmROLEAPPPRM3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Example: if T1 holds "old" and T2 holds "new", buf[0][0] becomes "old" and then
				// buf[1][0], the same array, becomes "new". The update then writes "new".
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					break;
			}
		}

	}

}
