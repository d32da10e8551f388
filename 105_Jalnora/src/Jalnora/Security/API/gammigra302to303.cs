/*
 * Migrates security repository data to version 3.0.3. For each repository it regenerates the
 * version and upgrade strings and derives a repository key from them. It then re-encrypts the
 * password of each connection it finds, using that key and the credentials in the RepositoryCreate
 * record. A repository with no connection rows whose GUID matches the record's gets a new
 * connection through the RepositoryConnection business component. Finally, if cursor 6 returns no
 * row, a GAMVersion row with value 3.0.3 is inserted.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.XMLSerialize;
namespace Jalnora.Security.API
{
	public class gammigra302to303 : GXProcedure
	{
		public gammigra302to303( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gammigra302to303( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The caller's context is cloned with UtlClone and the clone becomes this.context, so
			// the data stores below come from the clone rather than from the caller's context.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			// The record comes in by ref and is copied back afterwards. executePrivate reads its
			// connection user name, password, GUID and name.
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		public SdtRepositoryCreateSDT executeUdp( )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
			return AV14RepositoryCreate ;
		}

		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra302to303 objgammigra302to303;
			objgammigra302to303 = new gammigra302to303();
			objgammigra302to303.AV14RepositoryCreate = aP0_RepositoryCreate;
			objgammigra302to303.context.SetSubmitInitialConfig(context);
			objgammigra302to303.initialize();
			// The copy runs on a thread-pool thread with the caller's culture carried over, and
			// this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgammigra302to303));
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gammigra302to303)stateInfo).executePrivate();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.2 to 3.0.3", ""));
			// Cursor 1 yields one repository id per readNext into P00992_A1RepId. The loop runs
			// until getStatus reports 101.
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1RepId = P00992_A1RepId[0];
				// Cursor 0 re-reads the full repository row for this id. If it reports 101 the
				// repository is skipped, but readNext(1) still advances the outer loop.
				pr_default.execute(0, new Object[] {A1RepId});
				if ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P00991_A1RepId[0];
					A288RepCanRegUser = P00991_A288RepCanRegUser[0];
					A200RepVer = P00991_A200RepVer[0];
					A201RepUpg = P00991_A201RepUpg[0];
					A285RepGUID = P00991_A285RepGUID[0];
					// The new version and upgrade strings replace the row's values, feed the key
					// derivation below, and are written back by cursor 5.
					new Jalnora.Security.API.gamgeneraterepositoryversion(context ).execute( out  AV16Ver, out  AV15Upg) ;
					A200RepVer = AV16Ver;
					A201RepUpg = AV15Upg;
					// Key1 and Key3 are passed empty, so the key is built only from slices of the
					// version and upgrade strings.
					new Jalnora.Security.API.gamreturnrepositorykey(context ).execute(  "",  AV16Ver,  "",  AV15Upg, out  AV13RepKey) ;
					// Stays 0 when no connection row is processed for this repository, which
					// selects the creation branch after the loop.
					AV22GXLvl10 = 0;
					// Cursor 3 lists the connection names for this repository, taking the id
					// twice. Cursor 2 then fetches each named connection's user and password.
					pr_default.execute(3, new Object[] {A1RepId, A1RepId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A261RepConName = P00996_A261RepConName[0];
						pr_default.execute(2, new Object[] {A1RepId, A261RepConName});
						if ( (pr_default.getStatus(2) != 101) )
						{
							A307RepConUser = P00995_A307RepConUser[0];
							A290RepConPwd = P00995_A290RepConPwd[0];
							A261RepConName = P00995_A261RepConName[0];
							AV22GXLvl10 = 1;
							// The password is trimmed before Encrypt64 with the repository key,
							// while the user name is copied untrimmed.
							AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
							AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
							A307RepConUser = AV14RepositoryCreate.gxTpr_Connectionusername;
							A290RepConPwd = AV8ConPwd;
							context.Gx_err = 0;
							// Cursor 4 receives the new user and encrypted password, keyed by
							// repository id and connection name. A status of 1 is turned into
							// Gx_err = 1, and Gx_emsg is then set to the GXM_noupdate message.
							pr_default.execute(4, new Object[] {A307RepConUser, A290RepConPwd, A1RepId, A261RepConName});
							if ( (pr_default.getStatus(4) == 1) )
							{
								context.Gx_err = 1;
							}
							pr_default.close(4);
							// Flags the RepositoryConnection table as changed in the default
							// store's smart cache after the write.
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
							if ( context.Gx_err == 1 )
							{
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
								AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
								A290RepConPwd = AV8ConPwd;
							}
						}
						pr_default.close(2);
						pr_default.readNext(3);
					}
					pr_default.close(3);
					pr_default.close(2);
					pr_default.close(2);
					if ( AV22GXLvl10 == 0 )
					{
						// StrCmp returns 0 on equality, so a connection is created only for the
						// repository whose GUID matches the record.
						if ( StringUtil.StrCmp(A285RepGUID, AV14RepositoryCreate.gxTpr_Guid) == 0 )
						{
							AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
							AV18RepositoryConnectionBC.gxTpr_Repid = A1RepId;
							AV18RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryCreate.gxTpr_Connectionusername;
							// The connection's key field is set from Crypto.GetEncryptionKey,
							// while the password is encrypted with the derived repository key.
							// Server specification is off and password expiry is 0.
							AV18RepositoryConnectionBC.gxTpr_Repconkey = GeneXus.Encryption.Crypto.GetEncryptionKey( );
							AV18RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryCreate.gxTpr_Connectionuserpassword, AV13RepKey);
							AV18RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryCreate.gxTpr_Name;
							AV18RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
							AV18RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
							AV18RepositoryConnectionBC.Save();
						}
					}
					// Cursor 5 writes the regenerated version and upgrade strings back to this
					// repository's row.
					pr_default.execute(5, new Object[] {A200RepVer, A201RepUpg, A1RepId});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("Repository") ;
				}
				pr_default.close(0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			pr_default.close(0);
			pr_default.close(0);
			// The repository loop's changes are committed here, before the SysPar step runs.
			context.CommitDataStores( "gammigra302to303", pr_default);
			if ( AV9IsOk )
			{
				AV23GXLvl40 = 0;
				// When cursor 6 returns any row, AV23GXLvl40 becomes 1 and the GAMVersion insert
				// below is skipped.
				pr_default.execute(6);
				if ( (pr_default.getStatus(6) != 101) )
				{
					AV23GXLvl40 = 1;
				}
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
				if ( AV23GXLvl40 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "3.0.3";
					// Cursor 7 inserts the GAMVersion row. A status of 1 is treated as failure and
					// sets Gx_err and the GXM_noupdate message; otherwise both are cleared.
					pr_default.execute(7, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
					if ( (pr_default.getStatus(7) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores( "gammigra302to303", pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			// cleanup commits again before closing cursors. It closes connections only when this
			// instance created its own context.
			context.CommitDataStores( "gammigra302to303", pr_default);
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
			P00992_A1RepId = new int[1] ;
			P00991_A1RepId = new int[1] ;
			P00991_A288RepCanRegUser = new bool[] {false} ;
			P00991_A200RepVer = new string[] {""} ;
			P00991_A201RepUpg = new string[] {""} ;
			P00991_A285RepGUID = new string[] {""} ;
			A200RepVer = "";
			A201RepUpg = "";
			A285RepGUID = "";
			AV16Ver = "";
			AV15Upg = "";
			AV13RepKey = "";
			P00996_A261RepConName = new string[] {""} ;
			P00996_A1RepId = new int[1] ;
			A261RepConName = "";
			P00995_A1RepId = new int[1] ;
			P00995_A307RepConUser = new string[] {""} ;
			P00995_A290RepConPwd = new string[] {""} ;
			P00995_A261RepConName = new string[] {""} ;
			A307RepConUser = "";
			A290RepConPwd = "";
			AV11RepConPwd = "";
			AV8ConPwd = "";
			Gx_emsg = "";
			AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
			A36SysParId = "";
			A37SysParVal = "";
			// The GAM helper defines no cursors, so pr_gam runs no statements.
			pr_gam = new DataStoreProvider(context, new gammigra302to303__gam(),
				new Object[][] {
				}
			);
			// Row i of this Object[][] is the output-buffer set for cursor i of pr_default: cursor
			// 0 fills P00991, 1 fills P00992, 2 fills P00995 and 3 fills P00996. Cursors 4 to 7
			// return no columns.
			pr_default = new DataStoreProvider(context, new gammigra302to303__default(),
				new Object[][] {
					new Object[] {
					P00991_A1RepId, P00991_A288RepCanRegUser, P00991_A200RepVer, P00991_A201RepUpg, P00991_A285RepGUID
					}
					, new Object[] {
					P00992_A1RepId
					}
					, new Object[] {
					P00995_A1RepId, P00995_A307RepConUser, P00995_A290RepConPwd, P00995_A261RepConName
					}
					, new Object[] {
					P00996_A261RepConName, P00996_A1RepId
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
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private int GX_INS6 ;
		/// <summary>
		/// 0/1 flags meaning a row was found, one for the connection loop and one for the cursor 6
		/// check.
		/// </summary>
		private short AV22GXLvl10 ;
		private short AV23GXLvl40 ;
		private string scmdbuf ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A285RepGUID ;
		private string AV16Ver ;
		private string AV15Upg ;
		private string AV13RepKey ;
		private string A261RepConName ;
		private string A307RepConUser ;
		private string A290RepConPwd ;
		private string AV11RepConPwd ;
		private string AV8ConPwd ;
		private string Gx_emsg ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool AV9IsOk ;
		private bool A288RepCanRegUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills with the current row's columns on each execute
		/// or readNext; the A-prefixed fields copy values out of them.
		/// </summary>
		private int[] P00992_A1RepId ;
		private int[] P00991_A1RepId ;
		private bool[] P00991_A288RepCanRegUser ;
		private string[] P00991_A200RepVer ;
		private string[] P00991_A201RepUpg ;
		private string[] P00991_A285RepGUID ;
		private string[] P00996_A261RepConName ;
		private int[] P00996_A1RepId ;
		private int[] P00995_A1RepId ;
		private string[] P00995_A307RepConUser ;
		private string[] P00995_A290RepConPwd ;
		private string[] P00995_A261RepConName ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Holds the caller's repository-creation record for the length of a run.
		/// </summary>
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
		private SdtRepositoryConnection AV18RepositoryConnectionBC ;
	}

	/// <summary>
	/// Cursor helper for the GAM data store with no cursor definitions. getCursors returns an empty
	/// array, and the result and parameter hooks do nothing.
	/// </summary>
	public class gammigra302to303__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and built only on first use, so all instances share the same
			// definitions.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		 public string getDataStoreName( )
		{
			 return "GAM";
		}

		private static CursorDef[] def;
	}
}
