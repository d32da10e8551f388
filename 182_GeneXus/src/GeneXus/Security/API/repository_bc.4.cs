/*
 * Reads, checks and writes the rows under one repository record through the shared cursor provider
 * pr_default. It covers the end of the scan over the repository rows (cursor 44) and its
 * after-confirm rule, then three keyed child levels: "RepositoryLng" rows keyed by A1RepId and
 * A680RepLngId, "RepositoryProp" rows keyed by A1RepId, A226RepPropId and A700RepPropToken, and
 * numbering rows keyed by A1RepId and A363RepNumId. Each level works the same way: ZM copies A
 * values into Z fields, getByPrimaryKey and Load fill the A fields, CheckOptimisticConcurrency
 * re-reads the row and compares it with the Z copy, and Insert, Update and Delete run their hooks
 * in a fixed order that stops once AnyError is nonzero. State shared across the calls is AnyError,
 * Gx_mode, the RcdFound flags and the open cursor numbers, which EndLevel and the ScanKeyEnd
 * methods close again.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;

namespace GeneXus.Security.API {
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn {
		/// <summary>
		/// Copies the current row of repository cursor 44 into the A fields and sets RcdFound30 to
		/// 1 only when a row is present. It is called after the cursor is opened or advanced, and
		/// ScanKeyEnd0J30 must close the cursor afterwards.
		/// </summary>
		protected void ScanKeyLoad0J30() {
			sMode30 = Gx_mode;
			Gx_mode = "DSP";
			// Status 101 is treated as no row. On that status every A field keeps its previous
			// value, so callers must test RcdFound30 before they use the fields.
			if (!((pr_default.getStatus(44) == 101))) {
				RcdFound30 = 1;
				A285RepGUID = BC000J46_A285RepGUID[0];
				A200RepVer = BC000J46_A200RepVer[0];
				A201RepUpg = BC000J46_A201RepUpg[0];
				A438RepNameSpace = BC000J46_A438RepNameSpace[0];
				A446RepName = BC000J46_A446RepName[0];
				A225RepDsc = BC000J46_A225RepDsc[0];
				// Each n-prefixed field is copied together with its value field from the same
				// cursor column pair. This keeps the flag and the value consistent for the
				// nullable columns.
				n225RepDsc = BC000J46_n225RepDsc[0];
				A993RepUserIdentification = BC000J46_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J46_A206RepGenAud[0];
				A282RepGenSesSta = BC000J46_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J46_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J46_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J46_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J46_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J46_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J46_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J46_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J46_A404RepCreDate[0];
				A405RepCreUser = BC000J46_A405RepCreUser[0];
				A406RepUpdDate = BC000J46_A406RepUpdDate[0];
				A407RepUpdUser = BC000J46_A407RepUpdUser[0];
				A1RepId = BC000J46_A1RepId[0];
				A367RepDefRoleId = BC000J46_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J46_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0];
			}
			// Restores the mode saved before the switch, so scanning never changes the mode the
			// caller was in.
			Gx_mode = sMode30;
		}

		protected void ScanKeyEnd0J30() {
			// Releases cursor 44. It is needed once a scan is finished, because the load methods
			// only read from the open cursor.
			pr_default.close(44);
		}

		/// <summary>
		/// Runs after validation and before the write. It stamps the update date and user on every
		/// confirm, and on insert it also replaces the key.
		/// </summary>
		protected void AfterConfirm0J30() {
			/* After Confirm Rules */
			A406RepUpdDate = AV18Now;
			A407RepUpdUser = AV19UserGUIDLoged;
			// The identifier is requested only on insert, so updates keep their existing A1RepId.
			if ( IsIns() )
			{
				GXt_int2 = A1RepId;
				// Passes O1RepId and the "Repository" label, passes AV18Now by reference, and
				// receives the new id in GXt_int2. Because AV18Now is passed by ref, the callee
				// may change it after A406RepUpdDate has already been set from it.
				new GeneXus.Security.API.gamreturnidentificator(context ).execute(  O1RepId,  "Repository", ref  AV18Now, out  GXt_int2) ;
				// The result is narrowed to int with an unchecked cast. A value above int.MaxValue
				// would wrap silently instead of raising an error.
				A1RepId = (int)(GXt_int2);
			}
		}

		protected void BeforeInsert0J30() {
		}

		protected void BeforeUpdate0J30() {
		}

		protected void BeforeDelete0J30() {
		}

		protected void BeforeComplete0J30() {
		}

		protected void BeforeValidate0J30() {
		}

		protected void DisableAttributes0J30() {
		}

		/// <summary>
		/// Copies values into the Z fields that CheckOptimisticConcurrency0J124 compares against. A
		/// GX_JID of 52 or 0 copies only the non-key name and description, and -52 also copies the
		/// two key fields.
		/// </summary>
		protected void ZM0J124( short GX_JID) {
			if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
			{
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
			}
			// The -52 path is used after a row has been loaded, so the Z fields then match the
			// stored row exactly, keys included.
			if ( GX_JID == -52 )
			{
				Z680RepLngId = A680RepLngId;
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J124( ) {
		}

		protected void standaloneModal0J124( ) {
		}

		/// <summary>
		/// Reads the language row for the current A1RepId and A680RepLngId through cursor 45 and
		/// refreshes the Z copy from it. On a miss, the A fields and RcdFound124 are left
		/// unchanged.
		/// </summary>
		protected void Load0J124( )
		{
			/* Using cursor BC000J47 */
			pr_default.execute(45, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound124 = 1;
				A681RepNameLng = BC000J47_A681RepNameLng[0];
				n681RepNameLng = BC000J47_n681RepNameLng[0];
				A682RepDscLng = BC000J47_A682RepDscLng[0];
				n682RepDscLng = BC000J47_n682RepDscLng[0];
				ZM0J124( -52) ;
			}
			pr_default.close(45);
			// Runs whether or not a row was found, so the load actions apply to a new row as well.
			OnLoadActions0J124( ) ;
		}

		protected void OnLoadActions0J124( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 only while the modal standalone rules run, then reset to 0.
		/// </summary>
		protected void CheckExtendedTable0J124( )
		{
			Gx_BScreen = 1;
			standaloneModal0J124( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0J124( )
		{
		}

		protected void enableDisable0J124( )
		{
		}

		/// <summary>
		/// Only checks whether the key exists through cursor 46 and sets RcdFound124 to match. It
		/// loads no field values.
		/// </summary>
		protected void GetKey0J124( )
		{
			/* Using cursor BC000J48 */
			pr_default.execute(46, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound124 = 1;
			}
			else
			{
				RcdFound124 = 0;
			}
			pr_default.close(46);
		}

		/// <summary>
		/// Looks up the language row by key through cursor 5. On a hit, the non-key fields are
		/// reset, then filled from the row, and Load0J124 refreshes the Z copy. On a miss,
		/// RcdFound124 is 0 and the non-key fields keep their initial values.
		/// </summary>
		protected void getByPrimaryKey0J124( )
		{
			/* Using cursor BC000J7 */
			pr_default.execute(5, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// This first ZM call copies the pre-read A values. The ZM(-52) call inside
				// Load0J124 then overwrites them with the stored values.
				ZM0J124( 52) ;
				RcdFound124 = 1;
				InitializeNonKey0J124( ) ;
				A680RepLngId = BC000J7_A680RepLngId[0];
				A681RepNameLng = BC000J7_A681RepNameLng[0];
				n681RepNameLng = BC000J7_n681RepNameLng[0];
				A682RepDscLng = BC000J7_A682RepDscLng[0];
				n682RepDscLng = BC000J7_n682RepDscLng[0];
				// The key Z fields are set here because the ZM(52) call above copies only non-key
				// fields.
				Z1RepId = A1RepId;
				Z680RepLngId = A680RepLngId;
				// The mode is switched to "DSP" while the standalone rules and the load run, then
				// put back, so the caller's mode survives the lookup.
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J124( ) ;
				Load0J124( ) ;
				Gx_mode = sMode124;
			}
			else
			{
				RcdFound124 = 0;
				InitializeNonKey0J124( ) ;
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J124( ) ;
				Gx_mode = sMode124;
			}
			// Attributes are disabled in display or delete mode, whether or not a row was found.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0J124( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Re-reads the row through cursor 4 before an update or delete and compares it with the Z
		/// snapshot. Cursor 4 is left open, and EndLevel0J124 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0J124( )
		{
			// Inserts skip the check, because there is no stored row to compare against.
			if ( ! IsIns() )
			{
				/* Using cursor BC000J6 */
				pr_default.execute(4, new Object[] {A1RepId, A680RepLngId});
				// Status 103 is reported as a lock. A missing row (status 101), or a name or
				// description that differs from Z, is reported as changed. For example, if
				// Z681RepNameLng holds "A" but the row now has "B", StrCmp returns nonzero and
				// RecordWasChanged is added. Keys are not compared, because they selected the row.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GXM_lock = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z681RepNameLng, BC000J6_A681RepNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z682RepDscLng, BC000J6_A682RepDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validation hook, extended-table checks, Z snapshot, confirm and insert
		/// hooks, then the insert through cursor 47. Each step runs only if AnyError is still 0,
		/// and the cursors are closed at the end whatever happens.
		/// </summary>
		protected void Insert0J124( )
		{
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the values about to be written, so the Z fields describe the row as it
				// is inserted.
				ZM0J124( 0) ;
				CheckOptimisticConcurrency0J124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J124( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J124( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J49 */
							pr_default.execute(47, new Object[] {A680RepLngId, n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId});
							// The cursor is closed before its status is read, and the status is
							// still read by cursor number afterwards.
							pr_default.close(47);
							// Marks the table name as updated in the smart cache provider, so
							// cached reads of that table can be refreshed.
							pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(47) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0J124( ) ;
				}
				EndLevel0J124( ) ;
			}
			CloseExtendedTableCursors0J124( ) ;
		}

		/// <summary>
		/// Same pipeline as the insert, but it writes through cursor 48 and does not take a ZM
		/// snapshot first. The snapshot taken at load time is what the concurrency check compares
		/// against.
		/// </summary>
		protected void Update0J124( )
		{
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J124( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J124( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J50 */
							pr_default.execute(48, new Object[] {n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId, A680RepLngId});
							pr_default.close(48);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
							// A lock reported by the write cursor sets AnyError. The later else
							// branch then also adds an unexpected-error message.
							if ( (pr_default.getStatus(48) == 103) )
							{
								GXM_lock = 1;
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0J124 has an empty body and runs on both the success
							// and the error path.
							DeferredUpdate0J124( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update, so the A and Z
									// fields hold what is now stored.
									getByPrimaryKey0J124( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0J124( ) ;
			}
			CloseExtendedTableCursors0J124( ) ;
		}

		protected void DeferredUpdate0J124( )
		{
		}

		/// <summary>
		/// Deletes the language row after a concurrency check. The mode is forced to "DLT" first,
		/// so the IsIns test in the check is false and the check always runs.
		/// </summary>
		protected void Delete0J124( )
		{
			// This assignment comes before CheckOptimisticConcurrency0J124 on purpose. Without it,
			// an insert mode would skip the check.
			Gx_mode = "DLT";
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J124( ) ;
				AfterConfirm0J124( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J124( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000J51 */
						pr_default.execute(49, new Object[] {A1RepId, A680RepLngId});
						pr_default.close(49);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0J124 runs with the mode forced to "DLT" so it closes cursor 4, which the
			// concurrency check opened. The saved mode is restored afterwards.
			sMode124 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J124( ) ;
			Gx_mode = sMode124;
		}

		protected void OnDeleteControls0J124( )
		{
			standaloneModal0J124( ) ;
		}

		/// <summary>
		/// Ends processing of one level. Cursor 4 is closed only outside insert mode, which matches
		/// when CheckOptimisticConcurrency0J124 opens it.
		/// </summary>
		protected void EndLevel0J124( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(4);
			}
			// On any error, context.wjLoc is cleared and context.nUserReturn is reset to 0.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 50 over all language rows for A1RepId and loads the first one. Callers loop
		/// while RcdFound124 is 1, call ScanKeyNext0J124 to advance, and call ScanKeyEnd0J124 to
		/// close.
		/// </summary>
		public void ScanKeyStart0J124( )
		{
			/* Using cursor BC000J52 */
			pr_default.execute(50, new Object[] {A1RepId});
			// RcdFound124 is reset to 0 first, so an empty result ends the caller's loop at once.
			RcdFound124 = 0;
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound124 = 1;
				A680RepLngId = BC000J52_A680RepLngId[0];
				A681RepNameLng = BC000J52_A681RepNameLng[0];
				n681RepNameLng = BC000J52_n681RepNameLng[0];
				A682RepDscLng = BC000J52_A682RepDscLng[0];
				n682RepDscLng = BC000J52_n682RepDscLng[0];
			}
		}

		/// <summary>
		/// Advances cursor 50 and clears RcdFound124, so the flag becomes 1 again only if
		/// ScanKeyLoad0J124 finds another row.
		/// </summary>
		protected void ScanKeyNext0J124( )
		{
			pr_default.readNext(50);
			RcdFound124 = 0;
			ScanKeyLoad0J124( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 50 while the mode is switched to "DSP", then restores
		/// the mode. Status 101 leaves the fields as they were.
		/// </summary>
		protected void ScanKeyLoad0J124( )
		{
			sMode124 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound124 = 1;
				A680RepLngId = BC000J52_A680RepLngId[0];
				A681RepNameLng = BC000J52_A681RepNameLng[0];
				n681RepNameLng = BC000J52_n681RepNameLng[0];
				A682RepDscLng = BC000J52_A682RepDscLng[0];
				n682RepDscLng = BC000J52_n682RepDscLng[0];
			}
			Gx_mode = sMode124;
		}

		protected void ScanKeyEnd0J124( )
		{
			pr_default.close(50);
		}

		protected void AfterConfirm0J124( )
		{
		}

		protected void BeforeInsert0J124( )
		{
		}

		protected void BeforeUpdate0J124( )
		{
		}

		protected void BeforeDelete0J124( )
		{
		}

		protected void BeforeComplete0J124( )
		{
		}

		protected void BeforeValidate0J124( )
		{
		}

		protected void DisableAttributes0J124( )
		{
		}

		protected void send_integrity_lvl_hashes0J124( )
		{
		}

		/// <summary>
		/// Snapshot logic for the "RepositoryProp" level. A GX_JID of 53 or 0 copies only the
		/// value, and -53 also copies the three key fields.
		/// </summary>
		protected void ZM0J139( short GX_JID)
		{
			if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
			{
				Z227RepPropVal = A227RepPropVal;
			}
			if ( GX_JID == -53 )
			{
				Z226RepPropId = A226RepPropId;
				Z700RepPropToken = A700RepPropToken;
				Z227RepPropVal = A227RepPropVal;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J139( )
		{
		}

		protected void standaloneModal0J139( )
		{
		}

		/// <summary>
		/// Reads the property value for the three-part key through cursor 51. It follows the same
		/// pattern as Load0J124, including the ZM(-53) refresh on a hit.
		/// </summary>
		protected void Load0J139( )
		{
			/* Using cursor BC000J53 */
			pr_default.execute(51, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(51) != 101) )
			{
				RcdFound139 = 1;
				A227RepPropVal = BC000J53_A227RepPropVal[0];
				n227RepPropVal = BC000J53_n227RepPropVal[0];
				ZM0J139( -53) ;
			}
			pr_default.close(51);
			OnLoadActions0J139( ) ;
		}

		protected void OnLoadActions0J139( )
		{
		}

		protected void CheckExtendedTable0J139( )
		{
			Gx_BScreen = 1;
			standaloneModal0J139( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0J139( )
		{
		}

		protected void enableDisable0J139( )
		{
		}

		protected void GetKey0J139( )
		{
			/* Using cursor BC000J54 */
			pr_default.execute(52, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound139 = 1;
			}
			else
			{
				RcdFound139 = 0;
			}
			pr_default.close(52);
		}

		/// <summary>
		/// Works like getByPrimaryKey0J124 but uses cursor 3. The three key Z fields are set
		/// explicitly after the fields are read.
		/// </summary>
		protected void getByPrimaryKey0J139( )
		{
			/* Using cursor BC000J5 */
			pr_default.execute(3, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0J139( 53) ;
				RcdFound139 = 1;
				InitializeNonKey0J139( ) ;
				A226RepPropId = BC000J5_A226RepPropId[0];
				A700RepPropToken = BC000J5_A700RepPropToken[0];
				A227RepPropVal = BC000J5_A227RepPropVal[0];
				n227RepPropVal = BC000J5_n227RepPropVal[0];
				Z1RepId = A1RepId;
				Z226RepPropId = A226RepPropId;
				Z700RepPropToken = A700RepPropToken;
				sMode139 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J139( ) ;
				Load0J139( ) ;
				Gx_mode = sMode139;
			}
			else
			{
				RcdFound139 = 0;
				InitializeNonKey0J139( ) ;
				sMode139 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J139( ) ;
				Gx_mode = sMode139;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0J139( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Concurrency check for properties through cursor 4's counterpart, cursor 2. Only
		/// A227RepPropVal is compared with its Z copy, and cursor 2 stays open until EndLevel0J139.
		/// </summary>
		protected void CheckOptimisticConcurrency0J139( )
		{
			if ( ! IsIns() )
			{
				/* Using cursor BC000J4 */
				pr_default.execute(2, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GXM_lock = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z227RepPropVal, BC000J4_A227RepPropVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Property insert through cursor 53. It has the same guard chain as Insert0J124, and
		/// status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert0J139( )
		{
			BeforeValidate0J139( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J139( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J139( 0) ;
				CheckOptimisticConcurrency0J139( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J139( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J139( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J55 */
							pr_default.execute(53, new Object[] {A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal, A1RepId});
							pr_default.close(53);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryProp");
							if ( (pr_default.getStatus(53) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0J139( ) ;
				}
				EndLevel0J139( ) ;
			}
			CloseExtendedTableCursors0J139( ) ;
		}

		/// <summary>
		/// Property update through cursor 54. Status 103 is reported as a lock, and on success the
		/// row is re-read so the Z fields match storage.
		/// </summary>
		protected void Update0J139( )
		{
			BeforeValidate0J139( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J139( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J139( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J139( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J139( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J56 */
							pr_default.execute(54, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
							pr_default.close(54);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryProp");
							if ( (pr_default.getStatus(54) == 103) )
							{
								GXM_lock = 1;
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J139( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Refreshes the A and Z fields from the stored property row
									// after the write.
									getByPrimaryKey0J139( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0J139( ) ;
			}
			CloseExtendedTableCursors0J139( ) ;
		}

		protected void DeferredUpdate0J139( )
		{
		}

		/// <summary>
		/// Property delete through cursor 55. The mode is forced to "DLT" first for the same reason
		/// as in Delete0J124.
		/// </summary>
		protected void Delete0J139( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J139( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J139( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J139( ) ;
				AfterConfirm0J139( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J139( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000J57 */
						pr_default.execute(55, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
						pr_default.close(55);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryProp");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode139 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J139( ) ;
			Gx_mode = sMode139;
		}

		protected void OnDeleteControls0J139( )
		{
			standaloneModal0J139( ) ;
		}

		protected void EndLevel0J139( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 56 over every property row of A1RepId and loads the first one.
		/// ScanKeyNext0J139 and ScanKeyEnd0J139 continue and close the scan.
		/// </summary>
		public void ScanKeyStart0J139( )
		{
			/* Using cursor BC000J58 */
			pr_default.execute(56, new Object[] {A1RepId});
			RcdFound139 = 0;
			if ( (pr_default.getStatus(56) != 101) )
			{
				RcdFound139 = 1;
				A226RepPropId = BC000J58_A226RepPropId[0];
				A700RepPropToken = BC000J58_A700RepPropToken[0];
				A227RepPropVal = BC000J58_A227RepPropVal[0];
				n227RepPropVal = BC000J58_n227RepPropVal[0];
			}
		}

		protected void ScanKeyNext0J139( )
		{
			pr_default.readNext(56);
			RcdFound139 = 0;
			ScanKeyLoad0J139( ) ;
		}

		protected void ScanKeyLoad0J139( )
		{
			sMode139 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(56) != 101) )
			{
				RcdFound139 = 1;
				A226RepPropId = BC000J58_A226RepPropId[0];
				A700RepPropToken = BC000J58_A700RepPropToken[0];
				A227RepPropVal = BC000J58_A227RepPropVal[0];
				n227RepPropVal = BC000J58_n227RepPropVal[0];
			}
			Gx_mode = sMode139;
		}

		protected void ScanKeyEnd0J139( )
		{
			pr_default.close(56);
		}

		protected void AfterConfirm0J139( )
		{
		}

		protected void BeforeInsert0J139( )
		{
		}

		protected void BeforeUpdate0J139( )
		{
		}

		protected void BeforeDelete0J139( )
		{
		}

		protected void BeforeComplete0J139( )
		{
		}

		protected void BeforeValidate0J139( )
		{
		}

		protected void DisableAttributes0J139( )
		{
		}

		protected void send_integrity_lvl_hashes0J139( )
		{
		}

		/// <summary>
		/// Snapshot logic for the numbering level. A GX_JID of 54 or 0 copies the last number and
		/// date, and -54 also copies the two keys.
		/// </summary>
		protected void ZM0J76( short GX_JID)
		{
			if ( ( GX_JID == 54 ) || ( GX_JID == 0 ) )
			{
				Z364RepNumLast = A364RepNumLast;
				Z365RepNumDate = A365RepNumDate;
			}
			if ( GX_JID == -54 )
			{
				Z363RepNumId = A363RepNumId;
				Z364RepNumLast = A364RepNumLast;
				Z365RepNumDate = A365RepNumDate;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J76( )
		{
		}

		protected void standaloneModal0J76( )
		{
		}

		/// <summary>
		/// Reads A364RepNumLast and A365RepNumDate for the current A1RepId and A363RepNumId through
		/// cursor 57. The field values carry no separate n-flags here.
		/// </summary>
		protected void Load0J76( )
		{
			/* Using cursor BC000J59 */
			pr_default.execute(57, new Object[] {A1RepId, A363RepNumId});
			if ( (pr_default.getStatus(57) != 101) )
			{
				RcdFound76 = 1;
				A364RepNumLast = BC000J59_A364RepNumLast[0];
				A365RepNumDate = BC000J59_A365RepNumDate[0];
				ZM0J76( -54) ;
			}
			pr_default.close(57);
			OnLoadActions0J76( ) ;
		}

		protected void OnLoadActions0J76( )
		{
		}

		/// <summary>
		/// Besides the modal rules, this check restricts A363RepNumId to a fixed list of ten names.
		/// Any other value sets AnyError, which stops the insert or update pipeline.
		/// </summary>
		protected void CheckExtendedTable0J76( )
		{
			Gx_BScreen = 1;
			standaloneModal0J76( ) ;
			Gx_BScreen = 0;
			// The comparison needs an exact StrCmp match against each name. For example, "Role"
			// passes, while "User" matches none of the ten names and fails.
			if ( ! ( ( StringUtil.StrCmp(A363RepNumId, "Repository") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "SecurityPolicy") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "Role") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppType") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppTypeResource") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppTypeAction") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "Application") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppEnv") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppMenu") == 0 ) || ( StringUtil.StrCmp(A363RepNumId, "AppMenuOption") == 0 ) ) )
			{
				// The message is built from the GXSPC_OutOfRange text with the "Id" label as its
				// first argument and empty strings for the rest.
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0J76( )
		{
		}

		protected void enableDisable0J76( )
		{
		}

		/// <summary>
		/// Only checks whether the numbering key exists through cursor 58 and sets RcdFound76. It
		/// loads no values.
		/// </summary>
		protected void GetKey0J76( )
		{
			/* Using cursor BC000J60 */
			pr_default.execute(58, new Object[] {A1RepId, A363RepNumId});
			if ( (pr_default.getStatus(58) != 101) )
			{
				RcdFound76 = 1;
			}
			else
			{
				RcdFound76 = 0;
			}
			pr_default.close(58);
		}
	}
}
