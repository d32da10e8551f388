/*
 * Reads, creates, checks and ends user sessions for one repository. The routines share state
 * through the procedure's AV fields: the cached repository, the session parameters, the current
 * session, the user and the error list. They also share the returnInSub flag, which each routine
 * clears on entry and sets when its caller must stop. S441 turns the stored web-session JSON into
 * the current session, revalidates it through the OAuth token, or calls S193 to build a new
 * anonymous session. S151 ends a user's other database sessions as the security policy directs,
 * and S481 reloads roles into the session and saves it.
 */
using System;
using GeneXus.Core.genexus.common;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	public partial class gamsessionapi : GeneXus.Procedure.GXProcedure
	{
		protected void S441( )
		{
			/* 'READWEBSESSION' Routine */
			returnInSub = false;
			// Trace messages are written only when the repository's Enabletracing value is greater
			// than zero; the same test guards every trace below.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-==ReadWebSession ++++++", "", "", "", "", "", "", "", "", "") );
			}
			// A null, empty or blank value under "GAMSession" counts as no stored session in the
			// branches below.
			AV46String = AV59WebSession.Get("GAMSession");
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-ReadWebSession:"+AV46String, "", "", "", "", "", "", "", "", "") );
			}
			// For session type 3 the stored session is trusted only when its trimmed token equals
			// the incoming OAuth token.
			if ( AV66SessionType == 3 )
			{
				AV39Session = new SdtSessionSDT(context);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
				{
					AV39Session.FromJSonString(AV46String, null);
					// When the tokens match, the stored session is kept, and the OAuth token fills
					// the access token only if it is still blank.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_Token), StringUtil.Trim( AV78OauthToken)) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) )
						{
							AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
						}
					}
					else
					{
						// When the tokens differ, the session is rebuilt by validating the OAuth
						// token against the database; AV39Session is filled through ref.
						// AV74ReadSessionValidated becomes true only when that validation returns
						// no errors.
						AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
						AV49Token = AV78OauthToken;
						new GeneXus.Security.API.gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
						if ( AV15Errors.Count == 0 )
						{
							AV74ReadSessionValidated = true;
						}
					}
				}
				else
				{
					// With no stored JSON, the same database validation of the OAuth token runs.
					AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
					AV49Token = AV78OauthToken;
					new GeneXus.Security.API.gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
					if ( AV15Errors.Count == 0 )
					{
						AV74ReadSessionValidated = true;
					}
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
				{
					AV107SessionTmp = new SdtSessionSDT(context);
					AV107SessionTmp.FromJSonString(AV46String, null);
					// In LOGIN mode the stored session replaces the current one only while the
					// current user is the repository's anonymous user. For any other user the
					// stored token is invalidated through S241, the web session and cookie are
					// deleted, and AV39Session stays as it was. With a blank user GUID nothing
					// changes.
					if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_User.gxTpr_Guid)) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
							{
								AV39Session = AV107SessionTmp;
							}
							else
							{
								AV49Token = AV107SessionTmp.gxTpr_Token;
								/* Execute user subroutine: 'INVALIDATEACCESSTOKEN' */
								S241 ();
								if (returnInSub) return;
								new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
							}
						}
					}
					else
					{
						// In other modes the stored session is kept only if its token resolves to
						// this repository's GUID; otherwise S193 starts a new session.
						GXt_char1 = AV34RepositoryGUID;
						new GeneXus.Security.API.gamgetrepositoryguidgiventoken(context ).execute(  AV107SessionTmp.gxTpr_Token, out  GXt_char1) ;
						AV34RepositoryGUID = GXt_char1;
						if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) == 0 )
						{
							AV39Session = AV107SessionTmp;
						}
						else
						{
							/* Execute user subroutine: 'SESSIONNEW' */
							S193 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'SESSIONNEW' */
					S193 ();
					if (returnInSub) return;
				}
			}
			// AV49Token ends as the current session's token, which is empty after S193, unless a
			// called routine set returnInSub first.
			AV49Token = AV39Session.gxTpr_Token;
		}

		protected void S231( )
		{
			/* 'CREATEREFRESHTOKEN' Routine */
			returnInSub = false;
			// Auto-registered users and session types other than 3 get an empty refresh token, and
			// returnInSub is set so the caller stops.
			if ( ( AV52User.gxTpr_Isautoregistereduser ) || ( AV66SessionType != 3 ) )
			{
				AV73RefreshToken = "";
				returnInSub = true;
				if (true) return;
			}
			// A refresh token is generated only when the policy allows more than zero OAuth token
			// renovations.
			if ( AV38SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations > 0 )
			{
				GXt_char1 = AV73RefreshToken;
				new GeneXus.Security.API.gamgeneraterefreshtoken(context ).execute(  AV13CacheRepository,  1, out  GXt_char1) ;
				AV73RefreshToken = GXt_char1;
			}
			else
			{
				AV73RefreshToken = "";
			}
		}

		protected void S193( )
		{
			/* 'SESSIONNEW' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-==SessionNew ++++++", "", "", "", "", "", "", "", "", "") );
			}
			// For session types other than 3, the user is replaced by one carrying the
			// repository's anonymous GUID and namespace; for type 3 the current AV52User is kept.
			if ( AV66SessionType != 3 )
			{
				AV52User = new SdtUserSDT(context);
				AV52User.gxTpr_Guid = StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid);
				AV52User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
			}
			// The new session starts with status "A", an empty token, not stored in the database
			// and marked anonymous. Date and Lastaccess both take AV27Now.
			AV39Session = new SdtSessionSDT(context);
			AV39Session.gxTpr_Status = "A";
			AV39Session.gxTpr_Isended = false;
			AV39Session.gxTpr_Token = "";
			AV39Session.gxTpr_Date = AV27Now;
			AV39Session.gxTpr_Type = AV66SessionType;
			AV39Session.gxTpr_Initialurl = AV8CurrentURL;
			AV39Session.gxTpr_Initialipaddress = AV20IPAddress;
			AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
			AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
			AV39Session.gxTpr_Browserid = AV12BrowserId;
			AV39Session.gxTpr_Lasturl = AV8CurrentURL;
			AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
			AV39Session.gxTpr_User = AV52User;
			// A non-blank authentication type name in the session parameters takes priority over
			// the user's own.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
			{
				AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
			}
			else
			{
				AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
			}
			AV39Session.gxTpr_Sessionindb = false;
			AV39Session.gxTpr_Isanonymous = true;
			AV39Session.gxTpr_Lastaccess = AV27Now;
			AV39Session.gxTpr_Lasturl = AV8CurrentURL;
			AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
		}

		protected void S151( )
		{
			/* 'MULTIPLESESSIONCONCURRENT' Routine */
			returnInSub = false;
			// Policy value 1 leaves other sessions alone. Value 2 ends the rows the cursor returns
			// for this repository, user GUID and initial IP address. Value 3 ends the rows it
			// returns for this repository, user GUID and token.
			if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions != 1 )
			{
				if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 2 )
				{
					/* Using cursor P000A26 */
					pr_default.execute(24, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Initialipaddress});
					while ( (pr_default.getStatus(24) != 101) )
					{
						A84SesIPAdd = P000A26_A84SesIPAdd[0];
						A94SesEndDate = P000A26_A94SesEndDate[0];
						A259SesType = P000A26_A259SesType[0];
						A286UserGUID = P000A26_A286UserGUID[0];
						n286UserGUID = P000A26_n286UserGUID[0];
						A1RepId = P000A26_A1RepId[0];
						A82SesSts = P000A26_A82SesSts[0];
						A1139SesEndedByOtherLogin = P000A26_A1139SesEndedByOtherLogin[0];
						n1139SesEndedByOtherLogin = P000A26_n1139SesEndedByOtherLogin[0];
						A276SesToken = P000A26_A276SesToken[0];
						// Setting doCommit lets the caller know database rows changed. Each row
						// gets end date AV27Now, status "F" and the ended-by-other-login flag,
						// with its null indicator cleared so the value is written.
						AV64doCommit = true;
						A94SesEndDate = AV27Now;
						A82SesSts = "F";
						A1139SesEndedByOtherLogin = true;
						n1139SesEndedByOtherLogin = false;
						/* Using cursor P000A27 */
						pr_default.execute(25, new Object[] {A94SesEndDate, A82SesSts, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin, A1RepId, A276SesToken});
						// The update cursor is keyed by repository id and session token, and the
						// Session cache entry is marked as updated after each write.
						pr_default.close(25);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						// The loop ends when the cursor status reaches 101.
						pr_default.readNext(24);
					}
					pr_default.close(24);
				}
				else if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 3 )
				{
					/* Using cursor P000A28 */
					pr_default.execute(26, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Token});
					// Same row-ending steps as above, applied to the rows selected by user and
					// token.
					while ( (pr_default.getStatus(26) != 101) )
					{
						A276SesToken = P000A28_A276SesToken[0];
						A94SesEndDate = P000A28_A94SesEndDate[0];
						A259SesType = P000A28_A259SesType[0];
						A286UserGUID = P000A28_A286UserGUID[0];
						n286UserGUID = P000A28_n286UserGUID[0];
						A1RepId = P000A28_A1RepId[0];
						A82SesSts = P000A28_A82SesSts[0];
						A1139SesEndedByOtherLogin = P000A28_A1139SesEndedByOtherLogin[0];
						n1139SesEndedByOtherLogin = P000A28_n1139SesEndedByOtherLogin[0];
						AV64doCommit = true;
						A94SesEndDate = AV27Now;
						A82SesSts = "F";
						A1139SesEndedByOtherLogin = true;
						n1139SesEndedByOtherLogin = false;
						/* Using cursor P000A29 */
						pr_default.execute(27, new Object[] {A94SesEndDate, A82SesSts, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin, A1RepId, A276SesToken});
						pr_default.close(27);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						pr_default.readNext(26);
					}
					pr_default.close(26);
				}
			}
		}

		protected void S471( )
		{
			/* 'PROTOCOLENABLED' Routine */
			returnInSub = false;
			// Any protocol-check failure is left in AV15Errors and handled after the repository
			// check.
			new GeneXus.Security.API.gamvalidrepositoryoauthprotocolenable(context).execute(  AV13CacheRepository,  AV66SessionType, out  AV15Errors) ;
			// Outside LOGIN and NEW modes, the OAuth token must not belong to another repository.
			// A blank resolved GUID passes; a different GUID adds error 114 and returns at once,
			// skipping the session and cookie deletion below.
			if ( ( AV15Errors.Count == 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "NEW") != 0 ) )
			{
				GXt_char1 = AV34RepositoryGUID;
				new GeneXus.Security.API.gamgetrepositoryguidgiventoken(context ).execute(  AV78OauthToken, out  GXt_char1) ;
				AV34RepositoryGUID = GXt_char1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34RepositoryGUID)) && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, AV34RepositoryGUID) != 0 ) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 114;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					returnInSub = true;
					if (true) return;
				}
			}
			// Errors from the protocol check delete the web session and cookie, and set
			// returnInSub so the caller stops.
			if ( AV15Errors.Count > 0 )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( StringUtil.Format( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false), "", "", "", "", "", "", "", "", "") );
					context.StatusMessage( StringUtil.Format( "GAMTrace-==++-GAMSessionAPI ====== END !!!", "", "", "", "", "", "", "", "", "") );
				}
				new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S481( )
		{
			/* 'VALIDRELOADUSERROLESSESSION' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-==ValidReloadUserRolesSession ++++++", "", "", "", "", "", "", "", "", "") );
			}
			// The loop breaks after its first row, so the flag is true exactly when the cursor
			// returns at least one row for this repository and token.
			AV155isValidReloadUserRolesSession = false;
			/* Using cursor P000A30 */
			pr_default.execute(28, new Object[] {AV35RepositoryId, AV39Session.gxTpr_Token});
			while ( (pr_default.getStatus(28) != 101) )
			{
				A287SesReload = P000A30_A287SesReload[0];
				A82SesSts = P000A30_A82SesSts[0];
				A276SesToken = P000A30_A276SesToken[0];
				A1RepId = P000A30_A1RepId[0];
				AV155isValidReloadUserRolesSession = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(28);
			if ( AV155isValidReloadUserRolesSession )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( StringUtil.Format( "GAMTrace-ValidReloadUserRolesSession - Reload user roles...", "", "", "", "", "", "", "", "", "") );
				}
				// Roles are read for the session user and assigned into AV39Session through ref
				// before the session is saved. The save replaces AV15Errors with its own result.
				new GeneXus.Security.API.gamgetuserroles(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_User, out  AV37Roles) ;
				new GeneXus.Security.API.gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
				new GeneXus.Security.API.gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  true,  AV39Session, out  AV15Errors) ;
			}
		}

		/// <summary>
		/// Cursors are closed every time, but connections are closed only when this procedure runs
		/// as the main program.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
	}

}
