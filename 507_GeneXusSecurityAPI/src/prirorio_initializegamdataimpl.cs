/*
 * Migrates GAM data to 3.0.2 by rewriting the connection passwords of every repository and then
 * recording the new version. For each REPOSITORY row, gamreturnrepositorykey derives a key from
 * the row's REPVER and REPUPG values. Each REPOSITORYCONNECTION row of that repository then has
 * its trimmed password replaced by the Encrypt64 result under that key. After a commit, the SYSPAR
 * entry GAMVersion is set to 3.0.2, and a row is inserted when the update reports none. Cursors
 * are addressed by index into gammigra301to302__default, so each execute(n) call must match the
 * order of its cursor list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security.API;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gammigra301to302 : GXProcedure
	{
		public gammigra301to302( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra301to302( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The parameter is reassigned to its UtlClone before this.context is set, so the
			// procedure runs on the clone rather than on the caller's context object.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			// initialize must come before ExecuteImpl, because it creates pr_default, whose
			// cursors ExecutePrivate runs.
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.1 to 3.0.2", "") );
			/* Using cursor P00962 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00962_A1RepId[0];
				A288RepCanRegUser = P00962_A288RepCanRegUser[0];
				A200RepVer = P00962_A200RepVer[0];
				A201RepUpg = P00962_A201RepUpg[0];
				// The key depends only on the repository's version and upgrade strings; the other
				// two arguments are passed as empty strings.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV10RepKey) ;
				/* Using cursor P00963 */
				pr_default.execute(1, new Object[] {A1RepId});
				// The inner cursor selects this repository's connections with FOR UPDATE OF
				// REPCONPWD, locking the rows while each is rewritten.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A307RepConUser = P00963_A307RepConUser[0];
					A290RepConPwd = P00963_A290RepConPwd[0];
					A261RepConName = P00963_A261RepConName[0];
					// Trimming first means trailing blanks never reach Encrypt64; for example,
					// "secret   " and "secret" are passed as the same string.
					AV9RepConPwd = StringUtil.Trim( A290RepConPwd);
					AV11ConPwd = Encrypt64( AV9RepConPwd, AV10RepKey);
					A290RepConPwd = AV11ConPwd;
					/* Using cursor P00964 */
					pr_default.execute(2, new Object[] {A290RepConPwd, A1RepId, A261RepConName});
					pr_default.close(2);
					// After each update, the RepositoryConnection table is marked as changed in
					// the smart cache.
					pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
					// readNext advances to the next connection; the outer readNext runs only after
					// the inner cursor has been closed.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The password changes are committed before the version step runs.
			context.CommitDataStores("gammigra301to302",pr_default);
			if ( AV8IsOk )
			{
				// AV16GXLvl19 becomes 1 unless the GAMVersion update reports status 101; a new row
				// is inserted only when it stays 0, so the two steps act as an update-or-insert.
				AV16GXLvl19 = 0;
				/* Using cursor P00965 */
				pr_default.execute(3);
				if ( (pr_default.getStatus(3) != 101) )
				{
					AV16GXLvl19 = 1;
				}
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV16GXLvl19 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "3.0.2";
					/* Using cursor P00966 */
					pr_default.execute(4, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// After the insert, status 1 sets Gx_err to 1 with the GXM_noupdate message;
					// any other status clears both.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores("gammigra301to302",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			// cleanup commits once more before closing cursors and, for a standalone run, the
			// connections.
			context.CommitDataStores("gammigra301to302",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00962_A1RepId = new int[1] ;
			P00962_A288RepCanRegUser = new bool[] {false} ;
			P00962_A200RepVer = new string[] {""} ;
			P00962_A201RepUpg = new string[] {""} ;
			A200RepVer = "";
			A201RepUpg = "";
			AV10RepKey = "";
			P00963_A1RepId = new int[1] ;
			P00963_A307RepConUser = new string[] {""} ;
			P00963_A290RepConPwd = new string[] {""} ;
			P00963_A261RepConName = new string[] {""} ;
			A307RepConUser = "";
			A290RepConPwd = "";
			A261RepConName = "";
			AV9RepConPwd = "";
			AV11ConPwd = "";
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			// pr_gam comes from a helper that has no cursors and no buffers; all the work goes
			// through pr_default.
			pr_gam = new DataStoreProvider(context, new gammigra301to302__gam(),
				new Object[][] {
				}
			);
			// There is one buffer group per cursor index; the update and insert cursors at indexes
			// 2 to 4 return no columns, so their groups are empty.
			pr_default = new DataStoreProvider(context, new gammigra301to302__default(),
				new Object[][] {
					new Object[] {
					P00962_A1RepId, P00962_A288RepCanRegUser, P00962_A200RepVer, P00962_A201RepUpg
					}
					, new Object[] {
					P00963_A1RepId, P00963_A307RepConUser, P00963_A290RepConPwd, P00963_A261RepConName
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

		private short AV16GXLvl19 ;
		private int A1RepId ;
		private int GX_INS6 ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string AV10RepKey ;
		private string A307RepConUser ;
		private string A290RepConPwd ;
		private string A261RepConName ;
		private string AV9RepConPwd ;
		private string AV11ConPwd ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV8IsOk ;
		private bool A288RepCanRegUser ;
		private IDataStoreProvider pr_default ;
		private int[] P00962_A1RepId ;
		private bool[] P00962_A288RepCanRegUser ;
		private string[] P00962_A200RepVer ;
		private string[] P00962_A201RepUpg ;
		private int[] P00963_A1RepId ;
		private string[] P00963_A307RepConUser ;
		private string[] P00963_A290RepConPwd ;
		private string[] P00963_A261RepConName ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Declares no cursors, so getResults has nothing to fill.
	/// </summary>
	public class gammigra301to302__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				def= new CursorDef[] {
			};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gammigra301to302__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indexes 0 to 4 are the two reading cursors, then the connection update, the SYSPAR
			// update and the SYSPAR insert, matching execute(0) through execute(4).
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and filled once, so all instances share it.
			if ( def == null )
			 {
				Object[] prmP00962;
				 prmP00962 = new Object[] {
				};
				Object[] prmP00963;
				 prmP00963 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0)
				};
				Object[] prmP00964;
				 prmP00964 = new Object[] {
				new ParDef("?RepConPwd",GXType.NVarChar,254,0) ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RepConName",GXType.NVarChar,120,0)
				};
				Object[] prmP00965;
				 prmP00965 = new Object[] {
				};
				Object[] prmP00966;
				 prmP00966 = new Object[] {
				new ParDef("?SysParId",GXType.NVarChar,30,0) ,
				new ParDef("?SysParVal",GXType.NVarChar,254,0)
				};
				// P00965 has GAMVersion and 3.0.2 written into its SQL and takes no parameters,
				// while P00966 binds the same pair as parameters.
				def= new CursorDef[] {
					new CursorDef("P00962", "SELECT \"REPID\", \"REPCANREGUSER\", \"REPVER\", \"REPUPG\" FROM \"REPOSITORY\" ORDER BY \"REPID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00962,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00963", "SELECT \"REPID\", \"REPCONUSER\", \"REPCONPWD\", \"REPCONNAME\" FROM \"REPOSITORYCONNECTION\" WHERE \"REPID\" = ? ORDER BY \"REPID\"  FOR UPDATE OF \"REPCONPWD\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00963,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00964", "UPDATE \"REPOSITORYCONNECTION\" SET \"REPCONPWD\"=?  WHERE \"REPID\" = ? AND \"REPCONNAME\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00964)
					,new CursorDef("P00965", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"='3.0.2'  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00965)
					,new CursorDef("P00966", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00966)
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// String reads are limited to the declared length of 60 for REPVER and REPUPG.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Connection user, password and name are read with lengths 100, 254 and 120; the
				// password length matches the 254-long parameter of P00964.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 120);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
