/*
 * Deletes a security repository, found by its GUID, together with every row the database keeps for
 * it, and reports success and any errors to the caller. The entry methods store the inputs in
 * fields. `initialize` then builds the `pr_default` cursor provider and its one-slot result
 * buffers, and `ExecutePrivate` runs the work. `ExecutePrivate` first loads the cached repository
 * connection. It rejects one fixed GUID, checks that the caller may delete the repository and
 * looks up the repository's numeric id and namespace. It then issues the deletes table by table,
 * children before parents, and marks each table as changed in the smart cache. If the lookup on
 * the namespace finds nothing, it also deletes the users in that namespace, then removes the
 * connection configuration, commits and clears the connection cache.
 */
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
using GeneXus.Programs;
using GeneXus.Security.API;
using System.Data.SqlClient;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure that keeps all of its working state in fields: inputs, outputs, cursor result
	/// buffers and current key values. Because of that, `initialize` must run before
	/// `ExecutePrivate` and each call refills these fields.
	/// </summary>
	public class gamdeleterepository : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores into it and sets
		/// `IsMain`, so `cleanup` also closes the context's connections when the run ends.
		/// </summary>
		public gamdeleterepository( ) : base()
		{
		      DisconnectAtCleanup = true;
		      context = new GxContext(  );
		      DataStoreUtil.LoadDataStores( context);
		      dsGAM = this.context.GetDataStore("GAM");
		      dsDefault = this.context.GetDataStore("Gam");
		      IsMain = true;
		      context.SetDefaultTheme("Modern", false );
		}

		/// <summary>
		/// Constructor for calls from another program: the parameter is replaced by its
		/// `UtlClone()` copy before being stored. `IsMain` is false, so `cleanup` leaves the
		/// connections open.
		/// </summary>
		public gamdeleterepository( IGxContext context )
		{
		      DisconnectAtCleanup = true;
		      context=context.UtlClone();
		      this.context = context;
               IsMain = false;
		      dsGAM = context.GetDataStore("GAM");
		      dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. `isOK` starts false and a fresh error collection is created.
		/// `initialize` must come before `ExecutePrivate`, because it creates `pr_default` and the
		/// buffers that the cursors fill. Both outputs are copied from the fields after the run, so
		/// they reflect whichever branch ended it.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
		                        out bool aP1_isOK ,
		                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Variant that returns the error collection and passes `isOK` through `out`. The errors
		/// are also written to the `aP2_Errors` field, then the same collection is returned from
		/// `AV8Errors`.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
		                                                out bool aP1_isOK )
		{
			execute(aP0_RepositoryGUID, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		/// <summary>
		/// Same inputs and outputs as `execute`, but the work is handed to the base class's
		/// `SubmitImpl`. The outputs are copied from the fields as they stand when that call
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryGUID ,
		                        out bool aP1_isOK ,
		                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Runs the checks and then the cascade of deletes. Every exit path goes through `cleanup`.
		/// `AV9isOK` stays false on every path except the one that reaches the commit.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV9isOK = false ;
			// Fills the cached repository and client connection objects and replaces `AV8Errors`
			// with the errors that call reports.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV21CacheRepository, out  AV22CacheConnectionCli, out  AV8Errors) ;
			// Any error from loading the connection stops the run before anything is deleted. The
			// errors are passed to `gamsaverepositoryerror` and also returned to the caller.
			if ( AV8Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				cleanup();
			}
			else
			{
				// Both sides are trimmed before comparing, so a GUID with surrounding spaces still
				// matches. A match adds error 172 with its description and deletes nothing.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV10RepositoryGUID), StringUtil.Trim("92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 172;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
					AV8Errors.Add(AV16Error, 0);
					cleanup();
				}
				else
				{
					// Two permission paths. If the repository cannot be deleted by any user, the
					// caller must pass `gamisgamadminuser`. Otherwise, the current session must
					// belong to a real user.
					if ( ! AV21CacheRepository.gxTpr_Canbedeletedbyanyuser )
					{
						// This call overwrites `AV8Errors` with its own errors. Those errors are
						// what gets logged and returned when the admin check fails.
						new GeneXus.Security.API.gamisgamadminuser(context ).execute(  AV21CacheRepository, out  AV25isAdminOK, out  AV8Errors) ;
						if ( AV25isAdminOK )
						{
						}
						else
						{
							// Logs under the program name set in `initialize`, with the errors
							// serialized as JSON. The return skips all deletes and leaves `isOK`
							// false.
							new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV27Pgmname,  "valid GAMadmin user - Errors:" + AV8Errors.ToJSonString(false)) ;
							cleanup();
							return;
						}
					}
					else
					{
						// Session parameters for a read of the current session: mode `"READ"`,
						// type 1.
						AV24SessionPar.gxTpr_Mode = "READ";
						AV24SessionPar.gxTpr_Type = 1;
						new GeneXus.Security.API.gamsessionapiread(context ).execute(  AV21CacheRepository,  AV24SessionPar, out  AV23Session, out  AV8Errors) ;
						// Any positive tracing level writes the session and the errors as JSON to
						// the context's status messages.
						if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&Session:"+AV23Session.ToJSonString(false,true));
							context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
						}
						// The session is accepted only if it is not anonymous and its user GUID
						// differs from the repository's trimmed anonymous-user GUID. Either
						// failing condition adds error 104, logs it and returns without deleting.
						if ( ! AV23Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV23Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV21CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) )
						{
						}
						else
						{
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 104;
							AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
							AV8Errors.Add(AV16Error, 0);
							new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV27Pgmname,  "valid session user - Errors:" + AV8Errors.ToJSonString(false)) ;
							cleanup();
							return;
						}
					}
					// Flag recording whether the GUID lookup below found a row: it stays 0 if
					// cursor 0 returns nothing.
					AV28GXLvl50 = 0;
					/* Using cursor P00CE2 */
					pr_default.execute(0, new Object[] {AV10RepositoryGUID});
					// Cursor 0 is run with the GUID. Its columns land in the `P00CE2_*` one-slot
					// arrays, and element `[0]` is copied into the `A*` fields.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A285RepGUID = P00CE2_A285RepGUID[0];
						A1RepId = P00CE2_A1RepId[0];
						A438RepNameSpace = P00CE2_A438RepNameSpace[0];
						AV28GXLvl50 = 1;
						AV11RepId = A1RepId;
						// The namespace is kept lowercased and trimmed for the later namespace
						// lookups. For example, " MyApp " becomes "myapp".
						AV15RepNameSpace = StringUtil.Trim( StringUtil.Lower( A438RepNameSpace));
						// Only the first matching row is used. Its id becomes `AV11RepId`, the key
						// passed to every top-level delete cursor below.
						if (true) break;
					}
					pr_default.close(0);
					// An unknown GUID adds error 2, logs it and ends the run with no deletes.
					if ( AV28GXLvl50 == 0 )
					{
						AV16Error = new SdtErrorSDT(context);
						AV16Error.gxTpr_Code = 2;
						AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
						AV8Errors.Add(AV16Error, 0);
						new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV27Pgmname,  "valid Repository GUID - Errors:" + AV8Errors.ToJSonString(false)) ;
						cleanup();
					}
					else
					{
						/* Using cursor P00CE3 */
						pr_default.execute(1, new Object[] {AV11RepId});
						// Cursor 1 has an empty buffer slot in `pr_default`, so it is executed and
						// closed without reading rows. The same pattern holds for every cursor
						// below whose slot is empty.
						pr_default.close(1);
						// After each delete, the affected table's name is marked as updated in the
						// smart cache. A new delete added here needs its own `SetUpdated` call.
						pr_default.SmartCacheProvider.SetUpdated("Auditory") ;
						/* Using cursor P00CE4 */
						pr_default.execute(2, new Object[] {AV11RepId});
						// For each menu option of the repository, keyed by repository,
						// application, menu and option, the language rows and properties are
						// deleted before the option itself.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A614AppMnuOptId = P00CE4_A614AppMnuOptId[0];
							A604AppMnuId = P00CE4_A604AppMnuId[0];
							A131AppId = P00CE4_A131AppId[0];
							A1RepId = P00CE4_A1RepId[0];
							/* Using cursor P00CE5 */
							pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng") ;
							/* Using cursor P00CE6 */
							pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp") ;
							/* Using cursor P00CE7 */
							pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOption") ;
							pr_default.readNext(2);
						}
						// Menus are handled after all their options are gone, with the same order:
						// language rows, properties, then the menu.
						pr_default.close(2);
						/* Using cursor P00CE8 */
						pr_default.execute(6, new Object[] {AV11RepId});
						// Cursor 6 lists the menus by repository. Each row's three-part key is
						// passed to cursors 7 to 9.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A604AppMnuId = P00CE8_A604AppMnuId[0];
							A131AppId = P00CE8_A131AppId[0];
							A1RepId = P00CE8_A1RepId[0];
							/* Using cursor P00CE9 */
							pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuLng") ;
							/* Using cursor P00CE10 */
							pr_default.execute(8, new Object[] {A1RepId, A131AppId, A604AppMnuId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuProp") ;
							/* Using cursor P00CE11 */
							pr_default.execute(9, new Object[] {A1RepId, A131AppId, A604AppMnuId});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("AppMenu") ;
							pr_default.readNext(6);
						}
						pr_default.close(6);
						/* Using cursor P00CE12 */
						pr_default.execute(10, new Object[] {AV11RepId});
						// Next come four single-statement deletes by repository id: authorization
						// requirements, permission memberships, role restrictions and application
						// roles.
						pr_default.close(10);
						pr_default.SmartCacheProvider.SetUpdated("AppAuthReq") ;
						/* Using cursor P00CE13 */
						pr_default.execute(11, new Object[] {AV11RepId});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
						/* Using cursor P00CE14 */
						pr_default.execute(12, new Object[] {AV11RepId});
						pr_default.close(12);
						pr_default.SmartCacheProvider.SetUpdated("AppRoleRest") ;
						/* Using cursor P00CE15 */
						pr_default.execute(13, new Object[] {AV11RepId});
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("AppRole") ;
						/* Using cursor P00CE16 */
						pr_default.execute(14, new Object[] {AV11RepId});
						// Per-user application permissions have a five-part key, ending in the
						// permission token. Properties go first, then the permission row.
						while ( (pr_default.getStatus(14) != 101) )
						{
							A1005UserAppPrmToken = P00CE16_A1005UserAppPrmToken[0];
							A596AppPrmGUID = P00CE16_A596AppPrmGUID[0];
							A131AppId = P00CE16_A131AppId[0];
							A286UserGUID = P00CE16_A286UserGUID[0];
							A1RepId = P00CE16_A1RepId[0];
							/* Using cursor P00CE17 */
							pr_default.execute(15, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
							/* Using cursor P00CE18 */
							pr_default.execute(16, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
							pr_default.readNext(14);
						}
						pr_default.close(14);
						/* Using cursor P00CE19 */
						pr_default.execute(17, new Object[] {AV11RepId});
						// User role memberships: note the parameter order, user GUID first, then
						// repository and role id. Properties are deleted before the membership
						// row.
						while ( (pr_default.getStatus(17) != 101) )
						{
							A78UserMemRoleRoleId = P00CE19_A78UserMemRoleRoleId[0];
							A1RepId = P00CE19_A1RepId[0];
							A286UserGUID = P00CE19_A286UserGUID[0];
							/* Using cursor P00CE20 */
							pr_default.execute(18, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
							pr_default.close(18);
							pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
							/* Using cursor P00CE21 */
							pr_default.execute(19, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
							pr_default.readNext(17);
						}
						pr_default.close(17);
						/* Using cursor P00CE22 */
						pr_default.execute(20, new Object[] {AV11RepId});
						// Application types are cleared in a fixed order: actions, permission
						// memberships, permissions and resources, then the type rows last.
						pr_default.close(20);
						pr_default.SmartCacheProvider.SetUpdated("AppTypeAction") ;
						/* Using cursor P00CE23 */
						pr_default.execute(21, new Object[] {AV11RepId});
						pr_default.close(21);
						pr_default.SmartCacheProvider.SetUpdated("AppTypePrmMemPrm") ;
						/* Using cursor P00CE24 */
						pr_default.execute(22, new Object[] {AV11RepId});
						pr_default.close(22);
						pr_default.SmartCacheProvider.SetUpdated("AppTypePermission") ;
						/* Using cursor P00CE25 */
						pr_default.execute(23, new Object[] {AV11RepId});
						pr_default.close(23);
						pr_default.SmartCacheProvider.SetUpdated("AppTypeResource") ;
						/* Using cursor P00CE26 */
						pr_default.execute(24, new Object[] {AV11RepId});
						pr_default.close(24);
						pr_default.SmartCacheProvider.SetUpdated("AppType") ;
						/* Using cursor P00CE27 */
						pr_default.execute(25, new Object[] {AV11RepId});
						// For each application permission, keyed by application and permission
						// GUID, its language rows and properties are deleted before the
						// permission.
						while ( (pr_default.getStatus(25) != 101) )
						{
							A596AppPrmGUID = P00CE27_A596AppPrmGUID[0];
							A131AppId = P00CE27_A131AppId[0];
							A1RepId = P00CE27_A1RepId[0];
							/* Using cursor P00CE28 */
							pr_default.execute(26, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(26);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
							/* Using cursor P00CE29 */
							pr_default.execute(27, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp") ;
							/* Using cursor P00CE30 */
							pr_default.execute(28, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(28);
							pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
							pr_default.readNext(25);
						}
						pr_default.close(25);
						/* Using cursor P00CE31 */
						pr_default.execute(29, new Object[] {AV11RepId});
						// Permission token types follow the same three-step order: language rows,
						// elements, then the token type.
						while ( (pr_default.getStatus(29) != 101) )
						{
							A880AppPrmTokenTypeGUID = P00CE31_A880AppPrmTokenTypeGUID[0];
							A131AppId = P00CE31_A131AppId[0];
							A1RepId = P00CE31_A1RepId[0];
							/* Using cursor P00CE32 */
							pr_default.execute(30, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
							pr_default.close(30);
							pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeLng") ;
							/* Using cursor P00CE33 */
							pr_default.execute(31, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
							pr_default.close(31);
							pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle") ;
							/* Using cursor P00CE34 */
							pr_default.execute(32, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
							pr_default.close(32);
							pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType") ;
							pr_default.readNext(29);
						}
						pr_default.close(29);
						/* Using cursor P00CE35 */
						pr_default.execute(33, new Object[] {AV11RepId});
						// Application environments: language rows first, then the environment.
						while ( (pr_default.getStatus(33) != 101) )
						{
							A576AppEnvId = P00CE35_A576AppEnvId[0];
							A131AppId = P00CE35_A131AppId[0];
							A1RepId = P00CE35_A1RepId[0];
							/* Using cursor P00CE36 */
							pr_default.execute(34, new Object[] {A1RepId, A131AppId, A576AppEnvId});
							pr_default.close(34);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironmentLng") ;
							/* Using cursor P00CE37 */
							pr_default.execute(35, new Object[] {A1RepId, A131AppId, A576AppEnvId});
							pr_default.close(35);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
							pr_default.readNext(33);
						}
						pr_default.close(33);
						/* Using cursor P00CE38 */
						pr_default.execute(36, new Object[] {AV11RepId});
						// The three user-application-role tables are deleted by repository id,
						// with properties and restrictions before the role link.
						pr_default.close(36);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp") ;
						/* Using cursor P00CE39 */
						pr_default.execute(37, new Object[] {AV11RepId});
						pr_default.close(37);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest") ;
						/* Using cursor P00CE40 */
						pr_default.execute(38, new Object[] {AV11RepId});
						pr_default.close(38);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole") ;
						/* Using cursor P00CE41 */
						pr_default.execute(39, new Object[] {AV11RepId});
						// Role-level application permissions, keyed by repository, role,
						// application, permission GUID and token. Properties are deleted before
						// the permission.
						while ( (pr_default.getStatus(39) != 101) )
						{
							A889RoleAppPrmToken = P00CE41_A889RoleAppPrmToken[0];
							A596AppPrmGUID = P00CE41_A596AppPrmGUID[0];
							A131AppId = P00CE41_A131AppId[0];
							A2RoleId = P00CE41_A2RoleId[0];
							A1RepId = P00CE41_A1RepId[0];
							/* Using cursor P00CE42 */
							pr_default.execute(40, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(40);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
							/* Using cursor P00CE43 */
							pr_default.execute(41, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(41);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
							pr_default.readNext(39);
						}
						pr_default.close(39);
						/* Using cursor P00CE44 */
						pr_default.execute(42, new Object[] {AV11RepId});
						// Applications themselves are removed only after all the application-level
						// tables above. For each one: language rows, numbering, properties, then
						// the application.
						while ( (pr_default.getStatus(42) != 101) )
						{
							A131AppId = P00CE44_A131AppId[0];
							A1RepId = P00CE44_A1RepId[0];
							/* Using cursor P00CE45 */
							pr_default.execute(43, new Object[] {A1RepId, A131AppId});
							pr_default.close(43);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationLng") ;
							/* Using cursor P00CE46 */
							pr_default.execute(44, new Object[] {A1RepId, A131AppId});
							pr_default.close(44);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
							/* Using cursor P00CE47 */
							pr_default.execute(45, new Object[] {A1RepId, A131AppId});
							pr_default.close(45);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
							/* Using cursor P00CE48 */
							pr_default.execute(46, new Object[] {A1RepId, A131AppId});
							pr_default.close(46);
							pr_default.SmartCacheProvider.SetUpdated("Application") ;
							pr_default.readNext(42);
						}
						pr_default.close(42);
						/* Using cursor P00CE49 */
						pr_default.execute(47, new Object[] {AV11RepId});
						// Event subscriptions, keyed by repository and subscription id:
						// properties, then the subscription.
						while ( (pr_default.getStatus(47) != 101) )
						{
							A1103EveSusId = P00CE49_A1103EveSusId[0];
							A1RepId = P00CE49_A1RepId[0];
							/* Using cursor P00CE50 */
							pr_default.execute(48, new Object[] {A1RepId, A1103EveSusId});
							pr_default.close(48);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscriptionProp") ;
							/* Using cursor P00CE51 */
							pr_default.execute(49, new Object[] {A1RepId, A1103EveSusId});
							pr_default.close(49);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscription") ;
							pr_default.readNext(47);
						}
						pr_default.close(47);
						/* Using cursor P00CE52 */
						pr_default.execute(50, new Object[] {AV11RepId});
						// OAuth user-application grants, then session log rows, both by repository
						// id.
						pr_default.close(50);
						pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
						/* Using cursor P00CE53 */
						pr_default.execute(51, new Object[] {AV11RepId});
						pr_default.close(51);
						pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
						/* Using cursor P00CE54 */
						pr_default.execute(52, new Object[] {AV11RepId});
						// Each session is deleted after its attribute rows, using the session
						// token as the key.
						while ( (pr_default.getStatus(52) != 101) )
						{
							A276SesToken = P00CE54_A276SesToken[0];
							A1RepId = P00CE54_A1RepId[0];
							/* Using cursor P00CE55 */
							pr_default.execute(53, new Object[] {A1RepId, A276SesToken});
							pr_default.close(53);
							pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
							/* Using cursor P00CE56 */
							pr_default.execute(54, new Object[] {A1RepId, A276SesToken});
							pr_default.close(54);
							pr_default.SmartCacheProvider.SetUpdated("Session") ;
							pr_default.readNext(52);
						}
						pr_default.close(52);
						/* Using cursor P00CE57 */
						pr_default.execute(55, new Object[] {AV11RepId});
						// Session history log rows by repository id, before the session history
						// rows they sit beside.
						pr_default.close(55);
						pr_default.SmartCacheProvider.SetUpdated("SessionHistoryLog") ;
						/* Using cursor P00CE58 */
						pr_default.execute(56, new Object[] {AV11RepId});
						// Session history entries: attribute rows first, then the history row,
						// keyed by history token.
						while ( (pr_default.getStatus(56) != 101) )
						{
							A553SesHisToken = P00CE58_A553SesHisToken[0];
							A1RepId = P00CE58_A1RepId[0];
							/* Using cursor P00CE59 */
							pr_default.execute(57, new Object[] {A1RepId, A553SesHisToken});
							pr_default.close(57);
							pr_default.SmartCacheProvider.SetUpdated("SessionHistoryLogAtt") ;
							/* Using cursor P00CE60 */
							pr_default.execute(58, new Object[] {A1RepId, A553SesHisToken});
							pr_default.close(58);
							pr_default.SmartCacheProvider.SetUpdated("SessionHistory") ;
							pr_default.readNext(56);
						}
						pr_default.close(56);
						/* Using cursor P00CE61 */
						pr_default.execute(59, new Object[] {AV11RepId});
						// Security policies, keyed by an integer policy id: language rows,
						// properties, then the policy.
						while ( (pr_default.getStatus(59) != 101) )
						{
							A16SecPolId = P00CE61_A16SecPolId[0];
							A1RepId = P00CE61_A1RepId[0];
							/* Using cursor P00CE62 */
							pr_default.execute(60, new Object[] {A1RepId, A16SecPolId});
							pr_default.close(60);
							pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng") ;
							/* Using cursor P00CE63 */
							pr_default.execute(61, new Object[] {A1RepId, A16SecPolId});
							pr_default.close(61);
							pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp") ;
							/* Using cursor P00CE64 */
							pr_default.execute(62, new Object[] {A1RepId, A16SecPolId});
							pr_default.close(62);
							pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy") ;
							pr_default.readNext(59);
						}
						pr_default.close(59);
						/* Using cursor P00CE65 */
						pr_default.execute(63, new Object[] {AV11RepId});
						// Per-user security questions: language rows, then the question row.
						while ( (pr_default.getStatus(63) != 101) )
						{
							A754QstUserId = P00CE65_A754QstUserId[0];
							A1RepId = P00CE65_A1RepId[0];
							/* Using cursor P00CE66 */
							pr_default.execute(64, new Object[] {A1RepId, A754QstUserId});
							pr_default.close(64);
							pr_default.SmartCacheProvider.SetUpdated("RepQuestionUserLng") ;
							/* Using cursor P00CE67 */
							pr_default.execute(65, new Object[] {A1RepId, A754QstUserId});
							pr_default.close(65);
							pr_default.SmartCacheProvider.SetUpdated("RepQuestionUser") ;
							pr_default.readNext(63);
						}
						pr_default.close(63);
						/* Using cursor P00CE68 */
						pr_default.execute(66, new Object[] {AV11RepId});
						// Role-to-role memberships are removed before the roles in the next loop.
						pr_default.close(66);
						pr_default.SmartCacheProvider.SetUpdated("RoleMemRole") ;
						/* Using cursor P00CE69 */
						pr_default.execute(67, new Object[] {AV11RepId});
						// Roles: language rows, properties, then the role.
						while ( (pr_default.getStatus(67) != 101) )
						{
							A2RoleId = P00CE69_A2RoleId[0];
							A1RepId = P00CE69_A1RepId[0];
							/* Using cursor P00CE70 */
							pr_default.execute(68, new Object[] {A1RepId, A2RoleId});
							pr_default.close(68);
							pr_default.SmartCacheProvider.SetUpdated("RoleLng") ;
							/* Using cursor P00CE71 */
							pr_default.execute(69, new Object[] {A1RepId, A2RoleId});
							pr_default.close(69);
							pr_default.SmartCacheProvider.SetUpdated("RoleProp") ;
							/* Using cursor P00CE72 */
							pr_default.execute(70, new Object[] {A1RepId, A2RoleId});
							pr_default.close(70);
							pr_default.SmartCacheProvider.SetUpdated("Role") ;
							pr_default.readNext(67);
						}
						pr_default.close(67);
						/* Using cursor P00CE73 */
						pr_default.execute(71, new Object[] {AV11RepId});
						// Country rows for the repository, then its connections in the next loop.
						pr_default.close(71);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryCountry") ;
						/* Using cursor P00CE74 */
						pr_default.execute(72, new Object[] {AV11RepId});
						// Each named connection has its additional rows removed before the
						// connection row.
						while ( (pr_default.getStatus(72) != 101) )
						{
							A261RepConName = P00CE74_A261RepConName[0];
							A1RepId = P00CE74_A1RepId[0];
							/* Using cursor P00CE75 */
							pr_default.execute(73, new Object[] {A1RepId, A261RepConName});
							pr_default.close(73);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnAdd") ;
							/* Using cursor P00CE76 */
							pr_default.execute(74, new Object[] {A1RepId, A261RepConName});
							pr_default.close(74);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
							pr_default.readNext(72);
						}
						pr_default.close(72);
						/* Using cursor P00CE77 */
						pr_default.execute(75, new Object[] {AV11RepId});
						// Authentication types, keyed by name: language rows, properties, then the
						// type.
						while ( (pr_default.getStatus(75) != 101) )
						{
							A344AutTypeName = P00CE77_A344AutTypeName[0];
							A1RepId = P00CE77_A1RepId[0];
							/* Using cursor P00CE78 */
							pr_default.execute(76, new Object[] {A1RepId, A344AutTypeName});
							pr_default.close(76);
							pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng") ;
							/* Using cursor P00CE79 */
							pr_default.execute(77, new Object[] {A1RepId, A344AutTypeName});
							pr_default.close(77);
							pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							/* Using cursor P00CE80 */
							pr_default.execute(78, new Object[] {A1RepId, A344AutTypeName});
							pr_default.close(78);
							pr_default.SmartCacheProvider.SetUpdated("AuthenticationType") ;
							pr_default.readNext(75);
						}
						pr_default.close(75);
						/* Using cursor P00CE81 */
						pr_default.execute(79, new Object[] {AV11RepId});
						// User-repository links: note the parameter order, user GUID first, then
						// repository id. Properties are deleted before the link.
						while ( (pr_default.getStatus(79) != 101) )
						{
							A1RepId = P00CE81_A1RepId[0];
							A286UserGUID = P00CE81_A286UserGUID[0];
							/* Using cursor P00CE82 */
							pr_default.execute(80, new Object[] {A286UserGUID, A1RepId});
							pr_default.close(80);
							pr_default.SmartCacheProvider.SetUpdated("UserRepositoryProp") ;
							/* Using cursor P00CE83 */
							pr_default.execute(81, new Object[] {A286UserGUID, A1RepId});
							pr_default.close(81);
							pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
							pr_default.readNext(79);
						}
						pr_default.close(79);
						/* Using cursor P00CE84 */
						pr_default.execute(82, new Object[] {AV11RepId});
						// The repository rows are removed last, once every table keyed by its id
						// is cleared: language rows, numbering, properties, then the repository.
						while ( (pr_default.getStatus(82) != 101) )
						{
							A1RepId = P00CE84_A1RepId[0];
							/* Using cursor P00CE85 */
							pr_default.execute(83, new Object[] {A1RepId});
							pr_default.close(83);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryLng") ;
							/* Using cursor P00CE86 */
							pr_default.execute(84, new Object[] {A1RepId});
							pr_default.close(84);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
							/* Using cursor P00CE87 */
							pr_default.execute(85, new Object[] {A1RepId});
							pr_default.close(85);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
							/* Using cursor P00CE88 */
							pr_default.execute(86, new Object[] {A1RepId});
							pr_default.close(86);
							pr_default.SmartCacheProvider.SetUpdated("Repository") ;
							// The loop stops after the first row, so only the first repository row
							// returned by cursor 82 is processed.
							if (true) break;
						}
						pr_default.close(82);
						// Flag for the namespace lookup: it becomes 1 if cursor 87 returns any
						// row.
						AV96GXLvl393 = 0;
						/* Using cursor P00CE89 */
						pr_default.execute(87, new Object[] {AV15RepNameSpace, AV11RepId});
						// Cursor 87 is queried with the lowercased namespace and the repository
						// id. The loop reads every row only to set the flag.
						while ( (pr_default.getStatus(87) != 101) )
						{
							A1RepId = P00CE89_A1RepId[0];
							A438RepNameSpace = P00CE89_A438RepNameSpace[0];
							AV96GXLvl393 = 1;
							pr_default.readNext(87);
						}
						pr_default.close(87);
						// Users are deleted only when cursor 87 returned no row. They are then
						// selected by namespace, not by repository id.
						if ( AV96GXLvl393 == 0 )
						{
							/* Using cursor P00CE90 */
							pr_default.execute(88, new Object[] {AV15RepNameSpace});
							// For each user in the namespace: each attribute's multi-values, then
							// the attribute, then password history, properties and finally the
							// user row.
							while ( (pr_default.getStatus(88) != 101) )
							{
								A286UserGUID = P00CE90_A286UserGUID[0];
								A437UserNameSpace = P00CE90_A437UserNameSpace[0];
								/* Using cursor P00CE91 */
								pr_default.execute(89, new Object[] {A286UserGUID});
								// Cursor 89 lists the attributes of the current user, and each
								// attribute id is used with the user GUID for the two attribute
								// deletes.
								while ( (pr_default.getStatus(89) != 101) )
								{
									A68UserAttId = P00CE91_A68UserAttId[0];
									/* Using cursor P00CE92 */
									pr_default.execute(90, new Object[] {A286UserGUID, A68UserAttId});
									pr_default.close(90);
									pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
									/* Using cursor P00CE93 */
									pr_default.execute(91, new Object[] {A286UserGUID, A68UserAttId});
									pr_default.close(91);
									pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
									pr_default.readNext(89);
								}
								pr_default.close(89);
								/* Using cursor P00CE94 */
								pr_default.execute(92, new Object[] {A286UserGUID});
								pr_default.close(92);
								pr_default.SmartCacheProvider.SetUpdated("UserHisPwd") ;
								/* Using cursor P00CE95 */
								pr_default.execute(93, new Object[] {A286UserGUID});
								pr_default.close(93);
								pr_default.SmartCacheProvider.SetUpdated("UserProp") ;
								/* Using cursor P00CE96 */
								pr_default.execute(94, new Object[] {A286UserGUID});
								pr_default.close(94);
								pr_default.SmartCacheProvider.SetUpdated("User") ;
								pr_default.readNext(88);
							}
							pr_default.close(88);
						}
						// Removes the connection configuration stored for this repository GUID,
						// passing an empty first argument. The call writes its result into
						// `AV9isOK`.
						new GeneXus.Security.API.deletesysconnectionconfigbyrepo(context ).execute(  "",  AV10RepositoryGUID, out  AV9isOK) ;
						AV9isOK = true;
						// All deletes above are committed together in one call, under this
						// procedure's name.
						context.CommitDataStores("gamdeleterepository",pr_default);
						if ( ! AV9isOK )
						{
							new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV27Pgmname,  "Error updating connection - Errors:" + AV8Errors.ToJSonString(false)) ;
							cleanup();
						}
						else
						{
							// After the commit, the connection cache is cleared, then `cleanup`
							// closes cursors.
							new GeneXus.Security.API.clearconnectioncache(context ).execute( ) ;
							cleanup();
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes all cursors. Connections are closed only when this instance created its own
		/// context (`IsMain`), and `ExitApp` runs on every path.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the structured objects, the one-slot result buffers and `pr_default`. It must
		/// run before `ExecutePrivate`, and it also resets `AV8Errors`.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV21CacheRepository = new SdtCacheRepository(context);
			AV22CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Error = new SdtErrorSDT(context);
			AV24SessionPar = new SdtAPISessionParSDT(context);
			AV23Session = new SdtSessionSDT(context);
			AV27Pgmname = "";
			P00CE2_A285RepGUID = new string[] {""} ;
			P00CE2_A1RepId = new int[1] ;
			P00CE2_A438RepNameSpace = new string[] {""} ;
			A285RepGUID = "";
			A438RepNameSpace = "";
			AV15RepNameSpace = "";
			P00CE4_A614AppMnuOptId = new long[1] ;
			P00CE4_A604AppMnuId = new long[1] ;
			P00CE4_A131AppId = new long[1] ;
			P00CE4_A1RepId = new int[1] ;
			P00CE8_A604AppMnuId = new long[1] ;
			P00CE8_A131AppId = new long[1] ;
			P00CE8_A1RepId = new int[1] ;
			P00CE16_A1005UserAppPrmToken = new string[] {""} ;
			P00CE16_A596AppPrmGUID = new string[] {""} ;
			P00CE16_A131AppId = new long[1] ;
			P00CE16_A286UserGUID = new string[] {""} ;
			P00CE16_A1RepId = new int[1] ;
			A1005UserAppPrmToken = "";
			A596AppPrmGUID = "";
			A286UserGUID = "";
			P00CE19_A78UserMemRoleRoleId = new long[1] ;
			P00CE19_A1RepId = new int[1] ;
			P00CE19_A286UserGUID = new string[] {""} ;
			P00CE27_A596AppPrmGUID = new string[] {""} ;
			P00CE27_A131AppId = new long[1] ;
			P00CE27_A1RepId = new int[1] ;
			P00CE31_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00CE31_A131AppId = new long[1] ;
			P00CE31_A1RepId = new int[1] ;
			A880AppPrmTokenTypeGUID = "";
			P00CE35_A576AppEnvId = new long[1] ;
			P00CE35_A131AppId = new long[1] ;
			P00CE35_A1RepId = new int[1] ;
			P00CE41_A889RoleAppPrmToken = new string[] {""} ;
			P00CE41_A596AppPrmGUID = new string[] {""} ;
			P00CE41_A131AppId = new long[1] ;
			P00CE41_A2RoleId = new long[1] ;
			P00CE41_A1RepId = new int[1] ;
			A889RoleAppPrmToken = "";
			P00CE44_A131AppId = new long[1] ;
			P00CE44_A1RepId = new int[1] ;
			P00CE49_A1103EveSusId = new string[] {""} ;
			P00CE49_A1RepId = new int[1] ;
			A1103EveSusId = "";
			P00CE54_A276SesToken = new string[] {""} ;
			P00CE54_A1RepId = new int[1] ;
			A276SesToken = "";
			P00CE58_A553SesHisToken = new string[] {""} ;
			P00CE58_A1RepId = new int[1] ;
			A553SesHisToken = "";
			P00CE61_A16SecPolId = new int[1] ;
			P00CE61_A1RepId = new int[1] ;
			P00CE65_A754QstUserId = new int[1] ;
			P00CE65_A1RepId = new int[1] ;
			P00CE69_A2RoleId = new long[1] ;
			P00CE69_A1RepId = new int[1] ;
			P00CE74_A261RepConName = new string[] {""} ;
			P00CE74_A1RepId = new int[1] ;
			A261RepConName = "";
			P00CE77_A344AutTypeName = new string[] {""} ;
			P00CE77_A1RepId = new int[1] ;
			A344AutTypeName = "";
			P00CE81_A1RepId = new int[1] ;
			P00CE81_A286UserGUID = new string[] {""} ;
			P00CE84_A1RepId = new int[1] ;
			P00CE89_A1RepId = new int[1] ;
			P00CE89_A438RepNameSpace = new string[] {""} ;
			P00CE90_A286UserGUID = new string[] {""} ;
			P00CE90_A437UserNameSpace = new string[] {""} ;
			A437UserNameSpace = "";
			P00CE91_A286UserGUID = new string[] {""} ;
			P00CE91_A68UserAttId = new string[] {""} ;
			A68UserAttId = "";
			// The provider for the "GAM" store is built with an empty cursor table, so no cursor
			// index exists on it.
			pr_gam = new DataStoreProvider(context, new GeneXus.Security.API.gamdeleterepository__gam(),
			   new Object[][] {
			   }
			);
			// Each inner array lists the buffers filled by one cursor, in cursor-index order.
			// Index 0 fills the `P00CE2` arrays and index 2 fills `P00CE4`, so the buffers for
			// index n are named `P00CE(n+2)`. Empty slots belong to cursors that read no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamdeleterepository__default(),
			   new Object[][] {
			   new Object[] {
			   P00CE2_A285RepGUID, P00CE2_A1RepId, P00CE2_A438RepNameSpace
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE4_A614AppMnuOptId, P00CE4_A604AppMnuId, P00CE4_A131AppId, P00CE4_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE8_A604AppMnuId, P00CE8_A131AppId, P00CE8_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE16_A1005UserAppPrmToken, P00CE16_A596AppPrmGUID, P00CE16_A131AppId, P00CE16_A286UserGUID, P00CE16_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE19_A78UserMemRoleRoleId, P00CE19_A1RepId, P00CE19_A286UserGUID
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE27_A596AppPrmGUID, P00CE27_A131AppId, P00CE27_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE31_A880AppPrmTokenTypeGUID, P00CE31_A131AppId, P00CE31_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE35_A576AppEnvId, P00CE35_A131AppId, P00CE35_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE41_A889RoleAppPrmToken, P00CE41_A596AppPrmGUID, P00CE41_A131AppId, P00CE41_A2RoleId, P00CE41_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE44_A131AppId, P00CE44_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE49_A1103EveSusId, P00CE49_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE54_A276SesToken, P00CE54_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE58_A553SesHisToken, P00CE58_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE61_A16SecPolId, P00CE61_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE65_A754QstUserId, P00CE65_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE69_A2RoleId, P00CE69_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE74_A261RepConName, P00CE74_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE77_A344AutTypeName, P00CE77_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE81_A1RepId, P00CE81_A286UserGUID
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE84_A1RepId
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   }
			   , new Object[] {
			   P00CE89_A1RepId, P00CE89_A438RepNameSpace
			   }
			   , new Object[] {
			   P00CE90_A286UserGUID, P00CE90_A437UserNameSpace
			   }
			   , new Object[] {
			   P00CE91_A286UserGUID, P00CE91_A68UserAttId
			   }
			   , new Object[] {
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
			// Program name passed as the source of every `gamgenerategenerallog` entry in
			// `ExecutePrivate`.
			AV27Pgmname = "GAMDeleteRepository";
			AV27Pgmname = "GAMDeleteRepository";
		}

		/// <summary>
		/// Found-flags, each 0 or 1: the first is for the GUID lookup and the second for the
		/// namespace lookup.
		/// </summary>
		private short AV28GXLvl50 ;
		private short AV96GXLvl393 ;
		/// <summary>
		/// Repository id from the current cursor row; each loop overwrites it before calling the
		/// inner delete cursors.
		/// </summary>
		private int A1RepId ;
		/// <summary>
		/// Repository id from the GUID lookup; every top-level delete cursor is run with it.
		/// </summary>
		private int AV11RepId ;
		private int A16SecPolId ;
		private int A754QstUserId ;
		private long A614AppMnuOptId ;
		private long A604AppMnuId ;
		private long A131AppId ;
		private long A78UserMemRoleRoleId ;
		private long A576AppEnvId ;
		private long A2RoleId ;
		/// <summary>
		/// Input GUID as passed in. It is trimmed only for the fixed-GUID comparison, and passed
		/// untrimmed to cursor 0 and to the connection-configuration delete.
		/// </summary>
		private string AV10RepositoryGUID ;
		private string AV27Pgmname ;
		private string A285RepGUID ;
		private string A438RepNameSpace ;
		/// <summary>
		/// Lowercased, trimmed namespace of the repository, used by cursors 87 and 88.
		/// </summary>
		private string AV15RepNameSpace ;
		private string A1005UserAppPrmToken ;
		private string A596AppPrmGUID ;
		private string A286UserGUID ;
		private string A880AppPrmTokenTypeGUID ;
		private string A889RoleAppPrmToken ;
		private string A1103EveSusId ;
		private string A276SesToken ;
		private string A553SesHisToken ;
		private string A261RepConName ;
		private string A344AutTypeName ;
		private string A437UserNameSpace ;
		private string A68UserAttId ;
		/// <summary>
		/// Result returned to the caller: false on every path that ends before the commit.
		/// </summary>
		private bool AV9isOK ;
		private bool AV25isAdminOK ;
		/// <summary>
		/// Data store handles from the context, taken in the constructors.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Cursor provider for all lookups and deletes in `ExecutePrivate`, built by `initialize`.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that cursors write each row into. The code reads only element 0 after
		/// each fetch.
		/// </summary>
		private string[] P00CE2_A285RepGUID ;
		private int[] P00CE2_A1RepId ;
		private string[] P00CE2_A438RepNameSpace ;
		private long[] P00CE4_A614AppMnuOptId ;
		private long[] P00CE4_A604AppMnuId ;
		private long[] P00CE4_A131AppId ;
		private int[] P00CE4_A1RepId ;
		private long[] P00CE8_A604AppMnuId ;
		private long[] P00CE8_A131AppId ;
		private int[] P00CE8_A1RepId ;
		private string[] P00CE16_A1005UserAppPrmToken ;
		private string[] P00CE16_A596AppPrmGUID ;
		private long[] P00CE16_A131AppId ;
		private string[] P00CE16_A286UserGUID ;
		private int[] P00CE16_A1RepId ;
		private long[] P00CE19_A78UserMemRoleRoleId ;
		private int[] P00CE19_A1RepId ;
		private string[] P00CE19_A286UserGUID ;
		private string[] P00CE27_A596AppPrmGUID ;
		private long[] P00CE27_A131AppId ;
		private int[] P00CE27_A1RepId ;
		private string[] P00CE31_A880AppPrmTokenTypeGUID ;
		private long[] P00CE31_A131AppId ;
		private int[] P00CE31_A1RepId ;
		private long[] P00CE35_A576AppEnvId ;
		private long[] P00CE35_A131AppId ;
		private int[] P00CE35_A1RepId ;
		private string[] P00CE41_A889RoleAppPrmToken ;
		private string[] P00CE41_A596AppPrmGUID ;
		private long[] P00CE41_A131AppId ;
		private long[] P00CE41_A2RoleId ;
		private int[] P00CE41_A1RepId ;
		private long[] P00CE44_A131AppId ;
		private int[] P00CE44_A1RepId ;
		private string[] P00CE49_A1103EveSusId ;
		private int[] P00CE49_A1RepId ;
		private string[] P00CE54_A276SesToken ;
		private int[] P00CE54_A1RepId ;
		private string[] P00CE58_A553SesHisToken ;
		private int[] P00CE58_A1RepId ;
		private int[] P00CE61_A16SecPolId ;
		private int[] P00CE61_A1RepId ;
		private int[] P00CE65_A754QstUserId ;
		private int[] P00CE65_A1RepId ;
		private long[] P00CE69_A2RoleId ;
		private int[] P00CE69_A1RepId ;
		private string[] P00CE74_A261RepConName ;
		private int[] P00CE74_A1RepId ;
		private string[] P00CE77_A344AutTypeName ;
		private int[] P00CE77_A1RepId ;
		private int[] P00CE81_A1RepId ;
		private string[] P00CE81_A286UserGUID ;
		private int[] P00CE84_A1RepId ;
		private int[] P00CE89_A1RepId ;
		private string[] P00CE89_A438RepNameSpace ;
		private string[] P00CE90_A286UserGUID ;
		private string[] P00CE90_A437UserNameSpace ;
		private string[] P00CE91_A286UserGUID ;
		private string[] P00CE91_A68UserAttId ;
		/// <summary>
		/// Target of `executeUdp`'s error output, which `execute` requires even though that method
		/// returns the collection.
		/// </summary>
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		/// <summary>
		/// Error list returned to the caller; several calls in `ExecutePrivate` replace it through
		/// their `out` parameters.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		/// <summary>
		/// Cached repository settings filled by `gamgetrepositoryconnection`. These settings decide
		/// the permission path, the tracing and the anonymous-user GUID.
		/// </summary>
		private SdtCacheRepository AV21CacheRepository ;
		private SdtCacheConnectionCli AV22CacheConnectionCli ;
		private SdtErrorSDT AV16Error ;
		private SdtAPISessionParSDT AV24SessionPar ;
		private SdtSessionSDT AV23Session ;
	}

}
