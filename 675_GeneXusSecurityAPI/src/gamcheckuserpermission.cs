/*
 * Decides whether a user holds a named permission on an application in a repository and returns
 * the answer through a ref bool. executePrivate first asks whether the user has any permission row
 * for the application, using a cache entry or else a one-row query. Only when such a row exists
 * does it resolve the named permission: first on the base application when one is set, then on the
 * application itself, so that the application's own row overrides the base result. Both answers
 * are written back to the cache as SdtCacheUserPrm JSON. The helper class defines the three SQL
 * cursors and copies their columns into one-element buffers that initialize must create before
 * executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API {
	public class gamcheckuserpermission : GXProcedure {
		/// <summary>
		/// Stand-alone use: builds its own context and loads the data stores. IsMain is true, so
		/// cleanup later closes this context's connections.
		/// </summary>
		public gamcheckuserpermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);

		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamcheckuserpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The incoming aP4_isOK is the fallback answer. It is returned unchanged when the user has
		/// no permission row for the application, or when no matching permission row has type D, R
		/// or A.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
						  string aP1_UserGUID ,
						  SdtApplicationSDT aP2_Application ,
						  string aP3_ApplicationPermissionName ,
						  ref bool aP4_isOK )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV17UserGUID = aP1_UserGUID;
			this.AV8Application = aP2_Application;
			this.AV9ApplicationPermissionName = aP3_ApplicationPermissionName;
			this.AV15isOK = aP4_isOK;
			initialize();
			executePrivate();
			aP4_isOK=this.AV15isOK;
		}

		/// <summary>
		/// The ref argument is this instance's own aP4_isOK field, which starts false. Because
		/// execute writes the result back into that field, a later call on the same instance starts
		/// from the previous result.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 SdtApplicationSDT aP2_Application ,
							 string aP3_ApplicationPermissionName )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_Application, aP3_ApplicationPermissionName, ref aP4_isOK);
			return AV15isOK ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance, initializes it, and hands executePrivateCatch
		/// to Submit with that instance as state.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								 string aP1_UserGUID ,
								 SdtApplicationSDT aP2_Application ,
								 string aP3_ApplicationPermissionName ,
								 ref bool aP4_isOK )
		{
			gamcheckuserpermission objgamcheckuserpermission;
			objgamcheckuserpermission = new gamcheckuserpermission();
			objgamcheckuserpermission.AV12CacheRepository = aP0_CacheRepository;
			objgamcheckuserpermission.AV17UserGUID = aP1_UserGUID;
			objgamcheckuserpermission.AV8Application = aP2_Application;
			objgamcheckuserpermission.AV9ApplicationPermissionName = aP3_ApplicationPermissionName;
			objgamcheckuserpermission.AV15isOK = aP4_isOK;
			objgamcheckuserpermission.context.SetSubmitInitialConfig(context);
			objgamcheckuserpermission.initialize();
			Submit( executePrivateCatch,objgamcheckuserpermission);
			aP4_isOK=this.AV15isOK;
		}

		/// <summary>
		/// Runs the check on the instance passed as state. Any exception is written to the event
		/// log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcheckuserpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
		if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+++GAMCheckUserPermission ====== START ---" );
			context.StatusMessage( "GAMTrace-Parm1:" + AV12CacheRepository.ToJSonString(false, true) );
			context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( AV17UserGUID));
			context.StatusMessage( "GAMTrace-Parm3:" + AV8Application.ToJSonString(false, true) );
			context.StatusMessage( "GAMTrace-Parm4:" + StringUtil.Trim( AV9ApplicationPermissionName));
			context.StatusMessage( "GAMTrace-Parm5:" + StringUtil.Trim( StringUtil.BoolToStr( AV15isOK)));
		}
		// Trim removes the padding added by Str, so an application with Id 5 and user "abc" gives
		// the key "AppId:5-Usr:abc".
		AV24GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0))+"-Usr:"+StringUtil.Trim( AV17UserGUID);
		GXt_char1 = AV25GAMCacheValue;
		// Reads the "com.genexus.gam.hasprmbyuser" cache with an empty additional name, which
		// initialize sets. The key is passed by ref, and the cache object is returned in AV23Cache
		// for the later gamsetcache call.
		new gamgetcache(context ).execute( AV12CacheRepository, "com.genexus.gam.hasprmbyuser", AV26GAMChacheAdditionalName, ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char1) ;
		AV25GAMCacheValue = GXt_char1;
		// A value that is non-blank after right-trimming counts as a cache hit. Its isok flag then
		// replaces the database query.
		if ( StringUtil.StrCmp(StringUtil.RTrim( AV25GAMCacheValue), "")!=0 )
		{
			AV21CacheAppUserPrm.FromJSonString(AV25GAMCacheValue, null);
			AV22isAppHasPrm = AV21CacheAppUserPrm.gxTpr_Isok;
		}
		else
		{
			AV27GXLvl17 = 0;
			/* Using cursor P00DG2 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id});
			// The query is TOP 1, and the loop breaks after its first row. The loop therefore only
			// tests whether a row exists, and the row's column values are not used afterwards.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A131AppId = P00DG2_A131AppId[0];
				A286UserGUID = P00DG2_A286UserGUID[0];
				A1RepId = P00DG2_A1RepId[0];
				A596AppPrmGUID = P00DG2_A596AppPrmGUID[0];
				A1005UserAppPrmToken = P00DG2_A1005UserAppPrmToken[0];
				AV27GXLvl17 = 1;
				AV22isAppHasPrm = true;
				if (true) break;
			}
			pr_default.close(0);
			if ( AV27GXLvl17 == 0 )
			{
				AV22isAppHasPrm = false;
			}
			// Caches negative answers too, so a user with no rows for the application is not
			// queried again while the entry stays in the cache.
			AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
			AV21CacheAppUserPrm.gxTpr_Isok = AV22isAppHasPrm;
			AV25GAMCacheValue = AV21CacheAppUserPrm.ToJSonString(false, true);
			new gamsetcache(context ).execute( AV12CacheRepository, ref  AV23Cache, AV24GAMCacheKey, AV25GAMCacheValue) ;
		}
		// When this is false, neither permission query runs and AV15isOK keeps the value the
		// caller passed in.
		if ( AV22isAppHasPrm )
		{
			// Adds the permission name to the key, for example "AppId:5-Prm:Edit-Usr:abc". Unlike
			// the first key, the user GUID is appended here without trimming.
			AV24GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0))+"-Prm:"+StringUtil.Trim( AV9ApplicationPermissionName)+"-Usr:"+AV17UserGUID;
			GXt_char1 = AV25GAMCacheValue;
			new gamgetcache(context ).execute( AV12CacheRepository, "com.genexus.gam.prmbyuser", AV26GAMChacheAdditionalName, ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char1) ;
			AV25GAMCacheValue = GXt_char1;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV25GAMCacheValue), "")!=0 )
			{
				AV18CacheUserPrm.FromJSonString(AV25GAMCacheValue, null);
				AV15isOK = AV18CacheUserPrm.gxTpr_Isok;
			}
			else
			{
				// Both permission queries match only rows whose UserAppPrmToken equals this value.
				AV19UserAppPrmToken = "*";
				// Applicationbase 0 means no base application, so the base query is skipped.
				if ( ! (0==AV8Application.gxTpr_Applicationbase) )
				{
					/* Using cursor P00DG3 */
					pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Applicationbase, AV9ApplicationPermissionName, AV19UserAppPrmToken});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1005UserAppPrmToken = P00DG3_A1005UserAppPrmToken[0];
						A599AppPrmName = P00DG3_A599AppPrmName[0];
						A131AppId = P00DG3_A131AppId[0];
						A286UserGUID = P00DG3_A286UserGUID[0];
						A1RepId = P00DG3_A1RepId[0];
						A1006UserAppPrmType = P00DG3_A1006UserAppPrmType[0];
						A596AppPrmGUID = P00DG3_A596AppPrmGUID[0];
						// Types D and R deny and type A allows. Any other type leaves AV15isOK as
						// it was.
						if ( StringUtil.StrCmp(A1006UserAppPrmType, "D") == 0 )
						{
							AV15isOK = false;
						}
						else if ( StringUtil.StrCmp(A1006UserAppPrmType, "R") == 0 )
						{
							AV15isOK = false;
						}
						else if ( StringUtil.StrCmp(A1006UserAppPrmType, "A") == 0 )
						{
							AV15isOK = true;
						}
						if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:"+StringUtil.Trim( A286UserGUID)+" BaseAppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV15isOK));
						}
						// Only the first row is read, which fits the TOP 1 in the cursor.
						if (true) break;
					}
					pr_default.close(1);
				}
				/* Using cursor P00DG4 */
				pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id, AV9ApplicationPermissionName, AV19UserAppPrmToken});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1005UserAppPrmToken = P00DG4_A1005UserAppPrmToken[0];
					A599AppPrmName = P00DG4_A599AppPrmName[0];
					A131AppId = P00DG4_A131AppId[0];
					A286UserGUID = P00DG4_A286UserGUID[0];
					A1RepId = P00DG4_A1RepId[0];
					A1006UserAppPrmType = P00DG4_A1006UserAppPrmType[0];
					A596AppPrmGUID = P00DG4_A596AppPrmGUID[0];
					if ( StringUtil.StrCmp(A1006UserAppPrmType, "D") == 0 )
					{
						AV15isOK = false;
					}
					else if ( StringUtil.StrCmp(A1006UserAppPrmType, "R") == 0 )
					{
						AV15isOK = false;
					}
					else if ( StringUtil.StrCmp(A1006UserAppPrmType, "A") == 0 )
					{
						AV15isOK = true;
					}
					if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:"+StringUtil.Trim( A286UserGUID)+" AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV15isOK));
					}
					if (true) break;
				}
				pr_default.close(2);
				// Caches whatever AV15isOK ended as, including the caller's fallback when no row
				// matched. Later calls with the same key then return that value from the cache.
				AV18CacheUserPrm = new SdtCacheUserPrm(context);
				AV18CacheUserPrm.gxTpr_Isok = AV15isOK;
				AV25GAMCacheValue = AV18CacheUserPrm.ToJSonString(false, true);
				new gamsetcache(context ).execute( AV12CacheRepository, ref  AV23Cache, AV24GAMCacheKey, AV25GAMCacheValue) ;
			}
		}
		if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&ApplicationPermissionName:"+AV9ApplicationPermissionName);
			context.StatusMessage( "GAMTrace-Permission isOK...........:"+StringUtil.BoolToStr( AV15isOK));
			context.StatusMessage( "GAMTrace-==++-GAMCheckUserPermission ====== END !!!" );
		}
		// Runs on every path, so the connection and exit handling in cleanup applies even on a
		// cache hit.
		cleanup();
		}

		public override void cleanup( )
		{
			// The cursors are closed right after each loop in executePrivate, so nothing opened
			// there is still open at this point.
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working state and builds the result buffers. The three inner arrays passed to
		/// DataStoreProvider must follow the cursor order 0, 1, 2. Within each array, the buffer
		/// order must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
		AV24GAMCacheKey = "";
		AV25GAMCacheValue = "";
		AV26GAMChacheAdditionalName = "";
		AV23Cache = new GeneXus.Utils.CacheAPI();
		AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
		scmdbuf = "";
		// Each buffer is a one-element array that the provider refills for every fetched row.
		P00DG2_A131AppId = new long[1] ;
		P00DG2_A286UserGUID = new string[] {""} ;
		P00DG2_A1RepId = new int[1] ;
		P00DG2_A596AppPrmGUID = new string[] {""} ;
		P00DG2_A1005UserAppPrmToken = new string[] {""} ;
		A286UserGUID = "";
		A596AppPrmGUID = "";
		A1005UserAppPrmToken = "";
		GXt_char1 = "";
		AV18CacheUserPrm = new SdtCacheUserPrm(context);
		AV19UserAppPrmToken = "*";
		P00DG3_A1005UserAppPrmToken = new string[] {""} ;
		P00DG3_A599AppPrmName = new string[] {""} ;
		P00DG3_A131AppId = new long[1] ;
		P00DG3_A286UserGUID = new string[] {""} ;
		P00DG3_A1RepId = new int[1] ;
		P00DG3_A1006UserAppPrmType = new string[] {""} ;
		P00DG3_A596AppPrmGUID = new string[] {""} ;
		A599AppPrmName = "";
		A1006UserAppPrmType = "";
		P00DG4_A1005UserAppPrmToken = new string[] {""} ;
		P00DG4_A599AppPrmName = new string[] {""} ;
		P00DG4_A131AppId = new long[1] ;
		P00DG4_A286UserGUID = new string[] {""} ;
		P00DG4_A1RepId = new int[1] ;
		P00DG4_A1006UserAppPrmType = new string[] {""} ;
		P00DG4_A596AppPrmGUID = new string[] {""} ;
		pr_default = new DataStoreProvider(context, new gamcheckuserpermission__default(),
			new Object[][] {
				new Object[] {
				P00DG2_A131AppId, P00DG2_A286UserGUID, P00DG2_A1RepId, P00DG2_A596AppPrmGUID, P00DG2_A1005UserAppPrmToken
				}
				,new Object[] {
				P00DG3_A1005UserAppPrmToken, P00DG3_A599AppPrmName, P00DG3_A131AppId, P00DG3_A286UserGUID, P00DG3_A1RepId, P00DG3_A1006UserAppPrmType, P00DG3_A596AppPrmGUID
				}
				,new Object[] {
				P00DG4_A1005UserAppPrmToken, P00DG4_A599AppPrmName, P00DG4_A131AppId, P00DG4_A286UserGUID, P00DG4_A1RepId, P00DG4_A1006UserAppPrmType, P00DG4_A596AppPrmGUID
				}
			}
		);
		}

		/// <summary>
		/// Set to 1 when cursor 0 returns a row; otherwise it stays 0.
		/// </summary>
		private short AV27GXLvl17 ;
		private int A1RepId ;
		private long A131AppId ;
		private string AV17UserGUID ;
		private string AV9ApplicationPermissionName ;
		private string AV24GAMCacheKey ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A596AppPrmGUID ;
		private string A1005UserAppPrmToken ;
		private string GXt_char1 ;
		private string AV19UserAppPrmToken ;
		private string A599AppPrmName ;
		private string A1006UserAppPrmType ;
		private bool AV15isOK ;
		/// <summary>
		/// Whether the user has any permission row for the application. It gates the
		/// named-permission lookup.
		/// </summary>
		private bool AV22isAppHasPrm ;
		private string AV25GAMCacheValue ;
		private string AV26GAMChacheAdditionalName ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// Backing field for executeUdp's ref argument. It also receives each result that execute
		/// writes back.
		/// </summary>
		private bool aP4_isOK ;
		/// <summary>
		/// Provides cursors 0 to 2 from gamcheckuserpermission__default, used through execute,
		/// getStatus and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00DG2_A131AppId ;
		private string[] P00DG2_A286UserGUID ;
		private int[] P00DG2_A1RepId ;
		private string[] P00DG2_A596AppPrmGUID ;
		private string[] P00DG2_A1005UserAppPrmToken ;
		private string[] P00DG3_A1005UserAppPrmToken ;
		private string[] P00DG3_A599AppPrmName ;
		private long[] P00DG3_A131AppId ;
		private string[] P00DG3_A286UserGUID ;
		private int[] P00DG3_A1RepId ;
		private string[] P00DG3_A1006UserAppPrmType ;
		private string[] P00DG3_A596AppPrmGUID ;
		private string[] P00DG4_A1005UserAppPrmToken ;
		private string[] P00DG4_A599AppPrmName ;
		private long[] P00DG4_A131AppId ;
		private string[] P00DG4_A286UserGUID ;
		private int[] P00DG4_A1RepId ;
		private string[] P00DG4_A1006UserAppPrmType ;
		private string[] P00DG4_A596AppPrmGUID ;
		/// <summary>
		/// Cache handle returned by gamgetcache and passed by ref to gamsetcache, so each set uses
		/// the handle from the get just before it.
		/// </summary>
		private GeneXus.Utils.CacheAPI AV23Cache ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheUserPrm AV21CacheAppUserPrm ;
		private SdtCacheUserPrm AV18CacheUserPrm ;
		private SdtCacheRepository AV12CacheRepository ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the mapping from result columns into buffers for the
	/// "GAM" data store.
	/// </summary>
	public class gamcheckuserpermission__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of cursors in this array is the cursor number used by pr_default.execute in
		/// executePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		}
			;
		}

		/// <summary>
		/// Static and built only while null, so the definitions are created once and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DG2;
				 // Parameter types and lengths match the columns: repository Id is a 9-digit
				 // integer, user GUID is 40 characters, application Id is 12-digit decimal, and
				 // names and tokens are 254 characters.
				 prmP00DG2 = new Object[] {
				new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV17UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8Application__Id",GXType.Decimal,12,0)
				};
				Object[] prmP00DG3;
				 prmP00DG3 = new Object[] {
				new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV17UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8Appli_1Applicationbase",GXType.Decimal,12,0) ,
				new ParDef("@AV9ApplicationPermissionName",GXType.NChar,254,0) ,
				new ParDef("@AV19UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmP00DG4;
				 prmP00DG4 = new Object[] {
				new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV17UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8Application__Id",GXType.Decimal,12,0) ,
				new ParDef("@AV9ApplicationPermissionName",GXType.NChar,254,0) ,
				new ParDef("@AV19UserAppPrmToken",GXType.NChar,254,0)
				};
				// Each query reads at most one row (TOP 1) from gam.UserAppPrm. WITH (NOLOCK)
				// reads without taking shared locks. P00DG3 and P00DG4 differ only in matching the
				// base application Id or the application Id.
				def= new CursorDef[] {
					new CursorDef("P00DG2", "SELECT TOP 1 [AppId], [UserGUID], [RepId], [AppPrmGUID], [UserAppPrmToken] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @AV12CacheRepository__Id and [UserGUID] = @AV17UserGUID and [AppId] = @AV8Application__Id ORDER BY [RepId], [UserGUID], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DG2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DG3", "SELECT TOP 1 [UserAppPrmToken], [AppPrmName], [AppId], [UserGUID], [RepId], [UserAppPrmType], [AppPrmGUID] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE ([RepId] = @AV12CacheRepository__Id and [UserGUID] = @AV17UserGUID and [AppId] = @AV8Appli_1Applicationbase) AND ([AppPrmName] = @AV9ApplicationPermissionName) AND ([UserAppPrmToken] = @AV19UserAppPrmToken) ORDER BY [RepId], [UserGUID], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DG3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DG4", "SELECT TOP 1 [UserAppPrmToken], [AppPrmName], [AppId], [UserGUID], [RepId], [UserAppPrmType], [AppPrmGUID] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE ([RepId] = @AV12CacheRepository__Id and [UserGUID] = @AV17UserGUID and [AppId] = @AV8Application__Id) AND ([AppPrmName] = @AV9ApplicationPermissionName) AND ([UserAppPrmToken] = @AV19UserAppPrmToken) ORDER BY [RepId], [UserGUID], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DG4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Result columns are numbered from 1. The numbers passed to getString are the maximum
		/// lengths, for example 40 for GUIDs and 1 for the permission type.
		/// </summary>
		public void getResults( int cursor ,
							IFieldGetter rslt ,
							Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 fills five buffers: AppId, UserGUID, RepId, AppPrmGUID and
					// UserAppPrmToken.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						return;
					// Cursors 1 and 2 share one column layout, so their branches read the seven
					// columns identically.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						return;
			}
		}

		/// <summary>
		/// Ties these cursors to the "GAM" data store rather than to the default store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the base class's setParameters.
		/// </summary>
		void  IDataStoreHelper.setParameters( int cursor ,
										   IFieldSetter stmt ,
										   Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}

	}

}
