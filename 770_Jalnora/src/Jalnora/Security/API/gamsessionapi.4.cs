/*
 * These routines create, fetch, finish, expire and log in a security session, all working on
 * shared instance fields: AV39Session is the session being built, AV15Errors collects errors,
 * AV43SessionPar holds the request parameters, AV52User is the user, AV13CacheRepository holds
 * repository settings and AV27Now is the current time. After every nested call a routine checks
 * returnInSub and returns at once if it is set. S221 fetches the current session and decides
 * whether it must be ended because a different user is logging in; when no token remains, it calls
 * S161 to build a new session. S261 validates a login, then hands over to S271 for roles and
 * expiry and to S281, or the admin branch, for persistence through S191 and S151. Each of the
 * three database cursors reads at most one row and is then closed, and most persistence steps run
 * only while AV15Errors is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public partial class gamsessionapi : GXProcedure
	{
		/// <summary>
		/// Builds a new session record from the request state, the user and the repository
		/// settings, then passes it to S191 and S151. For web sessions (type 1), S171 first checks
		/// the session-ended cookie; any error it adds stops the whole build at the error check
		/// below.
		/// </summary>
		protected void S161( )
		{
			/* 'SAVESESSION' Routine */
			if ( AV66SessionType == 1 )
			{
				S171 ();
				if (returnInSub) return;
			}
			else
			{
				// Other session types have no URL, so the initial and last URL are both stored
				// empty.
				AV8CurrentURL = "";
			}
			if ( AV15Errors.Count == 0 )
			{
				// A user with a blank GUID is replaced by a new user that carries the repository's
				// anonymous GUID, so the anonymous comparisons below treat this session as
				// anonymous.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
				{
					AV52User = new SdtUserSDT(context);
					AV52User.gxTpr_Guid = AV13CacheRepository.gxTpr_Anonymoususerguid;
				}
				S1312 ();
				if (returnInSub) return;
				AV39Session.gxTpr_Isended = false;
				AV39Session.gxTpr_Token = AV49Token;
				AV39Session.gxTpr_Date = AV27Now;
				AV39Session.gxTpr_Type = AV66SessionType;
				AV39Session.gxTpr_Initialurl = AV8CurrentURL;
				AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( AV20IPAddress);
				AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( AV71DeviceId);
				AV39Session.gxTpr_Browserid = AV12BrowserId;
				AV39Session.gxTpr_Lasturl = AV8CurrentURL;
				AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
				AV39Session.gxTpr_User = AV52User;
				AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
				AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
				AV39Session.gxTpr_Sessionindb = false;
				// The security policy is read for the session's user. Its errors are merged into
				// AV15Errors, but this routine keeps filling the session regardless.
				new gamgetsecuritypolicy(context ).execute( AV13CacheRepository,  AV52User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
				new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
				AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
					// A session is anonymous when the trimmed user GUID equals the anonymous GUID
					// or the user is auto-registered. For example, an auto-registered user with
					// its own GUID is still anonymous.
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! AV52User.gxTpr_Isautoregistereduser )
					{
						AV39Session.gxTpr_Isanonymous = false;
					}
					else
					{
						AV39Session.gxTpr_Isanonymous = true;
					}
				AV39Session.gxTpr_Lastaccess = AV27Now;
				AV39Session.gxTpr_Lasturl = AV8CurrentURL;
				AV39Session.gxTpr_Loginretrycount = 0;
					// Only the anonymous GUID gets DateTime.MinValue as its login date. An
					// auto-registered user gets the current time even though the session is
					// flagged anonymous.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
					{
						AV39Session.gxTpr_Logindate = DateTime.MinValue;
					}
					else
					{
						AV39Session.gxTpr_Logindate = AV27Now;
					}
				AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
				AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
				AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
					// The policy value is in minutes and TAdd adds seconds, so a policy of 30
					// gives an expiry of now plus 1800 seconds. Expires is left untouched unless
					// the session is type 3, the user is not auto-registered and the policy value
					// is positive.
					if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
					{
						AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, (int)(60*AV38SecurityPolicy.gxTpr_Oauthtokenexpire));
					}
				// The refresh token stored two lines below is read from AV73RefreshToken only
				// after S181 returns.
				S181 ();
				if (returnInSub) return;
				AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
				AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
				// Web sessions reach S191 only when statistics are set to "Detail" or "Full", or
				// to "Minimum" for a non-anonymous session. Every other session type always goes
				// to S191.
				if ( AV66SessionType == 1 )
				{
					if ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 ) )
					{
						S191 ();
						if (returnInSub) return;
					}
					else if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Minimum") == 0 ) )
					{
						S191 ();
						if (returnInSub) return;
					}
				}
				else
				{
					S191 ();
					if (returnInSub) return;
				}
				S151 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// For web sessions, a GAMSessionEnded cookie value of 1 adds error 25, runs S1212, and
		/// stores the session JSON with Isended set under the web-session key "GAMSession".
		/// </summary>
		protected void S171( )
		{
			/* 'LOADSESSIONSTATUS' Routine */
			if ( AV66SessionType == 1 )
			{
				// Errors from reading the cookie land in AV16Errors2 and are not merged into
				// AV15Errors here.
				new gamcookieapi(context ).execute( "get", "GAMSessionEnded", ref  AV47Text, DateTime.MinValue, ref  AV16Errors2) ;
				AV40SessionEnded = (short)(NumberUtil.Val( AV47Text, "."));
				if ( AV40SessionEnded == 1 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 25;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					S1212 ();
					if (returnInSub) return;
					AV39Session.gxTpr_Isended = true;
					AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false));
				}
			}
		}

		/// <summary>
		/// Marks a stored session finished with status "F". It reads at most one row for AV49Token
		/// and ends the related sessions only for a non-device user whose status is A, T, P or D.
		/// When no row is found, a general log entry is written instead.
		/// </summary>
		protected void S201( )
		{
			/* 'SAVESESSIONFINISHED' Routine */
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==SaveSessionFinished ++++++");
				context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false));
			}
			// These values are reset before the query, so a missing row or a status outside the
			// list leaves AV79FinishSession false and nothing is ended.
			AV79FinishSession = false;
			AV98SesSts = "";
			AV108SessionRepId = 0;
			AV106ParentToken = "";
			AV54UserGUID = "";
			// AV152GXLvl1130 becomes 1 only if the cursor returned a row, and the log call below
			// relies on it.
			AV152GXLvl1130 = 0;
			/* Using cursor P000A23 */
			pr_default.execute(21, new Object[] {AV49Token});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A276SesToken = P000A23_A276SesToken[0];
				A1040UserIsDevice = P000A23_A1040UserIsDevice[0];
				A82SesSts = P000A23_A82SesSts[0];
				A1RepId = P000A23_A1RepId[0];
				A534SesExtToken = P000A23_A534SesExtToken[0];
				A286UserGUID = P000A23_A286UserGUID[0];
				n286UserGUID = P000A23_n286UserGUID[0];
				A1040UserIsDevice = P000A23_A1040UserIsDevice[0];
				AV152GXLvl1130 = 1;
				// The in-memory auto-registered flag is overwritten from the row's device flag. A
				// device user's session is never finished here.
				if ( ! A1040UserIsDevice )
				{
					AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = false;
					// A row whose status is already "F" or "E" matches none of these four values
					// and is left as it is.
					if ( ( StringUtil.StrCmp(A82SesSts, "A") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "T") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "P") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "D") == 0 ) )
					{
						AV79FinishSession = true;
						AV98SesSts = "F";
						AV108SessionRepId = A1RepId;
						AV106ParentToken = A534SesExtToken;
						AV54UserGUID = A286UserGUID;
					}
				}
				else
				{
					AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = true;
				}
				if (true) break;
			}
			pr_default.close(21);
			if ( AV152GXLvl1130 == 0 )
			{
				new gamgenerategenerallog(context ).execute( AV153Pgmname,  context.GetMessage( "is ending session - &Token:", "")+AV49Token) ;
			}
			if ( AV79FinishSession )
			{
				// The related sessions are ended using the repository id, external token and user
				// GUID from the row. The in-memory status and end time are then updated to match.
				new gamendsessionsrelated(context ).execute( AV13CacheRepository,  AV108SessionRepId,  AV49Token,  AV106ParentToken,  AV54UserGUID,  AV98SesSts,  AV27Now) ;
				AV64doCommit = true;
				AV39Session.gxTpr_Status = AV98SesSts;
				AV39Session.gxTpr_Ended = AV27Now;
			}
		}

		/// <summary>
		/// Expires the session. A session stored in the database is looked up by repository and
		/// token and, when found, its related sessions are ended with status "E". The cached
		/// session is then always deleted and an expiry error is added.
		/// </summary>
		protected void S211( )
		{
			/* 'SAVESESSIONEXPIRED' Routine */
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==SaveSessionExpired ++++++");
			}
			if ( AV39Session.gxTpr_Sessionindb )
			{
				AV79FinishSession = false;
				AV133Sessions_1_Repositoryid = AV35RepositoryId;
				AV134Sessions_2_Token = AV49Token;
				/* Using cursor P000A24 */
				pr_default.execute(22, new Object[] {AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
				while ( (pr_default.getStatus(22) != 101) )
				{
					A276SesToken = P000A24_A276SesToken[0];
					A1RepId = P000A24_A1RepId[0];
					A534SesExtToken = P000A24_A534SesExtToken[0];
					A286UserGUID = P000A24_A286UserGUID[0];
					n286UserGUID = P000A24_n286UserGUID[0];
					AV79FinishSession = true;
					AV106ParentToken = A534SesExtToken;
					AV54UserGUID = A286UserGUID;
					if (true) break;
				}
				pr_default.close(22);
				if ( AV79FinishSession )
				{
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Expired Token:"+AV49Token);
					}
					AV98SesSts = "E";
					// Unlike S201, the repository id passed here is AV35RepositoryId, not the one
					// read from the row.
					new gamendsessionsrelated(context ).execute( AV13CacheRepository,  AV35RepositoryId,  AV49Token,  AV106ParentToken,  AV54UserGUID,  AV98SesSts,  AV27Now) ;
					AV64doCommit = true;
					AV39Session.gxTpr_Status = AV98SesSts;
					AV39Session.gxTpr_Ended = AV27Now;
				}
			}
			// The cached session is deleted whether or not a database row was found or the session
			// was stored at all.
			new gamdeletesession(context ).execute( AV13CacheRepository) ;
			if ( AV39Session.gxTpr_Type == 1 )
			{
				AV76hasError = false;
				// The scan uses 1-based indexing and stops at the first error with code 13, so
				// that code is never added twice. For example, with errors [25, 13] the flag is
				// set at index 2 and nothing is added.
				AV155GXV1 = 1;
				while ( AV155GXV1 <= AV15Errors.Count )
				{
					AV14Error = ((SdtErrorSDT)AV15Errors.Item(AV155GXV1));
					if ( AV14Error.gxTpr_Code == 13 )
					{
						AV76hasError = true;
						if (true) break;
					}
					AV155GXV1 = (int)(AV155GXV1+1);
				}
				if ( ! AV76hasError )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 13;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
			}
			else
			{
				// Non-web sessions get error 103 every time, without any duplicate check.
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 103;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
			}
		}

		/// <summary>
		/// Returns the current session, or replaces it with a new one. S231 runs first, and every
		/// check below reads AV39Session as it left it.
		/// </summary>
		protected void S221( )
		{
			/* 'GETSESSIONCURRENTORNEW' Routine */
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetSessionCurrentOrNew ++++++");
			}
			S231 ();
			if (returnInSub) return;
			if ( AV15Errors.Count == 0 )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false));
				}
				// GET and LOGINFAILED modes never end or replace an existing session; only the
				// other modes compare users.
				if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") != 0 && StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") != 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
					{
						// For LOGIN, DATACOMPLETE and MUSTCHANGEPWD, a differing requested user
						// ends and deletes a non-anonymous session. An anonymous session is kept
						// and only its initial URL is refreshed. The external tokens are copied
						// onto AV39Session in either case.
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 || StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 || StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid)) != 0 )
							{
								if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
								{
									if ( AV39Session.gxTpr_Sessionindb )
									{
										S201 ();
										if (returnInSub) return;
									}
									new gamdeletesession(context ).execute( AV13CacheRepository) ;
									S1212 ();
									if (returnInSub) return;
								}
								else
								{
									AV39Session.gxTpr_Initialurl = AV8CurrentURL;
								}
							}
							AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
							AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
							AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
						}
						else
						{
							// The other modes compare the session user with AV52User, using
							// untrimmed GUIDs.
							if ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV52User.gxTpr_Guid) != 0 )
							{
								if ( AV39Session.gxTpr_Sessionindb )
								{
									S201 ();
									if (returnInSub) return;
								}
								new gamdeletesession(context ).execute( AV13CacheRepository) ;
								S1212 ();
								if (returnInSub) return;
							}
							else
							{
								if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
								{
									AV14Error = new SdtErrorSDT(context);
									AV14Error.gxTpr_Code = 85;
									AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
									AV15Errors.Add(AV14Error, 0);
								}
							}
						}
					}
				}
				// S241 runs only when a token exists. Afterward, an empty token, whether it was
				// empty from the start or was emptied by the steps above, leads to a new session
				// whose status depends on the mode.
				if ( AV15Errors.Count == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
					{
						S241 ();
						if (returnInSub) return;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
					{
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
						{
							// In LOGIN mode this discards any errors S241 added, so a new session
							// is still built.
							AV15Errors.Clear();
						}
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
						{
							AV39Session.gxTpr_Status = "D";
						}
						else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
						{
							AV39Session.gxTpr_Status = "P";
						}
						else
						{
							AV39Session.gxTpr_Status = "A";
						}
						S161 ();
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the session's roles from AV37Roles. The list is always cleared, but it is
		/// refilled and the permission token recomputed only when there are no errors, so an error
		/// leaves the roles empty and the old token in place.
		/// </summary>
		protected void S251( )
		{
			/* 'BUILDUSERROLES' Routine */
			AV39Session.gxTpr_Roles.Clear();
			if ( AV15Errors.Count == 0 )
			{
				AV156GXV2 = 1;
				while ( AV156GXV2 <= AV37Roles.Count )
				{
					AV36Role = ((SdtRoleSDT)AV37Roles.Item(AV156GXV2));
					AV60RoleItem = new SdtSessionRoleSDT(context);
					AV60RoleItem.gxTpr_Id = AV36Role.gxTpr_Id;
					AV60RoleItem.gxTpr_Name = StringUtil.Trim( AV36Role.gxTpr_Name);
					AV60RoleItem.gxTpr_Guid = StringUtil.Trim( AV36Role.gxTpr_Guid);
					AV60RoleItem.gxTpr_Externalid = StringUtil.Trim( AV36Role.gxTpr_Externalid);
					AV39Session.gxTpr_Roles.Add(AV60RoleItem, 0);
					AV156GXV2 = (int)(AV156GXV2+1);
				}
				new gambuildpermissiontoken(context ).execute( AV39Session.gxTpr_Roles, out  AV46String) ;
				AV39Session.gxTpr_Permissiontoken = AV46String;
			}
		}

		/// <summary>
		/// Handles a login. It counts the attempt and starts the session as anonymous. A blank or
		/// anonymous user GUID gives error 98.
		/// </summary>
		protected void S261( )
		{
			/* 'LOGINUSER' Routine */
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==LoginUser ++++++");
			}
			new gamgetsecuritypolicy(context ).execute( AV13CacheRepository,  AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
			new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
			AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
			AV39Session.gxTpr_Lasturl = AV8CurrentURL;
			AV39Session.gxTpr_Lastaccess = AV27Now;
			// The retry count is incremented before the limit check, so with a limit of 3 the
			// first two attempts pass and the third does not. A blocked attempt adds no error, so
			// it still reaches S281 with the session left anonymous.
			AV39Session.gxTpr_Loginretrycount = AV39Session.gxTpr_Loginretrycount+1;
			AV39Session.gxTpr_Isanonymous = true;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid))||(StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0)) )
			{
				// With an external token and a valid "GAMRemote" authentication type, any existing
				// session row in this repository carrying the same external token adds error 213
				// once.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ExternalToken)) )
				{
					new gamvalidrepositoryauthenticationtype(context ).execute( AV13CacheRepository,  AV112UserAutTypeName, out  AV113AuthenticationType, out  AV117isValidAuthType) ;
					if ( AV117isValidAuthType && ( StringUtil.StrCmp(AV113AuthenticationType.gxTpr_Type, "GAMRemote") == 0 ) )
					{
						/* Using cursor P000A25 */
						pr_default.execute(23, new Object[] {AV13CacheRepository.gxTpr_Id, AV18ExternalToken});
						while ( (pr_default.getStatus(23) != 101) )
						{
							A1067SesExtToken2 = P000A25_A1067SesExtToken2[0];
							n1067SesExtToken2 = P000A25_n1067SesExtToken2[0];
							A1RepId = P000A25_A1RepId[0];
							A276SesToken = P000A25_A276SesToken[0];
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 213;
							AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
							AV15Errors.Add(AV14Error, 0);
							if (true) break;
						}
						pr_default.close(23);
					}
				}
				if ( AV15Errors.Count == 0 )
				{
					AV62isTrayLogin = false;
					// A limit of 0 means login attempts are never capped.
					if ( AV13CacheRepository.gxTpr_Loginattemptstolocksession == 0 )
					{
						AV62isTrayLogin = true;
					}
					else
					{
						if ( AV39Session.gxTpr_Loginretrycount < AV13CacheRepository.gxTpr_Loginattemptstolocksession )
						{
							AV62isTrayLogin = true;
						}
					}
					if ( AV62isTrayLogin )
					{
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
						{
							AV39Session.gxTpr_Status = "D";
							AV39Session.gxTpr_Scope = "gam_complete_user_data";
						}
						else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
						{
							AV39Session.gxTpr_Status = "P";
							AV39Session.gxTpr_Scope = "gam_change_user_password";
						}
						else
						{
							AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
						}
						AV39Session.gxTpr_Logindate = AV27Now;
						if ( AV52User.gxTpr_Isautoregistereduser )
						{
							AV39Session.gxTpr_Isanonymous = true;
						}
						else
						{
							AV39Session.gxTpr_Isanonymous = false;
						}
						AV39Session.gxTpr_User = AV52User;
						AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
						AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
						AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
						// LOGINFROMADMIN skips S271 and instead loads roles and saves the session
						// in the branch below.
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") != 0 )
						{
							S271 ();
							if (returnInSub) return;
						}
					}
				}
			}
			else
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 98;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
			}
			if ( AV15Errors.Count == 0 )
			{
				if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
				{
					// The roles call returns its own error collection through an out parameter,
					// which replaces AV15Errors entirely.
					new gamgetuserroles(context ).execute( AV13CacheRepository,  AV52User, out  AV37Roles, out  AV15Errors) ;
					S251 ();
					if (returnInSub) return;
					AV77SaveLoginSession = true;
					AV39Session.gxTpr_Sessionindb = false;
					S191 ();
					if (returnInSub) return;
					S151 ();
					if (returnInSub) return;
				}
				else
				{
					S281 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Roles are built only for sessions with status "A", so "D" and "P" sessions carry no
		/// roles. The expiry is then chosen by case.
		/// </summary>
		protected void S271( )
		{
			/* 'SETSECURITYPOLICY' Routine */
			if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
			{
				S251 ();
				if (returnInSub) return;
			}
			// The refresh token is cleared first, so the OAuth 2.0 branch, which skips S181,
			// stores an empty refresh token.
			AV73RefreshToken = "";
			if ( AV43SessionPar.gxTpr_Loginoauth20 )
			{
				// An OAuth 2.0 login session expires 180 seconds from now.
				AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 180);
			}
			else
			{
				if ( ! AV39Session.gxTpr_Isanonymous && ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) ) )
				{
					// A non-anonymous session in DATACOMPLETE or MUSTCHANGEPWD mode gets 900
					// seconds to finish that step.
					AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 900);
				}
				else if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
				{
					AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, (int)(60*AV38SecurityPolicy.gxTpr_Oauthtokenexpire));
				}
				else
				{
					// In every other case Expires is DateTime.MinValue.
					AV39Session.gxTpr_Expires = DateTime.MinValue;
				}
				S181 ();
				if (returnInSub) return;
			}
			AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
		}

		/// <summary>
		/// Persists a login. For web sessions, a remember-me type of "None" forces RememberUser to
		/// 1, so S291 is skipped. The session reaches S191 only if statistics or audit is not
		/// "None" or shared data is present. Other session types always reach S191, and every path
		/// ends with S151.
		/// </summary>
		protected void S281( )
		{
			/* 'SAVELOGINSESSION' Routine */
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==SaveLoginSession ++++++");
			}
			if ( AV66SessionType == 1 )
			{
				if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "None") == 0 )
				{
					AV43SessionPar.gxTpr_Rememberuser = 1;
				}
				if ( AV43SessionPar.gxTpr_Rememberuser != 1 )
				{
					S291 ();
					if (returnInSub) return;
				}
				if ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "None") != 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Shareddata)) )
				{
					AV77SaveLoginSession = true;
					S191 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV77SaveLoginSession = true;
				S191 ();
				if (returnInSub) return;
			}
			S151 ();
			if (returnInSub) return;
		}

	}
}
