/*
 * Checks a client's credentials against a stored repository connection record and, when they pass,
 * issues a challenge and records the resulting server-side connection. execute or executeUdp copy
 * the inputs into fields, and initialize wires the three cursors of gamrepconn__default into
 * pr_default. executePrivate then reads the connection row by repository id and name, checks user
 * name, password and optionally the server, and writes the challenge date, server and challenge
 * back to the row. Errors accumulate in AV37Errors, which goes back to the caller. Changes are
 * committed and the challenge, server and client caches updated only when access is granted and no
 * error was recorded.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API {
	public class gamrepconn : GXProcedure
	{
		/// <summary>
		/// Set to 1 once cursor P00112 yields a row; if it is still 0 after the loop, no connection
		/// record matched and error 30 is recorded.
		/// </summary>
		private short AV43GXLvl3;
		private int A1RepId;
		private int A306RepConChaExpire;
		private string scmdbuf;
		private string A261RepConName;
		private string A307RepConUser;
		private string A264RepConKey;
		private string A290RepConPwd;
		private string A776RepConLng;
		private string A305RepConChaSrv;
		private string A265RepConCha;
		private string A296RepConSrvCon;
		private string AV40Challenge;
		private string GXt_char1;
		private DateTime A278RepConChaDate;
		private DateTime AV19Now;
		/// <summary>
		/// Becomes true only after the user, password and, when required, server checks pass;
		/// together with an empty error list it gates the commit and the cache updates.
		/// </summary>
		private bool AV23RepAccess;
		private bool A295RepConSrvSpecify;
		/// <summary>
		/// Null flags paired with the nullable columns; true means the column is null, and
		/// setParameters for the update then writes SQL NULL instead of the value.
		/// </summary>
		private bool n278RepConChaDate;
		private bool n305RepConChaSrv;
		private bool n265RepConCha;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers that getResults fills for the current row of each cursor;
		/// executePrivate reads index 0 after every fetch.
		/// </summary>
		private string[] P00112_A261RepConName;
		private int[] P00112_A1RepId;
		private string[] P00112_A307RepConUser;
		private string[] P00112_A264RepConKey;
		private string[] P00112_A290RepConPwd;
		private bool[] P00112_A295RepConSrvSpecify;
		private string[] P00112_A776RepConLng;
		private int[] P00112_A306RepConChaExpire;
		private DateTime[] P00112_A278RepConChaDate;
		private bool[] P00112_n278RepConChaDate;
		private string[] P00112_A305RepConChaSrv;
		private bool[] P00112_n305RepConChaSrv;
		private string[] P00112_A265RepConCha;
		private bool[] P00112_n265RepConCha;
		private int[] P00113_A1RepId;
		private string[] P00113_A261RepConName;
		private string[] P00113_A296RepConSrvCon;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors;
		private IDataStoreProvider pr_gam;
		private GXBaseCollection<SdtErrorSDT> AV37Errors;
		private GXBaseCollection<SdtErrorSDT> AV39ErrorsSrv;
		private SdtCacheConnectionCli aP2_CacheConnectionCli;
		private IGxDataStore dsGAM;
		private SdtCacheConnectionCli AV12CacheConnectionCli;
		private SdtCacheConnectionSrv AV13CacheConnectionSrv;
		private SdtCacheRepository AV17CacheRepository;
		private SdtErrorSDT AV14Error;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// being true makes cleanup close the connections.
		/// </summary>
		public gamrepconn( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when called from another program; it shares the caller's context, so cleanup leaves
		/// those connections open.
		/// </summary>
		public gamrepconn( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result comes back through the ref client object, which may be marked trusted, and
		/// through the out error list, which is empty on success.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
							 ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV13CacheConnectionSrv = aP1_CacheConnectionSrv;
			this.AV12CacheConnectionCli = aP2_CacheConnectionCli;
			this.AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_CacheConnectionCli=this.AV12CacheConnectionCli;
			aP3_Errors=this.AV37Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error list is returned instead of passed out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
														 ref SdtCacheConnectionCli aP2_CacheConnectionCli )
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV13CacheConnectionSrv = aP1_CacheConnectionSrv;
			this.AV12CacheConnectionCli = aP2_CacheConnectionCli;
			this.AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_CacheConnectionCli=this.AV12CacheConnectionCli;
			aP3_Errors=this.AV37Errors;
			return AV37Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance that takes the caller's
		/// configuration; the out values are set right away from this instance, not from the queued
		/// one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
								   ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamrepconn objgamrepconn;
			objgamrepconn = new gamrepconn();
			objgamrepconn.AV17CacheRepository = aP0_CacheRepository;
			objgamrepconn.AV13CacheConnectionSrv = aP1_CacheConnectionSrv;
			objgamrepconn.AV12CacheConnectionCli = aP2_CacheConnectionCli;
			objgamrepconn.AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamrepconn.context.SetSubmitInitialConfig(context);
			objgamrepconn.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamrepconn);
			aP2_CacheConnectionCli=this.AV12CacheConnectionCli;
			aP3_Errors=this.AV37Errors;
		}

		/// <summary>
		/// Logs any exception from the background run before rethrowing it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepconn)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Resets both flags so that each run starts from no access and no row found.
			AV23RepAccess = false;
			AV43GXLvl3 = 0;
			/* Using cursor P00112 */
			pr_default.execute(0, new Object[] {AV17CacheRepository.gxTpr_Id, AV12CacheConnectionCli.gxTpr_Name});
			// The query before this loop fetches the row for the repository id and the client's
			// connection name under an update lock, which keeps the row reserved until the later
			// UPDATE and commit. Status 101 means no more rows, and the body ends with break, so
			// at most the first row is handled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A261RepConName = P00112_A261RepConName[0];
				A1RepId = P00112_A1RepId[0];
				A307RepConUser = P00112_A307RepConUser[0];
				A264RepConKey = P00112_A264RepConKey[0];
				A290RepConPwd = P00112_A290RepConPwd[0];
				A295RepConSrvSpecify = P00112_A295RepConSrvSpecify[0];
				A776RepConLng = P00112_A776RepConLng[0];
				A306RepConChaExpire = P00112_A306RepConChaExpire[0];
				A278RepConChaDate = P00112_A278RepConChaDate[0];
				n278RepConChaDate = P00112_n278RepConChaDate[0];
				A305RepConChaSrv = P00112_A305RepConChaSrv[0];
				n305RepConChaSrv = P00112_n305RepConChaSrv[0];
				A265RepConCha = P00112_A265RepConCha[0];
				n265RepConCha = P00112_n265RepConCha[0];
				AV43GXLvl3 = 1;
				// User names are compared exactly; a mismatch records error 32 and skips the
				// password check.
				if ( StringUtil.StrCmp(A307RepConUser, AV12CacheConnectionCli.gxTpr_Username) == 0 )
				{
					AV23RepAccess = false;
					// Both sides are decrypted before comparing: the stored password with the
					// repository key, and the client's password with the connection's own key.
					// Equal plain texts pass; otherwise error 33 is recorded.
					if ( StringUtil.StrCmp(Decrypt64( A290RepConPwd, AV17CacheRepository.gxTpr_Key), Decrypt64( AV12CacheConnectionCli.gxTpr_Userpassword, A264RepConKey)) == 0 )
					{
						// When the connection restricts servers, access needs a RepositoryConnAdd
						// row for this repository, connection name and the client's server;
						// without one, AV23RepAccess stays false and error 34 is recorded.
						if ( A295RepConSrvSpecify )
						{
							/* Using cursor P00113 */
							pr_default.execute(1, new Object[] {A1RepId, A261RepConName, AV12CacheConnectionCli.gxTpr_Server});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A296RepConSrvCon = P00113_A296RepConSrvCon[0];
								AV23RepAccess = true;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(1);
						}
						else
						{
							AV23RepAccess = true;
						}
						if ( ! AV23RepAccess )
						{
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 34;
							AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
							AV37Errors.Add(AV14Error, 0);
						}
						else
						{
							// The same timestamp is given to the challenge builder and stored as
							// the challenge date, so the two agree.
							AV19Now = DateTimeUtil.Now( context);
							new gambuildchallenge(context ).execute( AV12CacheConnectionCli, AV19Now, out  AV40Challenge) ;
							AV13CacheConnectionSrv.gxTpr_Name = A261RepConName;
							AV13CacheConnectionSrv.gxTpr_Username = A307RepConUser;
							// Decrypts with the repository key and re-encrypts with the connection
							// key, so the server object carries the password in the connection
							// key's form.
							AV13CacheConnectionSrv.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV17CacheRepository.gxTpr_Key), A264RepConKey));
							AV13CacheConnectionSrv.gxTpr_Key = A264RepConKey;
							AV13CacheConnectionSrv.gxTpr_Language = A776RepConLng;
							AV13CacheConnectionSrv.gxTpr_Specifyserver = A295RepConSrvSpecify;
							AV13CacheConnectionSrv.gxTpr_Expire = A306RepConChaExpire;
							AV13CacheConnectionSrv.gxTpr_Date = AV19Now;
							AV13CacheConnectionSrv.gxTpr_Server = AV12CacheConnectionCli.gxTpr_Server;
							AV13CacheConnectionSrv.gxTpr_Challenge = AV40Challenge;
							// These assignments feed the UPDATE below; clearing the null flags
							// makes it write the new date, server and challenge rather than NULL.
							A278RepConChaDate = AV13CacheConnectionSrv.gxTpr_Date;
							n278RepConChaDate = false;
							A305RepConChaSrv = AV13CacheConnectionSrv.gxTpr_Server;
							n305RepConChaSrv = false;
							A265RepConCha = AV13CacheConnectionSrv.gxTpr_Challenge;
							n265RepConCha = false;
						}
					}
					else
					{
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 33;
						AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
						AV37Errors.Add(AV14Error, 0);
					}
				}
				else
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 32;
					AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
					AV37Errors.Add(AV14Error, 0);
				}
				/* Using cursor P00114 */
				pr_default.execute(2, new Object[] {n278RepConChaDate, A278RepConChaDate, n305RepConChaSrv, A305RepConChaSrv, n265RepConCha, A265RepConCha, A1RepId, A261RepConName});
				// The UPDATE runs for every matched row, failed checks included; in those branches
				// the three columns still hold the values just read, so the row is written back
				// unchanged. The cache entry for RepositoryConnection is then marked as updated.
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnection");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No row was fetched, so the connection name does not exist for this repository.
			if ( AV43GXLvl3 == 0 )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 30;
				AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
				AV37Errors.Add(AV14Error, 0);
			}
			// The commit and the cache writes happen only when access passed and no error was
			// recorded; an error from any branch above blocks them.
			if ( AV23RepAccess && ( AV37Errors.Count == 0 ) )
			{
				context.CommitDataStores("gamrepconn",pr_default);
				GXt_char1 = AV13CacheConnectionSrv.gxTpr_Challenge;
				// Stores the challenge in the challenge cache; the value may come back changed
				// through the ref argument and is copied to the server object before that object
				// is saved.
				new gamapiconnectionchallangecache(context ).execute( "SET",  AV17CacheRepository,  AV12CacheConnectionCli, ref  GXt_char1, out  AV39ErrorsSrv) ;
				AV13CacheConnectionSrv.gxTpr_Challenge = GXt_char1;
				if ( AV39ErrorsSrv.Count > 0 )
				{
					new gamconcaterrors(context ).execute( ref  AV37Errors, AV39ErrorsSrv) ;
				}
				// Saved after the challenge step, so the server record holds the final challenge
				// value.
				new gamsetconnectionsrv(context ).execute( AV17CacheRepository, AV13CacheConnectionSrv, out  AV39ErrorsSrv) ;
				if ( AV39ErrorsSrv.Count > 0 )
				{
					new gamconcaterrors(context ).execute( ref  AV37Errors, AV39ErrorsSrv) ;
				}
				AV12CacheConnectionCli.gxTpr_Trusted = true;
				// An expire value above zero marks the client as expiring; for example, 0 gives
				// Expires false.
				if ( AV13CacheConnectionSrv.gxTpr_Expire > 0 )
				{
					AV12CacheConnectionCli.gxTpr_Expires = true;
				}
				else
				{
					AV12CacheConnectionCli.gxTpr_Expires = false;
				}
				// Its out parameter replaces AV37Errors, so the list returned to the caller is the
				// one this call produces.
				new gamsetconnectioncli(context ).execute( AV12CacheConnectionCli, out  AV37Errors) ;
			}
			else
			{
				// Makes a denied request carry at least one error by falling back to error 30.
				if ( AV37Errors.Count == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 30;
					AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
					AV37Errors.Add(AV14Error, 0);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes the connections only for the standalone instance, then ends through
		/// exitApplication.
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
		/// Creates the result buffers and registers them with pr_default in cursor order: fourteen
		/// for P00112, three for P00113 and none for the UPDATE. This order must match the buf
		/// indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00112_A261RepConName = new string[] {""} ;
			P00112_A1RepId = new int[1] ;
			P00112_A307RepConUser = new string[] {""} ;
			P00112_A264RepConKey = new string[] {""} ;
			P00112_A290RepConPwd = new string[] {""} ;
			P00112_A295RepConSrvSpecify = new bool[] {false} ;
			P00112_A776RepConLng = new string[] {""} ;
			P00112_A306RepConChaExpire = new int[1] ;
			P00112_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			P00112_n278RepConChaDate = new bool[] {false} ;
			P00112_A305RepConChaSrv = new string[] {""} ;
			P00112_n305RepConChaSrv = new bool[] {false} ;
			P00112_A265RepConCha = new string[] {""} ;
			P00112_n265RepConCha = new bool[] {false} ;
			A261RepConName = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A776RepConLng = "";
			A278RepConChaDate = (DateTime)(DateTime.MinValue);
			A305RepConChaSrv = "";
			A265RepConCha = "";
			P00113_A1RepId = new int[1] ;
			P00113_A261RepConName = new string[] {""} ;
			P00113_A296RepConSrvCon = new string[] {""} ;
			A296RepConSrvCon = "";
			AV14Error = new SdtErrorSDT(context);
			AV19Now = (DateTime)(DateTime.MinValue);
			AV40Challenge = "";
			GXt_char1 = "";
			AV39ErrorsSrv = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			// The GAM provider is built with no cursors.
			pr_gam = new DataStoreProvider(context, new gamrepconn__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamrepconn__default(),
				new Object[][] {
					new Object[] {
					P00112_A261RepConName, P00112_A1RepId, P00112_A307RepConUser, P00112_A264RepConKey, P00112_A290RepConPwd, P00112_A295RepConSrvSpecify, P00112_A776RepConLng, P00112_A306RepConChaExpire, P00112_A278RepConChaDate, P00112_n278RepConChaDate,
					P00112_A305RepConChaSrv, P00112_n305RepConChaSrv, P00112_A265RepConCha, P00112_n265RepConCha
					}
					, new Object[] {
					P00113_A1RepId, P00113_A261RepConName, P00113_A296RepConSrvCon
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Helper with no cursors or parameters; it only names the GAM data store.
	/// </summary>
	public class gamrepconn__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so it is built on first use and shared by all instances.
		/// </summary>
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

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamrepconn__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor indexes 0, 1 and 2 match the numbers passed to pr_default.execute and close in
		/// executePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once, when def is null, and shared across instances because it is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00112;
				// Each entry gives the parameter name, SQL type, length and scale, in the order
				// the @ placeholders are bound.
				prmP00112 = new Object[] {
				new Object[] {"@AV17CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV12CacheConnectionCli__Name",SqlDbType.NChar,120,0}
				};
				Object[] prmP00113;
				prmP00113 = new Object[] {
				new Object[] {"@RepId",SqlDbType.Int,9,0} ,
				new Object[] {"@RepConName",SqlDbType.NChar,120,0} ,
				new Object[] {"@AV12Cach_1Server",SqlDbType.NChar,60,0}
				};
				Object[] prmP00114;
				prmP00114 = new Object[] {
				new Object[] {"@RepConChaDate",SqlDbType.DateTime,10,5} ,
				new Object[] {"@RepConChaSrv",SqlDbType.NChar,60,0} ,
				new Object[] {"@RepConCha",SqlDbType.NChar,254,0} ,
				new Object[] {"@RepId",SqlDbType.Int,9,0} ,
				new Object[] {"@RepConName",SqlDbType.NChar,120,0}
				};
				// P00112 reads with UPDLOCK; P00113 reads with NOLOCK, since only whether a
				// matching row exists matters; P00114 updates the challenge columns of the row
				// matched by repository id and connection name.
				def= new CursorDef[] {
				new CursorDef("P00112", "SELECT [RepConName], [RepId], [RepConUser], [RepConKey], [RepConPwd], [RepConSrvSpecify], [RepConLng], [RepConChaExpire], [RepConChaDate], [RepConChaSrv], [RepConCha] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @AV17CacheRepository__Id and [RepConName] = @AV12CacheConnectionCli__Name ORDER BY [RepId], [RepConName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112,1,0,true,true )
				,new CursorDef("P00113", "SELECT [RepId], [RepConName], [RepConSrvCon] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepConName] = @RepConName and [RepConSrvCon] = @AV12Cach_1Server ORDER BY [RepId], [RepConName], [RepConSrvCon] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00113,1,0,false,true )
				,new CursorDef("P00114", "UPDATE gam.[RepositoryConnection] SET [RepConChaDate]=@RepConChaDate, [RepConChaSrv]=@RepConChaSrv, [RepConCha]=@RepConCha  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00114)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The length arguments cap the strings read, and each wasNull call follows the
					// getter for the same column, so it reports that column's nullness.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((string[]) buf[3])[0] = rslt.getString(4, 32);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((bool[]) buf[5])[0] = rslt.getBool(6);
						((string[]) buf[6])[0] = rslt.getString(7, 3);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((string[]) buf[10])[0] = rslt.getString(10, 60);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((string[]) buf[12])[0] = rslt.getString(11, 254);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						break;
					// executePrivate uses only the server column; the other two are filled but not
					// read.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 120);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						break;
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
						stmt.SetParameter(2, (string)parms[1]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 2 :
						// Even parms slots hold the null flags and odd slots the values, so
						// parms[0] and parms[1] together set parameter 1.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(2, (string)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 3 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[5]);
						}
						// The two key parameters are always bound as values, never as NULL.
						stmt.SetParameter(4, (int)parms[6]);
						stmt.SetParameter(5, (string)parms[7]);
						break;
			}
		}

		public string getDataStoreName( )
		{
			// This helper also reports GAM as its store, matching the gam schema in its SQL.
			return "GAM";
		}

	}

}
