/*
 * Deletes one security repository and the rows tied to it in the Default data store, after
 * checking that the caller may do so. Each entry point stores the GUID in fields and runs
 * initialize, which allocates the cursor buffers and binds them to the SQL in
 * gamdeletereposiotry__default. It then runs executePrivate, or, for executeSubmit, queues it on a
 * fresh instance in the thread pool. executePrivate loads the cached repository, refuses one fixed
 * GUID and checks the session or admin rights. It then finds the numeric RepId, deletes child rows
 * before parents, may remove users of a namespace no other repository uses, commits, and drops the
 * repository's entry from the connection file.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Procedure object whose whole run state lives in fields. AV* fields hold inputs, outputs and
	/// working values, A* fields hold the columns of the current row, and the P00CE* arrays are
	/// one-slot buffers that the cursors fill. executePrivate reads and writes these fields
	/// directly, so one instance runs one call at a time. initialize must run before executePrivate
	/// so the buffers and pr_default exist.
	/// </summary>
	public class gamdeletereposiotry : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds a top-level instance with its own GxContext. It loads the data stores into that
		/// context, takes the GAM and Default stores, and sets the default theme. It sets IsMain to
		/// true, so cleanup later closes this context's connections. executeSubmit uses this
		/// constructor for its background copy.
		/// </summary>
		public gamdeletereposiotry( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		   context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Builds an instance that is called from another program. It works on a clone of the
		/// caller's context and sets IsMain to false, so cleanup does not call CloseConnections for
		/// it. It takes the same two data stores from the cloned context.
		/// </summary>
		public gamdeletereposiotry( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body; cursors and connections are dealt with by cleanup at the end of
		/// executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the GUID into AV10RepositoryGUID, clears AV9isOK,
		/// gives AV8Errors an empty collection, runs initialize and then executePrivate, and copies
		/// both results out. AV9isOK comes back true only if executePrivate passed every check and
		/// reached the end. On an early exit, AV8Errors holds whatever the failing step put there.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							out bool aP1_isOK ,
							out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			this.AV9isOK = false ;
			// This empty collection is replaced as soon as executePrivate receives AV8Errors as an
			// out argument from gamgetrepositoryconnection, so callers get the later collection
			// and not this one.
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Runs the same steps as execute, but hands the error list back as the return value
		/// instead of an out parameter. It also stores that list in the private aP2_Errors field.
		/// The isOK flag still comes back through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
										out bool aP1_isOK )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		/// <summary>
		/// Asynchronous entry point. It builds a second, top-level instance with the default
		/// constructor and loads the GUID and fresh outputs into it. It lets that instance's
		/// context copy submit settings from this context with SetSubmitInitialConfig, initializes
		/// it, and queues executePrivateCatch with that instance as the work item's state. The
		/// method returns without waiting for the queued work.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryGUID ,
										out bool aP1_isOK ,
										out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamdeletereposiotry objgamdeletereposiotry;
			objgamdeletereposiotry = new gamdeletereposiotry();
			objgamdeletereposiotry.AV10RepositoryGUID = aP0_RepositoryGUID;
			objgamdeletereposiotry.AV9isOK = false ;
			objgamdeletereposiotry.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objgamdeletereposiotry.context.SetSubmitInitialConfig(context);
			objgamdeletereposiotry.initialize();
			// The callback is wrapped by GXProcedure.PropagateCulture before it is queued. The new
			// instance travels as the state object and is cast back inside executePrivateCatch.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objgamdeletereposiotry);
			// These outputs are read from this instance, whose fields the queued run never
			// touches. They therefore hold this instance's own AV9isOK and AV8Errors, not the
			// outcome of the background deletion.
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Thread-pool callback. It runs executePrivate on the instance passed in stateInfo, so
		/// every field read and write happens on that copy and not on the object that queued it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeletereposiotry)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Any exception is written to the event log under a fixed product label and then
				// rethrown as is, so it still leaves the thread-pool callback.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the whole deletion in a fixed order. It loads the repository cache, screens the
		/// GUID, authorizes the caller and finds RepId. It then deletes dependent rows table by
		/// table with children first, deletes the Repository row, handles users of the namespace,
		/// commits, and rewrites the connection file. Each early exit calls cleanup before
		/// returning and leaves AV9isOK false.
		/// </summary>
		void executePrivate( )
		{
			// Reset here as well as by the entry points, so a stop anywhere before the final
			// assignment reports false.
			AV9isOK = false ;
			// Fills AV21CacheRepository, whose flags the authorization checks below read, and
			// AV22CacheConnectionCli. AV8Errors is replaced with this call's error list.
			new gamgetrepositoryconnection(context ).execute( ref  AV21CacheRepository, out  AV22CacheConnectionCli, out  AV8Errors) ;
			// Any error from the cache load stops the run. The list is passed to
			// gamsaverepositoryerror and returned to the caller as is, and no row is touched.
			if ( AV8Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				cleanup();
				return  ;
			}
			// Both sides are trimmed before comparing, so an input with spaces around the fixed
			// GUID literal still matches. For example, the literal with a leading and a trailing
			// space trims to the literal itself and is refused. A match adds error code 172 and
			// stops before any database work.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV10RepositoryGUID), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
			{
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 172;
				// The message text is looked up in gxdomaingamerrormessages by the numeric code
				// set just before, so the code and its text always travel together.
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
				AV8Errors.Add(AV16Error, 0);
				cleanup();
				return  ;
			}
			// There are two authorization paths. When the cached repository allows deletion by any
			// user, the caller only needs a session that is not anonymous. Otherwise the caller
			// must pass gamisgamadminuser.
			if ( AV21CacheRepository.gxTpr_Canbedeletedbyanyuser )
			{
				// Session lookup parameters: mode READ and type 1 are handed to gamsessionapiread.
				// That call fills AV23Session and replaces AV8Errors.
				AV24SessionPar.gxTpr_Mode = "READ";
				AV24SessionPar.gxTpr_Type = 1;
				new gamsessionapiread(context ).execute( AV21CacheRepository,  AV24SessionPar, out  AV23Session, out  AV8Errors) ;
				// With tracing on (any value above zero), the session and the error list are
				// written as JSON status messages before the check. A refused call can then be
				// traced from those messages.
				if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Session:"+AV23Session.ToJSonString(false));
					context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
				}
				// A session counts as anonymous if it says so, or if its user GUID equals the
				// repository's anonymous user GUID. Only the repository's GUID is trimmed for that
				// comparison. In either case error 104 is added, the errors are logged, and the
				// run stops.
				if ( AV23Session.gxTpr_Isanonymous || ( StringUtil.StrCmp(AV23Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV21CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 104;
					AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
					AV8Errors.Add(AV16Error, 0);
					// gamgenerategenerallog gets the program name set in initialize, plus a
					// localized prefix followed by the error list as JSON.
					new gamgenerategenerallog(context ).execute(  AV27Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV8Errors.ToJSonString(false)) ;
					cleanup();
					return  ;
				}
			}
			else
			{
				// gamisgamadminuser writes AV9isOK directly and replaces AV8Errors. A false result
				// is logged and ends the run. A true result lets the deletion go on with AV9isOK
				// already true until the final assignment.
				new gamisgamadminuser(context ).execute(  AV21CacheRepository, out  AV9isOK, out  AV8Errors) ;
				if ( ! (AV9isOK) )
				{
					new gamgenerategenerallog(context ).execute(  AV27Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV8Errors.ToJSonString(false)) ;
					cleanup();
					return  ;
				}
			}
			/* Using cursor P00CE2 */
			pr_default.execute(0, new Object[] {AV10RepositoryGUID});
			// Cursor 0 reads the Repository row whose RepGUID equals the untrimmed input, using
			// TOP 1 and an UPDLOCK hint, and the loop breaks after the first row. If no row
			// matches, the body never runs, and AV11RepId and AV15RepNameSpace keep the values
			// they already had.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A285RepGUID = P00CE2_A285RepGUID[0];
				A404RepCreDate = P00CE2_A404RepCreDate[0];
				A1RepId = P00CE2_A1RepId[0];
				A438RepNameSpace = P00CE2_A438RepNameSpace[0];
				// AV11RepId is the key that every repository-scoped cursor below filters on.
				AV11RepId = A1RepId;
				// The namespace is kept trimmed and lower-cased for the comparisons at the end.
				// For example, a stored value of '  Sales ' becomes 'sales'.
				AV15RepNameSpace = StringUtil.Trim( StringUtil.Lower( A438RepNameSpace));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed once RepId and the namespace are captured; later steps use only
			// those two fields from this row.
			pr_default.close(0);
			/* Using cursor P00CE3 */
			pr_default.execute(1, new Object[] {AV11RepId});
			// Cursor 1 is a single DELETE of all Auditory rows with this RepId. Update cursors
			// have no rows to walk, so each one is executed and closed right away.
			pr_default.close(1);
			// After each delete, the table name is reported to the Default store's
			// SmartCacheProvider through SetUpdated. Every delete in this method is followed by
			// such a call for the table it touched.
			dsDefault.SmartCacheProvider.SetUpdated("Auditory") ;
			/* Using cursor P00CE5 */
			pr_default.execute(3, new Object[] {AV11RepId, AV11RepId});
			// Cursor 3 lists every AppMenuOption key (AppId, AppMnuId, AppMnuOptId) of the
			// repository. For each key, cursor 2 looks up the AppMenuOptionLng row with the same
			// key. Only when that row is found are the option's Lng, Prop and base rows deleted,
			// in that order, so the child rows go before the AppMenuOption row.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A131AppId = P00CE5_A131AppId[0];
				A604AppMnuId = P00CE5_A604AppMnuId[0];
				A614AppMnuOptId = P00CE5_A614AppMnuOptId[0];
				A1RepId = P00CE5_A1RepId[0];
				/* Using cursor P00CE4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				// A cursor status of 101 means no row; the same test ends the outer while loops.
				// Here it decides whether the three deletes run for the current option key.
				if ( (pr_default.getStatus(2) != 101) )
				{
					// The key values copied back from cursor 2 equal those taken from cursor 3,
					// because cursor 2 filters on all four key columns.
					A614AppMnuOptId = P00CE4_A614AppMnuOptId[0];
					A604AppMnuId = P00CE4_A604AppMnuId[0];
					A131AppId = P00CE4_A131AppId[0];
					A1RepId = P00CE4_A1RepId[0];
					A617AppMnuOptDsc = P00CE4_A617AppMnuOptDsc[0];
					n617AppMnuOptDsc = P00CE4_n617AppMnuOptDsc[0];
					/* Using cursor P00CE6 */
					pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOptionLng") ;
					/* Using cursor P00CE7 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOptionProp") ;
					/* Using cursor P00CE8 */
					pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
				}
				// Cursor 2 is closed before each readNext, so the next option key starts a new
				// lookup with new parameter values.
				pr_default.close(2);
				pr_default.readNext(3);
			}
			// Once cursor 3 runs out of rows, it and the lookup cursor are closed before the
			// AppMenu pass starts.
			pr_default.close(3);
			pr_default.close(2);
			pr_default.close(2);
			/* Using cursor P00CE10 */
			pr_default.execute(8, new Object[] {AV11RepId, AV11RepId});
			// The same pattern one level up. Cursor 8 lists AppMenu keys (AppId, AppMnuId), cursor
			// 7 looks up AppMenuLng, and when that row is found the AppMenuLng, AppMenuProp and
			// AppMenu rows are deleted. This pass runs after the option pass, so menu rows go
			// after their options.
			while ( (pr_default.getStatus(8) != 101) )
			{
				A131AppId = P00CE10_A131AppId[0];
				A604AppMnuId = P00CE10_A604AppMnuId[0];
				A1RepId = P00CE10_A1RepId[0];
				/* Using cursor P00CE9 */
				pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId});
				// As in the option pass, the AppMenu rows are deleted only if an AppMenuLng row
				// exists for the same key.
				if ( (pr_default.getStatus(7) != 101) )
				{
					A604AppMnuId = P00CE9_A604AppMnuId[0];
					A131AppId = P00CE9_A131AppId[0];
					A1RepId = P00CE9_A1RepId[0];
					A612AppMnuDsc = P00CE9_A612AppMnuDsc[0];
					n612AppMnuDsc = P00CE9_n612AppMnuDsc[0];
					/* Using cursor P00CE11 */
					pr_default.execute(9, new Object[] {A1RepId, A131AppId, A604AppMnuId});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuLng") ;
					/* Using cursor P00CE12 */
					pr_default.execute(10, new Object[] {A1RepId, A131AppId, A604AppMnuId});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuProp") ;
					/* Using cursor P00CE13 */
					pr_default.execute(11, new Object[] {A1RepId, A131AppId, A604AppMnuId});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenu") ;
				}
				pr_default.close(7);
				pr_default.readNext(8);
			}
			pr_default.close(8);
			pr_default.close(7);
			pr_default.close(7);
			/* Using cursor P00CE14 */
			pr_default.execute(12, new Object[] {AV11RepId});
			// Cursors 12 and 13 are bulk deletes by RepId on AppPrmMemPrm and OauthGrantUserApp.
			// They run before the per-permission and per-application passes further down.
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
			/* Using cursor P00CE15 */
			pr_default.execute(13, new Object[] {AV11RepId});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
			/* Using cursor P00CE17 */
			pr_default.execute(15, new Object[] {AV11RepId, AV11RepId});
			// Cursor 15 walks the repository's UserAppPrm rows. The row key has five parts (RepId,
			// UserGUID, AppId, AppPrmGUID, UserAppPrmToken), and all five are passed to lookup
			// cursor 14 and to both deletes. UserAppPrmProp is deleted before its UserAppPrm row.
			while ( (pr_default.getStatus(15) != 101) )
			{
				A286UserGUID = P00CE17_A286UserGUID[0];
				A131AppId = P00CE17_A131AppId[0];
				A596AppPrmGUID = P00CE17_A596AppPrmGUID[0];
				A1005UserAppPrmToken = P00CE17_A1005UserAppPrmToken[0];
				A1RepId = P00CE17_A1RepId[0];
				/* Using cursor P00CE16 */
				pr_default.execute(14, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
				// A UserAppPrmProp row must exist for the key; otherwise neither table is touched
				// for that key.
				if ( (pr_default.getStatus(14) != 101) )
				{
					A1005UserAppPrmToken = P00CE16_A1005UserAppPrmToken[0];
					A596AppPrmGUID = P00CE16_A596AppPrmGUID[0];
					A131AppId = P00CE16_A131AppId[0];
					A286UserGUID = P00CE16_A286UserGUID[0];
					A1RepId = P00CE16_A1RepId[0];
					A1006UserAppPrmType = P00CE16_A1006UserAppPrmType[0];
					/* Using cursor P00CE18 */
					pr_default.execute(16, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
					/* Using cursor P00CE19 */
					pr_default.execute(17, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					pr_default.close(17);
					dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
				}
				pr_default.close(14);
				pr_default.readNext(15);
			}
			pr_default.close(15);
			pr_default.close(14);
			pr_default.close(14);
			/* Using cursor P00CE21 */
			pr_default.execute(19, new Object[] {AV11RepId, AV11RepId});
			// Cursor 19 lists UserMemRole keys. The lookup and the deletes take UserGUID first,
			// then RepId, then the role id, matching the parameter order of cursors 18, 20 and 21.
			// UserMemRoleProp is deleted before UserMemRole.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A286UserGUID = P00CE21_A286UserGUID[0];
				A78UserMemRoleRoleId = P00CE21_A78UserMemRoleRoleId[0];
				A1RepId = P00CE21_A1RepId[0];
				/* Using cursor P00CE20 */
				pr_default.execute(18, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
				if ( (pr_default.getStatus(18) != 101) )
				{
					A78UserMemRoleRoleId = P00CE20_A78UserMemRoleRoleId[0];
					A1RepId = P00CE20_A1RepId[0];
					A286UserGUID = P00CE20_A286UserGUID[0];
					A372UserMemRoleCreDate = P00CE20_A372UserMemRoleCreDate[0];
					n372UserMemRoleCreDate = P00CE20_n372UserMemRoleCreDate[0];
					/* Using cursor P00CE22 */
					pr_default.execute(20, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
					pr_default.close(20);
					dsDefault.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
					/* Using cursor P00CE23 */
					pr_default.execute(21, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("UserMemRole") ;
				}
				pr_default.close(18);
				pr_default.readNext(19);
			}
			pr_default.close(19);
			pr_default.close(18);
			pr_default.close(18);
			/* Using cursor P00CE25 */
			pr_default.execute(23, new Object[] {AV11RepId, AV11RepId});
			// AppRole pass. Cursor 23 yields (AppRoleAppId, AppRoleRoleId) pairs and cursor 22
			// looks up AppRoleRest. For each pair found, the AppRoleRest row and then the AppRole
			// row are deleted.
			while ( (pr_default.getStatus(23) != 101) )
			{
				A487AppRoleAppId = P00CE25_A487AppRoleAppId[0];
				A488AppRoleRoleId = P00CE25_A488AppRoleRoleId[0];
				A1RepId = P00CE25_A1RepId[0];
				/* Using cursor P00CE24 */
				pr_default.execute(22, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A488AppRoleRoleId = P00CE24_A488AppRoleRoleId[0];
					A487AppRoleAppId = P00CE24_A487AppRoleAppId[0];
					A1RepId = P00CE24_A1RepId[0];
					A963AppRoleCreDate = P00CE24_A963AppRoleCreDate[0];
					n963AppRoleCreDate = P00CE24_n963AppRoleCreDate[0];
					/* Using cursor P00CE26 */
					pr_default.execute(24, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
					pr_default.close(24);
					dsDefault.SmartCacheProvider.SetUpdated("AppRoleRest") ;
					/* Using cursor P00CE27 */
					pr_default.execute(25, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
					pr_default.close(25);
					dsDefault.SmartCacheProvider.SetUpdated("AppRole") ;
				}
				pr_default.close(22);
				pr_default.readNext(23);
			}
			pr_default.close(23);
			pr_default.close(22);
			pr_default.close(22);
			/* Using cursor P00CE29 */
			pr_default.execute(27, new Object[] {AV11RepId, AV11RepId});
			// AppPermission pass, keyed by AppId and AppPrmGUID. The AppPermissionLng,
			// AppPermissionProp and AppPermission rows go in that order. It runs after UserAppPrm
			// and AppPrmMemPrm were cleared above.
			while ( (pr_default.getStatus(27) != 101) )
			{
				A131AppId = P00CE29_A131AppId[0];
				A596AppPrmGUID = P00CE29_A596AppPrmGUID[0];
				A1RepId = P00CE29_A1RepId[0];
				/* Using cursor P00CE28 */
				pr_default.execute(26, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(26) != 101) )
				{
					A596AppPrmGUID = P00CE28_A596AppPrmGUID[0];
					A131AppId = P00CE28_A131AppId[0];
					A1RepId = P00CE28_A1RepId[0];
					A412AppPrmCreDate = P00CE28_A412AppPrmCreDate[0];
					n412AppPrmCreDate = P00CE28_n412AppPrmCreDate[0];
					/* Using cursor P00CE30 */
					pr_default.execute(28, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
					pr_default.close(28);
					dsDefault.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
					/* Using cursor P00CE31 */
					pr_default.execute(29, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
					pr_default.close(29);
					dsDefault.SmartCacheProvider.SetUpdated("AppPermissionProp") ;
					/* Using cursor P00CE32 */
					pr_default.execute(30, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
					pr_default.close(30);
					dsDefault.SmartCacheProvider.SetUpdated("AppPermission") ;
				}
				pr_default.close(26);
				pr_default.readNext(27);
			}
			pr_default.close(27);
			pr_default.close(26);
			pr_default.close(26);
			/* Using cursor P00CE34 */
			pr_default.execute(32, new Object[] {AV11RepId, AV11RepId});
			// Token-type pass. For each (AppId, AppPrmTokenTypeGUID) of the repository, the Lng,
			// Ele and base AppPrmTokenType rows are deleted once cursor 31 finds the Lng row.
			while ( (pr_default.getStatus(32) != 101) )
			{
				A131AppId = P00CE34_A131AppId[0];
				A880AppPrmTokenTypeGUID = P00CE34_A880AppPrmTokenTypeGUID[0];
				A1RepId = P00CE34_A1RepId[0];
				/* Using cursor P00CE33 */
				pr_default.execute(31, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
				if ( (pr_default.getStatus(31) != 101) )
				{
					A880AppPrmTokenTypeGUID = P00CE33_A880AppPrmTokenTypeGUID[0];
					A131AppId = P00CE33_A131AppId[0];
					A1RepId = P00CE33_A1RepId[0];
					A882AppPrmTokenTypeDsc = P00CE33_A882AppPrmTokenTypeDsc[0];
					n882AppPrmTokenTypeDsc = P00CE33_n882AppPrmTokenTypeDsc[0];
					/* Using cursor P00CE35 */
					pr_default.execute(33, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
					pr_default.close(33);
					dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenTypeLng") ;
					/* Using cursor P00CE36 */
					pr_default.execute(34, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
					pr_default.close(34);
					dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle") ;
					/* Using cursor P00CE37 */
					pr_default.execute(35, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
					pr_default.close(35);
					dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenType") ;
				}
				pr_default.close(31);
				pr_default.readNext(32);
			}
			pr_default.close(32);
			pr_default.close(31);
			pr_default.close(31);
			/* Using cursor P00CE39 */
			pr_default.execute(37, new Object[] {AV11RepId, AV11RepId});
			// Environment pass. Cursor 36 looks up AppEnvironmentLng and reads AppEnvSrvHost into
			// its buffer. Then the AppEnvironmentLng and AppEnvironment rows are deleted for each
			// (AppId, AppEnvId).
			while ( (pr_default.getStatus(37) != 101) )
			{
				A131AppId = P00CE39_A131AppId[0];
				A576AppEnvId = P00CE39_A576AppEnvId[0];
				A1RepId = P00CE39_A1RepId[0];
				/* Using cursor P00CE38 */
				pr_default.execute(36, new Object[] {A1RepId, A131AppId, A576AppEnvId});
				if ( (pr_default.getStatus(36) != 101) )
				{
					A576AppEnvId = P00CE38_A576AppEnvId[0];
					A131AppId = P00CE38_A131AppId[0];
					A1RepId = P00CE38_A1RepId[0];
					A578AppEnvSrvHost = P00CE38_A578AppEnvSrvHost[0];
					/* Using cursor P00CE40 */
					pr_default.execute(38, new Object[] {A1RepId, A131AppId, A576AppEnvId});
					pr_default.close(38);
					dsDefault.SmartCacheProvider.SetUpdated("AppEnvironmentLng") ;
					/* Using cursor P00CE41 */
					pr_default.execute(39, new Object[] {A1RepId, A131AppId, A576AppEnvId});
					pr_default.close(39);
					dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				}
				pr_default.close(36);
				pr_default.readNext(37);
			}
			pr_default.close(37);
			pr_default.close(36);
			pr_default.close(36);
			/* Using cursor P00CE43 */
			pr_default.execute(41, new Object[] {AV11RepId, AV11RepId});
			// User application-role pass, with a four-part key that starts with UserGUID.
			// UserMemAppRoleRest, UserMemAppRoleProp and UserMemAppRole are deleted in that order.
			while ( (pr_default.getStatus(41) != 101) )
			{
				A286UserGUID = P00CE43_A286UserGUID[0];
				A493UserMemAppRoleAppId = P00CE43_A493UserMemAppRoleAppId[0];
				A494UserMemAppRoleRoleId = P00CE43_A494UserMemAppRoleRoleId[0];
				A1RepId = P00CE43_A1RepId[0];
				/* Using cursor P00CE42 */
				pr_default.execute(40, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
				if ( (pr_default.getStatus(40) != 101) )
				{
					A494UserMemAppRoleRoleId = P00CE42_A494UserMemAppRoleRoleId[0];
					A493UserMemAppRoleAppId = P00CE42_A493UserMemAppRoleAppId[0];
					A1RepId = P00CE42_A1RepId[0];
					A286UserGUID = P00CE42_A286UserGUID[0];
					A948UserMemAppRoleCreDate = P00CE42_A948UserMemAppRoleCreDate[0];
					n948UserMemAppRoleCreDate = P00CE42_n948UserMemAppRoleCreDate[0];
					/* Using cursor P00CE44 */
					pr_default.execute(42, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
					pr_default.close(42);
					dsDefault.SmartCacheProvider.SetUpdated("UserMemAppRoleRest") ;
					/* Using cursor P00CE45 */
					pr_default.execute(43, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
					pr_default.close(43);
					dsDefault.SmartCacheProvider.SetUpdated("UserMemAppRoleProp") ;
					/* Using cursor P00CE46 */
					pr_default.execute(44, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
					pr_default.close(44);
					dsDefault.SmartCacheProvider.SetUpdated("UserMemAppRole") ;
				}
				pr_default.close(40);
				pr_default.readNext(41);
			}
			pr_default.close(41);
			pr_default.close(40);
			pr_default.close(40);
			/* Using cursor P00CE48 */
			pr_default.execute(46, new Object[] {AV11RepId, AV11RepId});
			// Application pass. It follows the passes for menus, permissions, token types,
			// environments and application roles above. For each AppId it removes the
			// ApplicationLng, ApplicationProp, ApplicationNum and Application rows.
			while ( (pr_default.getStatus(46) != 101) )
			{
				A131AppId = P00CE48_A131AppId[0];
				A1RepId = P00CE48_A1RepId[0];
				/* Using cursor P00CE47 */
				pr_default.execute(45, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(45) != 101) )
				{
					A131AppId = P00CE47_A131AppId[0];
					A1RepId = P00CE47_A1RepId[0];
					A445AppDsc = P00CE47_A445AppDsc[0];
					n445AppDsc = P00CE47_n445AppDsc[0];
					/* Using cursor P00CE49 */
					pr_default.execute(47, new Object[] {A1RepId, A131AppId});
					pr_default.close(47);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationLng") ;
					/* Using cursor P00CE50 */
					pr_default.execute(48, new Object[] {A1RepId, A131AppId});
					pr_default.close(48);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationProp") ;
					/* Using cursor P00CE51 */
					pr_default.execute(49, new Object[] {A1RepId, A131AppId});
					pr_default.close(49);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					/* Using cursor P00CE52 */
					pr_default.execute(50, new Object[] {A1RepId, A131AppId});
					pr_default.close(50);
					dsDefault.SmartCacheProvider.SetUpdated("Application") ;
				}
				pr_default.close(45);
				pr_default.readNext(46);
			}
			pr_default.close(46);
			pr_default.close(45);
			pr_default.close(45);
			/* Using cursor P00CE54 */
			pr_default.execute(52, new Object[] {AV11RepId, AV11RepId});
			// Sessions of the repository, keyed by SesToken (40 characters). For each token that
			// cursor 51 finds, SessionLogAtt is deleted before Session.
			while ( (pr_default.getStatus(52) != 101) )
			{
				A276SesToken = P00CE54_A276SesToken[0];
				A1RepId = P00CE54_A1RepId[0];
				/* Using cursor P00CE53 */
				pr_default.execute(51, new Object[] {A1RepId, A276SesToken});
				if ( (pr_default.getStatus(51) != 101) )
				{
					A276SesToken = P00CE53_A276SesToken[0];
					A1RepId = P00CE53_A1RepId[0];
					A80SesDate = P00CE53_A80SesDate[0];
					/* Using cursor P00CE55 */
					pr_default.execute(53, new Object[] {A1RepId, A276SesToken});
					pr_default.close(53);
					dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
					/* Using cursor P00CE56 */
					pr_default.execute(54, new Object[] {A1RepId, A276SesToken});
					pr_default.close(54);
					dsDefault.SmartCacheProvider.SetUpdated("Session") ;
				}
				pr_default.close(51);
				pr_default.readNext(52);
			}
			pr_default.close(52);
			pr_default.close(51);
			pr_default.close(51);
			/* Using cursor P00CE58 */
			pr_default.execute(56, new Object[] {AV11RepId, AV11RepId});
			// Session history, keyed by SesHisToken, follows the same pattern:
			// SessionHistoryLogAtt is deleted first, then SessionHistory.
			while ( (pr_default.getStatus(56) != 101) )
			{
				A553SesHisToken = P00CE58_A553SesHisToken[0];
				A1RepId = P00CE58_A1RepId[0];
				/* Using cursor P00CE57 */
				pr_default.execute(55, new Object[] {A1RepId, A553SesHisToken});
				if ( (pr_default.getStatus(55) != 101) )
				{
					A553SesHisToken = P00CE57_A553SesHisToken[0];
					A1RepId = P00CE57_A1RepId[0];
					A555SesHisDate = P00CE57_A555SesHisDate[0];
					/* Using cursor P00CE59 */
					pr_default.execute(57, new Object[] {A1RepId, A553SesHisToken});
					pr_default.close(57);
					dsDefault.SmartCacheProvider.SetUpdated("SessionHistoryLogAtt") ;
					/* Using cursor P00CE60 */
					pr_default.execute(58, new Object[] {A1RepId, A553SesHisToken});
					pr_default.close(58);
					dsDefault.SmartCacheProvider.SetUpdated("SessionHistory") ;
				}
				pr_default.close(55);
				pr_default.readNext(56);
			}
			pr_default.close(56);
			pr_default.close(55);
			pr_default.close(55);
			/* Using cursor P00CE61 */
			pr_default.execute(59, new Object[] {AV11RepId});
			// Cursor 59 removes all UserRepository rows for the RepId in one statement. User rows
			// themselves are handled only in the namespace step near the end.
			pr_default.close(59);
			dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
			/* Using cursor P00CE63 */
			pr_default.execute(61, new Object[] {AV11RepId, AV11RepId});
			// RepQuestionUser pass, keyed by the integer QstUserId: RepQuestionUserLng is deleted
			// first, then RepQuestionUser.
			while ( (pr_default.getStatus(61) != 101) )
			{
				A754QstUserId = P00CE63_A754QstUserId[0];
				A1RepId = P00CE63_A1RepId[0];
				/* Using cursor P00CE62 */
				pr_default.execute(60, new Object[] {A1RepId, A754QstUserId});
				if ( (pr_default.getStatus(60) != 101) )
				{
					A754QstUserId = P00CE62_A754QstUserId[0];
					A1RepId = P00CE62_A1RepId[0];
					A758QstUserDsc = P00CE62_A758QstUserDsc[0];
					n758QstUserDsc = P00CE62_n758QstUserDsc[0];
					/* Using cursor P00CE64 */
					pr_default.execute(62, new Object[] {A1RepId, A754QstUserId});
					pr_default.close(62);
					dsDefault.SmartCacheProvider.SetUpdated("RepQuestionUserLng") ;
					/* Using cursor P00CE65 */
					pr_default.execute(63, new Object[] {A1RepId, A754QstUserId});
					pr_default.close(63);
					dsDefault.SmartCacheProvider.SetUpdated("RepQuestionUser") ;
				}
				pr_default.close(60);
				pr_default.readNext(61);
			}
			pr_default.close(61);
			pr_default.close(60);
			pr_default.close(60);
			/* Using cursor P00CE67 */
			pr_default.execute(65, new Object[] {AV11RepId, AV11RepId});
			// SecurityPolicy pass, keyed by SecPolId: the Lng, Prop and base rows are deleted in
			// that order.
			while ( (pr_default.getStatus(65) != 101) )
			{
				A16SecPolId = P00CE67_A16SecPolId[0];
				A1RepId = P00CE67_A1RepId[0];
				/* Using cursor P00CE66 */
				pr_default.execute(64, new Object[] {A1RepId, A16SecPolId});
				if ( (pr_default.getStatus(64) != 101) )
				{
					A16SecPolId = P00CE66_A16SecPolId[0];
					A1RepId = P00CE66_A1RepId[0];
					A846SecPolDsc = P00CE66_A846SecPolDsc[0];
					n846SecPolDsc = P00CE66_n846SecPolDsc[0];
					/* Using cursor P00CE68 */
					pr_default.execute(66, new Object[] {A1RepId, A16SecPolId});
					pr_default.close(66);
					dsDefault.SmartCacheProvider.SetUpdated("SecurityPolicyLng") ;
					/* Using cursor P00CE69 */
					pr_default.execute(67, new Object[] {A1RepId, A16SecPolId});
					pr_default.close(67);
					dsDefault.SmartCacheProvider.SetUpdated("SecurityPolicyProp") ;
					/* Using cursor P00CE70 */
					pr_default.execute(68, new Object[] {A1RepId, A16SecPolId});
					pr_default.close(68);
					dsDefault.SmartCacheProvider.SetUpdated("SecurityPolicy") ;
				}
				pr_default.close(64);
				pr_default.readNext(65);
			}
			pr_default.close(65);
			pr_default.close(64);
			pr_default.close(64);
			/* Using cursor P00CE71 */
			pr_default.execute(69, new Object[] {AV11RepId});
			// RoleMemRole rows are removed in bulk by RepId before the Role pass below.
			pr_default.close(69);
			dsDefault.SmartCacheProvider.SetUpdated("RoleMemRole") ;
			/* Using cursor P00CE73 */
			pr_default.execute(71, new Object[] {AV11RepId, AV11RepId});
			// Role pass, keyed by RoleId (a long): RoleLng, RoleProp, then Role. It follows the
			// UserMemRole, AppRole, UserMemAppRole and RoleMemRole deletions above.
			while ( (pr_default.getStatus(71) != 101) )
			{
				A2RoleId = P00CE73_A2RoleId[0];
				A1RepId = P00CE73_A1RepId[0];
				/* Using cursor P00CE72 */
				pr_default.execute(70, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(70) != 101) )
				{
					A2RoleId = P00CE72_A2RoleId[0];
					A1RepId = P00CE72_A1RepId[0];
					A740RoleDsc = P00CE72_A740RoleDsc[0];
					n740RoleDsc = P00CE72_n740RoleDsc[0];
					/* Using cursor P00CE74 */
					pr_default.execute(72, new Object[] {A1RepId, A2RoleId});
					pr_default.close(72);
					dsDefault.SmartCacheProvider.SetUpdated("RoleLng") ;
					/* Using cursor P00CE75 */
					pr_default.execute(73, new Object[] {A1RepId, A2RoleId});
					pr_default.close(73);
					dsDefault.SmartCacheProvider.SetUpdated("RoleProp") ;
					/* Using cursor P00CE76 */
					pr_default.execute(74, new Object[] {A1RepId, A2RoleId});
					pr_default.close(74);
					dsDefault.SmartCacheProvider.SetUpdated("Role") ;
				}
				pr_default.close(70);
				pr_default.readNext(71);
			}
			pr_default.close(71);
			pr_default.close(70);
			pr_default.close(70);
			/* Using cursor P00CE77 */
			pr_default.execute(75, new Object[] {AV11RepId});
			// RepositoryCountry rows are removed in one bulk delete by RepId.
			pr_default.close(75);
			dsDefault.SmartCacheProvider.SetUpdated("RepositoryCountry") ;
			/* Using cursor P00CE79 */
			pr_default.execute(77, new Object[] {AV11RepId, AV11RepId});
			// Connection pass. Cursor 77 lists RepConName values of up to 100 characters, and the
			// RepositoryConnAdd and then RepositoryConnection rows are deleted per name. Unlike
			// most list cursors here, this one orders its last key ascending.
			while ( (pr_default.getStatus(77) != 101) )
			{
				A261RepConName = P00CE79_A261RepConName[0];
				A1RepId = P00CE79_A1RepId[0];
				/* Using cursor P00CE78 */
				pr_default.execute(76, new Object[] {A1RepId, A261RepConName});
				if ( (pr_default.getStatus(76) != 101) )
				{
					A261RepConName = P00CE78_A261RepConName[0];
					A1RepId = P00CE78_A1RepId[0];
					A264RepConKey = P00CE78_A264RepConKey[0];
					/* Using cursor P00CE80 */
					pr_default.execute(78, new Object[] {A1RepId, A261RepConName});
					pr_default.close(78);
					dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnAdd") ;
					/* Using cursor P00CE81 */
					pr_default.execute(79, new Object[] {A1RepId, A261RepConName});
					pr_default.close(79);
					dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
				}
				pr_default.close(76);
				pr_default.readNext(77);
			}
			pr_default.close(77);
			pr_default.close(76);
			pr_default.close(76);
			/* Using cursor P00CE83 */
			pr_default.execute(81, new Object[] {AV11RepId, AV11RepId});
			// Authentication types, keyed by AutTypeName (20 characters): the Lng, Prop and base
			// rows are deleted in that order.
			while ( (pr_default.getStatus(81) != 101) )
			{
				A344AutTypeName = P00CE83_A344AutTypeName[0];
				A1RepId = P00CE83_A1RepId[0];
				/* Using cursor P00CE82 */
				pr_default.execute(80, new Object[] {A1RepId, A344AutTypeName});
				if ( (pr_default.getStatus(80) != 101) )
				{
					A344AutTypeName = P00CE82_A344AutTypeName[0];
					A1RepId = P00CE82_A1RepId[0];
					A272AutTypeFunc = P00CE82_A272AutTypeFunc[0];
					/* Using cursor P00CE84 */
					pr_default.execute(82, new Object[] {A1RepId, A344AutTypeName});
					pr_default.close(82);
					dsDefault.SmartCacheProvider.SetUpdated("AuthenticationTypeLng") ;
					/* Using cursor P00CE85 */
					pr_default.execute(83, new Object[] {A1RepId, A344AutTypeName});
					pr_default.close(83);
					dsDefault.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
					/* Using cursor P00CE86 */
					pr_default.execute(84, new Object[] {A1RepId, A344AutTypeName});
					pr_default.close(84);
					dsDefault.SmartCacheProvider.SetUpdated("AuthenticationType") ;
				}
				pr_default.close(80);
				pr_default.readNext(81);
			}
			pr_default.close(81);
			pr_default.close(80);
			pr_default.close(80);
			/* Using cursor P00CE87 */
			pr_default.execute(85, new Object[] {AV11RepId});
			// With the dependent tables above cleared, cursor 85 deletes the Repository row
			// itself.
			pr_default.close(85);
			dsDefault.SmartCacheProvider.SetUpdated("Repository") ;
			// Flag for the namespace check: it stays 0 unless another repository uses the same
			// namespace.
			AV80GXLvl381 = 0;
			/* Using cursor P00CE88 */
			pr_default.execute(86, new Object[] {AV15RepNameSpace, AV11RepId});
			// Cursor 86 selects at most one Repository row with the same namespace and a different
			// RepId. Any hit sets the flag to 1.
			while ( (pr_default.getStatus(86) != 101) )
			{
				A1RepId = P00CE88_A1RepId[0];
				A438RepNameSpace = P00CE88_A438RepNameSpace[0];
				AV80GXLvl381 = 1;
				pr_default.readNext(86);
			}
			pr_default.close(86);
			// Users of the namespace are handled only when no other repository still uses it;
			// otherwise every user row is left alone.
			if ( AV80GXLvl381 == 0 )
			{
				/* Using cursor P00CE90 */
				pr_default.execute(88, new Object[] {AV15RepNameSpace});
				// Cursor 88 yields user GUIDs filtered on the namespace. Each GUID is read again
				// through cursor 87, and that user is deleted only when the re-read namespace,
				// trimmed and lower-cased, equals AV15RepNameSpace.
				while ( (pr_default.getStatus(88) != 101) )
				{
					A286UserGUID = P00CE90_A286UserGUID[0];
					/* Using cursor P00CE89 */
					pr_default.execute(87, new Object[] {A286UserGUID});
					if ( (pr_default.getStatus(87) != 101) )
					{
						A286UserGUID = P00CE89_A286UserGUID[0];
						A437UserNameSpace = P00CE89_A437UserNameSpace[0];
						// For example, a stored UserNameSpace of ' Sales ' becomes 'sales' and
						// matches a repository namespace that was normalized the same way.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)), AV15RepNameSpace) == 0 )
						{
							/* Using cursor P00CE92 */
							pr_default.execute(90, new Object[] {A286UserGUID, A286UserGUID});
							// Cursor 90 walks the user's UserAtt rows, ordered by UserAttId.
							// Cursor 89 reads each one again to get its multi-value flag.
							while ( (pr_default.getStatus(90) != 101) )
							{
								A68UserAttId = P00CE92_A68UserAttId[0];
								/* Using cursor P00CE91 */
								pr_default.execute(89, new Object[] {A286UserGUID, A68UserAttId});
								if ( (pr_default.getStatus(89) != 101) )
								{
									A68UserAttId = P00CE91_A68UserAttId[0];
									A70UserAttIsMV = P00CE91_A70UserAttIsMV[0];
									// A multi-valued attribute's UserAttMultiValue rows are
									// removed before its UserAtt row. A single-valued attribute
									// goes straight to the UserAtt delete.
									if ( A70UserAttIsMV )
									{
										/* Using cursor P00CE93 */
										pr_default.execute(91, new Object[] {A286UserGUID, A68UserAttId});
										pr_default.close(91);
										dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
									}
									/* Using cursor P00CE94 */
									pr_default.execute(92, new Object[] {A286UserGUID, A68UserAttId});
									pr_default.close(92);
									dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
								}
								pr_default.close(89);
								pr_default.readNext(90);
							}
							pr_default.close(90);
							pr_default.close(89);
							pr_default.close(89);
							/* Using cursor P00CE96 */
							pr_default.execute(93, new Object[] {A286UserGUID});
							// The User row is deleted after all its attributes, using the same
							// GUID.
							pr_default.close(93);
							dsDefault.SmartCacheProvider.SetUpdated("User") ;
						}
					}
					pr_default.close(87);
					pr_default.readNext(88);
				}
				pr_default.close(88);
				pr_default.close(87);
				pr_default.close(87);
			}
			// Set once every database step has run; the commit and the connection-file rewrite
			// below do not change it.
			AV9isOK = true;
			// The deletes above are committed here, with pr_default and the program name passed to
			// CommitDataStores.
			context.CommitDataStores("gamdeletereposiotry",pr_default);
			// Builds the list of connections to keep. Entries are read from the connection file
			// through gamgetfileconnectiongam, filtered, and written back through
			// gamsavefileconnectiongam.
			AV19ConnectionCollection = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			// The temporary GXt_objcol_SdtConnection1 receives the out value and is then copied
			// into AV18Connections.
			GXt_objcol_SdtConnection1 = AV18Connections;
			new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection1) ;
			AV18Connections = GXt_objcol_SdtConnection1;
			// The loop indexes from 1 to Count inclusive. With three connections it reads Item(1),
			// Item(2) and Item(3), and stops when AV84GXV1 reaches 4.
			AV84GXV1 = 1;
			while ( AV84GXV1 <= AV18Connections.Count )
			{
				AV17Connection = ((SdtConnection)AV18Connections.Item(AV84GXV1));
				// A connection is kept only when its Repository differs from the GUID as passed
				// in, untrimmed. Matching entries are left out of the saved file.
				if ( StringUtil.StrCmp(AV17Connection.gxTpr_Repository, AV10RepositoryGUID) != 0 )
				{
					AV19ConnectionCollection.Add(AV17Connection, 0);
				}
				AV84GXV1 = (int)(AV84GXV1+1);
			}
			// The file is rewritten with only the kept entries; when none matched, the same
			// entries are saved again.
			new gamsavefileconnectiongam(context ).execute(  AV19ConnectionCollection) ;
			// Final cleanup, the same step each early exit takes.
			cleanup();
		}

		/// <summary>
		/// Exit step shared by every return from executePrivate. It closes open cursors, closes the
		/// context's connections only for a top-level instance (IsMain), and then calls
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

		/// <summary>
		/// Empty; executePrivate closes each cursor right after using it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every working object and fetch buffer and builds the two data-store providers.
		/// It must run before executePrivate: the cursors write into the arrays registered here,
		/// and executePrivate reads slot 0 of those arrays after each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV21CacheRepository = new SdtCacheRepository(context);
			AV22CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Error = new SdtErrorSDT(context);
			AV24SessionPar = new SdtAPISessionParSDT(context);
			AV23Session = new SdtSessionSDT(context);
			AV27Pgmname = "";
			scmdbuf = "";
			// Each P00CE array has one slot. The cursor of the same name writes the current row's
			// column into slot 0, and executePrivate copies it into the matching A* field.
			P00CE2_A285RepGUID = new string[] {""} ;
			P00CE2_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CE2_A1RepId = new int[1] ;
			P00CE2_A438RepNameSpace = new string[] {""} ;
			A285RepGUID = "";
			A404RepCreDate = DateTime.MinValue;
			A438RepNameSpace = "";
			AV15RepNameSpace = "";
			P00CE5_A131AppId = new long[1] ;
			P00CE5_A604AppMnuId = new long[1] ;
			P00CE5_A614AppMnuOptId = new long[1] ;
			P00CE5_A1RepId = new int[1] ;
			P00CE4_A614AppMnuOptId = new long[1] ;
			P00CE4_A604AppMnuId = new long[1] ;
			P00CE4_A131AppId = new long[1] ;
			P00CE4_A1RepId = new int[1] ;
			P00CE4_A617AppMnuOptDsc = new string[] {""} ;
			P00CE4_n617AppMnuOptDsc = new bool[] {false} ;
			A617AppMnuOptDsc = "";
			P00CE10_A131AppId = new long[1] ;
			P00CE10_A604AppMnuId = new long[1] ;
			P00CE10_A1RepId = new int[1] ;
			P00CE9_A604AppMnuId = new long[1] ;
			P00CE9_A131AppId = new long[1] ;
			P00CE9_A1RepId = new int[1] ;
			P00CE9_A612AppMnuDsc = new string[] {""} ;
			P00CE9_n612AppMnuDsc = new bool[] {false} ;
			A612AppMnuDsc = "";
			P00CE17_A286UserGUID = new string[] {""} ;
			P00CE17_A131AppId = new long[1] ;
			P00CE17_A596AppPrmGUID = new string[] {""} ;
			P00CE17_A1005UserAppPrmToken = new string[] {""} ;
			P00CE17_A1RepId = new int[1] ;
			A286UserGUID = "";
			A596AppPrmGUID = "";
			A1005UserAppPrmToken = "";
			P00CE16_A1005UserAppPrmToken = new string[] {""} ;
			P00CE16_A596AppPrmGUID = new string[] {""} ;
			P00CE16_A131AppId = new long[1] ;
			P00CE16_A286UserGUID = new string[] {""} ;
			P00CE16_A1RepId = new int[1] ;
			P00CE16_A1006UserAppPrmType = new string[] {""} ;
			A1006UserAppPrmType = "";
			P00CE21_A286UserGUID = new string[] {""} ;
			P00CE21_A78UserMemRoleRoleId = new long[1] ;
			P00CE21_A1RepId = new int[1] ;
			P00CE20_A78UserMemRoleRoleId = new long[1] ;
			P00CE20_A1RepId = new int[1] ;
			P00CE20_A286UserGUID = new string[] {""} ;
			P00CE20_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CE20_n372UserMemRoleCreDate = new bool[] {false} ;
			A372UserMemRoleCreDate = DateTime.MinValue;
			P00CE25_A487AppRoleAppId = new long[1] ;
			P00CE25_A488AppRoleRoleId = new long[1] ;
			P00CE25_A1RepId = new int[1] ;
			P00CE24_A488AppRoleRoleId = new long[1] ;
			P00CE24_A487AppRoleAppId = new long[1] ;
			P00CE24_A1RepId = new int[1] ;
			P00CE24_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CE24_n963AppRoleCreDate = new bool[] {false} ;
			A963AppRoleCreDate = DateTime.MinValue;
			P00CE29_A131AppId = new long[1] ;
			P00CE29_A596AppPrmGUID = new string[] {""} ;
			P00CE29_A1RepId = new int[1] ;
			P00CE28_A596AppPrmGUID = new string[] {""} ;
			P00CE28_A131AppId = new long[1] ;
			P00CE28_A1RepId = new int[1] ;
			P00CE28_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CE28_n412AppPrmCreDate = new bool[] {false} ;
			A412AppPrmCreDate = DateTime.MinValue;
			P00CE34_A131AppId = new long[1] ;
			P00CE34_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00CE34_A1RepId = new int[1] ;
			A880AppPrmTokenTypeGUID = "";
			P00CE33_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00CE33_A131AppId = new long[1] ;
			P00CE33_A1RepId = new int[1] ;
			P00CE33_A882AppPrmTokenTypeDsc = new string[] {""} ;
			P00CE33_n882AppPrmTokenTypeDsc = new bool[] {false} ;
			A882AppPrmTokenTypeDsc = "";
			P00CE39_A131AppId = new long[1] ;
			P00CE39_A576AppEnvId = new long[1] ;
			P00CE39_A1RepId = new int[1] ;
			P00CE38_A576AppEnvId = new long[1] ;
			P00CE38_A131AppId = new long[1] ;
			P00CE38_A1RepId = new int[1] ;
			P00CE38_A578AppEnvSrvHost = new string[] {""} ;
			A578AppEnvSrvHost = "";
			P00CE43_A286UserGUID = new string[] {""} ;
			P00CE43_A493UserMemAppRoleAppId = new long[1] ;
			P00CE43_A494UserMemAppRoleRoleId = new long[1] ;
			P00CE43_A1RepId = new int[1] ;
			P00CE42_A494UserMemAppRoleRoleId = new long[1] ;
			P00CE42_A493UserMemAppRoleAppId = new long[1] ;
			P00CE42_A1RepId = new int[1] ;
			P00CE42_A286UserGUID = new string[] {""} ;
			P00CE42_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CE42_n948UserMemAppRoleCreDate = new bool[] {false} ;
			A948UserMemAppRoleCreDate = DateTime.MinValue;
			P00CE48_A131AppId = new long[1] ;
			P00CE48_A1RepId = new int[1] ;
			P00CE47_A131AppId = new long[1] ;
			P00CE47_A1RepId = new int[1] ;
			P00CE47_A445AppDsc = new string[] {""} ;
			P00CE47_n445AppDsc = new bool[] {false} ;
			A445AppDsc = "";
			P00CE54_A276SesToken = new string[] {""} ;
			P00CE54_A1RepId = new int[1] ;
			A276SesToken = "";
			P00CE53_A276SesToken = new string[] {""} ;
			P00CE53_A1RepId = new int[1] ;
			P00CE53_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			A80SesDate = DateTime.MinValue;
			P00CE58_A553SesHisToken = new string[] {""} ;
			P00CE58_A1RepId = new int[1] ;
			A553SesHisToken = "";
			P00CE57_A553SesHisToken = new string[] {""} ;
			P00CE57_A1RepId = new int[1] ;
			P00CE57_A555SesHisDate = new DateTime[] {DateTime.MinValue} ;
			A555SesHisDate = DateTime.MinValue;
			P00CE63_A754QstUserId = new int[1] ;
			P00CE63_A1RepId = new int[1] ;
			P00CE62_A754QstUserId = new int[1] ;
			P00CE62_A1RepId = new int[1] ;
			P00CE62_A758QstUserDsc = new string[] {""} ;
			P00CE62_n758QstUserDsc = new bool[] {false} ;
			A758QstUserDsc = "";
			P00CE67_A16SecPolId = new int[1] ;
			P00CE67_A1RepId = new int[1] ;
			P00CE66_A16SecPolId = new int[1] ;
			P00CE66_A1RepId = new int[1] ;
			P00CE66_A846SecPolDsc = new string[] {""} ;
			P00CE66_n846SecPolDsc = new bool[] {false} ;
			A846SecPolDsc = "";
			P00CE73_A2RoleId = new long[1] ;
			P00CE73_A1RepId = new int[1] ;
			P00CE72_A2RoleId = new long[1] ;
			P00CE72_A1RepId = new int[1] ;
			P00CE72_A740RoleDsc = new string[] {""} ;
			P00CE72_n740RoleDsc = new bool[] {false} ;
			A740RoleDsc = "";
			P00CE79_A261RepConName = new string[] {""} ;
			P00CE79_A1RepId = new int[1] ;
			A261RepConName = "";
			P00CE78_A261RepConName = new string[] {""} ;
			P00CE78_A1RepId = new int[1] ;
			P00CE78_A264RepConKey = new string[] {""} ;
			A264RepConKey = "";
			P00CE83_A344AutTypeName = new string[] {""} ;
			P00CE83_A1RepId = new int[1] ;
			A344AutTypeName = "";
			P00CE82_A344AutTypeName = new string[] {""} ;
			P00CE82_A1RepId = new int[1] ;
			P00CE82_A272AutTypeFunc = new string[] {""} ;
			A272AutTypeFunc = "";
			P00CE88_A1RepId = new int[1] ;
			P00CE88_A438RepNameSpace = new string[] {""} ;
			P00CE90_A286UserGUID = new string[] {""} ;
			P00CE89_A286UserGUID = new string[] {""} ;
			P00CE89_A437UserNameSpace = new string[] {""} ;
			A437UserNameSpace = "";
			P00CE92_A68UserAttId = new string[] {""} ;
			P00CE92_A286UserGUID = new string[] {""} ;
			A68UserAttId = "";
			P00CE91_A286UserGUID = new string[] {""} ;
			P00CE91_A68UserAttId = new string[] {""} ;
			P00CE91_A70UserAttIsMV = new bool[] {false} ;
			// The connection collections start empty; AV19ConnectionCollection is created again in
			// executePrivate right before the filter loop.
			AV19ConnectionCollection = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV18Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV17Connection = new SdtConnection(context);
			// The GAM-side provider has no cursors and gets an empty buffer list.
			pr_gam = new DataStoreProvider( context, new gamdeletereposiotry__gam(),
				new Object[][] {
				}
			);
			// Buffer lists are given in cursor index order, one entry for each cursor in
			// gamdeletereposiotry__default.getCursors, with empty entries for update cursors.
			// Adding or removing a cursor means shifting this list, the helper's list and every
			// index passed to pr_default.execute together; otherwise rows land in the wrong
			// arrays.
			pr_default = new DataStoreProvider( context, new gamdeletereposiotry__default(),
				new Object[][] {
					new Object[] {
					P00CE2_A285RepGUID, P00CE2_A404RepCreDate, P00CE2_A1RepId, P00CE2_A438RepNameSpace
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE4_A614AppMnuOptId, P00CE4_A604AppMnuId, P00CE4_A131AppId, P00CE4_A1RepId, P00CE4_A617AppMnuOptDsc, P00CE4_n617AppMnuOptDsc
					}
					, new Object[] {
					P00CE5_A131AppId, P00CE5_A604AppMnuId, P00CE5_A614AppMnuOptId, P00CE5_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE9_A604AppMnuId, P00CE9_A131AppId, P00CE9_A1RepId, P00CE9_A612AppMnuDsc, P00CE9_n612AppMnuDsc
					}
					, new Object[] {
					P00CE10_A131AppId, P00CE10_A604AppMnuId, P00CE10_A1RepId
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
					P00CE16_A1005UserAppPrmToken, P00CE16_A596AppPrmGUID, P00CE16_A131AppId, P00CE16_A286UserGUID, P00CE16_A1RepId, P00CE16_A1006UserAppPrmType
					}
					, new Object[] {
					P00CE17_A286UserGUID, P00CE17_A131AppId, P00CE17_A596AppPrmGUID, P00CE17_A1005UserAppPrmToken, P00CE17_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE20_A78UserMemRoleRoleId, P00CE20_A1RepId, P00CE20_A286UserGUID, P00CE20_A372UserMemRoleCreDate, P00CE20_n372UserMemRoleCreDate
					}
					, new Object[] {
					P00CE21_A286UserGUID, P00CE21_A78UserMemRoleRoleId, P00CE21_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE24_A488AppRoleRoleId, P00CE24_A487AppRoleAppId, P00CE24_A1RepId, P00CE24_A963AppRoleCreDate, P00CE24_n963AppRoleCreDate
					}
					, new Object[] {
					P00CE25_A487AppRoleAppId, P00CE25_A488AppRoleRoleId, P00CE25_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE28_A596AppPrmGUID, P00CE28_A131AppId, P00CE28_A1RepId, P00CE28_A412AppPrmCreDate, P00CE28_n412AppPrmCreDate
					}
					, new Object[] {
					P00CE29_A131AppId, P00CE29_A596AppPrmGUID, P00CE29_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE33_A880AppPrmTokenTypeGUID, P00CE33_A131AppId, P00CE33_A1RepId, P00CE33_A882AppPrmTokenTypeDsc, P00CE33_n882AppPrmTokenTypeDsc
					}
					, new Object[] {
					P00CE34_A131AppId, P00CE34_A880AppPrmTokenTypeGUID, P00CE34_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE38_A576AppEnvId, P00CE38_A131AppId, P00CE38_A1RepId, P00CE38_A578AppEnvSrvHost
					}
					, new Object[] {
					P00CE39_A131AppId, P00CE39_A576AppEnvId, P00CE39_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE42_A494UserMemAppRoleRoleId, P00CE42_A493UserMemAppRoleAppId, P00CE42_A1RepId, P00CE42_A286UserGUID, P00CE42_A948UserMemAppRoleCreDate, P00CE42_n948UserMemAppRoleCreDate
					}
					, new Object[] {
					P00CE43_A286UserGUID, P00CE43_A493UserMemAppRoleAppId, P00CE43_A494UserMemAppRoleRoleId, P00CE43_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE47_A131AppId, P00CE47_A1RepId, P00CE47_A445AppDsc, P00CE47_n445AppDsc
					}
					, new Object[] {
					P00CE48_A131AppId, P00CE48_A1RepId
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
					P00CE53_A276SesToken, P00CE53_A1RepId, P00CE53_A80SesDate
					}
					, new Object[] {
					P00CE54_A276SesToken, P00CE54_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE57_A553SesHisToken, P00CE57_A1RepId, P00CE57_A555SesHisDate
					}
					, new Object[] {
					P00CE58_A553SesHisToken, P00CE58_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE62_A754QstUserId, P00CE62_A1RepId, P00CE62_A758QstUserDsc, P00CE62_n758QstUserDsc
					}
					, new Object[] {
					P00CE63_A754QstUserId, P00CE63_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE66_A16SecPolId, P00CE66_A1RepId, P00CE66_A846SecPolDsc, P00CE66_n846SecPolDsc
					}
					, new Object[] {
					P00CE67_A16SecPolId, P00CE67_A1RepId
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
					P00CE72_A2RoleId, P00CE72_A1RepId, P00CE72_A740RoleDsc, P00CE72_n740RoleDsc
					}
					, new Object[] {
					P00CE73_A2RoleId, P00CE73_A1RepId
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
					P00CE78_A261RepConName, P00CE78_A1RepId, P00CE78_A264RepConKey
					}
					, new Object[] {
					P00CE79_A261RepConName, P00CE79_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00CE82_A344AutTypeName, P00CE82_A1RepId, P00CE82_A272AutTypeFunc
					}
					, new Object[] {
					P00CE83_A344AutTypeName, P00CE83_A1RepId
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
					P00CE88_A1RepId, P00CE88_A438RepNameSpace
					}
					, new Object[] {
					P00CE89_A286UserGUID, P00CE89_A437UserNameSpace
					}
					, new Object[] {
					P00CE90_A286UserGUID
					}
					, new Object[] {
					P00CE91_A286UserGUID, P00CE91_A68UserAttId, P00CE91_A70UserAttIsMV
					}
					, new Object[] {
					P00CE92_A68UserAttId, P00CE92_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name used when logging refused calls; it is assigned twice with the same
			// value.
			AV27Pgmname = "GAMDeleteReposiotry";
			AV27Pgmname = "GAMDeleteReposiotry";
			// Sets context.Gx_err to 0 before a run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when cursor 86 finds another repository with the same namespace; otherwise it
		/// stays 0.
		/// </summary>
		private short AV80GXLvl381 ;
		private int A1RepId ;
		/// <summary>
		/// Numeric repository id found from the GUID. Every repository-scoped cursor and delete
		/// filters on it.
		/// </summary>
		private int AV11RepId ;
		private int A754QstUserId ;
		private int A16SecPolId ;
		/// <summary>
		/// Index from 1 over AV18Connections in the filter loop.
		/// </summary>
		private int AV84GXV1 ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private long A78UserMemRoleRoleId ;
		private long A487AppRoleAppId ;
		private long A488AppRoleRoleId ;
		private long A576AppEnvId ;
		private long A493UserMemAppRoleAppId ;
		private long A494UserMemAppRoleRoleId ;
		private long A2RoleId ;
		/// <summary>
		/// Input GUID as given. It is used untrimmed for the Repository lookup and the connection
		/// filter, and trimmed only for the fixed-GUID check.
		/// </summary>
		private string AV10RepositoryGUID ;
		private string AV27Pgmname ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A438RepNameSpace ;
		/// <summary>
		/// Repository namespace, trimmed and lower-cased. It is compared with other repositories
		/// and with users after the Repository row is gone.
		/// </summary>
		private string AV15RepNameSpace ;
		private string A617AppMnuOptDsc ;
		private string A612AppMnuDsc ;
		private string A286UserGUID ;
		private string A596AppPrmGUID ;
		private string A1005UserAppPrmToken ;
		private string A1006UserAppPrmType ;
		private string A880AppPrmTokenTypeGUID ;
		private string A882AppPrmTokenTypeDsc ;
		private string A578AppEnvSrvHost ;
		private string A445AppDsc ;
		private string A276SesToken ;
		private string A553SesHisToken ;
		private string A758QstUserDsc ;
		private string A846SecPolDsc ;
		private string A740RoleDsc ;
		private string A261RepConName ;
		private string A264RepConKey ;
		private string A344AutTypeName ;
		private string A272AutTypeFunc ;
		private string A437UserNameSpace ;
		private string A68UserAttId ;
		private DateTime A404RepCreDate ;
		private DateTime A372UserMemRoleCreDate ;
		private DateTime A963AppRoleCreDate ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A948UserMemAppRoleCreDate ;
		private DateTime A80SesDate ;
		private DateTime A555SesHisDate ;
		/// <summary>
		/// Result flag: false on each early exit, and true only once all database steps have run.
		/// </summary>
		private bool AV9isOK ;
		/// <summary>
		/// These flags are filled by the lookup cursors in the same fetch as their columns, and are
		/// copied together with the A* value they belong to.
		/// </summary>
		private bool n617AppMnuOptDsc ;
		private bool n612AppMnuDsc ;
		private bool n372UserMemRoleCreDate ;
		private bool n963AppRoleCreDate ;
		private bool n412AppPrmCreDate ;
		private bool n882AppPrmTokenTypeDsc ;
		private bool n948UserMemAppRoleCreDate ;
		private bool n445AppDsc ;
		private bool n758QstUserDsc ;
		private bool n846SecPolDsc ;
		private bool n740RoleDsc ;
		private bool A70UserAttIsMV ;
		/// <summary>
		/// Data stores taken from the context in the constructors; deletions are reported only to
		/// dsDefault's smart cache.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Fetch buffers. The name prefix is the cursor that fills the array, and the suffix is the
		/// column.
		/// </summary>
		private string[] P00CE2_A285RepGUID ;
		private DateTime[] P00CE2_A404RepCreDate ;
		private int[] P00CE2_A1RepId ;
		private string[] P00CE2_A438RepNameSpace ;
		private long[] P00CE5_A131AppId ;
		private long[] P00CE5_A604AppMnuId ;
		private long[] P00CE5_A614AppMnuOptId ;
		private int[] P00CE5_A1RepId ;
		private long[] P00CE4_A614AppMnuOptId ;
		private long[] P00CE4_A604AppMnuId ;
		private long[] P00CE4_A131AppId ;
		private int[] P00CE4_A1RepId ;
		private string[] P00CE4_A617AppMnuOptDsc ;
		private bool[] P00CE4_n617AppMnuOptDsc ;
		private long[] P00CE10_A131AppId ;
		private long[] P00CE10_A604AppMnuId ;
		private int[] P00CE10_A1RepId ;
		private long[] P00CE9_A604AppMnuId ;
		private long[] P00CE9_A131AppId ;
		private int[] P00CE9_A1RepId ;
		private string[] P00CE9_A612AppMnuDsc ;
		private bool[] P00CE9_n612AppMnuDsc ;
		private string[] P00CE17_A286UserGUID ;
		private long[] P00CE17_A131AppId ;
		private string[] P00CE17_A596AppPrmGUID ;
		private string[] P00CE17_A1005UserAppPrmToken ;
		private int[] P00CE17_A1RepId ;
		private string[] P00CE16_A1005UserAppPrmToken ;
		private string[] P00CE16_A596AppPrmGUID ;
		private long[] P00CE16_A131AppId ;
		private string[] P00CE16_A286UserGUID ;
		private int[] P00CE16_A1RepId ;
		private string[] P00CE16_A1006UserAppPrmType ;
		private string[] P00CE21_A286UserGUID ;
		private long[] P00CE21_A78UserMemRoleRoleId ;
		private int[] P00CE21_A1RepId ;
		private long[] P00CE20_A78UserMemRoleRoleId ;
		private int[] P00CE20_A1RepId ;
		private string[] P00CE20_A286UserGUID ;
		private DateTime[] P00CE20_A372UserMemRoleCreDate ;
		private bool[] P00CE20_n372UserMemRoleCreDate ;
		private long[] P00CE25_A487AppRoleAppId ;
		private long[] P00CE25_A488AppRoleRoleId ;
		private int[] P00CE25_A1RepId ;
		private long[] P00CE24_A488AppRoleRoleId ;
		private long[] P00CE24_A487AppRoleAppId ;
		private int[] P00CE24_A1RepId ;
		private DateTime[] P00CE24_A963AppRoleCreDate ;
		private bool[] P00CE24_n963AppRoleCreDate ;
		private long[] P00CE29_A131AppId ;
		private string[] P00CE29_A596AppPrmGUID ;
		private int[] P00CE29_A1RepId ;
		private string[] P00CE28_A596AppPrmGUID ;
		private long[] P00CE28_A131AppId ;
		private int[] P00CE28_A1RepId ;
		private DateTime[] P00CE28_A412AppPrmCreDate ;
		private bool[] P00CE28_n412AppPrmCreDate ;
		private long[] P00CE34_A131AppId ;
		private string[] P00CE34_A880AppPrmTokenTypeGUID ;
		private int[] P00CE34_A1RepId ;
		private string[] P00CE33_A880AppPrmTokenTypeGUID ;
		private long[] P00CE33_A131AppId ;
		private int[] P00CE33_A1RepId ;
		private string[] P00CE33_A882AppPrmTokenTypeDsc ;
		private bool[] P00CE33_n882AppPrmTokenTypeDsc ;
		private long[] P00CE39_A131AppId ;
		private long[] P00CE39_A576AppEnvId ;
		private int[] P00CE39_A1RepId ;
		private long[] P00CE38_A576AppEnvId ;
		private long[] P00CE38_A131AppId ;
		private int[] P00CE38_A1RepId ;
		private string[] P00CE38_A578AppEnvSrvHost ;
		private string[] P00CE43_A286UserGUID ;
		private long[] P00CE43_A493UserMemAppRoleAppId ;
		private long[] P00CE43_A494UserMemAppRoleRoleId ;
		private int[] P00CE43_A1RepId ;
		private long[] P00CE42_A494UserMemAppRoleRoleId ;
		private long[] P00CE42_A493UserMemAppRoleAppId ;
		private int[] P00CE42_A1RepId ;
		private string[] P00CE42_A286UserGUID ;
		private DateTime[] P00CE42_A948UserMemAppRoleCreDate ;
		private bool[] P00CE42_n948UserMemAppRoleCreDate ;
		private long[] P00CE48_A131AppId ;
		private int[] P00CE48_A1RepId ;
		private long[] P00CE47_A131AppId ;
		private int[] P00CE47_A1RepId ;
		private string[] P00CE47_A445AppDsc ;
		private bool[] P00CE47_n445AppDsc ;
		private string[] P00CE54_A276SesToken ;
		private int[] P00CE54_A1RepId ;
		private string[] P00CE53_A276SesToken ;
		private int[] P00CE53_A1RepId ;
		private DateTime[] P00CE53_A80SesDate ;
		private string[] P00CE58_A553SesHisToken ;
		private int[] P00CE58_A1RepId ;
		private string[] P00CE57_A553SesHisToken ;
		private int[] P00CE57_A1RepId ;
		private DateTime[] P00CE57_A555SesHisDate ;
		private int[] P00CE63_A754QstUserId ;
		private int[] P00CE63_A1RepId ;
		private int[] P00CE62_A754QstUserId ;
		private int[] P00CE62_A1RepId ;
		private string[] P00CE62_A758QstUserDsc ;
		private bool[] P00CE62_n758QstUserDsc ;
		private int[] P00CE67_A16SecPolId ;
		private int[] P00CE67_A1RepId ;
		private int[] P00CE66_A16SecPolId ;
		private int[] P00CE66_A1RepId ;
		private string[] P00CE66_A846SecPolDsc ;
		private bool[] P00CE66_n846SecPolDsc ;
		private long[] P00CE73_A2RoleId ;
		private int[] P00CE73_A1RepId ;
		private long[] P00CE72_A2RoleId ;
		private int[] P00CE72_A1RepId ;
		private string[] P00CE72_A740RoleDsc ;
		private bool[] P00CE72_n740RoleDsc ;
		private string[] P00CE79_A261RepConName ;
		private int[] P00CE79_A1RepId ;
		private string[] P00CE78_A261RepConName ;
		private int[] P00CE78_A1RepId ;
		private string[] P00CE78_A264RepConKey ;
		private string[] P00CE83_A344AutTypeName ;
		private int[] P00CE83_A1RepId ;
		private string[] P00CE82_A344AutTypeName ;
		private int[] P00CE82_A1RepId ;
		private string[] P00CE82_A272AutTypeFunc ;
		private int[] P00CE88_A1RepId ;
		private string[] P00CE88_A438RepNameSpace ;
		private string[] P00CE90_A286UserGUID ;
		private string[] P00CE89_A286UserGUID ;
		private string[] P00CE89_A437UserNameSpace ;
		private string[] P00CE92_A68UserAttId ;
		private string[] P00CE92_A286UserGUID ;
		private string[] P00CE91_A286UserGUID ;
		private string[] P00CE91_A68UserAttId ;
		private bool[] P00CE91_A70UserAttIsMV ;
		private bool aP1_isOK ;
		/// <summary>
		/// Assigned by executeUdp along with its return value.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		/// <summary>
		/// Providers built in initialize. pr_gam has no cursors, and pr_default runs every SELECT
		/// and DELETE in executePrivate by index.
		/// </summary>
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtConnection> AV19ConnectionCollection ;
		private GXBaseCollection<SdtConnection> AV18Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		/// <summary>
		/// Error list handed back to the caller. Each called procedure that takes it as an out
		/// argument replaces it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtCacheConnectionCli AV22CacheConnectionCli ;
		/// <summary>
		/// Repository settings filled by gamgetrepositoryconnection. Their deletion flag, tracing
		/// level and anonymous user GUID drive the authorization branch.
		/// </summary>
		private SdtCacheRepository AV21CacheRepository ;
		private SdtConnection AV17Connection ;
		private SdtErrorSDT AV16Error ;
		private SdtSessionSDT AV23Session ;
		private SdtAPISessionParSDT AV24SessionPar ;
	}

	/// <summary>
	/// Cursor helper for the GAM store. It returns no cursors, matching the empty buffer list given
	/// to pr_gam.
	/// </summary>
	public class gamdeletereposiotry__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
	}

	/// <summary>
	/// Cursor helper for the Default store. It holds the SQL text and parameter shapes for the 94
	/// cursors that pr_default runs.
	/// </summary>
	public class gamdeletereposiotry__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition as a ForEachCursor (the SELECTs, read row by row) or an
		/// UpdateCursor (the DELETEs) at the index that executePrivate uses. Index n holds
		/// P00CE(n+2), except the last, index 93, which holds P00CE96. cursorDefinitions runs first
		/// so that def is filled.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new UpdateCursor(def[4])
			 ,new UpdateCursor(def[5])
			 ,new UpdateCursor(def[6])
			 ,new ForEachCursor(def[7])
			 ,new ForEachCursor(def[8])
			 ,new UpdateCursor(def[9])
			 ,new UpdateCursor(def[10])
			 ,new UpdateCursor(def[11])
			 ,new UpdateCursor(def[12])
			 ,new UpdateCursor(def[13])
			 ,new ForEachCursor(def[14])
			 ,new ForEachCursor(def[15])
			 ,new UpdateCursor(def[16])
			 ,new UpdateCursor(def[17])
			 ,new ForEachCursor(def[18])
			 ,new ForEachCursor(def[19])
			 ,new UpdateCursor(def[20])
			 ,new UpdateCursor(def[21])
			 ,new ForEachCursor(def[22])
			 ,new ForEachCursor(def[23])
			 ,new UpdateCursor(def[24])
			 ,new UpdateCursor(def[25])
			 ,new ForEachCursor(def[26])
			 ,new ForEachCursor(def[27])
			 ,new UpdateCursor(def[28])
			 ,new UpdateCursor(def[29])
			 ,new UpdateCursor(def[30])
			 ,new ForEachCursor(def[31])
			 ,new ForEachCursor(def[32])
			 ,new UpdateCursor(def[33])
			 ,new UpdateCursor(def[34])
			 ,new UpdateCursor(def[35])
			 ,new ForEachCursor(def[36])
			 ,new ForEachCursor(def[37])
			 ,new UpdateCursor(def[38])
			 ,new UpdateCursor(def[39])
			 ,new ForEachCursor(def[40])
			 ,new ForEachCursor(def[41])
			 ,new UpdateCursor(def[42])
			 ,new UpdateCursor(def[43])
			 ,new UpdateCursor(def[44])
			 ,new ForEachCursor(def[45])
			 ,new ForEachCursor(def[46])
			 ,new UpdateCursor(def[47])
			 ,new UpdateCursor(def[48])
			 ,new UpdateCursor(def[49])
			 ,new UpdateCursor(def[50])
			 ,new ForEachCursor(def[51])
			 ,new ForEachCursor(def[52])
			 ,new UpdateCursor(def[53])
			 ,new UpdateCursor(def[54])
			 ,new ForEachCursor(def[55])
			 ,new ForEachCursor(def[56])
			 ,new UpdateCursor(def[57])
			 ,new UpdateCursor(def[58])
			 ,new UpdateCursor(def[59])
			 ,new ForEachCursor(def[60])
			 ,new ForEachCursor(def[61])
			 ,new UpdateCursor(def[62])
			 ,new UpdateCursor(def[63])
			 ,new ForEachCursor(def[64])
			 ,new ForEachCursor(def[65])
			 ,new UpdateCursor(def[66])
			 ,new UpdateCursor(def[67])
			 ,new UpdateCursor(def[68])
			 ,new UpdateCursor(def[69])
			 ,new ForEachCursor(def[70])
			 ,new ForEachCursor(def[71])
			 ,new UpdateCursor(def[72])
			 ,new UpdateCursor(def[73])
			 ,new UpdateCursor(def[74])
			 ,new UpdateCursor(def[75])
			 ,new ForEachCursor(def[76])
			 ,new ForEachCursor(def[77])
			 ,new UpdateCursor(def[78])
			 ,new UpdateCursor(def[79])
			 ,new ForEachCursor(def[80])
			 ,new ForEachCursor(def[81])
			 ,new UpdateCursor(def[82])
			 ,new UpdateCursor(def[83])
			 ,new UpdateCursor(def[84])
			 ,new UpdateCursor(def[85])
			 ,new ForEachCursor(def[86])
			 ,new ForEachCursor(def[87])
			 ,new ForEachCursor(def[88])
			 ,new ForEachCursor(def[89])
			 ,new ForEachCursor(def[90])
			 ,new UpdateCursor(def[91])
			 ,new UpdateCursor(def[92])
			 ,new UpdateCursor(def[93])
		   };
		}

		/// <summary>
		/// Static, so all helper instances share one array; it is rebuilt each time getCursors
		/// runs.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds one parameter array per cursor, then the CursorDef table. Each ParDef gives the
		/// SQL parameter name, its GXType and a size. The order within an array is the order of the
		/// values passed to pr_default.execute.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The repository GUID is a 38-character Char, the same width as AppPrmGUID and
			// AppPrmTokenTypeGUID below; UserGUID and session tokens use 40.
			Object[] prmP00CE2;
			prmP00CE2 = new Object[] {
			new ParDef("@AV10RepositoryGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE3;
			prmP00CE3 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// The list cursors declare the RepId parameter twice, and executePrivate passes
			// AV11RepId twice to match these two entries.
			Object[] prmP00CE5;
			prmP00CE5 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// Lookup cursor 2 and deletes 4 to 6 share this four-part key shape: RepId as Int32,
			// then three Int64 ids.
			Object[] prmP00CE4;
			prmP00CE4 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuOptId",GXType.Int64,15,0)
			};
			Object[] prmP00CE6;
			prmP00CE6 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuOptId",GXType.Int64,15,0)
			};
			Object[] prmP00CE7;
			prmP00CE7 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuOptId",GXType.Int64,15,0)
			};
			Object[] prmP00CE8;
			prmP00CE8 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuOptId",GXType.Int64,15,0)
			};
			Object[] prmP00CE10;
			prmP00CE10 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE9;
			prmP00CE9 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0)
			};
			Object[] prmP00CE11;
			prmP00CE11 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0)
			};
			Object[] prmP00CE12;
			prmP00CE12 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0)
			};
			Object[] prmP00CE13;
			prmP00CE13 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppMnuId",GXType.Int64,15,0)
			};
			Object[] prmP00CE14;
			prmP00CE14 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE15;
			prmP00CE15 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE17;
			prmP00CE17 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// Five-part key for UserAppPrmProp and UserAppPrm: UserGUID is Char 40, AppPrmGUID
			// Char 38 and the token Char 300.
			Object[] prmP00CE16;
			prmP00CE16 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0) ,
			new ParDef("@UserAppPrmToken",GXType.Char,300,0)
			};
			Object[] prmP00CE18;
			prmP00CE18 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0) ,
			new ParDef("@UserAppPrmToken",GXType.Char,300,0)
			};
			Object[] prmP00CE19;
			prmP00CE19 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0) ,
			new ParDef("@UserAppPrmToken",GXType.Char,300,0)
			};
			Object[] prmP00CE21;
			prmP00CE21 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// The UserMemRole cursors put UserGUID before RepId, unlike the repository-first order
			// of most others. executePrivate passes its values in this same order.
			Object[] prmP00CE20;
			prmP00CE20 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE22;
			prmP00CE22 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE23;
			prmP00CE23 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE25;
			prmP00CE25 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE24;
			prmP00CE24 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@AppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE26;
			prmP00CE26 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@AppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE27;
			prmP00CE27 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@AppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE29;
			prmP00CE29 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE28;
			prmP00CE28 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE30;
			prmP00CE30 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE31;
			prmP00CE31 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE32;
			prmP00CE32 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE34;
			prmP00CE34 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE33;
			prmP00CE33 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmTokenTypeGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE35;
			prmP00CE35 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmTokenTypeGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE36;
			prmP00CE36 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmTokenTypeGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE37;
			prmP00CE37 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppPrmTokenTypeGUID",GXType.Char,38,0)
			};
			Object[] prmP00CE39;
			prmP00CE39 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE38;
			prmP00CE38 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppEnvId",GXType.Int64,15,0)
			};
			Object[] prmP00CE40;
			prmP00CE40 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppEnvId",GXType.Int64,15,0)
			};
			Object[] prmP00CE41;
			prmP00CE41 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0) ,
			new ParDef("@AppEnvId",GXType.Int64,15,0)
			};
			Object[] prmP00CE43;
			prmP00CE43 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE42;
			prmP00CE42 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemAppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@UserMemAppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE44;
			prmP00CE44 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemAppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@UserMemAppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE45;
			prmP00CE45 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemAppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@UserMemAppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE46;
			prmP00CE46 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@UserMemAppRoleAppId",GXType.Int64,15,0) ,
			new ParDef("@UserMemAppRoleRoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE48;
			prmP00CE48 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE47;
			prmP00CE47 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0)
			};
			Object[] prmP00CE49;
			prmP00CE49 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0)
			};
			Object[] prmP00CE50;
			prmP00CE50 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0)
			};
			Object[] prmP00CE51;
			prmP00CE51 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0)
			};
			Object[] prmP00CE52;
			prmP00CE52 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AppId",GXType.Int64,15,0)
			};
			Object[] prmP00CE54;
			prmP00CE54 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE53;
			prmP00CE53 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesToken",GXType.Char,40,0)
			};
			Object[] prmP00CE55;
			prmP00CE55 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesToken",GXType.Char,40,0)
			};
			Object[] prmP00CE56;
			prmP00CE56 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesToken",GXType.Char,40,0)
			};
			Object[] prmP00CE58;
			prmP00CE58 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE57;
			prmP00CE57 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesHisToken",GXType.Char,40,0)
			};
			Object[] prmP00CE59;
			prmP00CE59 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesHisToken",GXType.Char,40,0)
			};
			Object[] prmP00CE60;
			prmP00CE60 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SesHisToken",GXType.Char,40,0)
			};
			Object[] prmP00CE61;
			prmP00CE61 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE63;
			prmP00CE63 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE62;
			prmP00CE62 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@QstUserId",GXType.Int32,9,0)
			};
			Object[] prmP00CE64;
			prmP00CE64 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@QstUserId",GXType.Int32,9,0)
			};
			Object[] prmP00CE65;
			prmP00CE65 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@QstUserId",GXType.Int32,9,0)
			};
			Object[] prmP00CE67;
			prmP00CE67 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE66;
			prmP00CE66 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SecPolId",GXType.Int32,9,0)
			};
			Object[] prmP00CE68;
			prmP00CE68 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SecPolId",GXType.Int32,9,0)
			};
			Object[] prmP00CE69;
			prmP00CE69 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SecPolId",GXType.Int32,9,0)
			};
			Object[] prmP00CE70;
			prmP00CE70 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@SecPolId",GXType.Int32,9,0)
			};
			Object[] prmP00CE71;
			prmP00CE71 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE73;
			prmP00CE73 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE72;
			prmP00CE72 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE74;
			prmP00CE74 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE75;
			prmP00CE75 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE76;
			prmP00CE76 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RoleId",GXType.Int64,15,0)
			};
			Object[] prmP00CE77;
			prmP00CE77 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE79;
			prmP00CE79 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE78;
			prmP00CE78 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RepConName",GXType.Char,100,0)
			};
			Object[] prmP00CE80;
			prmP00CE80 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RepConName",GXType.Char,100,0)
			};
			Object[] prmP00CE81;
			prmP00CE81 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RepConName",GXType.Char,100,0)
			};
			Object[] prmP00CE83;
			prmP00CE83 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			Object[] prmP00CE82;
			prmP00CE82 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AutTypeName",GXType.Char,20,0)
			};
			Object[] prmP00CE84;
			prmP00CE84 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AutTypeName",GXType.Char,20,0)
			};
			Object[] prmP00CE85;
			prmP00CE85 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AutTypeName",GXType.Char,20,0)
			};
			Object[] prmP00CE86;
			prmP00CE86 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@AutTypeName",GXType.Char,20,0)
			};
			Object[] prmP00CE87;
			prmP00CE87 = new Object[] {
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// The namespace parameter is Char 60, followed by the RepId to leave out of the match.
			Object[] prmP00CE88;
			prmP00CE88 = new Object[] {
			new ParDef("@AV15RepNameSpace",GXType.Char,60,0) ,
			new ParDef("@AV11RepId",GXType.Int32,9,0)
			};
			// The user scan takes only the namespace as a parameter.
			Object[] prmP00CE90;
			prmP00CE90 = new Object[] {
			new ParDef("@AV15RepNameSpace",GXType.Char,60,0)
			};
			Object[] prmP00CE89;
			prmP00CE89 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0)
			};
			// Parameters for the attribute scan; executePrivate passes the same user GUID for
			// both.
			Object[] prmP00CE92;
			prmP00CE92 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@UsuGUID",GXType.Char,40,0)
			};
			Object[] prmP00CE91;
			prmP00CE91 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@UserAttId",GXType.Char,20,0)
			};
			Object[] prmP00CE93;
			prmP00CE93 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@UserAttId",GXType.Char,20,0)
			};
			Object[] prmP00CE94;
			prmP00CE94 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0) ,
			new ParDef("@UserAttId",GXType.Char,20,0)
			};
			// The last delete removes the User row by its GUID alone.
			Object[] prmP00CE96;
			prmP00CE96 = new Object[] {
			new ParDef("@UserGUID",GXType.Char,40,0)
			};
			// Definitions in index order. SELECT entries carry the SQL, the parameter array and
			// further flags, while DELETE entries carry the SQL and the parameter array. List
			// queries filter on RepId, and most order their last key column descending; lookups
			// filter on the full key; P00CE2 adds TOP 1 and UPDLOCK.
			def= new CursorDef[] {
					new CursorDef("P00CE2", "SELECT TOP 1 [RepGUID], [RepCreDate], [RepId], [RepNameSpace] FROM [Repository] WITH (UPDLOCK) WHERE [RepGUID] = @AV10RepositoryGUID ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE2,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE3", "DELETE FROM [Auditory] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE3)
					,new CursorDef("P00CE4", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptDsc] FROM [AppMenuOptionLng] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE5", "SELECT [AppId], [AppMnuId], [AppMnuOptId], [RepId] FROM [AppMenuOption] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] ,[AppMnuId] Desc , [AppMnuOptId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE6", "DELETE FROM [AppMenuOptionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00CE6)
					,new CursorDef("P00CE7", "DELETE FROM [AppMenuOptionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00CE7)
					,new CursorDef("P00CE8", "DELETE FROM [AppMenuOption]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00CE8)
					,new CursorDef("P00CE9", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuDsc] FROM [AppMenuLng] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId ORDER BY [RepId], [AppId], [AppMnuId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE9,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE10", "SELECT [AppId], [AppMnuId], [RepId] FROM [AppMenu] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] ,[AppMnuId] Desc  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE10,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE11", "DELETE FROM [AppMenuLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK,prmP00CE11)
					,new CursorDef("P00CE12", "DELETE FROM [AppMenuProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK,prmP00CE12)
					,new CursorDef("P00CE13", "DELETE FROM [AppMenu]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK,prmP00CE13)
					,new CursorDef("P00CE14", "DELETE FROM [AppPrmMemPrm] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE14)
					,new CursorDef("P00CE15", "DELETE FROM [OauthGrantUserApp] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE15)
					,new CursorDef("P00CE16", "SELECT [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [UserAppPrmType] FROM [UserAppPrmProp] WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken ORDER BY [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE16,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE17", "SELECT [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [RepId] FROM [UserAppPrm] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[UserGUID] ,[AppId] ,[AppPrmGUID] ,[UserAppPrmToken] Desc  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE17,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE18", "DELETE FROM [UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmP00CE18)
					,new CursorDef("P00CE19", "DELETE FROM [UserAppPrm]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmP00CE19)
					,new CursorDef("P00CE20", "SELECT [UserMemRoleRoleId], [RepId], [UserGUID], [UserMemRoleCreDate] FROM [UserMemRoleProp] WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE20,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE21", "SELECT [UserGUID], [UserMemRoleRoleId], [RepId] FROM [UserMemRole] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[UserGUID] ,[UserMemRoleRoleId] Desc  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE21,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE22", "DELETE FROM [UserMemRoleProp]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE22)
					,new CursorDef("P00CE23", "DELETE FROM [UserMemRole]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE23)
					,new CursorDef("P00CE24", "SELECT [AppRoleRoleId], [AppRoleAppId], [RepId], [AppRoleCreDate] FROM [AppRoleRest] WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId ORDER BY [RepId], [AppRoleAppId], [AppRoleRoleId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE24,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE25", "SELECT [AppRoleAppId], [AppRoleRoleId], [RepId] FROM [AppRole] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppRoleAppId] ,[AppRoleRoleId] Desc  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE25,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE26", "DELETE FROM [AppRoleRest]  WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE26)
					,new CursorDef("P00CE27", "DELETE FROM [AppRole]  WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE27)
					,new CursorDef("P00CE28", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmCreDate] FROM [AppPermissionLng] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE28,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE29", "SELECT [AppId], [AppPrmGUID], [RepId] FROM [AppPermission] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] ,[AppPrmGUID] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE29,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE30", "DELETE FROM [AppPermissionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK,prmP00CE30)
					,new CursorDef("P00CE31", "DELETE FROM [AppPermissionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK,prmP00CE31)
					,new CursorDef("P00CE32", "DELETE FROM [AppPermission]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK,prmP00CE32)
					,new CursorDef("P00CE33", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeDsc] FROM [AppPrmTokenTypeLng] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE33,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE34", "SELECT [AppId], [AppPrmTokenTypeGUID], [RepId] FROM [AppPrmTokenType] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] ,[AppPrmTokenTypeGUID] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE34,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE35", "DELETE FROM [AppPrmTokenTypeLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmP00CE35)
					,new CursorDef("P00CE36", "DELETE FROM [AppPrmTokenTypeEle]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmP00CE36)
					,new CursorDef("P00CE37", "DELETE FROM [AppPrmTokenType]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmP00CE37)
					,new CursorDef("P00CE38", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvSrvHost] FROM [AppEnvironmentLng] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE38,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE39", "SELECT [AppId], [AppEnvId], [RepId] FROM [AppEnvironment] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] ,[AppEnvId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE39,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE40", "DELETE FROM [AppEnvironmentLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK,prmP00CE40)
					,new CursorDef("P00CE41", "DELETE FROM [AppEnvironment]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK,prmP00CE41)
					,new CursorDef("P00CE42", "SELECT [UserMemAppRoleRoleId], [UserMemAppRoleAppId], [RepId], [UserGUID], [UserMemAppRoleCreDate] FROM [UserMemAppRoleRest] WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE42,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE43", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [RepId] FROM [UserMemAppRole] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[UserGUID] ,[UserMemAppRoleAppId] ,[UserMemAppRoleRoleId] Desc  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE43,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE44", "DELETE FROM [UserMemAppRoleRest]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE44)
					,new CursorDef("P00CE45", "DELETE FROM [UserMemAppRoleProp]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE45)
					,new CursorDef("P00CE46", "DELETE FROM [UserMemAppRole]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK,prmP00CE46)
					,new CursorDef("P00CE47", "SELECT [AppId], [RepId], [AppDsc] FROM [ApplicationLng] WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE47,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE48", "SELECT [AppId], [RepId] FROM [Application] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AppId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE48,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE49", "DELETE FROM [ApplicationLng]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmP00CE49)
					,new CursorDef("P00CE50", "DELETE FROM [ApplicationProp]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmP00CE50)
					,new CursorDef("P00CE51", "DELETE FROM [ApplicationNum]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmP00CE51)
					,new CursorDef("P00CE52", "DELETE FROM [Application]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmP00CE52)
					,new CursorDef("P00CE53", "SELECT [SesToken], [RepId], [SesDate] FROM [SessionLogAtt] WHERE [RepId] = @RepId and [SesToken] = @SesToken ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE53,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE54", "SELECT [SesToken], [RepId] FROM [Session] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[SesToken] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE54,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE55", "DELETE FROM [SessionLogAtt]  WHERE [RepId] = @RepId and [SesToken] = @SesToken", GxErrorMask.GX_NOMASK,prmP00CE55)
					,new CursorDef("P00CE56", "DELETE FROM [Session]  WHERE [RepId] = @RepId and [SesToken] = @SesToken", GxErrorMask.GX_NOMASK,prmP00CE56)
					,new CursorDef("P00CE57", "SELECT [SesHisToken], [RepId], [SesHisDate] FROM [SessionHistoryLogAtt] WHERE [RepId] = @RepId and [SesHisToken] = @SesHisToken ORDER BY [RepId], [SesHisToken] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE57,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE58", "SELECT [SesHisToken], [RepId] FROM [SessionHistory] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[SesHisToken] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE58,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE59", "DELETE FROM [SessionHistoryLogAtt]  WHERE [RepId] = @RepId and [SesHisToken] = @SesHisToken", GxErrorMask.GX_NOMASK,prmP00CE59)
					,new CursorDef("P00CE60", "DELETE FROM [SessionHistory]  WHERE [RepId] = @RepId and [SesHisToken] = @SesHisToken", GxErrorMask.GX_NOMASK,prmP00CE60)
					,new CursorDef("P00CE61", "DELETE FROM [UserRepository] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE61)
					,new CursorDef("P00CE62", "SELECT [QstUserId], [RepId], [QstUserDsc] FROM [RepQuestionUserLng] WHERE [RepId] = @RepId and [QstUserId] = @QstUserId ORDER BY [RepId], [QstUserId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE62,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE63", "SELECT [QstUserId], [RepId] FROM [RepQuestionUser] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[QstUserId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE63,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE64", "DELETE FROM [RepQuestionUserLng]  WHERE [RepId] = @RepId and [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK,prmP00CE64)
					,new CursorDef("P00CE65", "DELETE FROM [RepQuestionUser]  WHERE [RepId] = @RepId and [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK,prmP00CE65)
					,new CursorDef("P00CE66", "SELECT [SecPolId], [RepId], [SecPolDsc] FROM [SecurityPolicyLng] WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE66,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE67", "SELECT [SecPolId], [RepId] FROM [SecurityPolicy] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[SecPolId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE67,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE68", "DELETE FROM [SecurityPolicyLng]  WHERE [RepId] = @RepId and [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmP00CE68)
					,new CursorDef("P00CE69", "DELETE FROM [SecurityPolicyProp]  WHERE [RepId] = @RepId and [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmP00CE69)
					,new CursorDef("P00CE70", "DELETE FROM [SecurityPolicy]  WHERE [RepId] = @RepId and [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmP00CE70)
					,new CursorDef("P00CE71", "DELETE FROM [RoleMemRole] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE71)
					,new CursorDef("P00CE72", "SELECT [RoleId], [RepId], [RoleDsc] FROM [RoleLng] WHERE [RepId] = @RepId and [RoleId] = @RoleId ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE72,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE73", "SELECT [RoleId], [RepId] FROM [Role] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[RoleId] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE73,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE74", "DELETE FROM [RoleLng]  WHERE [RepId] = @RepId and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmP00CE74)
					,new CursorDef("P00CE75", "DELETE FROM [RoleProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmP00CE75)
					,new CursorDef("P00CE76", "DELETE FROM [Role]  WHERE [RepId] = @RepId and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmP00CE76)
					,new CursorDef("P00CE77", "DELETE FROM [RepositoryCountry] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE77)
					,new CursorDef("P00CE78", "SELECT [RepId], [RepConName], [RepConKey] FROM [RepositoryConnAdd] WHERE [RepId] = @RepId and [RepConName] = @RepConName ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE78,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE79", "SELECT [RepConName], [RepId] FROM [RepositoryConnection] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[RepConName] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE79,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE80", "DELETE FROM [RepositoryConnAdd]  WHERE [RepId] = @RepId and [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,prmP00CE80)
					,new CursorDef("P00CE81", "DELETE FROM [RepositoryConnection]  WHERE [RepId] = @RepId and [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,prmP00CE81)
					,new CursorDef("P00CE82", "SELECT [AutTypeName], [RepId], [AutTypeFunc] FROM [AuthenticationTypeLng] WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE82,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE83", "SELECT [AutTypeName], [RepId] FROM [AuthenticationType] WHERE [RepId] = @AV11RepId ORDER BY [RepId] ,[AutTypeName] Desc ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE83,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE84", "DELETE FROM [AuthenticationTypeLng]  WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmP00CE84)
					,new CursorDef("P00CE85", "DELETE FROM [AuthenticationTypeProp]  WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmP00CE85)
					,new CursorDef("P00CE86", "DELETE FROM [AuthenticationType]  WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmP00CE86)
					,new CursorDef("P00CE87", "DELETE FROM [Repository] WHERE [RepId] = @AV11RepId", GxErrorMask.GX_NOMASK,prmP00CE87)
					,new CursorDef("P00CE88", "SELECT TOP 1 [RepId], [RepNameSpace] FROM [Repository] WHERE ([RepNameSpace] = @AV15RepNameSpace) AND ([RepId] <> @AV11RepId) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE88,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00CE89", "SELECT [UserGUID], [UserNameSpace] FROM [User] WHERE [UserGUID] = @UserGUID ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE89,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00CE90", "SELECT [UserGUID] FROM [User] WHERE Not (LOWER(LTRIM(RTRIM([UserNameSpace]))) = @AV15RepNameSpace) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE90,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00CE91", "SELECT [UserGUID], [UserAttId], [UserAttIsMV] FROM [UserAtt] WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId ORDER BY [UserGUID], [UserAttId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE91,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00CE92", "SELECT [UserAttId], [UserGUID] FROM [UserAtt] WHERE ([UserGUID] = @UserGUID and [UserAttId] > @UsuGUID) ORDER BY [UserAttId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CE92,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CE93", "DELETE FROM [UserAttMultiValue] WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK,prmP00CE93)
					,new CursorDef("P00CE94", "DELETE FROM [UserAtt] WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK,prmP00CE94)
					,new CursorDef("P00CE96", "DELETE FROM [User] WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmP00CE96)
				};
		}
	}

}
