/*
 * Loads, checks and writes a repository record and its two child tables: RepositoryLng, keyed by
 * RepId and RepLngId, and RepositoryProp, keyed by RepId, RepPropId and RepPropToken. The
 * A-prefixed fields hold the current row, and the Z-prefixed fields hold a snapshot that the
 * optimistic-concurrency checks compare against the database. Scans must run Start, then Next
 * repeatedly while RcdFound is 1, then End, because the cursor stays open between those calls.
 * Insert and Update run a fixed chain: validate, snapshot, concurrency check, confirm rules, the
 * write, a cache flag and EndLevel. Every step after the first runs only while AnyError is still
 * 0. Gx_mode ("INS", "DSP", "DLT") is shared state that several steps switch to "DSP" or "DLT" and
 * then restore.
 */
using System;
namespace Jalnora.Security.API
{
	using GeneXus.Utils;
	using GeneXus.Http;
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Opens cursor 44 filtered by A1RepId and copies the first matching row into the A fields;
		/// the cursor is left open for ScanKeyNext0J30 and is closed only by ScanKeyEnd0J30.
		/// </summary>
		public void ScanKeyStart0J30( )
		{
			/* Scan By routine */
			/* Using cursor BC000J46 */
			pr_default.execute(44, new Object[] {A1RepId});
			// Reset before the status test so that an empty result (status 101, treated as no row)
			// leaves RcdFound30 at 0 and the A fields untouched.
			RcdFound30 = 0;
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J46_A285RepGUID[0];
				A200RepVer = BC000J46_A200RepVer[0];
				A201RepUpg = BC000J46_A201RepUpg[0];
				A438RepNameSpace = BC000J46_A438RepNameSpace[0];
				A446RepName = BC000J46_A446RepName[0];
				A225RepDsc = BC000J46_A225RepDsc[0];
				// Each n-prefixed flag is copied together with its paired value, so the value and
				// its flag always come from the same row.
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
				// A1RepId is overwritten with the key stored in the row, so it reflects the row
				// actually read rather than the filter value.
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
		}

		/// <summary>
		/// Advances cursor 44 and clears RcdFound30 first, so reaching the end of the rows reports
		/// 0 instead of keeping the previous row's 1.
		/// </summary>
		protected void ScanKeyNext0J30( )
		{
			pr_default.readNext(44);
			RcdFound30 = 0;
			ScanKeyLoad0J30( ) ;
		}

		protected void ScanKeyLoad0J30( )
		{
			// The row is loaded with Gx_mode temporarily set to "DSP", and the caller's mode is
			// restored afterwards, so a scan never changes the mode seen by the code that follows.
			sMode30 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J46_A285RepGUID[0];
				A200RepVer = BC000J46_A200RepVer[0];
				A201RepUpg = BC000J46_A201RepUpg[0];
				A438RepNameSpace = BC000J46_A438RepNameSpace[0];
				A446RepName = BC000J46_A446RepName[0];
				A225RepDsc = BC000J46_A225RepDsc[0];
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
			Gx_mode = sMode30;
		}

		/// <summary>
		/// Releases cursor 44; call this once the caller stops stepping through the rows.
		/// </summary>
		protected void ScanKeyEnd0J30( )
		{
			pr_default.close(44);
		}

		/// <summary>
		/// Stamps the update date and user on every confirm; only in "INS" mode does it also
		/// replace A1RepId with the identifier returned for "Repository" from O1RepId. AV18Now is
		/// passed by ref, so the call may change the timestamp used by later steps.
		/// </summary>
		protected void AfterConfirm0J30( )
		{
			/* After Confirm Rules */
			A406RepUpdDate = AV18Now;
			A407RepUpdUser = AV19UserGUIDLoged;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int2 = A1RepId;
				new gamreturnidentificator(context ).execute(  O1RepId,  "Repository", ref  AV18Now, out  GXt_int2) ;
				// The out value is cast to int before it is stored as the new key.
				A1RepId = (int)(GXt_int2);
			}
		}

		protected void BeforeInsert0J30( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J30( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J30( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J30( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0J30( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J30( )
		{
		}

		/// <summary>
		/// Copies current values into the Z snapshot. JID 52 or 0 copies only the non-key name and
		/// description, and -52 also copies both key parts. For example, Load0J124 passes -52 after
		/// a read, so Z680RepLngId and Z1RepId match the row just loaded.
		/// </summary>
		protected void ZM0J124( short GX_JID )
		{
			if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
			{
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
			}
			if ( GX_JID == -52 )
			{
				Z680RepLngId = A680RepLngId;
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J124( )
		{
		}

		protected void standaloneModal0J124( )
		{
		}

		/// <summary>
		/// Reads the RepositoryLng row for (A1RepId, A680RepLngId) through cursor 45; on a hit it
		/// refreshes the snapshot with ZM0J124(-52), so a later concurrency check compares against
		/// these loaded values.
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
			OnLoadActions0J124( ) ;
		}

		protected void OnLoadActions0J124( )
		{
		}

		protected void CheckExtendedTable0J124( )
		{
			// Gx_BScreen is set to 1 only for the duration of standaloneModal0J124 and is cleared
			// right after.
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
		/// Checks only whether the key exists and sets RcdFound124 to 1 or 0; it does not load any
		/// columns.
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
		/// Fetches the row by key through cursor 5. On a hit, ZM0J124(52) first saves the old
		/// non-key values, the row is copied in, the Z keys are set, and Load0J124 re-snapshots
		/// everything. On a miss, only the non-key fields are reset and RcdFound124 becomes 0.
		/// </summary>
		protected void getByPrimaryKey0J124( )
		{
			/* Using cursor BC000J7 */
			pr_default.execute(5, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0J124( 52) ;
				RcdFound124 = 1;
				InitializeNonKey0J124( ) ;
				A680RepLngId = BC000J7_A680RepLngId[0];
				A681RepNameLng = BC000J7_A681RepNameLng[0];
				n681RepNameLng = BC000J7_n681RepNameLng[0];
				A682RepDscLng = BC000J7_A682RepDscLng[0];
				n682RepDscLng = BC000J7_n682RepDscLng[0];
				Z1RepId = A1RepId;
				Z680RepLngId = A680RepLngId;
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
			// In display or delete mode the fields are put into their disabled state after the
			// fetch.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				DisableAttributes0J124( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Outside "INS" mode, re-reads the row through cursor 4. Status 103 is reported as a lock,
		/// and a missing row or any difference from the Z snapshot is reported as a change. For
		/// example, Z681RepNameLng "A" against a stored "B" adds RecordWasChanged and sets AnyError
		/// to 1. Cursor 4 is closed later in EndLevel0J124, not here.
		/// </summary>
		protected void CheckOptimisticConcurrency0J124( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC000J6 */
				pr_default.execute(4, new Object[] {A1RepId, A680RepLngId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RepositoryLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z681RepNameLng, BC000J6_A681RepNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z682RepDscLng, BC000J6_A682RepDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"RepositoryLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/* Cursor wrappers */

		protected void Insert0J124( )
		{
			// Insert runs validation, the extended-table check, snapshot, concurrency, confirm and
			// before-insert rules in that order. Each step is gated on AnyError, so the first
			// error stops all later writes.
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				// Takes the non-key snapshot; the concurrency check that follows does nothing in
				// "INS" mode.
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
							// The cursor is closed before its status is read, and status 1 is
							// reported as a duplicate primary key.
							pr_default.close(47);
							// Flags RepositoryLng as changed for the smart cache; this happens
							// even when the status check below then reports an error.
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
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
					// When the concurrency check fails, the row is reloaded so the fields show
					// what is in the database now.
					Load0J124( ) ;
				}
				// Runs whether or not the insert succeeded, so the cleanup in EndLevel0J124 always
				// happens.
				EndLevel0J124( ) ;
			}
			CloseExtendedTableCursors0J124( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert but skips the snapshot, so the Z values loaded earlier
		/// are the ones compared in the concurrency check.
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
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
							// Status 103 after the update statement is reported as a lock.
							if ( (pr_default.getStatus(48) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RepositoryLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J124( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update, the row is fetched again by key
									// so that both the A and Z fields hold the stored values.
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

		protected void Delete0J124( )
		{
			// Delete forces "DLT" mode and skips the extended-table check; only validation and the
			// concurrency check run before the delete controls.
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
						dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
						// The delete statement itself sets no error here, so this only catches an
						// AnyError left by an earlier step.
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
			sMode124 = Gx_mode;
			// EndLevel0J124 must see a mode other than "INS" so that it closes cursor 4, which the
			// concurrency check opened.
			Gx_mode = "DLT";
			EndLevel0J124( ) ;
			Gx_mode = sMode124;
		}

		protected void OnDeleteControls0J124( )
		{
			standaloneModal0J124( ) ;
		}

		protected void EndLevel0J124( )
		{
			// Cursor 4 is opened only by the concurrency check, which is skipped in "INS" mode, so
			// it is closed only outside that mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			// On any error, the pending redirect location and the user-return flag are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 50 over all RepositoryLng rows for A1RepId and loads the first row; use it
		/// with ScanKeyNext0J124 and ScanKeyEnd0J124 in that order.
		/// </summary>
		public void ScanKeyStart0J124( )
		{
			/* Scan By routine */
			/* Using cursor BC000J52 */
			pr_default.execute(50, new Object[] {A1RepId});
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

		protected void ScanKeyNext0J124( )
		{
			// RcdFound124 is cleared before the load, so a status of 101 after reading the next
			// row ends the scan with 0.
			pr_default.readNext(50);
			RcdFound124 = 0;
			ScanKeyLoad0J124( ) ;
		}

		protected void ScanKeyLoad0J124( )
		{
			// Same pattern as the parent scan: the row is loaded in "DSP" mode and the caller's
			// mode is restored afterwards.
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
			// Closes cursor 50; call this once the scan has finished.
			pr_default.close(50);
		}

		protected void AfterConfirm0J124( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0J124( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J124( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J124( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J124( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0J124( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J124( )
		{
		}

		protected void send_integrity_lvl_hashes0J124( )
		{
		}

		/// <summary>
		/// Snapshot for RepositoryProp. JID 53 or 0 copies only the value, and -53 also copies all
		/// three key parts, so the concurrency check has a baseline value to compare.
		/// </summary>
		protected void ZM0J139( short GX_JID )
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
		/// Loads the property value for the three-part key through cursor 51 and re-snapshots it
		/// with ZM0J139(-53) on a hit.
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

		/// <summary>
		/// Existence check only, on the full three-part key.
		/// </summary>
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
		/// Same flow as getByPrimaryKey0J124 but with cursor 3 and three key parts; all three Z
		/// keys are set before Load0J139 refreshes the snapshot.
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
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				DisableAttributes0J139( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Only the property value is compared against the snapshot. Status 103 means the row is
		/// locked, and status 101 means it was deleted and is reported as changed.
		/// </summary>
		protected void CheckOptimisticConcurrency0J139( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC000J4 */
				pr_default.execute(2, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RepositoryProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z227RepPropVal, BC000J4_A227RepPropVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"RepositoryProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/* Cursor wrappers */

		protected void Insert0J139( )
		{
			// Same gated chain as Insert0J124, writing through cursor 53 and flagging
			// RepositoryProp in the smart cache.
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
							// Status is read after the close, and status 1 is treated as a
							// duplicate key.
							pr_default.close(53);
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryProp");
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
		/// Same chain as Update0J124; after a successful write, getByPrimaryKey0J139 reloads the
		/// row so the A and Z fields match the stored value.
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
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryProp");
							// Status 103 from the update is reported as a lock and stops the
							// reload step that follows.
							if ( (pr_default.getStatus(54) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RepositoryProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J139( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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

		/// <summary>
		/// Called after each property update and before the error check in Update0J139; as written
		/// it does nothing.
		/// </summary>
		protected void DeferredUpdate0J139( )
		{
		}

	}
}
