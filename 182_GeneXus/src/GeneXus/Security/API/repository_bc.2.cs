/*
 * Validates, reads and writes one Repository row through numbered cursors on pr_default, reading
 * each result from BC000J* arrays at index 0. Insert0J30 and Update0J30 run BeforeValidate0J30,
 * then foreign-key, uniqueness and value-range checks, then an optimistic-concurrency comparison,
 * and only then the write cursor. delete runs the concurrency check, removes three kinds of child
 * rows and then the parent row. Every failure adds a message to GX_msglist and sets AnyError to 1,
 * and each later step runs only while AnyError is still 0. In getStatus results, 101 is treated as
 * no row and 103 as a locked row.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Server;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public partial class repository_bc:GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs every check without returning early, so one call can report several failing fields
		/// together. The four reference lookups (cursors 8 to 11) are skipped when RepId is 0 or
		/// the referenced value is 0 or blank, so an unset optional reference passes.
		/// </summary>
		protected void CheckExtendedTable0J30( )
		{
			standaloneModal( ) ;
			/* Using cursor BC000J11 */
			pr_default.execute(8, new Object[] {A1RepId, n367RepDefRoleId, A367RepDefRoleId});
			// Status 101 means the referenced row was not found. For example, RepDefRoleId = 0
			// adds no message even when the lookup finds nothing.
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (A1RepId==0) || (0==A367RepDefRoleId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFROLEID");
					AnyError = 1;
				}
			}
			pr_default.close(8);
			/* Using cursor BC000J12 */
			pr_default.execute(9, new Object[] {A1RepId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( (A1RepId==0) || (0==A1044RepAnoUserSDRoleId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Device Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPANOUSERSDROLEID");
					AnyError = 1;
				}
			}
			pr_default.close(9);
			/* Using cursor BC000J13 */
			pr_default.execute(10, new Object[] {A1RepId, n202RepDefAutTypeName, A202RepDefAutTypeName});
			if ( (pr_default.getStatus(10) == 101) )
			{
				// This reference is a name, so a value that is empty after RTrim counts as unset
				// here, where the other references use 0.
				if ( ! ( (A1RepId==0) || String.IsNullOrEmpty(StringUtil.RTrim( A202RepDefAutTypeName)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Authentication Name", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFAUTTYPENAME");
					AnyError = 1;
				}
			}
			pr_default.close(10);
			/* Using cursor BC000J14 */
			pr_default.execute(11, new Object[] {A1RepId, n208RepDefSecPolId, A208RepDefSecPolId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( (A1RepId==0) || (0==A208RepDefSecPolId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRepSecPol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFSECPOLID");
					AnyError = 1;
				}
			}
			pr_default.close(11);
			/* Using cursor BC000J15 */
			pr_default.execute(13, new Object[] {A285RepGUID, A1RepId});
			// The logic is reversed from the lookups above: cursor 13 is given the GUID and RepId,
			// and finding a row (status other than 101) is the error.
			if ( ! (pr_default.getStatus(13) == 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(13);
			// The null flag comes from cursor 7's result buffer, which getByPrimaryKey fills, not
			// from a field set in this method. The message text is domain error 178.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A446RepName)) || BC000J9_n446RepName[0] )
			{
				GX_msglist.addItem(genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(178)), 1, "");
				AnyError = 1;
			}
			// Only these exact literals pass StrCmp. Any other value is reported as OutOfRange,
			// and no field name is attached to the message.
			if ( ( StringUtil.StrCmp(A993RepUserIdentification, "name") != 0 ) && ( StringUtil.StrCmp(A993RepUserIdentification, "email") != 0 ) && ( StringUtil.StrCmp(A993RepUserIdentification, "namema") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Repository user identification by", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A206RepGenAud, "None") != 0 ) && ( StringUtil.StrCmp(A206RepGenAud, "Minimum") != 0 ) && ( StringUtil.StrCmp(A206RepGenAud, "Detail") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate auditory", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Session statistics accept a fourth value, "Full", which the audit setting above does
			// not accept.
			if ( ( StringUtil.StrCmp(A282RepGenSesSta, "None") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Minimum") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Detail") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Full") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate session statistics", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A204RepUserActType, "A") != 0 ) && ( StringUtil.StrCmp(A204RepUserActType, "U") != 0 ) && ( StringUtil.StrCmp(A204RepUserActType, "D") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User activation method", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Remember-me type allows four values. "Both" is a value of its own in this list and
			// is not built from the others.
			if ( ( StringUtil.StrCmp(A308RepUserRemMeType, "None") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Login") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Auth") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Both") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User remember me type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursors 8 to 11. Insert0J30 and Update0J30 call it at the end whatever the
		/// outcome, including when CheckExtendedTable0J30 was skipped because BeforeValidate0J30
		/// failed.
		/// </summary>
		protected void CloseExtendedTableCursors0J30( )
		{
			pr_default.close(8);
			pr_default.close(9);
			pr_default.close(10);
			pr_default.close(11);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether a row with this RepId exists and sets RcdFound30 to 1 or 0. It loads
		/// no column values.
		/// </summary>
		protected void GetKey0J30( )
		{
			/* Using cursor BC000J16 */
			pr_default.execute(14, new Object[] {A1RepId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound30 = 1;
			}
			else
			{
				RcdFound30 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Copies every column and null flag from cursor 7's arrays into the A fields and records
		/// the loaded key in O1RepId and Z1RepId. It runs standaloneModal and Load0J30 in "DSP"
		/// mode, then restores the caller's mode. If Load0J30 reports an error, the record is
		/// treated as not found and the non-key fields are reset.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000J9 */
			pr_default.execute(7, new Object[] {A1RepId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0J30( 46) ;
				RcdFound30 = 1;
				A285RepGUID = BC000J9_A285RepGUID[0];
				A200RepVer = BC000J9_A200RepVer[0];
				A201RepUpg = BC000J9_A201RepUpg[0];
				A438RepNameSpace = BC000J9_A438RepNameSpace[0];
				A446RepName = BC000J9_A446RepName[0];
				A225RepDsc = BC000J9_A225RepDsc[0];
				n225RepDsc = BC000J9_n225RepDsc[0];
				A993RepUserIdentification = BC000J9_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J9_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J9_A206RepGenAud[0];
				A282RepGenSesSta = BC000J9_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J9_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J9_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J9_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J9_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J9_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J9_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J9_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J9_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J9_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J9_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J9_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J9_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J9_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J9_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J9_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J9_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J9_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J9_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J9_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J9_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J9_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J9_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J9_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J9_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J9_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J9_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J9_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J9_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J9_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J9_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J9_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J9_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J9_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J9_A404RepCreDate[0];
				A405RepCreUser = BC000J9_A405RepCreUser[0];
				A406RepUpdDate = BC000J9_A406RepUpdDate[0];
				A407RepUpdUser = BC000J9_A407RepUpdUser[0];
				A1RepId = BC000J9_A1RepId[0];
				A367RepDefRoleId = BC000J9_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J9_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J9_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J9_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J9_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J9_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J9_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J9_n208RepDefSecPolId[0];
				O1RepId = A1RepId;
				Z1RepId = A1RepId;
				// The mode is saved so that "DSP" holds only while standaloneModal and Load0J30
				// run. The caller's mode, for example "INS" or "UPD" set by getEqualNoModal, is
				// restored afterwards.
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0J30( ) ;
				if ( AnyError == 1 )
				{
					RcdFound30 = 0;
					InitializeNonKey0J30( ) ;
				}
				Gx_mode = sMode30;
			}
			else
			{
				// When no row is found, the non-key fields are reset before standaloneModal runs,
				// so it works on initial values and not on values left from an earlier record.
				RcdFound30 = 0;
				InitializeNonKey0J30( ) ;
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode30;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses the mode from whether the key exists: no row gives "INS", an existing row gives
		/// "UPD". getByPrimaryKey then loads the row under that mode.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		protected void insert_Check( )
		{
			// update_Check and delete_Check both delegate here, so insert, update and delete share
			// the same CONFIRM_0J0 confirmation.
			CONFIRM_0J0( ) ;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// When the mode is insert, the method does nothing. Otherwise cursor 6 rereads the row by
		/// key and compares every column with its Z snapshot. A missing row or any differing column
		/// is reported as RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0J30( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor BC000J8 */
				pr_default.execute(6, new Object[] {A1RepId});
				// Status 103 means the row is locked by another session. In that case no columns
				// are compared.
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc is reset here and then carried through each comparison group, so
					// once it is true it stays true. For example, a changed RepName sets it in the
					// first group, and the final group reports the change.
					Gx_longc = false;
					if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z285RepGUID, BC000J8_A285RepGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z200RepVer, BC000J8_A200RepVer[0]) != 0 ) || ( StringUtil.StrCmp(Z201RepUpg, BC000J8_A201RepUpg[0]) != 0 ) || ( StringUtil.StrCmp(Z438RepNameSpace, BC000J8_A438RepNameSpace[0]) != 0 ) || ( StringUtil.StrCmp(Z446RepName, BC000J8_A446RepName[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z225RepDsc, BC000J8_A225RepDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z993RepUserIdentification, BC000J8_A993RepUserIdentification[0]) != 0 ) || ( Z908RepAllowOauthAccess != BC000J8_A908RepAllowOauthAccess[0] ) || ( StringUtil.StrCmp(Z206RepGenAud, BC000J8_A206RepGenAud[0]) != 0 ) || ( StringUtil.StrCmp(Z282RepGenSesSta, BC000J8_A282RepGenSesSta[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z738RepUserEmailUnique != BC000J8_A738RepUserEmailUnique[0] ) || ( Z994RepKeepSesOnlyOriIP != BC000J8_A994RepKeepSesOnlyOriIP[0] ) || ( StringUtil.StrCmp(Z204RepUserActType, BC000J8_A204RepUserActType[0]) != 0 ) || ( Z205RepUserActTimeOut != BC000J8_A205RepUserActTimeOut[0] ) || ( StringUtil.StrCmp(Z308RepUserRemMeType, BC000J8_A308RepUserRemMeType[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z280RepUserRemMeTimeOut != BC000J8_A280RepUserRemMeTimeOut[0] ) || ( Z501RepUserRecPwdKeyTimeOut != BC000J8_A501RepUserRecPwdKeyTimeOut[0] ) || ( Z284RepUserChrMinLog != BC000J8_A284RepUserChrMinLog[0] ) || ( Z547RepUserAttLogLockUser != BC000J8_A547RepUserAttLogLockUser[0] ) || ( Z548RepUserAttLogLockSession != BC000J8_A548RepUserAttLogLockSession[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1038RepUserSessionCacheTimeout != BC000J8_A1038RepUserSessionCacheTimeout[0] ) || ( StringUtil.StrCmp(Z722RepUserEmailSecAdm, BC000J8_A722RepUserEmailSecAdm[0]) != 0 ) || ( Z723RepUserTimeToUnblock != BC000J8_A723RepUserTimeToUnblock[0] ) || ( Z288RepCanRegUser != BC000J8_A288RepCanRegUser[0] ) || ( Z309RepGiveAnoSes != BC000J8_A309RepGiveAnoSes[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z366RepAnoUserGUID, BC000J8_A366RepAnoUserGUID[0]) != 0 ) || ( Z519RepUserReqPwd != BC000J8_A519RepUserReqPwd[0] ) || ( Z520RepUserReqEmail != BC000J8_A520RepUserReqEmail[0] ) || ( Z521RepUserReqFirstName != BC000J8_A521RepUserReqFirstName[0] ) || ( Z522RepUserReqLastName != BC000J8_A522RepUserReqLastName[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z523RepUserReqBir != BC000J8_A523RepUserReqBir[0] ) || ( Z524RepUserReqGen != BC000J8_A524RepUserReqGen[0] ) || ( Z525RepUserReqPhone != BC000J8_A525RepUserReqPhone[0] ) || ( Z526RepUserReqAddress != BC000J8_A526RepUserReqAddress[0] ) || ( Z527RepUserReqCity != BC000J8_A527RepUserReqCity[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z528RepUserReqState != BC000J8_A528RepUserReqState[0] ) || ( Z529RepUserReqCountry != BC000J8_A529RepUserReqCountry[0] ) || ( Z530RepUserReqPostCode != BC000J8_A530RepUserReqPostCode[0] ) || ( Z531RepUserReqLng != BC000J8_A531RepUserReqLng[0] ) || ( Z532RepUserReqTimeZone != BC000J8_A532RepUserReqTimeZone[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z533RepUserReqPhoto != BC000J8_A533RepUserReqPhoto[0] ) || ( Z404RepCreDate != BC000J8_A404RepCreDate[0] ) || ( StringUtil.StrCmp(Z405RepCreUser, BC000J8_A405RepCreUser[0]) != 0 ) || ( Z406RepUpdDate != BC000J8_A406RepUpdDate[0] ) || ( StringUtil.StrCmp(Z407RepUpdUser, BC000J8_A407RepUpdUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Only this last group adds the message. It also covers every earlier group
					// through Gx_longc.
					if ( Gx_longc || ( Z367RepDefRoleId != BC000J8_A367RepDefRoleId[0] ) || ( Z1044RepAnoUserSDRoleId != BC000J8_A1044RepAnoUserSDRoleId[0] ) || ( StringUtil.StrCmp(Z202RepDefAutTypeName, BC000J8_A202RepDefAutTypeName[0]) != 0 ) || ( Z208RepDefSecPolId != BC000J8_A208RepDefSecPolId[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Repository"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// ZM0J30(0) runs before the concurrency check, which does nothing in insert mode. The row
		/// is written only after BeforeInsert0J30 succeeds, and the child levels are processed only
		/// after the write.
		/// </summary>
		protected void Insert0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J30( 0) ;
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J17 */
							pr_default.execute(15, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, A1RepId, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId});
							pr_default.close(15);
							// Marks the Repository table as updated in the provider's smart cache
							// right after the write, whatever status the write returned.
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success message is set only if ProcessLevel0J30 also
									// finishes without error after the row has been written.
									ProcessLevel0J30( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
									}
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
					// When the concurrency check fails, Load0J30 runs and the write is skipped.
					Load0J30( ) ;
				}
				// EndLevel0J30 runs whenever the validation stage passed, whether or not the write
				// happened.
				EndLevel0J30( ) ;
			}
			CloseExtendedTableCursors0J30( ) ;
		}

		/// <summary>
		/// Follows the same steps as Insert0J30, except that ZM0J30(0) is not called and the write
		/// is an update keyed by A1RepId, which is the last cursor parameter.
		/// </summary>
		protected void Update0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J18 */
							pr_default.execute(16, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId, A1RepId});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							// Status 103 from the update means the row was locked, and it is
							// reported with the same message as in the concurrency check.
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J30( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0J30( ) ;
									if ( AnyError == 0 )
									{
										// After a successful update, the stored row is read back
										// into the A fields through getByPrimaryKey.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
									}
								}
							}
							else
							{
								// Reached when the lock status above or DeferredUpdate0J30 set
								// AnyError. A locked row therefore produces both the lock message
								// and this one.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0J30( ) ;
			}
			CloseExtendedTableCursors0J30( ) ;
		}

		protected void DeferredUpdate0J30( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode and skips CheckExtendedTable0J30. OnDeleteControls0J30 and
		/// AfterConfirm0J30 run back to back, with no AnyError test between them.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J30( ) ;
				AfterConfirm0J30( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J30( ) ;
					if ( AnyError == 0 )
					{
						// Rows at three child levels (139, 124, 76) are each scanned, loaded and
						// deleted one by one until their RcdFound flag is 0. The parent row is
						// deleted after them through cursor 17.
						ScanKeyStart0J139();
						while ( RcdFound139 != 0 )
						{
							getByPrimaryKey0J139( ) ;
							Delete0J139( ) ;
							ScanKeyNext0J139( ) ;
						}
						ScanKeyEnd0J139( ) ;
						ScanKeyStart0J124();
						while ( RcdFound124 != 0 )
						{
							getByPrimaryKey0J124( ) ;
							Delete0J124( ) ;
							ScanKeyNext0J124( ) ;
						}
						ScanKeyEnd0J124( ) ;
						ScanKeyStart0J76();
						while ( RcdFound76 != 0 )
						{
							getByPrimaryKey0J76( ) ;
							Delete0J76( ) ;
							ScanKeyNext0J76( ) ;
						}
						ScanKeyEnd0J76( ) ;
						// Any error raised while deleting child rows stops the parent delete.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J22 */
							pr_default.execute(17, new Object[] {A1RepId});
							pr_default.close(17);
							// Marks the Repository table as updated in the smart cache right after
							// the delete cursor runs.
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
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
			}
			// EndLevel0J30 runs in "DLT" mode whatever the outcome. sMode30 already holds "DLT"
			// here, because the mode was set at the start of the method.
			sMode30 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J30( ) ;
			Gx_mode = sMode30;
		}
	}
}
