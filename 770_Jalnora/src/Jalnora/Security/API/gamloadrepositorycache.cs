/*
 * Builds one repository's cache object from stored rows, looked up by repository GUID. It copies
 * the repository's settings and normalizes some of them, then adds its extra properties, enabled
 * authentication types with their per-type settings, and its connections. By default it then
 * stores the result through gamapirepositorycache with "SET". Every public entry point fills the
 * GUID, result and error fields, calls initialize to bind the cursor buffers, and runs
 * executePrivate. executePrivate calls S121 (anonymous user check), S111 (authentications) and
 * S131 (connections) in that order, all working on the shared AV12CacheRepository field. When a
 * lookup fails, an ErrorSDT is added and the cache is replaced by an empty one.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Procedure object holding all working state in fields, so each instance runs one load at a
	/// time; executeSubmit builds a second instance for its background run.
	/// </summary>
	public class gamloadrepositorycache : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates and owns a new context, so IsMain is true and cleanup
		/// later closes that context's connections.
		/// </summary>
		public gamloadrepositorycache( )
		{
			context = new GxContext( ) ;
			// Data stores must be registered on the fresh context before the named stores can be
			// fetched on the next lines.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Construction inside a caller's context: IsMain stays false, so cleanup leaves the shared
		/// context's connections open for the caller.
		/// </summary>
		public gamloadrepositorycache( IGxContext context )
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
		/// Synchronous entry point: always returns a cache object and an error collection, with an
		/// empty cache and at least one error when the repository or its anonymous user cannot be
		/// found.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 out SdtCacheRepository aP1_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV30RepositoryGUID = aP0_RepositoryGUID;
			// Fresh result objects are created per call, so a reused instance never returns
			// entries appended by an earlier load.
			this.AV12CacheRepository = new SdtCacheRepository(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must run before executePrivate because it creates the cursor buffers and
			// pr_default that executePrivate reads.
			initialize();
			executePrivate();
			// The outputs are read from the fields after executePrivate, which may have replaced
			// AV12CacheRepository with an empty object or AV15Errors with the collection returned
			// by the SET call.
			aP1_CacheRepository=this.AV12CacheRepository;
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Same load with a flag, as the 182 callers pass it (written from its callers): true
		/// saves the built cache like the three-argument form (the reload after a failed cache
		/// read, the administration repository); false only reads it for the caller, as the
		/// state lookup does, and saves nothing.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 bool aP1_SaveCache ,
							 out SdtCacheRepository aP2_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			// Sets the field that executePrivate reads just before the SET call; the
			// three-argument execute does not touch it, so it otherwise keeps its current value,
			// which starts as true.
			this.AV99SaveCache = aP1_SaveCache;
			execute(aP0_RepositoryGUID, out aP2_CacheRepository, out aP3_Errors);
		}

		/// <summary>
		/// Variant that returns the error collection instead of taking it as an out argument; the
		/// errors out value goes to the aP2_Errors field and the same collection is returned from
		/// AV15Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
														 out SdtCacheRepository aP1_CacheRepository )
		{
			execute(aP0_RepositoryGUID, out aP1_CacheRepository, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Queues the load on a thread-pool thread using a separate, newly built instance that has
		/// its own context, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryGUID ,
								   out SdtCacheRepository aP1_CacheRepository ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamloadrepositorycache objgamloadrepositorycache;
			objgamloadrepositorycache = new gamloadrepositorycache();
			objgamloadrepositorycache.AV30RepositoryGUID = aP0_RepositoryGUID;
			// The queued instance gets its own result objects, built on this instance's context
			// object.
			objgamloadrepositorycache.AV12CacheRepository = new SdtCacheRepository(context) ;
			objgamloadrepositorycache.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Copies this context's submit configuration onto the new instance's context before
			// the work is queued.
			objgamloadrepositorycache.context.SetSubmitInitialConfig(context);
			objgamloadrepositorycache.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture; the new instance is handed over as the state object.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamloadrepositorycache);
			// These out values come from this instance's own fields, not from the queued instance,
			// and are assigned before the queued load has necessarily run.
			aP1_CacheRepository=this.AV12CacheRepository;
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Thread-pool callback: casts the state object back to the queued instance and runs its
		/// load.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamloadrepositorycache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown unchanged, so it
				// still leaves the worker thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main load. Control leaves early through cleanup when S121 sets returnInSub; otherwise
		/// every path ends in the tracing block and cleanup at the bottom.
		/// </summary>
		void executePrivate( )
		{
			// Found flag for the repository lookup: 0 until cursor 0 yields a row, then 1.
			AV46GXLvl1 = 0;
			/* Using cursor P00CL2 */
			pr_default.execute(0, new Object[] {AV30RepositoryGUID});
			// Status 101 from the provider means no more rows; the loop body runs for the first
			// row only because of the break below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each cursor buffer is a one-element array that the provider refills per fetched
				// row, so index 0 is always the current row.
				A285RepGUID = P00CL2_A285RepGUID[0] ;
				A200RepVer = P00CL2_A200RepVer[0] ;
				A201RepUpg = P00CL2_A201RepUpg[0] ;
				A1RepId = P00CL2_A1RepId[0] ;
				A438RepNameSpace = P00CL2_A438RepNameSpace[0] ;
				A202RepDefAutTypeName = P00CL2_A202RepDefAutTypeName[0] ;
				// The n-prefixed flags mark nulls for the matching column; this procedure copies
				// them but never reads them.
				n202RepDefAutTypeName = P00CL2_n202RepDefAutTypeName[0] ;
				A993RepUserIdentification = P00CL2_A993RepUserIdentification[0] ;
				A723RepUserTimeToUnblock = P00CL2_A723RepUserTimeToUnblock[0] ;
				A738RepUserEmailUnique = P00CL2_A738RepUserEmailUnique[0] ;
				A908RepAllowOauthAccess = P00CL2_A908RepAllowOauthAccess[0] ;
				A206RepGenAud = P00CL2_A206RepGenAud[0] ;
				A282RepGenSesSta = P00CL2_A282RepGenSesSta[0] ;
				A204RepUserActType = P00CL2_A204RepUserActType[0] ;
				A205RepUserActTimeOut = P00CL2_A205RepUserActTimeOut[0] ;
				A308RepUserRemMeType = P00CL2_A308RepUserRemMeType[0] ;
				A280RepUserRemMeTimeOut = P00CL2_A280RepUserRemMeTimeOut[0] ;
				A501RepUserRecPwdKeyTimeOut = P00CL2_A501RepUserRecPwdKeyTimeOut[0] ;
				A284RepUserChrMinLog = P00CL2_A284RepUserChrMinLog[0] ;
				A547RepUserAttLogLockUser = P00CL2_A547RepUserAttLogLockUser[0] ;
				A548RepUserAttLogLockSession = P00CL2_A548RepUserAttLogLockSession[0] ;
				A1038RepUserSessionCacheTimeout = P00CL2_A1038RepUserSessionCacheTimeout[0] ;
				A288RepCanRegUser = P00CL2_A288RepCanRegUser[0] ;
				A309RepGiveAnoSes = P00CL2_A309RepGiveAnoSes[0] ;
				A994RepKeepSesOnlyOriIP = P00CL2_A994RepKeepSesOnlyOriIP[0] ;
				A366RepAnoUserGUID = P00CL2_A366RepAnoUserGUID[0] ;
				n366RepAnoUserGUID = P00CL2_n366RepAnoUserGUID[0] ;
				A367RepDefRoleId = P00CL2_A367RepDefRoleId[0] ;
				n367RepDefRoleId = P00CL2_n367RepDefRoleId[0] ;
				A208RepDefSecPolId = P00CL2_A208RepDefSecPolId[0] ;
				n208RepDefSecPolId = P00CL2_n208RepDefSecPolId[0] ;
				A519RepUserReqPwd = P00CL2_A519RepUserReqPwd[0] ;
				A520RepUserReqEmail = P00CL2_A520RepUserReqEmail[0] ;
				A521RepUserReqFirstName = P00CL2_A521RepUserReqFirstName[0] ;
				A522RepUserReqLastName = P00CL2_A522RepUserReqLastName[0] ;
				A523RepUserReqBir = P00CL2_A523RepUserReqBir[0] ;
				A524RepUserReqGen = P00CL2_A524RepUserReqGen[0] ;
				A525RepUserReqPhone = P00CL2_A525RepUserReqPhone[0] ;
				A526RepUserReqAddress = P00CL2_A526RepUserReqAddress[0] ;
				A527RepUserReqCity = P00CL2_A527RepUserReqCity[0] ;
				A528RepUserReqState = P00CL2_A528RepUserReqState[0] ;
				A529RepUserReqCountry = P00CL2_A529RepUserReqCountry[0] ;
				A530RepUserReqPostCode = P00CL2_A530RepUserReqPostCode[0] ;
				A531RepUserReqLng = P00CL2_A531RepUserReqLng[0] ;
				A532RepUserReqTimeZone = P00CL2_A532RepUserReqTimeZone[0] ;
				A533RepUserReqPhoto = P00CL2_A533RepUserReqPhoto[0] ;
				AV46GXLvl1 = 1;
				// Derives the repository key from the stored version and upgrade strings; S131
				// later needs this key to decrypt connection passwords.
				new gamreturnrepositorykey(context ).execute( "", A200RepVer, "", A201RepUpg, out  AV28Repkey) ;
				AV12CacheRepository.gxTpr_Id = A1RepId;
				// String columns are trimmed before caching, so padded stored values appear
				// without surrounding spaces in the cache.
				AV12CacheRepository.gxTpr_Guid = StringUtil.Trim( A285RepGUID);
				AV12CacheRepository.gxTpr_Key = StringUtil.Trim( AV28Repkey);
				AV12CacheRepository.gxTpr_Namespace = StringUtil.Trim( A438RepNameSpace);
				AV12CacheRepository.gxTpr_Defaultauthenticationtypename = StringUtil.Trim( A202RepDefAutTypeName);
				AV12CacheRepository.gxTpr_Useridentification = A993RepUserIdentification;
				AV12CacheRepository.gxTpr_Gamunblockusertimeout = A723RepUserTimeToUnblock;
				AV12CacheRepository.gxTpr_Useremailisunique = A738RepUserEmailUnique;
				AV12CacheRepository.gxTpr_Allowoauthaccess = A908RepAllowOauthAccess;
				AV12CacheRepository.gxTpr_Generateauditory = StringUtil.Trim( A206RepGenAud);
				AV12CacheRepository.gxTpr_Generatesessionstatistics = StringUtil.Trim( A282RepGenSesSta);
				AV12CacheRepository.gxTpr_Useractivationmethod = A204RepUserActType;
				AV12CacheRepository.gxTpr_Userautomaticactivationtimeout = A205RepUserActTimeOut;
				AV12CacheRepository.gxTpr_Userremembermetype = StringUtil.Trim( A308RepUserRemMeType);
				AV12CacheRepository.gxTpr_Userremembermetimeout = A280RepUserRemMeTimeOut;
				AV12CacheRepository.gxTpr_Userrecoverypasswordkeytimeout = A501RepUserRecPwdKeyTimeOut;
				AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin = A284RepUserChrMinLog;
				AV12CacheRepository.gxTpr_Loginattemptstolockuser = A547RepUserAttLogLockUser;
				AV12CacheRepository.gxTpr_Loginattemptstolocksession = A548RepUserAttLogLockSession;
				// The stored value is a short and is widened to int for the cache property, so no
				// value is lost.
				AV12CacheRepository.gxTpr_Usersessioncachetimeout = (int)(A1038RepUserSessionCacheTimeout);
				AV12CacheRepository.gxTpr_Canregisterusers = A288RepCanRegUser;
				AV12CacheRepository.gxTpr_Giveanonymoussession = A309RepGiveAnoSes;
				AV12CacheRepository.gxTpr_Sessionexpiresonipchange = A994RepKeepSesOnlyOriIP;
				// Trimmed here so that S121's emptiness test treats an all-blank GUID as missing.
				AV12CacheRepository.gxTpr_Anonymoususerguid = StringUtil.Trim( A366RepAnoUserGUID);
				AV12CacheRepository.gxTpr_Defaultroleid = A367RepDefRoleId;
				AV12CacheRepository.gxTpr_Defaultsecuritypolicyid = A208RepDefSecPolId;
				AV12CacheRepository.gxTpr_Requiredpassword = A519RepUserReqPwd;
				AV12CacheRepository.gxTpr_Requiredemail = A520RepUserReqEmail;
				AV12CacheRepository.gxTpr_Requiredfirstname = A521RepUserReqFirstName;
				AV12CacheRepository.gxTpr_Requiredlastname = A522RepUserReqLastName;
				AV12CacheRepository.gxTpr_Requiredbirthday = A523RepUserReqBir;
				AV12CacheRepository.gxTpr_Requiredgender = A524RepUserReqGen;
				AV12CacheRepository.gxTpr_Requiredphone = A525RepUserReqPhone;
				AV12CacheRepository.gxTpr_Requiredaddress = A526RepUserReqAddress;
				AV12CacheRepository.gxTpr_Requiredcity = A527RepUserReqCity;
				AV12CacheRepository.gxTpr_Requiredstate = A528RepUserReqState;
				AV12CacheRepository.gxTpr_Requiredcountry = A529RepUserReqCountry;
				AV12CacheRepository.gxTpr_Requiredpostcode = A530RepUserReqPostCode;
				AV12CacheRepository.gxTpr_Requiredlanguage = A531RepUserReqLng;
				AV12CacheRepository.gxTpr_Requiredtimezone = A532RepUserReqTimeZone;
				AV12CacheRepository.gxTpr_Requiredphoto = A533RepUserReqPhoto;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No row matched the GUID: the partly filled cache is discarded and replaced with an
			// empty one, and error code 2 is recorded.
			if ( AV46GXLvl1 == 0 )
			{
				AV12CacheRepository = new SdtCacheRepository(context);
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 2;
				// The message template for code 2 takes the requested GUID as its first
				// substitution; the other eight slots are filled with empty strings.
				AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code), AV30RepositoryGUID, "", "", "", "", "", "", "", "");
				AV15Errors.Add(AV14Error, 0);
			}
			// Only the not-found error can exist at this point, so this gate means the repository
			// row was read.
			if ( AV15Errors.Count == 0 )
			{
				// Remember-me type is limited to None, Auth, Login or Both (compared
				// case-sensitively); any other stored value, including an empty one, becomes None.
				if ( ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "None") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Auth") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Login") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Both") != 0 ) )
				{
					AV12CacheRepository.gxTpr_Userremembermetype = "None";
				}
				// Non-positive remember-me timeout falls back to 365; for example a stored 0 or -5
				// becomes 365, while 30 is kept.
				if ( AV12CacheRepository.gxTpr_Userremembermetimeout <= 0 )
				{
					AV12CacheRepository.gxTpr_Userremembermetimeout = 365;
				}
				// Non-positive minimum login length falls back to 2; a stored 0 becomes 2, a
				// stored 6 is kept.
				if ( AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin <= 0 )
				{
					AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin = 2;
				}
				// S121 must run before the properties and authentications are read so that a
				// missing anonymous user aborts the load before any further queries.
				S121 ();
				// On this early exit the caller gets an empty cache with error 22; the tracing
				// messages and the SET call below are both skipped.
				if (returnInSub) { cleanup(); return; }
				// Defaults for values that may come from properties: if no matching property row
				// exists, cache timeout and tracing stay 0 and the delete flag stays false.
				AV12CacheRepository.gxTpr_Cachetimeout = 0;
				AV12CacheRepository.gxTpr_Enabletracing = 0;
				AV12CacheRepository.gxTpr_Canbedeletedbyanyuser = false;
				/* Using cursor P00CL3 */
				pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1RepId = P00CL3_A1RepId[0] ;
					A700RepPropToken = P00CL3_A700RepPropToken[0] ;
					A226RepPropId = P00CL3_A226RepPropId[0] ;
					A227RepPropVal = P00CL3_A227RepPropVal[0] ;
					n227RepPropVal = P00CL3_n227RepPropVal[0] ;
					// Only a property whose token is exactly "*" fills the dedicated cache fields;
					// the same id with any other token falls through to the generic properties
					// list.
					if ( ( StringUtil.StrCmp(A226RepPropId, "GAMRemoteLogoutBehavior") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
					{
						AV12CacheRepository.gxTpr_Gamremotelogoutbehavior = StringUtil.Trim( A227RepPropVal);
					}
					else if ( ( StringUtil.StrCmp(A226RepPropId, "CacheTimeout") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
					{
						// NumberUtil.Val parses with "." as the decimal separator and the cast
						// keeps the integer part, so "30" gives 30 and "1.5" gives 1.
						AV12CacheRepository.gxTpr_Cachetimeout = (int)(NumberUtil.Val( A227RepPropVal, "."));
					}
					else if ( ( StringUtil.StrCmp(A226RepPropId, "EnableTracing") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
					{
						// Tracing level is cast to short; any value above 0 turns on the GAMTrace
						// status messages later in this method.
						AV12CacheRepository.gxTpr_Enabletracing = (short)(NumberUtil.Val( A227RepPropVal, "."));
					}
					else if ( ( StringUtil.StrCmp(A226RepPropId, "CanBeDeletedByAnyUser") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
					{
						// BooleanUtil.Val turns the stored text into the delete flag.
						AV12CacheRepository.gxTpr_Canbedeletedbyanyuser = BooleanUtil.Val( A227RepPropVal);
					}
					else
					{
						// Any other property row is kept as a generic id, token and value entry,
						// each part trimmed, in the order the cursor returns them.
						AV34Property = new SdtPropertySDT(context);
						AV34Property.gxTpr_Id = StringUtil.Trim( A226RepPropId);
						AV34Property.gxTpr_Token = StringUtil.Trim( A700RepPropToken);
						AV34Property.gxTpr_Value = StringUtil.Trim( A227RepPropVal);
						AV12CacheRepository.gxTpr_Properties.Add(AV34Property, 0);
					}
					// readNext advances cursor 1; every branch above falls through to here, so
					// each row is visited once.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// The start marker can only be emitted after the properties loop, because the
				// tracing level itself comes from a property.
				if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+++GAMLoadRepositoryCache ====== START  ---");
				}
				// Missing or blank remote logout behavior falls back to the literal "clionl".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Gamremotelogoutbehavior)) )
				{
					AV12CacheRepository.gxTpr_Gamremotelogoutbehavior = "clionl";
				}
				// An expiration date is set only for a positive timeout; with 0 it is not assigned
				// here.
				if ( AV12CacheRepository.gxTpr_Cachetimeout > 0 )
				{
					AV20Now = DateTimeUtil.Now( context);
					// DateTimeUtil.TAdd adds seconds, so the timeout is treated as minutes: a
					// CacheTimeout of 15 adds 900 seconds, giving an expiration 15 minutes after
					// now.
					AV12CacheRepository.gxTpr_Cacheexpirationdate = DateTimeUtil.TAdd(AV20Now, 60*AV12CacheRepository.gxTpr_Cachetimeout);
				}
				// S111 reads authentication types by the repository id set above.
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// S131 must run after the key is set, since it decrypts each connection password
				// with the repository key.
				S131 ();
				if (returnInSub) { cleanup(); return; }
				// The SET call receives the cache by ref and writes its own error collection into
				// AV15Errors, so the caller then sees the errors from the store step.
				if ( AV99SaveCache )
				{
					new gamapirepositorycache(context ).execute( "SET", ref  AV12CacheRepository, out  AV15Errors) ;
				}
			}
			// Tracing output runs on both the success path and the not-found path, dumping the
			// cache and errors as JSON; it is skipped only by the S121 early return.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV12CacheRepository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMLoadRepositoryCache ====== END  ---");
			}
			cleanup();
		}

		/// <summary>
		/// Adds one authentication entry per accepted row from cursor 2 to the cache, in cursor
		/// order, and fills the default authentication type name from the first accepted row when
		/// it is still blank.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADAUTHENTICATIONS' Routine */
			AV17FirstAuthType = true;
			/* Using cursor P00CL4 */
			pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1RepId = P00CL4_A1RepId[0] ;
				A357AutTypeIsEna = P00CL4_A357AutTypeIsEna[0] ;
				A340AutTypeType = P00CL4_A340AutTypeType[0] ;
				A272AutTypeFunc = P00CL4_A272AutTypeFunc[0] ;
				A344AutTypeName = P00CL4_A344AutTypeName[0] ;
				A356AutTypeDsc = P00CL4_A356AutTypeDsc[0] ;
				n356AutTypeDsc = P00CL4_n356AutTypeDsc[0] ;
				AV24RepAutTypeId = A340AutTypeType;
				/* IsNot is only used when the first parameter is constant or external function */
				if ( ! (( StringUtil.StrCmp(AV24RepAutTypeId, "Custom") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "ExternalWebService") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Facebook") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "GAMLocal") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "GAMRemote") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Google") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Oauth20") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Twitter") == 0 )) )
				{
					pr_default.readNext(2);
					continue;
				}
				// The function value is limited to OnlyAuthentication or AuthenticationAndRoles;
				// anything else, including empty, becomes OnlyAuthentication.
				if ( StringUtil.StrCmp(A272AutTypeFunc, "OnlyAuthentication") == 0 )
				{
					AV37AutTypeFunc = A272AutTypeFunc;
				}
				else if ( StringUtil.StrCmp(A272AutTypeFunc, "AuthenticationAndRoles") == 0 )
				{
					AV37AutTypeFunc = A272AutTypeFunc;
				}
				else
				{
					AV37AutTypeFunc = "OnlyAuthentication";
				}
				// The first accepted type supplies the default authentication name only if the
				// repository row left it blank; a stored default is never overwritten.
				if ( AV17FirstAuthType )
				{
					AV17FirstAuthType = false;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Defaultauthenticationtypename)) )
					{
						// The default name is lowercased and trimmed, the same form used for each
						// entry's Name below, so the two can be compared directly.
						AV12CacheRepository.gxTpr_Defaultauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A344AutTypeName));
					}
				}
				// A new entry object per row keeps each appended authentication separate from the
				// previous ones.
				AV29RepositoryAuth = new SdtCacheRepository_Authentication(context);
				// The lowercased name is also the value passed to every per-type property cursor
				// below.
				AV29RepositoryAuth.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( A344AutTypeName));
				AV29RepositoryAuth.gxTpr_Type = StringUtil.Trim( A340AutTypeType);
				AV29RepositoryAuth.gxTpr_Function = StringUtil.Trim( AV37AutTypeFunc);
				AV29RepositoryAuth.gxTpr_Description = StringUtil.Trim( A356AutTypeDsc);
				// Property cursors are all queried with the token "*".
				AV25RepAutTypePropToken = "*";
				// Local authentication asks for a user name and does not redirect.
				if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "GAMLocal") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = true;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "GAMRemote") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = false;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
					/* Using cursor P00CL5 */
					pr_default.execute(3, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A752AutTypePropToken = P00CL5_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL5_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL5_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL5_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL5_n343AutTypePropValue[0] ;
						// Impersonate is kept on the entry itself; the other recognized ids fill
						// the nested remote settings object.
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoteserverurl = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerKey") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoteserverkey = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteRepositoryGUID") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoterepositoryguid = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(3);
					}
					// Each per-type cursor is closed right after its loop, before the next
					// authentication row is fetched.
					pr_default.close(3);
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "ExternalWebService") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = true;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
					/* Using cursor P00CL6 */
					pr_default.execute(4, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A752AutTypePropToken = P00CL6_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL6_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL6_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL6_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL6_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Version") == 0 )
						{
							// Version and Server.BaseURL are stored untrimmed, unlike the other
							// string values in this block.
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Version = A343AutTypePropValue;
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "PrivateEncryptKey") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Privateencryptkey = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Timeout") == 0 )
						{
							// Timeout and Server.Port are parsed with NumberUtil.Val and cast to
							// int, so "30" gives 30.
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Timeout = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Package") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Package = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Name") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Name = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Extension") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Extension = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Method") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Method = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Server.Name") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Name = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Server.Port") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Server.BaseURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Baseurl = A343AutTypePropValue;
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Server.SecureProtocol") == 0 )
						{
							// The secure-protocol value is parsed the same way and cast to short.
							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Secureprotocol = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Custom") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = true;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
					/* Using cursor P00CL7 */
					pr_default.execute(5, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A752AutTypePropToken = P00CL7_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL7_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL7_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL7_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL7_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Version") == 0 )
						{
							// Version is stored untrimmed, as in the external web service block.
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Version = A343AutTypePropValue;
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "PrivateEncryptKey") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Privateencryptkey = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "FileName") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Filename = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Package") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Package = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClassName") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Classname = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Method") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Custom.gxTpr_Method = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Facebook") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = false;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
					/* Using cursor P00CL8 */
					pr_default.execute(6, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A752AutTypePropToken = P00CL8_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL8_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL8_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL8_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL8_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(6);
					}
					pr_default.close(6);
					// A blank version path after reading all properties falls back to "v2.12".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath)) )
					{
						AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath = "v2.12";
					}
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Google") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = false;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
					/* Using cursor P00CL9 */
					pr_default.execute(7, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A752AutTypePropToken = P00CL9_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL9_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL9_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL9_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL9_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Google.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Google.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Google.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Google.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
					// A blank version path after reading all properties falls back to "v1".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath)) )
					{
						AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath = "v1";
					}
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Oauth20") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = false;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
					// The authorize include list is cleared for each OAuth 2.0 entry before the
					// second cursor may fill it; the token and user-info lists are not cleared
					// here.
					AV38AuthorizeIncludeParameters = "";
					/* Using cursor P00CL10 */
					pr_default.execute(8, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A752AutTypePropToken = P00CL10_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL10_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL10_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL10_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL10_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
						{
							// Example: a ClientId row with token "client_id" and value "abc" gives
							// Clientid_name "client_id" and Clientid_value "abc".
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "RedirectURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-ResponseType") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-Scope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-State") == 0 )
						{
							// For State and the response-field rows only the parameter name is
							// taken; their values are not read.
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AuthorizeResp-AccessCode") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AuthorizeResp-ErrorDescription") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Header") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-GrantType") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-AccessToken") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-TokenType") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-ExpiresIn") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-Scope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-ErrorDescription") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-UserId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-RefreshToken") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Header") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-AccessToken") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-ClientId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-ClientSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserEmail") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserVerifiedEmail") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserExternalId") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserName") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserFirstName") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLastName") == 0 )
						{
							// For the last-name row the value is parsed as a boolean; when false
							// the name is cleared, when true the token becomes the response field
							// name.
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( A343AutTypePropValue);
							if ( !AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
							{
								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
							}
							else
							{
								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = StringUtil.Trim( A752AutTypePropToken);
							}
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserGender") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = StringUtil.Trim( A752AutTypePropToken);
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserBirthday") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLImage") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLProfile") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLanguage") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserTimeZone") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = StringUtil.Trim( A752AutTypePropToken);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserProperty") == 0 )
						{
							// User-property rows with token "*" are ignored; the others become
							// lowercased id and trimmed value pairs in the response user
							// properties list.
							if ( StringUtil.StrCmp(A752AutTypePropToken, "*") != 0 )
							{
								AV43PropertySimpleSDT = new SdtPropertySimpleSDT(context);
								AV43PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( A752AutTypePropToken));
								AV43PropertySimpleSDT.gxTpr_Value = StringUtil.Trim( A343AutTypePropValue);
								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV43PropertySimpleSDT, 0);
							}
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-ErrorDescription") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					/* Using cursor P00CL11 */
					pr_default.execute(9, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A752AutTypePropToken = P00CL11_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL11_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL11_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL11_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL11_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-URL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-AdditionalParameters") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-AdditionalParametersNativeSD") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-Parameters") == 0 )
						{
							// The Parameters values are only kept in locals; they are used below
							// to set the include flags and are not stored on the entry.
							AV38AuthorizeIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-URL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Method") == 0 )
						{
							// Token-Method and UserInfo-Method are stored untrimmed.
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = A343AutTypePropValue;
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-AdditionalParameters") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Parameters") == 0 )
						{
							AV39TokenIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-AutovalidateExternalTokenAndRefres") == 0 )
						{
							// The value is trimmed before BooleanUtil.Val parses it.
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "Token-RefreshToken_URL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-URL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Method") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = A343AutTypePropValue;
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-AdditionalParameters") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Parameters") == 0 )
						{
							AV40UserInfoIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(9);
					}
					pr_default.close(9);
					// Each include flag is set only when its parameter name is non-blank; a blank
					// name leaves the flag as the new entry had it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = false;
						}
					}
					// The client id, client secret and redirect URL names are checked against all
					// three lists, once each for the authorize, token and user-info settings.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = false;
						}
					}
					// Token flags are checked against the token include list; matching is by
					// substring, so a name contained in a longer listed name also counts as
					// included.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = false;
						}
					}
					// The access-code name comes from the authorize response settings but decides
					// inclusion on the token request.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = false;
						}
					}
					// User-info flags use the user-info include list; the access-token and user-id
					// names come from the token response settings.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
					{
						/* IsNot is only used when the first parameter is constant or external function */
						if ( ! ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, 1) <= 0 ) )
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = true;
						}
						else
						{
							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Twitter") == 0 )
				{
					AV29RepositoryAuth.gxTpr_Needusername = false;
					AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
					/* Using cursor P00CL12 */
					pr_default.execute(10, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A752AutTypePropToken = P00CL12_A752AutTypePropToken[0] ;
						A344AutTypeName = P00CL12_A344AutTypeName[0] ;
						A341AutTypePropId = P00CL12_A341AutTypePropId[0] ;
						A343AutTypePropValue = P00CL12_A343AutTypePropValue[0] ;
						n343AutTypePropValue = P00CL12_n343AutTypePropValue[0] ;
						if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ConsumerKey") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Consumerkey = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "ConsumerSecret") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Consumersecret = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "CallbackURL") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Callbackurl = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
						}
						else if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
						}
						pr_default.readNext(10);
					}
					pr_default.close(10);
					// A blank version path after reading all properties falls back to "1.1".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath)) )
					{
						AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath = "1.1";
					}
				}
				// The entry is appended through the collection returned by the cache's
				// Authentications property, after all type-specific settings are filled.
				AV9Auths = AV12CacheRepository.gxTpr_Authentications;
				AV9Auths.Add(AV29RepositoryAuth, 0);
				// Advances cursor 2; this is the normal path to the next authentication row.
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Checks the anonymous user: the cache must name a GUID, and cursor 11 must find that user
		/// within this repository.
		/// </summary>
		protected void S121( )
		{
			/* 'ADDOWNERUSERTOCACHE' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Anonymoususerguid)) )
			{
				// Found flag for the user lookup: 0 until a row is fetched.
				AV57GXLvl636 = 0;
				/* Using cursor P00CL13 */
				pr_default.execute(11, new Object[] {AV12CacheRepository.gxTpr_Anonymoususerguid, AV12CacheRepository.gxTpr_Id});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A286UserGUID = P00CL13_A286UserGUID[0] ;
					A1RepId = P00CL13_A1RepId[0] ;
					AV57GXLvl636 = 1;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(11);
				// User not found: error 22 is recorded, the cache is replaced with an empty one,
				// and returnInSub makes executePrivate call cleanup and return.
				if ( AV57GXLvl636 == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 22;
					// Unlike error 2, the code 22 message is used as returned, with no
					// substitutions.
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					AV12CacheRepository = new SdtCacheRepository(context);
					returnInSub = true;
				}
			}
			else
			{
				// A blank anonymous user GUID is handled exactly like a GUID that matches no user:
				// error 22, empty cache, early return.
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 22;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
				AV12CacheRepository = new SdtCacheRepository(context);
				returnInSub = true;
			}
		}

		/// <summary>
		/// Adds one connection entry per row of cursor 12 for the repository id, in cursor order.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADCONNECTIONS' Routine */
			/* Using cursor P00CL14 */
			pr_default.execute(12, new Object[] {AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1RepId = P00CL14_A1RepId[0] ;
				A261RepConName = P00CL14_A261RepConName[0] ;
				A307RepConUser = P00CL14_A307RepConUser[0] ;
				A264RepConKey = P00CL14_A264RepConKey[0] ;
				A290RepConPwd = P00CL14_A290RepConPwd[0] ;
				A776RepConLng = P00CL14_A776RepConLng[0] ;
				A295RepConSrvSpecify = P00CL14_A295RepConSrvSpecify[0] ;
				A306RepConChaExpire = P00CL14_A306RepConChaExpire[0] ;
				A278RepConChaDate = P00CL14_A278RepConChaDate[0] ;
				n278RepConChaDate = P00CL14_n278RepConChaDate[0] ;
				A305RepConChaSrv = P00CL14_A305RepConChaSrv[0] ;
				n305RepConChaSrv = P00CL14_n305RepConChaSrv[0] ;
				A265RepConCha = P00CL14_A265RepConCha[0] ;
				n265RepConCha = P00CL14_n265RepConCha[0] ;
				AV35ConnectionSrv = new SdtCacheConnectionSrv(context);
				AV35ConnectionSrv.gxTpr_Name = StringUtil.Trim( A261RepConName);
				AV35ConnectionSrv.gxTpr_Username = StringUtil.Trim( A307RepConUser);
				// Decrypts the stored password with the repository key set in executePrivate, then
				// encrypts it again with the connection's own key, so the cache holds the password
				// under the connection key.
				AV35ConnectionSrv.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV12CacheRepository.gxTpr_Key), A264RepConKey));
				AV35ConnectionSrv.gxTpr_Key = StringUtil.Trim( A264RepConKey);
				AV35ConnectionSrv.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				AV35ConnectionSrv.gxTpr_Specifyserver = A295RepConSrvSpecify;
				AV35ConnectionSrv.gxTpr_Expire = A306RepConChaExpire;
				// The date is copied as read; its null flag is not checked, so the value is used
				// whether or not the column was null.
				AV35ConnectionSrv.gxTpr_Date = A278RepConChaDate;
				AV35ConnectionSrv.gxTpr_Server = StringUtil.Trim( A305RepConChaSrv);
				AV35ConnectionSrv.gxTpr_Challenge = StringUtil.Trim( A265RepConCha);
				// Each row gets a new connection object, so appended entries stay distinct.
				AV12CacheRepository.gxTpr_Connections.Add(AV35ConnectionSrv, 0);
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Ends a run: closes cursors, closes connections only when this instance created its own
		/// context, then calls exitApplication.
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

		/// <summary>
		/// Empty here; every cursor is already closed explicitly right after its loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element buffers for every cursor column and binds them to pr_default; it
		/// must run before executePrivate on every instance.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Buffers for cursor 0, the repository row; their order must match the first group in
			// the provider setup below.
			P00CL2_A285RepGUID = new string[] {""} ;
			P00CL2_A200RepVer = new string[] {""} ;
			P00CL2_A201RepUpg = new string[] {""} ;
			P00CL2_A1RepId = new int[1] ;
			P00CL2_A438RepNameSpace = new string[] {""} ;
			P00CL2_A202RepDefAutTypeName = new string[] {""} ;
			P00CL2_n202RepDefAutTypeName = new bool[] {false} ;
			P00CL2_A993RepUserIdentification = new string[] {""} ;
			P00CL2_A723RepUserTimeToUnblock = new short[1] ;
			P00CL2_A738RepUserEmailUnique = new bool[] {false} ;
			P00CL2_A908RepAllowOauthAccess = new bool[] {false} ;
			P00CL2_A206RepGenAud = new string[] {""} ;
			P00CL2_A282RepGenSesSta = new string[] {""} ;
			P00CL2_A204RepUserActType = new string[] {""} ;
			P00CL2_A205RepUserActTimeOut = new short[1] ;
			P00CL2_A308RepUserRemMeType = new string[] {""} ;
			P00CL2_A280RepUserRemMeTimeOut = new short[1] ;
			P00CL2_A501RepUserRecPwdKeyTimeOut = new short[1] ;
			P00CL2_A284RepUserChrMinLog = new short[1] ;
			P00CL2_A547RepUserAttLogLockUser = new short[1] ;
			P00CL2_A548RepUserAttLogLockSession = new short[1] ;
			P00CL2_A1038RepUserSessionCacheTimeout = new short[1] ;
			P00CL2_A288RepCanRegUser = new bool[] {false} ;
			P00CL2_A309RepGiveAnoSes = new bool[] {false} ;
			P00CL2_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			P00CL2_A366RepAnoUserGUID = new string[] {""} ;
			P00CL2_n366RepAnoUserGUID = new bool[] {false} ;
			P00CL2_A367RepDefRoleId = new long[1] ;
			P00CL2_n367RepDefRoleId = new bool[] {false} ;
			P00CL2_A208RepDefSecPolId = new int[1] ;
			P00CL2_n208RepDefSecPolId = new bool[] {false} ;
			P00CL2_A519RepUserReqPwd = new bool[] {false} ;
			P00CL2_A520RepUserReqEmail = new bool[] {false} ;
			P00CL2_A521RepUserReqFirstName = new bool[] {false} ;
			P00CL2_A522RepUserReqLastName = new bool[] {false} ;
			P00CL2_A523RepUserReqBir = new bool[] {false} ;
			P00CL2_A524RepUserReqGen = new bool[] {false} ;
			P00CL2_A525RepUserReqPhone = new bool[] {false} ;
			P00CL2_A526RepUserReqAddress = new bool[] {false} ;
			P00CL2_A527RepUserReqCity = new bool[] {false} ;
			P00CL2_A528RepUserReqState = new bool[] {false} ;
			P00CL2_A529RepUserReqCountry = new bool[] {false} ;
			P00CL2_A530RepUserReqPostCode = new bool[] {false} ;
			P00CL2_A531RepUserReqLng = new bool[] {false} ;
			P00CL2_A532RepUserReqTimeZone = new bool[] {false} ;
			P00CL2_A533RepUserReqPhoto = new bool[] {false} ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A438RepNameSpace = "";
			A202RepDefAutTypeName = "";
			A993RepUserIdentification = "";
			A206RepGenAud = "";
			A282RepGenSesSta = "";
			A204RepUserActType = "";
			A308RepUserRemMeType = "";
			A366RepAnoUserGUID = "";
			AV28Repkey = "";
			AV14Error = new SdtErrorSDT(context);
			// Buffers for cursor 1, the repository properties.
			P00CL3_A1RepId = new int[1] ;
			P00CL3_A700RepPropToken = new string[] {""} ;
			P00CL3_A226RepPropId = new string[] {""} ;
			P00CL3_A227RepPropVal = new string[] {""} ;
			P00CL3_n227RepPropVal = new bool[] {false} ;
			A700RepPropToken = "";
			A226RepPropId = "";
			A227RepPropVal = "";
			AV34Property = new SdtPropertySDT(context);
			AV20Now = (DateTime)(DateTime.MinValue);
			// Buffers for cursor 2, the authentication types.
			P00CL4_A1RepId = new int[1] ;
			P00CL4_A357AutTypeIsEna = new bool[] {false} ;
			P00CL4_A340AutTypeType = new string[] {""} ;
			P00CL4_A272AutTypeFunc = new string[] {""} ;
			P00CL4_A344AutTypeName = new string[] {""} ;
			P00CL4_A356AutTypeDsc = new string[] {""} ;
			P00CL4_n356AutTypeDsc = new bool[] {false} ;
			A340AutTypeType = "";
			A272AutTypeFunc = "";
			A344AutTypeName = "";
			A356AutTypeDsc = "";
			AV24RepAutTypeId = "";
			AV37AutTypeFunc = "";
			AV29RepositoryAuth = new SdtCacheRepository_Authentication(context);
			AV25RepAutTypePropToken = "";
			// Cursors 3 to 10 are the per-type property queries; each has its own buffer set with
			// the same five columns.
			P00CL5_A1RepId = new int[1] ;
			P00CL5_A752AutTypePropToken = new string[] {""} ;
			P00CL5_A344AutTypeName = new string[] {""} ;
			P00CL5_A341AutTypePropId = new string[] {""} ;
			P00CL5_A343AutTypePropValue = new string[] {""} ;
			P00CL5_n343AutTypePropValue = new bool[] {false} ;
			A752AutTypePropToken = "";
			A341AutTypePropId = "";
			A343AutTypePropValue = "";
			P00CL6_A1RepId = new int[1] ;
			P00CL6_A752AutTypePropToken = new string[] {""} ;
			P00CL6_A344AutTypeName = new string[] {""} ;
			P00CL6_A341AutTypePropId = new string[] {""} ;
			P00CL6_A343AutTypePropValue = new string[] {""} ;
			P00CL6_n343AutTypePropValue = new bool[] {false} ;
			P00CL7_A1RepId = new int[1] ;
			P00CL7_A752AutTypePropToken = new string[] {""} ;
			P00CL7_A344AutTypeName = new string[] {""} ;
			P00CL7_A341AutTypePropId = new string[] {""} ;
			P00CL7_A343AutTypePropValue = new string[] {""} ;
			P00CL7_n343AutTypePropValue = new bool[] {false} ;
			P00CL8_A1RepId = new int[1] ;
			P00CL8_A752AutTypePropToken = new string[] {""} ;
			P00CL8_A344AutTypeName = new string[] {""} ;
			P00CL8_A341AutTypePropId = new string[] {""} ;
			P00CL8_A343AutTypePropValue = new string[] {""} ;
			P00CL8_n343AutTypePropValue = new bool[] {false} ;
			P00CL9_A1RepId = new int[1] ;
			P00CL9_A752AutTypePropToken = new string[] {""} ;
			P00CL9_A344AutTypeName = new string[] {""} ;
			P00CL9_A341AutTypePropId = new string[] {""} ;
			P00CL9_A343AutTypePropValue = new string[] {""} ;
			P00CL9_n343AutTypePropValue = new bool[] {false} ;
			AV38AuthorizeIncludeParameters = "";
			P00CL10_A1RepId = new int[1] ;
			P00CL10_A752AutTypePropToken = new string[] {""} ;
			P00CL10_A344AutTypeName = new string[] {""} ;
			P00CL10_A341AutTypePropId = new string[] {""} ;
			P00CL10_A343AutTypePropValue = new string[] {""} ;
			P00CL10_n343AutTypePropValue = new bool[] {false} ;
			// Placeholder object; S111 creates a new one for each user-property row it keeps.
			AV43PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			P00CL11_A1RepId = new int[1] ;
			P00CL11_A752AutTypePropToken = new string[] {""} ;
			P00CL11_A344AutTypeName = new string[] {""} ;
			P00CL11_A341AutTypePropId = new string[] {""} ;
			P00CL11_A343AutTypePropValue = new string[] {""} ;
			P00CL11_n343AutTypePropValue = new bool[] {false} ;
			AV39TokenIncludeParameters = "";
			AV40UserInfoIncludeParameters = "";
			P00CL12_A1RepId = new int[1] ;
			P00CL12_A752AutTypePropToken = new string[] {""} ;
			P00CL12_A344AutTypeName = new string[] {""} ;
			P00CL12_A341AutTypePropId = new string[] {""} ;
			P00CL12_A343AutTypePropValue = new string[] {""} ;
			P00CL12_n343AutTypePropValue = new bool[] {false} ;
			// Placeholder collection; S111 points this field at the cache's Authentications
			// collection before adding.
			AV9Auths = new GXBaseCollection<SdtCacheRepository_Authentication>( context, "Authentication", "jalnora.security");
			// Buffers for cursor 11, the anonymous user lookup.
			P00CL13_A286UserGUID = new string[] {""} ;
			P00CL13_A1RepId = new int[1] ;
			A286UserGUID = "";
			// Buffers for cursor 12, the connections.
			P00CL14_A1RepId = new int[1] ;
			P00CL14_A261RepConName = new string[] {""} ;
			P00CL14_A307RepConUser = new string[] {""} ;
			P00CL14_A264RepConKey = new string[] {""} ;
			P00CL14_A290RepConPwd = new string[] {""} ;
			P00CL14_A776RepConLng = new string[] {""} ;
			P00CL14_A295RepConSrvSpecify = new bool[] {false} ;
			P00CL14_A306RepConChaExpire = new int[1] ;
			P00CL14_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			P00CL14_n278RepConChaDate = new bool[] {false} ;
			P00CL14_A305RepConChaSrv = new string[] {""} ;
			P00CL14_n305RepConChaSrv = new bool[] {false} ;
			P00CL14_A265RepConCha = new string[] {""} ;
			P00CL14_n265RepConCha = new bool[] {false} ;
			A261RepConName = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A776RepConLng = "";
			A278RepConChaDate = (DateTime)(DateTime.MinValue);
			A305RepConChaSrv = "";
			A265RepConCha = "";
			AV35ConnectionSrv = new SdtCacheConnectionSrv(context);
			// Each inner array lists one cursor's buffers in column order; its position is the
			// cursor number used by execute, so group 0 is P00CL2 and group 12 is P00CL14.
			pr_default = new DataStoreProvider(context, new gamloadrepositorycache__default(),
				new Object[][] {
					new Object[] {
					P00CL2_A285RepGUID, P00CL2_A200RepVer, P00CL2_A201RepUpg, P00CL2_A1RepId, P00CL2_A438RepNameSpace, P00CL2_A202RepDefAutTypeName, P00CL2_n202RepDefAutTypeName, P00CL2_A993RepUserIdentification, P00CL2_A723RepUserTimeToUnblock, P00CL2_A738RepUserEmailUnique,
					P00CL2_A908RepAllowOauthAccess, P00CL2_A206RepGenAud, P00CL2_A282RepGenSesSta, P00CL2_A204RepUserActType, P00CL2_A205RepUserActTimeOut, P00CL2_A308RepUserRemMeType, P00CL2_A280RepUserRemMeTimeOut, P00CL2_A501RepUserRecPwdKeyTimeOut, P00CL2_A284RepUserChrMinLog, P00CL2_A547RepUserAttLogLockUser,
					P00CL2_A548RepUserAttLogLockSession, P00CL2_A1038RepUserSessionCacheTimeout, P00CL2_A288RepCanRegUser, P00CL2_A309RepGiveAnoSes, P00CL2_A994RepKeepSesOnlyOriIP, P00CL2_A366RepAnoUserGUID, P00CL2_n366RepAnoUserGUID, P00CL2_A367RepDefRoleId, P00CL2_n367RepDefRoleId, P00CL2_A208RepDefSecPolId,
					P00CL2_n208RepDefSecPolId, P00CL2_A519RepUserReqPwd, P00CL2_A520RepUserReqEmail, P00CL2_A521RepUserReqFirstName, P00CL2_A522RepUserReqLastName, P00CL2_A523RepUserReqBir, P00CL2_A524RepUserReqGen, P00CL2_A525RepUserReqPhone, P00CL2_A526RepUserReqAddress, P00CL2_A527RepUserReqCity,
					P00CL2_A528RepUserReqState, P00CL2_A529RepUserReqCountry, P00CL2_A530RepUserReqPostCode, P00CL2_A531RepUserReqLng, P00CL2_A532RepUserReqTimeZone, P00CL2_A533RepUserReqPhoto
					}
					, new Object[] {
					P00CL3_A1RepId, P00CL3_A700RepPropToken, P00CL3_A226RepPropId, P00CL3_A227RepPropVal, P00CL3_n227RepPropVal
					}
					, new Object[] {
					P00CL4_A1RepId, P00CL4_A357AutTypeIsEna, P00CL4_A340AutTypeType, P00CL4_A272AutTypeFunc, P00CL4_A344AutTypeName, P00CL4_A356AutTypeDsc, P00CL4_n356AutTypeDsc
					}
					, new Object[] {
					P00CL5_A1RepId, P00CL5_A752AutTypePropToken, P00CL5_A344AutTypeName, P00CL5_A341AutTypePropId, P00CL5_A343AutTypePropValue, P00CL5_n343AutTypePropValue
					}
					, new Object[] {
					P00CL6_A1RepId, P00CL6_A752AutTypePropToken, P00CL6_A344AutTypeName, P00CL6_A341AutTypePropId, P00CL6_A343AutTypePropValue, P00CL6_n343AutTypePropValue
					}
					, new Object[] {
					P00CL7_A1RepId, P00CL7_A752AutTypePropToken, P00CL7_A344AutTypeName, P00CL7_A341AutTypePropId, P00CL7_A343AutTypePropValue, P00CL7_n343AutTypePropValue
					}
					, new Object[] {
					P00CL8_A1RepId, P00CL8_A752AutTypePropToken, P00CL8_A344AutTypeName, P00CL8_A341AutTypePropId, P00CL8_A343AutTypePropValue, P00CL8_n343AutTypePropValue
					}
					, new Object[] {
					P00CL9_A1RepId, P00CL9_A752AutTypePropToken, P00CL9_A344AutTypeName, P00CL9_A341AutTypePropId, P00CL9_A343AutTypePropValue, P00CL9_n343AutTypePropValue
					}
					, new Object[] {
					P00CL10_A1RepId, P00CL10_A752AutTypePropToken, P00CL10_A344AutTypeName, P00CL10_A341AutTypePropId, P00CL10_A343AutTypePropValue, P00CL10_n343AutTypePropValue
					}
					, new Object[] {
					P00CL11_A1RepId, P00CL11_A752AutTypePropToken, P00CL11_A344AutTypeName, P00CL11_A341AutTypePropId, P00CL11_A343AutTypePropValue, P00CL11_n343AutTypePropValue
					}
					, new Object[] {
					P00CL12_A1RepId, P00CL12_A752AutTypePropToken, P00CL12_A344AutTypeName, P00CL12_A341AutTypePropId, P00CL12_A343AutTypePropValue, P00CL12_n343AutTypePropValue
					}
					, new Object[] {
					P00CL13_A286UserGUID, P00CL13_A1RepId
					}
					, new Object[] {
					P00CL14_A1RepId, P00CL14_A261RepConName, P00CL14_A307RepConUser, P00CL14_A264RepConKey, P00CL14_A290RepConPwd, P00CL14_A776RepConLng, P00CL14_A295RepConSrvSpecify, P00CL14_A306RepConChaExpire, P00CL14_A278RepConChaDate, P00CL14_n278RepConChaDate,
					P00CL14_A305RepConChaSrv, P00CL14_n305RepConChaSrv, P00CL14_A265RepConCha, P00CL14_n265RepConCha
					}
				}
			);
			// Clears the context error code before the load starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when cursor 0 returns the repository row; 0 afterward means the GUID matched
		/// nothing.
		/// </summary>
		private short AV46GXLvl1 ;
		private short A723RepUserTimeToUnblock ;
		private short A205RepUserActTimeOut ;
		private short A280RepUserRemMeTimeOut ;
		private short A501RepUserRecPwdKeyTimeOut ;
		private short A284RepUserChrMinLog ;
		private short A547RepUserAttLogLockUser ;
		private short A548RepUserAttLogLockSession ;
		private short A1038RepUserSessionCacheTimeout ;
		/// <summary>
		/// Set to 1 when cursor 11 finds the anonymous user; 0 triggers error 22.
		/// </summary>
		private short AV57GXLvl636 ;
		/// <summary>
		/// Repository id column, overwritten by whichever cursor last fetched a row; in S111 it is
		/// the value passed to the property cursors.
		/// </summary>
		private int A1RepId ;
		private int A208RepDefSecPolId ;
		private int A306RepConChaExpire ;
		private long A367RepDefRoleId ;
		/// <summary>
		/// Requested repository GUID; used as the query parameter and in the code 2 message.
		/// </summary>
		private string AV30RepositoryGUID ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A438RepNameSpace ;
		private string A202RepDefAutTypeName ;
		private string A993RepUserIdentification ;
		private string A206RepGenAud ;
		private string A282RepGenSesSta ;
		private string A204RepUserActType ;
		private string A308RepUserRemMeType ;
		private string A366RepAnoUserGUID ;
		/// <summary>
		/// Repository key from gamreturnrepositorykey; written to the cache and used by S131 to
		/// decrypt passwords.
		/// </summary>
		private string AV28Repkey ;
		private string A700RepPropToken ;
		private string A226RepPropId ;
		private string A340AutTypeType ;
		private string A272AutTypeFunc ;
		private string A344AutTypeName ;
		private string A356AutTypeDsc ;
		/// <summary>
		/// Authentication type name of the current row, tested against the eight supported types.
		/// </summary>
		private string AV24RepAutTypeId ;
		/// <summary>
		/// Normalized function value for the current authentication entry.
		/// </summary>
		private string AV37AutTypeFunc ;
		/// <summary>
		/// Token filter for the per-type property cursors; S111 always sets it to "*".
		/// </summary>
		private string AV25RepAutTypePropToken ;
		private string A752AutTypePropToken ;
		private string A341AutTypePropId ;
		/// <summary>
		/// Authorize include list from Authorize-Parameters, searched for parameter names to set
		/// the authorize include flags.
		/// </summary>
		private string AV38AuthorizeIncludeParameters ;
		/// <summary>
		/// Token include list from Token-Parameters.
		/// </summary>
		private string AV39TokenIncludeParameters ;
		/// <summary>
		/// User-info include list from UserInfo-Parameters.
		/// </summary>
		private string AV40UserInfoIncludeParameters ;
		private string A286UserGUID ;
		private string A261RepConName ;
		private string A307RepConUser ;
		private string A264RepConKey ;
		private string A290RepConPwd ;
		private string A776RepConLng ;
		private string A305RepConChaSrv ;
		private string A265RepConCha ;
		private DateTime AV20Now ;
		private DateTime A278RepConChaDate ;
		private bool n202RepDefAutTypeName ;
		private bool A738RepUserEmailUnique ;
		private bool A908RepAllowOauthAccess ;
		private bool A288RepCanRegUser ;
		private bool A309RepGiveAnoSes ;
		private bool A994RepKeepSesOnlyOriIP ;
		private bool n366RepAnoUserGUID ;
		private bool n367RepDefRoleId ;
		private bool n208RepDefSecPolId ;
		private bool A519RepUserReqPwd ;
		private bool A520RepUserReqEmail ;
		private bool A521RepUserReqFirstName ;
		private bool A522RepUserReqLastName ;
		private bool A523RepUserReqBir ;
		private bool A524RepUserReqGen ;
		private bool A525RepUserReqPhone ;
		private bool A526RepUserReqAddress ;
		private bool A527RepUserReqCity ;
		private bool A528RepUserReqState ;
		private bool A529RepUserReqCountry ;
		private bool A530RepUserReqPostCode ;
		private bool A531RepUserReqLng ;
		private bool A532RepUserReqTimeZone ;
		private bool A533RepUserReqPhoto ;
		/// <summary>
		/// Set only by S121 when the anonymous user check fails; executePrivate tests it after each
		/// subroutine call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Starts as true so the three-argument calls save the cache; only the four-argument
		/// execute changes it.
		/// </summary>
		private bool AV99SaveCache = true ;
		private bool n227RepPropVal ;
		/// <summary>
		/// True until the first accepted authentication row, which may supply the default
		/// authentication name.
		/// </summary>
		private bool AV17FirstAuthType ;
		private bool A357AutTypeIsEna ;
		private bool n356AutTypeDsc ;
		private bool n343AutTypePropValue ;
		private bool A295RepConSrvSpecify ;
		private bool n278RepConChaDate ;
		private bool n305RepConChaSrv ;
		private bool n265RepConCha ;
		private string A227RepPropVal ;
		private string A343AutTypePropValue ;
		/// <summary>
		/// Stores fetched from the context in both constructors.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize; cursor numbers 0 to 12 select the queries used in
		/// this class.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element row buffers filled by pr_default; only index 0 is ever read.
		/// </summary>
		private string[] P00CL2_A285RepGUID ;
		private string[] P00CL2_A200RepVer ;
		private string[] P00CL2_A201RepUpg ;
		private int[] P00CL2_A1RepId ;
		private string[] P00CL2_A438RepNameSpace ;
		private string[] P00CL2_A202RepDefAutTypeName ;
		private bool[] P00CL2_n202RepDefAutTypeName ;
		private string[] P00CL2_A993RepUserIdentification ;
		private short[] P00CL2_A723RepUserTimeToUnblock ;
		private bool[] P00CL2_A738RepUserEmailUnique ;
		private bool[] P00CL2_A908RepAllowOauthAccess ;
		private string[] P00CL2_A206RepGenAud ;
		private string[] P00CL2_A282RepGenSesSta ;
		private string[] P00CL2_A204RepUserActType ;
		private short[] P00CL2_A205RepUserActTimeOut ;
		private string[] P00CL2_A308RepUserRemMeType ;
		private short[] P00CL2_A280RepUserRemMeTimeOut ;
		private short[] P00CL2_A501RepUserRecPwdKeyTimeOut ;
		private short[] P00CL2_A284RepUserChrMinLog ;
		private short[] P00CL2_A547RepUserAttLogLockUser ;
		private short[] P00CL2_A548RepUserAttLogLockSession ;
		private short[] P00CL2_A1038RepUserSessionCacheTimeout ;
		private bool[] P00CL2_A288RepCanRegUser ;
		private bool[] P00CL2_A309RepGiveAnoSes ;
		private bool[] P00CL2_A994RepKeepSesOnlyOriIP ;
		private string[] P00CL2_A366RepAnoUserGUID ;
		private bool[] P00CL2_n366RepAnoUserGUID ;
		private long[] P00CL2_A367RepDefRoleId ;
		private bool[] P00CL2_n367RepDefRoleId ;
		private int[] P00CL2_A208RepDefSecPolId ;
		private bool[] P00CL2_n208RepDefSecPolId ;
		private bool[] P00CL2_A519RepUserReqPwd ;
		private bool[] P00CL2_A520RepUserReqEmail ;
		private bool[] P00CL2_A521RepUserReqFirstName ;
		private bool[] P00CL2_A522RepUserReqLastName ;
		private bool[] P00CL2_A523RepUserReqBir ;
		private bool[] P00CL2_A524RepUserReqGen ;
		private bool[] P00CL2_A525RepUserReqPhone ;
		private bool[] P00CL2_A526RepUserReqAddress ;
		private bool[] P00CL2_A527RepUserReqCity ;
		private bool[] P00CL2_A528RepUserReqState ;
		private bool[] P00CL2_A529RepUserReqCountry ;
		private bool[] P00CL2_A530RepUserReqPostCode ;
		private bool[] P00CL2_A531RepUserReqLng ;
		private bool[] P00CL2_A532RepUserReqTimeZone ;
		private bool[] P00CL2_A533RepUserReqPhoto ;
		private int[] P00CL3_A1RepId ;
		private string[] P00CL3_A700RepPropToken ;
		private string[] P00CL3_A226RepPropId ;
		private string[] P00CL3_A227RepPropVal ;
		private bool[] P00CL3_n227RepPropVal ;
		private int[] P00CL4_A1RepId ;
		private bool[] P00CL4_A357AutTypeIsEna ;
		private string[] P00CL4_A340AutTypeType ;
		private string[] P00CL4_A272AutTypeFunc ;
		private string[] P00CL4_A344AutTypeName ;
		private string[] P00CL4_A356AutTypeDsc ;
		private bool[] P00CL4_n356AutTypeDsc ;
		private int[] P00CL5_A1RepId ;
		private string[] P00CL5_A752AutTypePropToken ;
		private string[] P00CL5_A344AutTypeName ;
		private string[] P00CL5_A341AutTypePropId ;
		private string[] P00CL5_A343AutTypePropValue ;
		private bool[] P00CL5_n343AutTypePropValue ;
		private int[] P00CL6_A1RepId ;
		private string[] P00CL6_A752AutTypePropToken ;
		private string[] P00CL6_A344AutTypeName ;
		private string[] P00CL6_A341AutTypePropId ;
		private string[] P00CL6_A343AutTypePropValue ;
		private bool[] P00CL6_n343AutTypePropValue ;
		private int[] P00CL7_A1RepId ;
		private string[] P00CL7_A752AutTypePropToken ;
		private string[] P00CL7_A344AutTypeName ;
		private string[] P00CL7_A341AutTypePropId ;
		private string[] P00CL7_A343AutTypePropValue ;
		private bool[] P00CL7_n343AutTypePropValue ;
		private int[] P00CL8_A1RepId ;
		private string[] P00CL8_A752AutTypePropToken ;
		private string[] P00CL8_A344AutTypeName ;
		private string[] P00CL8_A341AutTypePropId ;
		private string[] P00CL8_A343AutTypePropValue ;
		private bool[] P00CL8_n343AutTypePropValue ;
		private int[] P00CL9_A1RepId ;
		private string[] P00CL9_A752AutTypePropToken ;
		private string[] P00CL9_A344AutTypeName ;
		private string[] P00CL9_A341AutTypePropId ;
		private string[] P00CL9_A343AutTypePropValue ;
		private bool[] P00CL9_n343AutTypePropValue ;
		private int[] P00CL10_A1RepId ;
		private string[] P00CL10_A752AutTypePropToken ;
		private string[] P00CL10_A344AutTypeName ;
		private string[] P00CL10_A341AutTypePropId ;
		private string[] P00CL10_A343AutTypePropValue ;
		private bool[] P00CL10_n343AutTypePropValue ;
		private int[] P00CL11_A1RepId ;
		private string[] P00CL11_A752AutTypePropToken ;
		private string[] P00CL11_A344AutTypeName ;
		private string[] P00CL11_A341AutTypePropId ;
		private string[] P00CL11_A343AutTypePropValue ;
		private bool[] P00CL11_n343AutTypePropValue ;
		private int[] P00CL12_A1RepId ;
		private string[] P00CL12_A752AutTypePropToken ;
		private string[] P00CL12_A344AutTypeName ;
		private string[] P00CL12_A341AutTypePropId ;
		private string[] P00CL12_A343AutTypePropValue ;
		private bool[] P00CL12_n343AutTypePropValue ;
		private string[] P00CL13_A286UserGUID ;
		private int[] P00CL13_A1RepId ;
		private int[] P00CL14_A1RepId ;
		private string[] P00CL14_A261RepConName ;
		private string[] P00CL14_A307RepConUser ;
		private string[] P00CL14_A264RepConKey ;
		private string[] P00CL14_A290RepConPwd ;
		private string[] P00CL14_A776RepConLng ;
		private bool[] P00CL14_A295RepConSrvSpecify ;
		private int[] P00CL14_A306RepConChaExpire ;
		private DateTime[] P00CL14_A278RepConChaDate ;
		private bool[] P00CL14_n278RepConChaDate ;
		private string[] P00CL14_A305RepConChaSrv ;
		private bool[] P00CL14_n305RepConChaSrv ;
		private string[] P00CL14_A265RepConCha ;
		private bool[] P00CL14_n265RepConCha ;
		/// <summary>
		/// Out target fields that executeUdp passes to execute.
		/// </summary>
		private SdtCacheRepository aP1_CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		/// <summary>
		/// Points at the cache's Authentications collection while S111 appends entries.
		/// </summary>
		private IGxCollection AV9Auths ;
		/// <summary>
		/// Errors collected during the load; the SET call may replace it with its own collection.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		/// <summary>
		/// The cache being built; replaced with an empty object on either lookup failure.
		/// </summary>
		private SdtCacheRepository AV12CacheRepository ;
		/// <summary>
		/// Authentication entry under construction for the current S111 row.
		/// </summary>
		private SdtCacheRepository_Authentication AV29RepositoryAuth ;
		private SdtCacheConnectionSrv AV35ConnectionSrv ;
		private SdtPropertySDT AV34Property ;
		private SdtPropertySimpleSDT AV43PropertySimpleSDT ;
		private SdtErrorSDT AV14Error ;
	}

}
