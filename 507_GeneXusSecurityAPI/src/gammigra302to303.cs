/*
 * Migrates GAM data from version 3.0.2 to 3.0.3. Each repository row gets a freshly generated
 * version and upgrade value, and a repository key is derived from them. The supplied connection
 * password is re-encrypted with that key and written to every connection row of the repository, or
 * a connection is created when none exists and the GUID matches the input. The new version values
 * are then written back, and after a commit the SysPar entry GAMVersion is set to 3.0.3, inserting
 * it when no row was updated. pr_default runs the six cursors defined in gammigra302to303__default
 * by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Runs over every repository in the GAM data store; the input SDT supplies the connection
	/// user, password, GUID and name.
	/// </summary>
	public class gammigra302to303 : GXProcedure
	{
		/// <summary>
		/// DisconnectAtCleanup is set in both constructors so the framework disconnects when
		/// cleanup runs.
		/// </summary>
		public gammigra302to303( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra302to303( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Works on a clone of the caller's context (UtlClone), not on the caller's own context
			// object.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Passed by ref: the SDT is read during the run and handed back through the same
		/// reference.
		/// </summary>
		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			ExecuteImpl();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		public SdtRepositoryCreateSDT executeUdp( )
		{
			execute(ref aP0_RepositoryCreate);
			return AV14RepositoryCreate ;
		}

		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			SubmitImpl();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		protected override void ExecutePrivate( )
		{
			// Nothing in the shown code sets this flag to false, so the SysPar step runs after
			// every repository pass.
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.2 to 3.0.3", ""));
			/* Using cursor P00992 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00992_A1RepId[0];
				A288RepCanRegUser = P00992_A288RepCanRegUser[0];
				A200RepVer = P00992_A200RepVer[0];
				A201RepUpg = P00992_A201RepUpg[0];
				A285RepGUID = P00992_A285RepGUID[0];
				// New version and upgrade strings per repository; the same values feed the key
				// derivation and the REPOSITORY update below, keeping the key tied to the stored
				// version.
				new gamgeneraterepositoryversion(context ).execute( out  AV16Ver, out  AV15Upg) ;
				A200RepVer = AV16Ver;
				A201RepUpg = AV15Upg;
				// The repository key is derived from empty strings plus the new version and
				// upgrade, and then encrypts the connection passwords.
				new gamreturnrepositorykey(context ).execute(  "",  AV16Ver,  "",  AV15Upg, out  AV13RepKey) ;
				// Stays 0 unless the connection cursor returns at least one row for this
				// repository.
				AV20GXLvl10 = 0;
				/* Using cursor P00993 */
				pr_default.execute(1, new Object[] {A1RepId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A307RepConUser = P00993_A307RepConUser[0];
					A290RepConPwd = P00993_A290RepConPwd[0];
					A261RepConName = P00993_A261RepConName[0];
					AV20GXLvl10 = 1;
					// Every connection of the repository receives the same input user name and a
					// password encrypted with this repository's key.
					AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
					AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
					A307RepConUser = AV14RepositoryCreate.gxTpr_Connectionusername;
					A290RepConPwd = AV8ConPwd;
					// Reset before the update so a status of 1 (no row changed) can be told apart
					// from earlier errors.
					context.Gx_err = 0;
					/* Using cursor P00994 */
					pr_default.execute(2, new Object[] {A307RepConUser, A290RepConPwd, A1RepId, A261RepConName});
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						/* No update was made. */
					}
					pr_default.close(2);
					// Marks the table as changed for the SmartCacheProvider so later cached reads
					// are not served stale.
					pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
					// On a missed update it stores the GXM_noupdate text in Gx_emsg, recomputes
					// the encrypted password and continues with the next connection row.
					if ( context.Gx_err == 1 )
					{
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
						AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
						A290RepConPwd = AV8ConPwd;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Example: a repository with GUID G and no connection rows, run with input GUID G,
				// gets one new connection named after the input Name; other repositories without
				// connections get none.
				if ( AV20GXLvl10 == 0 && StringUtil.StrCmp(A285RepGUID, AV14RepositoryCreate.gxTpr_Guid) == 0 )
				{
					AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
					AV18RepositoryConnectionBC.gxTpr_Repid = A1RepId;
					AV18RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryCreate.gxTpr_Connectionusername;
					// The connection key comes from Crypto.GetEncryptionKey, while the password is
					// encrypted with the repository key derived above.
					AV18RepositoryConnectionBC.gxTpr_Repconkey = Crypto.GetEncryptionKey( );
					AV18RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryCreate.gxTpr_Connectionuserpassword, AV13RepKey);
					AV18RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryCreate.gxTpr_Name;
					AV18RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
					// New connections do not specify a server and have no change-expiry, both set
					// explicitly.
					AV18RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
					// Saved through the SdtRepositoryConnection business component instead of a
					// raw cursor.
					AV18RepositoryConnectionBC.Save();
				}
				/* Using cursor P00995 */
				pr_default.execute(3, new Object[] {A200RepVer, A201RepUpg, A1RepId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("Repository");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Commits all repository changes before the SysPar step, so a failure there does not
			// undo them.
			context.CommitDataStores("gammigra302to303",pr_default);
			if ( AV9IsOk )
			{
				AV21GXLvl40 = 0;
				/* Using cursor P00996 */
				pr_default.execute(4);
				if ( (pr_default.getStatus(4) != 101) )
				{
					AV21GXLvl40 = 1;
				}
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV21GXLvl40 == 0 )
				{
					// Inserts GAMVersion = 3.0.3 only when the update found no row.
					A36SysParId = "GAMVersion";
					A37SysParVal = "3.0.3";
					/* Using cursor P00997 */
					pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 after the insert means it did not happen; Gx_err and Gx_emsg record
					// that, otherwise both are cleared.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						/* No insert was made. */
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores("gammigra302to303",pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits once more before closing cursors; connections are closed only for a standalone
		/// run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra302to303",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00992_A1RepId = new int[1] ;
			P00992_A288RepCanRegUser = new bool[] {false} ;
			P00992_A200RepVer = new string[] {""} ;
			P00992_A201RepUpg = new string[] {""} ;
			P00992_A285RepGUID = new string[] {""} ;
			A200RepVer = "";
			A201RepUpg = "";
			A285RepGUID = "";
			AV16Ver = "";
			AV15Upg = "";
			AV13RepKey = "";
			P00993_A1RepId = new int[1] ;
			P00993_A307RepConUser = new string[] {""} ;
			P00993_A290RepConPwd = new string[] {""} ;
			P00993_A261RepConName = new string[] {""} ;
			A307RepConUser = "";
			A290RepConPwd = "";
			A261RepConName = "";
			AV11RepConPwd = "";
			AV8ConPwd = "";
			Gx_emsg = "";
			AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
			A36SysParId = "";
			A37SysParVal = "";
			// The GAM helper defines no cursors, so pr_gam has an empty buffer list.
			pr_gam = new DataStoreProvider(context, new gammigra302to303__gam(),
				new Object[][] {
				}
			);
			// Buffer lists are matched to cursor indexes 0..5; only the two SELECT cursors (0 and
			// 1) have result arrays, and the four empty lists belong to the UPDATE and INSERT
			// cursors.
			pr_default = new DataStoreProvider(context, new gammigra302to303__default(),
				new Object[][] {
					new Object[] {
					P00992_A1RepId, P00992_A288RepCanRegUser, P00992_A200RepVer, P00992_A201RepUpg, P00992_A285RepGUID
					}
					, new Object[] {
					P00993_A1RepId, P00993_A307RepConUser, P00993_A290RepConPwd, P00993_A261RepConName
					}
					, new Object[] {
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

		private short AV20GXLvl10 ;
		private short AV21GXLvl40 ;
		private int A1RepId ;
		private int GX_INS6 ;
		private String A200RepVer ;
		private String A201RepUpg ;
		private String A285RepGUID ;
		private String AV16Ver ;
		private String AV15Upg ;
		private String AV13RepKey ;
		private String A307RepConUser ;
		private String A290RepConPwd ;
		private String A261RepConName ;
		private String AV11RepConPwd ;
		private String AV8ConPwd ;
		private String Gx_emsg ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private bool AV9IsOk ;
		private bool A288RepCanRegUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private int[] P00992_A1RepId ;
		private bool[] P00992_A288RepCanRegUser ;
		private String[] P00992_A200RepVer ;
		private String[] P00992_A201RepUpg ;
		private String[] P00992_A285RepGUID ;
		private int[] P00993_A1RepId ;
		private String[] P00993_A307RepConUser ;
		private String[] P00993_A290RepConPwd ;
		private String[] P00993_A261RepConName ;
		private SdtRepositoryConnection AV18RepositoryConnectionBC ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data-store helper for "GAM" with no cursors; it backs pr_gam.
	/// </summary>
	public class gammigra302to303__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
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

		public gammigra302to303__gam( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
											  IFieldSetter rslt ,
											  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

	public class gammigra302to303__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position in this array is the index passed to pr_default.execute, e.g. index 2 is the
		/// connection UPDATE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP00992;
			 prmP00992 = new Object[] {
			};
			 Object[] prmP00993;
			 prmP00993 = new Object[] {
			 new ParDef("?RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00994;
			 prmP00994 = new Object[] {
			 new ParDef("?RepConUser",GXType.NChar,100,0) ,
			 new ParDef("?RepConPwd",GXType.NChar,254,0) ,
			 new ParDef("?RepId",GXType.Int32,9,0) ,
			 new ParDef("?RepConName",GXType.NChar,120,0)
			};
			 Object[] prmP00995;
			 prmP00995 = new Object[] {
			 new ParDef("?RepVer",GXType.NChar,60,0) ,
			 new ParDef("?RepUpg",GXType.NChar,60,0) ,
			 new ParDef("?RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00996;
			 prmP00996 = new Object[] {
			};
			 Object[] prmP00997;
			 prmP00997 = new Object[] {
			 new ParDef("?SysParId",GXType.NChar,30,0) ,
			 new ParDef("?SysParVal",GXType.NChar,254,0)
			};
			 // Both SELECTs lock the columns the loop rewrites (FOR UPDATE). The UPDATE statements
			 // bind parameters in the order of the matching ParDef lists, e.g. P00994 takes user,
			 // password, repository id and connection name.
			 def= new CursorDef[] {
					new CursorDef("P00992", "SELECT \"REPID\", \"REPCANREGUSER\", \"REPVER\", \"REPUPG\", \"REPGUID\" FROM \"REPOSITORY\" ORDER BY \"REPID\"  FOR UPDATE OF \"REPVER\", \"REPUPG\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00993", "SELECT \"REPID\", \"REPCONUSER\", \"REPCONPWD\", \"REPCONNAME\" FROM \"REPOSITORYCONNECTION\" WHERE \"REPID\" = ? ORDER BY \"REPID\"  FOR UPDATE OF \"REPCONUSER\", \"REPCONPWD\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00993,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00994", "UPDATE \"REPOSITORYCONNECTION\" SET \"REPCONUSER\"=?, \"REPCONPWD\"=?  WHERE \"REPID\" = ? AND \"REPCONNAME\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00994)
					,new CursorDef("P00995", "UPDATE \"REPOSITORY\" SET \"REPVER\"=?, \"REPUPG\"=?  WHERE \"REPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00995)
					,new CursorDef("P00996", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"='3.0.3'  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00996)
					,new CursorDef("P00997", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00997)
			};
			}
		}

		/// <summary>
		/// Only cursors 0 and 1 return rows; string widths match the parameter sizes, e.g. 100 for
		/// the user and 254 for the password.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((String[]) buf[2])[0] = rslt.getString(3, 60);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					((String[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 100);
					((String[]) buf[2])[0] = rslt.getString(3, 254);
					((String[]) buf[3])[0] = rslt.getString(4, 120);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gammigra302to303__default( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
											  IFieldSetter rslt ,
											  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
