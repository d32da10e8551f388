/*
 * Resolves which stored user an external login belongs to, then updates that user or creates one,
 * and links the user to the repository. For "GAMRemote" types matching starts with the incoming
 * GUID. Every type then tries the external id and then the email, and when impersonating each
 * lookup is retried under the authentication type's own name. A name match alone only adds an
 * error. Problems are appended to the shared AV29Errors collection, and any error recorded before
 * the save step stops the insert or update. For "GAMRemote" types the method then stores user
 * attributes and, for the "AuthenticationAndRoles" function, passes each external role to S201.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System;
using System.Xml.Serialization;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public partial class gamexternalauthenticationinput : GXProcedure
	{
		/// <summary>
		/// Reads AV69User, AV19AuthenticationType, AV136AuthenticationTypeName, AV137isImpersonate
		/// and AV22CacheRepository from members of the class. It leaves its results in
		/// AV177UserGUID, AV100UserExist, AV29Errors, AV205UserEvent and the GUID and login on
		/// AV69User. Callers must test returnInSub afterwards: when a nested subroutine sets it,
		/// this method returns early and leaves the flag set.
		/// </summary>
		protected void S141( )
		{
			// Trace messages here and below go through context.StatusMessage only when
			// Enabletracing is above zero, and they change no state.
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM ++++++") ;
			}
			// Both flags are reset on every call, so a match from an earlier call cannot carry
			// into this one.
			AV180IsErrorSafeToCommit = false;
			AV100UserExist = false;
			// Email is trimmed and lower-cased before any lookup, so padded or mixed-case input
			// reaches the email cursors as the same key.
			AV69User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV69User.gxTpr_Email));
			// An external id of "0" after trimming is treated as absent. It can then match no
			// stored user, and in the "GAMRemote" branch it is replaced by the GUID.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV69User.gxTpr_Externalid), "0") == 0 )
			{
				AV69User.gxTpr_Externalid = "";
			}
			// Only "GAMRemote" types use an incoming GUID. Every other type clears it in the else
			// branch and must supply an external id instead.
			if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
			{
				// AV254GXLvl865 becomes 1 once the GUID cursor yields a row, and that value
				// decides whether the fallback lookups below run.
				AV254GXLvl865 = 0;
				/* Using cursor P00AF3 */
				pr_default.execute(1, new Object[] {AV69User.gxTpr_Guid});
				// The loop runs until the cursor reports status 101, but the unconditional break
				// at its end means only the first row returned for this GUID is examined.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A286UserGUID = P00AF3_A286UserGUID[0];
					A40UserName = P00AF3_A40UserName[0];
					A437UserNameSpace = P00AF3_A437UserNameSpace[0];
					A358UserAutTypeName = P00AF3_A358UserAutTypeName[0];
					AV254GXLvl865 = 1;
					if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by GUID:" + A286UserGUID) ;
					}
					// A row found by GUID is accepted only if its name is non-empty, its namespace
					// equals the repository namespace and its type name equals
					// AV136AuthenticationTypeName. Each rejection adds code 7, 301 or 302 and
					// blanks the GUID on AV69User. Because the row still counts as found, no
					// fallback lookup runs, and the error stops every write below.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A40UserName)) )
					{
						if ( StringUtil.StrCmp(A437UserNameSpace, AV22CacheRepository.gxTpr_Namespace) == 0 )
						{
							if ( StringUtil.StrCmp(A358UserAutTypeName, AV136AuthenticationTypeName) == 0 )
							{
								AV177UserGUID = A286UserGUID;
								AV100UserExist = true;
							}
							else
							{
								// Impersonation accepts one more type name, the one kept in
								// AV226LoginTmpPar, for a user whose stored type differs from
								// AV136AuthenticationTypeName.
								if ( AV137isImpersonate )
								{
									if ( StringUtil.StrCmp(A358UserAutTypeName, AV226LoginTmpPar.gxTpr_Authenticationtypename) == 0 )
									{
										AV177UserGUID = A286UserGUID;
										AV100UserExist = true;
									}
									else
									{
										AV27Error = new SdtErrorSDT(context);
										AV27Error.gxTpr_Code = 302;
										// The template from gxdomaingamerrormessages is filled
										// with the incoming GUID as its first argument, and the
										// other eight arguments are empty.
										AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV69User.gxTpr_Guid, "", "", "", "", "", "", "", "");
										AV29Errors.Add(AV27Error, 0);
										AV69User.gxTpr_Guid = "";
									}
								}
								else
								{
									AV27Error = new SdtErrorSDT(context);
									AV27Error.gxTpr_Code = 302;
									AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV69User.gxTpr_Guid, "", "", "", "", "", "", "", "");
									AV29Errors.Add(AV27Error, 0);
									AV69User.gxTpr_Guid = "";
								}
							}
						}
						else
						{
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 301;
							AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV69User.gxTpr_Guid, "", "", "", "", "", "", "", "");
							AV29Errors.Add(AV27Error, 0);
							AV69User.gxTpr_Guid = "";
						}
					}
					else
					{
						// Code 7 gets no formatted message here, unlike the other codes raised in
						// this block.
						AV27Error = new SdtErrorSDT(context);
						AV27Error.gxTpr_Code = 7;
						AV29Errors.Add(AV27Error, 0);
						AV69User.gxTpr_Guid = "";
					}
					if (true) break;
				}
				pr_default.close(1);
				// No row had this GUID, so matching falls back to the external id, then the email,
				// then the name.
				if ( AV254GXLvl865 == 0 )
				{
					// An empty external id takes the GUID's value, so the user is matched, and
					// later stored, by the GUID text. Example: GUID 'abc' with external id ''
					// sends 'abc' to cursor P00AF4 as the external id.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
					{
						AV69User.gxTpr_Externalid = AV69User.gxTpr_Guid;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
					{
						AV255GXLvl915 = 0;
						/* Using cursor P00AF4 */
						pr_default.execute(2, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Externalid});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A40UserName = P00AF4_A40UserName[0];
							A1040UserIsDevice = P00AF4_A1040UserIsDevice[0];
							A39UserIsDlt = P00AF4_A39UserIsDlt[0];
							A42UserExtId = P00AF4_A42UserExtId[0];
							n42UserExtId = P00AF4_n42UserExtId[0];
							A358UserAutTypeName = P00AF4_A358UserAutTypeName[0];
							A437UserNameSpace = P00AF4_A437UserNameSpace[0];
							A286UserGUID = P00AF4_A286UserGUID[0];
							AV255GXLvl915 = 1;
							if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by ExternalId:" + AV69User.gxTpr_Externalid) ;
							}
							AV177UserGUID = A286UserGUID;
							AV69User.gxTpr_Guid = AV177UserGUID;
							AV100UserExist = true;
							if (true) break;
						}
						pr_default.close(2);
						// When impersonating and nothing matched, the same external id is tried
						// again under AV19AuthenticationType's name. This loop keeps no found
						// counter, so AV100UserExist alone records a match.
						if ( AV255GXLvl915 == 0 )
						{
							if ( AV137isImpersonate )
							{
								/* Using cursor P00AF5 */
								pr_default.execute(3, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV19AuthenticationType.gxTpr_Name, AV69User.gxTpr_Externalid});
								while ( (pr_default.getStatus(3) != 101) )
								{
									A40UserName = P00AF5_A40UserName[0];
									A1040UserIsDevice = P00AF5_A1040UserIsDevice[0];
									A39UserIsDlt = P00AF5_A39UserIsDlt[0];
									A42UserExtId = P00AF5_A42UserExtId[0];
									n42UserExtId = P00AF5_n42UserExtId[0];
									A358UserAutTypeName = P00AF5_A358UserAutTypeName[0];
									A437UserNameSpace = P00AF5_A437UserNameSpace[0];
									A286UserGUID = P00AF5_A286UserGUID[0];
									if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
									{
										context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Impersonate ExternalId:" + AV69User.gxTpr_Externalid) ;
									}
									AV177UserGUID = A286UserGUID;
									AV69User.gxTpr_Guid = AV177UserGUID;
									AV100UserExist = true;
									if (true) break;
								}
								pr_default.close(3);
							}
						}
					}
					// Email is tried only if no external-id lookup found the user and an email was
					// supplied. The lookup uses the lower-cased value prepared at the start.
					if ( ! AV100UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Email)) )
					{
						AV257GXLvl953 = 0;
						/* Using cursor P00AF6 */
						pr_default.execute(4, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Email});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A40UserName = P00AF6_A40UserName[0];
							A1040UserIsDevice = P00AF6_A1040UserIsDevice[0];
							A39UserIsDlt = P00AF6_A39UserIsDlt[0];
							A41UserEMail = P00AF6_A41UserEMail[0];
							A358UserAutTypeName = P00AF6_A358UserAutTypeName[0];
							A437UserNameSpace = P00AF6_A437UserNameSpace[0];
							A286UserGUID = P00AF6_A286UserGUID[0];
							AV257GXLvl953 = 1;
							if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Email:" + AV69User.gxTpr_Email) ;
							}
							AV177UserGUID = A286UserGUID;
							AV69User.gxTpr_Guid = AV177UserGUID;
							AV100UserExist = true;
							if (true) break;
						}
						pr_default.close(4);
						// This is the impersonation retry for email, using
						// AV19AuthenticationType's name exactly as in the external-id case.
						if ( AV257GXLvl953 == 0 )
						{
							if ( AV137isImpersonate )
							{
								/* Using cursor P00AF7 */
								pr_default.execute(5, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV19AuthenticationType.gxTpr_Name, AV69User.gxTpr_Email});
								while ( (pr_default.getStatus(5) != 101) )
								{
									A40UserName = P00AF7_A40UserName[0];
									A1040UserIsDevice = P00AF7_A1040UserIsDevice[0];
									A39UserIsDlt = P00AF7_A39UserIsDlt[0];
									A41UserEMail = P00AF7_A41UserEMail[0];
									A358UserAutTypeName = P00AF7_A358UserAutTypeName[0];
									A437UserNameSpace = P00AF7_A437UserNameSpace[0];
									A286UserGUID = P00AF7_A286UserGUID[0];
									if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
									{
										context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Impersonate Email:" + AV69User.gxTpr_Email) ;
									}
									AV177UserGUID = A286UserGUID;
									AV69User.gxTpr_Guid = AV177UserGUID;
									AV100UserExist = true;
									if (true) break;
								}
								pr_default.close(5);
							}
						}
					}
					// A user already stored under this name, namespace and type blocks creation.
					// Unlike the lookups above, this cursor is read to the end with readNext. Each
					// row adds one code-49 error, and no row is ever taken as a match.
					if ( ! AV100UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
					{
						/* Using cursor P00AF8 */
						pr_default.execute(6, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Name});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A1040UserIsDevice = P00AF8_A1040UserIsDevice[0];
							A39UserIsDlt = P00AF8_A39UserIsDlt[0];
							A40UserName = P00AF8_A40UserName[0];
							A358UserAutTypeName = P00AF8_A358UserAutTypeName[0];
							A437UserNameSpace = P00AF8_A437UserNameSpace[0];
							A286UserGUID = P00AF8_A286UserGUID[0];
							if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Name:" + A286UserGUID) ;
							}
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 49;
							AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
							AV29Errors.Add(AV27Error, 0);
							pr_default.readNext(6);
						}
						pr_default.close(6);
					}
				}
			}
			else
			{
				// Non-remote types never use the incoming GUID. A match is carried only in
				// AV177UserGUID here, and AV69User's GUID is filled from the stored row later, in
				// the update path.
				AV69User.gxTpr_Guid = "";
				// An external id is mandatory for these types, and without one the else branch
				// adds code 60.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
				{
					AV260GXLvl1013 = 0;
					/* Using cursor P00AF9 */
					pr_default.execute(7, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Externalid});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A40UserName = P00AF9_A40UserName[0];
						A1040UserIsDevice = P00AF9_A1040UserIsDevice[0];
						A39UserIsDlt = P00AF9_A39UserIsDlt[0];
						A42UserExtId = P00AF9_A42UserExtId[0];
						n42UserExtId = P00AF9_n42UserExtId[0];
						A358UserAutTypeName = P00AF9_A358UserAutTypeName[0];
						A437UserNameSpace = P00AF9_A437UserNameSpace[0];
						A286UserGUID = P00AF9_A286UserGUID[0];
						AV260GXLvl1013 = 1;
						if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by ExternalId:" + AV69User.gxTpr_Externalid) ;
						}
						AV177UserGUID = A286UserGUID;
						AV100UserExist = true;
						if (true) break;
					}
					pr_default.close(7);
					// The impersonation retry, the email lookup and the name check all sit inside
					// this branch, so they run only when the first external-id cursor returned no
					// row.
					if ( AV260GXLvl1013 == 0 )
					{
						if ( AV137isImpersonate )
						{
							/* Using cursor P00AF10 */
							pr_default.execute(8, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV19AuthenticationType.gxTpr_Name, AV69User.gxTpr_Externalid});
							while ( (pr_default.getStatus(8) != 101) )
							{
								A40UserName = P00AF10_A40UserName[0];
								A1040UserIsDevice = P00AF10_A1040UserIsDevice[0];
								A39UserIsDlt = P00AF10_A39UserIsDlt[0];
								A42UserExtId = P00AF10_A42UserExtId[0];
								n42UserExtId = P00AF10_n42UserExtId[0];
								A358UserAutTypeName = P00AF10_A358UserAutTypeName[0];
								A437UserNameSpace = P00AF10_A437UserNameSpace[0];
								A286UserGUID = P00AF10_A286UserGUID[0];
								if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Impersonate ExternalId:" + AV69User.gxTpr_Externalid) ;
								}
								AV177UserGUID = A286UserGUID;
								AV100UserExist = true;
								if (true) break;
							}
							pr_default.close(8);
						}
						// This point is reached even after a successful impersonation match, which
						// is why AV100UserExist is tested again before the email lookup.
						if ( ! AV100UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Email)) )
						{
							AV262GXLvl1048 = 0;
							/* Using cursor P00AF11 */
							pr_default.execute(9, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Email});
							while ( (pr_default.getStatus(9) != 101) )
							{
								A40UserName = P00AF11_A40UserName[0];
								A1040UserIsDevice = P00AF11_A1040UserIsDevice[0];
								A39UserIsDlt = P00AF11_A39UserIsDlt[0];
								A41UserEMail = P00AF11_A41UserEMail[0];
								A358UserAutTypeName = P00AF11_A358UserAutTypeName[0];
								A437UserNameSpace = P00AF11_A437UserNameSpace[0];
								A286UserGUID = P00AF11_A286UserGUID[0];
								AV262GXLvl1048 = 1;
								if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Email:" + AV69User.gxTpr_Email) ;
								}
								AV177UserGUID = A286UserGUID;
								AV100UserExist = true;
								if (true) break;
							}
							pr_default.close(9);
							if ( AV262GXLvl1048 == 0 )
							{
								if ( AV137isImpersonate )
								{
									/* Using cursor P00AF12 */
									pr_default.execute(10, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV19AuthenticationType.gxTpr_Name, AV69User.gxTpr_Email});
									while ( (pr_default.getStatus(10) != 101) )
									{
										A40UserName = P00AF12_A40UserName[0];
										A1040UserIsDevice = P00AF12_A1040UserIsDevice[0];
										A39UserIsDlt = P00AF12_A39UserIsDlt[0];
										A41UserEMail = P00AF12_A41UserEMail[0];
										A358UserAutTypeName = P00AF12_A358UserAutTypeName[0];
										A437UserNameSpace = P00AF12_A437UserNameSpace[0];
										A286UserGUID = P00AF12_A286UserGUID[0];
										if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
										{
											context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Impersonate Email:" + AV69User.gxTpr_Email) ;
										}
										AV177UserGUID = A286UserGUID;
										AV100UserExist = true;
										if (true) break;
									}
									pr_default.close(10);
								}
							}
						}
						// This is the same name check as in the remote branch: every stored row
						// with this name adds code 49.
						if ( ! AV100UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
						{
							/* Using cursor P00AF13 */
							pr_default.execute(11, new Object[] {AV22CacheRepository.gxTpr_Namespace, AV136AuthenticationTypeName, AV69User.gxTpr_Name});
							while ( (pr_default.getStatus(11) != 101) )
							{
								A1040UserIsDevice = P00AF13_A1040UserIsDevice[0];
								A39UserIsDlt = P00AF13_A39UserIsDlt[0];
								A40UserName = P00AF13_A40UserName[0];
								A358UserAutTypeName = P00AF13_A358UserAutTypeName[0];
								A437UserNameSpace = P00AF13_A437UserNameSpace[0];
								A286UserGUID = P00AF13_A286UserGUID[0];
								if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM by Name:" + A286UserGUID) ;
								}
								AV27Error = new SdtErrorSDT(context);
								AV27Error.gxTpr_Code = 49;
								AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
								AV29Errors.Add(AV27Error, 0);
								pr_default.readNext(11);
							}
							pr_default.close(11);
						}
					}
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 60;
					// The message argument is built from the type name. For example, a type name
					// of ' MyType ' gives 'mytype ExternalID'.
					AV104Text = StringUtil.Trim( StringUtil.Lower( AV19AuthenticationType.gxTpr_Name)) + " ExternalID";
					AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV104Text, "", "", "", "", "", "", "", "");
					AV29Errors.Add(AV27Error, 0);
				}
			}
			// S171 runs only for a user that was not found and has no errors so far. If it sets
			// returnInSub, this method stops here.
			if ( ( AV29Errors.Count == 0 ) && ! AV100UserExist )
			{
				S171 ();
				if ( returnInSub )
				{
					return;
				}
			}
			// Resolving to the repository's anonymous user GUID is rejected with code 118. This
			// error is added at position 1, where the others use 0.
			if ( StringUtil.StrCmp(AV177UserGUID, AV22CacheRepository.gxTpr_Anonymoususerguid) == 0 )
			{
				AV27Error = new SdtErrorSDT(context);
				AV27Error.gxTpr_Code = 118;
				AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				AV29Errors.Add(AV27Error, 1);
			}
			// Nothing is saved unless AV29Errors is still empty. The values set below overwrite
			// whatever the caller gave for namespace, type name and account flags.
			if ( AV29Errors.Count == 0 )
			{
				AV69User.gxTpr_Namespace = StringUtil.Trim( AV22CacheRepository.gxTpr_Namespace);
				AV69User.gxTpr_Authenticationtypename = StringUtil.Trim( AV136AuthenticationTypeName);
				AV69User.gxTpr_Isdeleted = false;
				AV69User.gxTpr_Isactive = true;
				AV69User.gxTpr_Isautoregistereduser = false;
				AV69User.gxTpr_Cannotchangepassword = false;
				AV69User.gxTpr_Mustchangepassword = false;
				AV69User.gxTpr_Passwordneverexpires = true;
				// AV49Now becomes the password-change date and, in the update path, also the
				// update date, so both carry the same instant.
				AV69User.gxTpr_Datelastchangepassword = AV49Now;
				if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &User:" + StringUtil.Trim( AV177UserGUID) + ":" + AV69User.ToJSonString(false)) ;
				}
				// For an existing user, cursor P00AF14 reads the full row by GUID, passed twice,
				// and only the first row is updated. Otherwise the else branch inserts a new user
				// through userbc.
				if ( AV100UserExist )
				{
					/* Using cursor P00AF14 */
					pr_default.execute(12, new Object[] {AV177UserGUID, AV177UserGUID});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A286UserGUID = P00AF14_A286UserGUID[0];
						A59UserIsBlk = P00AF14_A59UserIsBlk[0];
						A546UserBlkLastDate = P00AF14_A546UserBlkLastDate[0];
						n546UserBlkLastDate = P00AF14_n546UserBlkLastDate[0];
						A739UserDateLastAuth = P00AF14_A739UserDateLastAuth[0];
						n739UserDateLastAuth = P00AF14_n739UserDateLastAuth[0];
						A41UserEMail = P00AF14_A41UserEMail[0];
						A42UserExtId = P00AF14_A42UserExtId[0];
						n42UserExtId = P00AF14_n42UserExtId[0];
						A43UserFirstName = P00AF14_A43UserFirstName[0];
						n43UserFirstName = P00AF14_n43UserFirstName[0];
						A44UserLastName = P00AF14_A44UserLastName[0];
						n44UserLastName = P00AF14_n44UserLastName[0];
						A46UserBirthday = P00AF14_A46UserBirthday[0];
						n46UserBirthday = P00AF14_n46UserBirthday[0];
						A45UserGender = P00AF14_A45UserGender[0];
						A1036UserURLImage = P00AF14_A1036UserURLImage[0];
						n1036UserURLImage = P00AF14_n1036UserURLImage[0];
						A1037UserURLProf = P00AF14_A1037UserURLProf[0];
						n1037UserURLProf = P00AF14_n1037UserURLProf[0];
						A509UserPostCode = P00AF14_A509UserPostCode[0];
						n509UserPostCode = P00AF14_n509UserPostCode[0];
						A510CountryId = P00AF14_A510CountryId[0];
						n510CountryId = P00AF14_n510CountryId[0];
						A518UserLng = P00AF14_A518UserLng[0];
						n518UserLng = P00AF14_n518UserLng[0];
						A512UserTimeZone = P00AF14_A512UserTimeZone[0];
						n512UserTimeZone = P00AF14_n512UserTimeZone[0];
						A513UserPhone = P00AF14_A513UserPhone[0];
						n513UserPhone = P00AF14_n513UserPhone[0];
						A514UserAddress = P00AF14_A514UserAddress[0];
						n514UserAddress = P00AF14_n514UserAddress[0];
						A515UserAddress2 = P00AF14_A515UserAddress2[0];
						n515UserAddress2 = P00AF14_n515UserAddress2[0];
						A516UserCity = P00AF14_A516UserCity[0];
						n516UserCity = P00AF14_n516UserCity[0];
						A517UserState = P00AF14_A517UserState[0];
						n517UserState = P00AF14_n517UserState[0];
						A1041UserDataReqComplete = P00AF14_A1041UserDataReqComplete[0];
						A1042UserDataReqCompleteKey = P00AF14_A1042UserDataReqCompleteKey[0];
						n1042UserDataReqCompleteKey = P00AF14_n1042UserDataReqCompleteKey[0];
						A39UserIsDlt = P00AF14_A39UserIsDlt[0];
						A53UserIsAct = P00AF14_A53UserIsAct[0];
						A1040UserIsDevice = P00AF14_A1040UserIsDevice[0];
						A57UserNotChgPwd = P00AF14_A57UserNotChgPwd[0];
						A56UserChgPwdNexLog = P00AF14_A56UserChgPwdNexLog[0];
						A58UserPwdNevExp = P00AF14_A58UserPwdNevExp[0];
						A52UserDateLastChgPwd = P00AF14_A52UserDateLastChgPwd[0];
						n52UserDateLastChgPwd = P00AF14_n52UserDateLastChgPwd[0];
						A943UserUpdUser = P00AF14_A943UserUpdUser[0];
						n943UserUpdUser = P00AF14_n943UserUpdUser[0];
						A942UserUpdDate = P00AF14_A942UserUpdDate[0];
						n942UserUpdDate = P00AF14_n942UserUpdDate[0];
						A40UserName = P00AF14_A40UserName[0];
						A358UserAutTypeName = P00AF14_A358UserAutTypeName[0];
						A437UserNameSpace = P00AF14_A437UserNameSpace[0];
						OV94UserIsBlk = AV94UserIsBlk;
						// The login joins namespace, type name and user name with backslashes. The
						// first two are trimmed and lower-cased, the name is only trimmed.
						// Example: ' Ns1 ', 'Ext' and 'Ann' give 'ns1\ext\Ann'.
						A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
						if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Update User...") ;
						}
						AV205UserEvent = "user-update";
						AV69User.gxTpr_Login = A724UserLogin;
						AV94UserIsBlk = A59UserIsBlk;
						// The stored blocked flag goes in by ref together with the row's last
						// blocked date, and gamcheckuserisblocked may change it. Any errors it
						// returns are merged into AV29Errors, whose count then gates the field
						// merge below.
						new gamcheckuserisblocked(context ).execute(  AV22CacheRepository,  A546UserBlkLastDate, ref  AV94UserIsBlk, out  AV30Errors2) ;
						new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
						A59UserIsBlk = AV94UserIsBlk;
						// An incoming value overwrites the stored column only when it is
						// non-empty, or for the birthday not DateTime.MinValue, so a provider that
						// omits a field never clears it. Each copied value also sets its null
						// indicator to false, so the column is written as a value.
						if ( AV29Errors.Count == 0 )
						{
							AV69User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
							AV69User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
							A358UserAutTypeName = AV136AuthenticationTypeName;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
							{
								A40UserName = AV69User.gxTpr_Name;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Email)) )
							{
								A41UserEMail = AV69User.gxTpr_Email;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
							{
								A42UserExtId = AV69User.gxTpr_Externalid;
								n42UserExtId = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Firstname)) )
							{
								A43UserFirstName = AV69User.gxTpr_Firstname;
								n43UserFirstName = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Lastname)) )
							{
								A44UserLastName = AV69User.gxTpr_Lastname;
								n44UserLastName = false;
							}
							if ( DateTime.MinValue != AV69User.gxTpr_Birthday )
							{
								A46UserBirthday = AV69User.gxTpr_Birthday;
								n46UserBirthday = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Gender)) )
							{
								A45UserGender = AV69User.gxTpr_Gender;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Urlimage)) )
							{
								A1036UserURLImage = AV69User.gxTpr_Urlimage;
								n1036UserURLImage = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Urlprofile)) )
							{
								A1037UserURLProf = AV69User.gxTpr_Urlprofile;
								n1037UserURLProf = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Postcode)) )
							{
								A509UserPostCode = AV69User.gxTpr_Postcode;
								n509UserPostCode = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Country.gxTpr_Id)) )
							{
								A510CountryId = AV69User.gxTpr_Country.gxTpr_Id;
								n510CountryId = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Language)) )
							{
								// Language is stored trimmed and lower-cased, so ' ES ' becomes
								// 'es'.
								A518UserLng = StringUtil.Trim( StringUtil.Lower( AV69User.gxTpr_Language));
								n518UserLng = false;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Timezone)) )
							{
								A512UserTimeZone = AV69User.gxTpr_Timezone;
								n512UserTimeZone = false;
							}
							// For "Oauth20" types the contact and address fields merge under the
							// same non-empty rule. The country and post code checks here repeat
							// the ones above with the same result.
							if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Phone)) )
								{
									A513UserPhone = AV69User.gxTpr_Phone;
									n513UserPhone = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Address)) )
								{
									A514UserAddress = AV69User.gxTpr_Address;
									n514UserAddress = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Address2)) )
								{
									A515UserAddress2 = AV69User.gxTpr_Address2;
									n515UserAddress2 = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_City)) )
								{
									A516UserCity = AV69User.gxTpr_City;
									n516UserCity = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_State)) )
								{
									A517UserState = AV69User.gxTpr_State;
									n517UserState = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Country.gxTpr_Id)) )
								{
									A510CountryId = AV69User.gxTpr_Country.gxTpr_Id;
									n510CountryId = false;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Postcode)) )
								{
									A509UserPostCode = AV69User.gxTpr_Postcode;
									n509UserPostCode = false;
								}
							}
							// For "GAMRemote" types the contact, address and post code fields are
							// copied even when empty. An empty remote value therefore replaces the
							// stored one with an empty non-null value.
							if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
							{
								A513UserPhone = AV69User.gxTpr_Phone;
								n513UserPhone = false;
								A514UserAddress = AV69User.gxTpr_Address;
								n514UserAddress = false;
								A515UserAddress2 = AV69User.gxTpr_Address2;
								n515UserAddress2 = false;
								A516UserCity = AV69User.gxTpr_City;
								n516UserCity = false;
								A517UserState = AV69User.gxTpr_State;
								n517UserState = false;
								A509UserPostCode = AV69User.gxTpr_Postcode;
								n509UserPostCode = false;
								if ( StringUtil.StrCmp(StringUtil.Trim( AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope), "gam_user_additional_data") == 0 )
								{
								}
							}
							// These flags are computed from the merged column values, not from the
							// incoming user. A field already stored therefore counts as present
							// even when the provider left it out.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasemail = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasfirstname = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Haslastname = true;
							}
							if ( DateTime.MinValue != A46UserBirthday )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasbirthday = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasgender = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasphone = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasaddress = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hascity = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasstate = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Haspostcode = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hascountry = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Haslanguage = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hastimezone = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
							{
								AV237ValidRequiredDataPar.gxTpr_Hasphoto = true;
							}
							// S1814 runs after all the flags are set. If it sets returnInSub, the
							// open P00AF14 cursor is closed and the method returns before anything
							// is written.
							S1814 ();
							if ( returnInSub )
							{
								pr_default.close(12);
								returnInSub = true;
								return;
							}
							// AV97UserDataReqComplete is read here, after S1814, and this method
							// never assigns it. An incomplete profile gets a fresh key from
							// gamgeneratekeytocompleteuserdata, and a complete one gets an empty
							// key.
							A1041UserDataReqComplete = AV97UserDataReqComplete;
							if ( AV97UserDataReqComplete )
							{
								AV99UserDataReqCompleteKey = "";
							}
							else
							{
								GXt_char2 = AV99UserDataReqCompleteKey;
								new gamgeneratekeytocompleteuserdata(context ).execute( out  GXt_char2) ;
								AV99UserDataReqCompleteKey = GXt_char2;
							}
							A1042UserDataReqCompleteKey = AV99UserDataReqCompleteKey;
							n1042UserDataReqCompleteKey = false;
							// These account flags come from the fixed values set on AV69User
							// above. Every update through this path therefore stores the user as
							// active, not deleted and with a password that never expires.
							A39UserIsDlt = AV69User.gxTpr_Isdeleted;
							A53UserIsAct = AV69User.gxTpr_Isactive;
							A1040UserIsDevice = AV69User.gxTpr_Isautoregistereduser;
							A57UserNotChgPwd = AV69User.gxTpr_Cannotchangepassword;
							A56UserChgPwdNexLog = AV69User.gxTpr_Mustchangepassword;
							A58UserPwdNevExp = AV69User.gxTpr_Passwordneverexpires;
							A52UserDateLastChgPwd = AV69User.gxTpr_Datelastchangepassword;
							n52UserDateLastChgPwd = false;
							// The user is recorded as its own last updater, stamped with AV49Now.
							A943UserUpdUser = A286UserGUID;
							n943UserUpdUser = false;
							A942UserUpdDate = AV49Now;
							n942UserUpdDate = false;
							// The user is linked to the repository through userrepositorybc in
							// "Insert" mode. GXt_char2 is reused as the ref argument that carries
							// the mode text.
							AV72UserRepBC.gxTpr_Userguid = AV69User.gxTpr_Guid;
							AV72UserRepBC.gxTpr_Repid = AV22CacheRepository.gxTpr_Id;
							GXt_char2 = "Insert";
							new userrepositorybc(context ).execute( ref  AV72UserRepBC, ref  GXt_char2, ref  AV48Messages, out  AV64StatusBC) ;
							// A failed link counts as an error only for messages whose trimmed,
							// lower-cased id is not "duplicateprimarykey", so an already linked
							// user passes without one. Each other message becomes code 42 with the
							// text 'id - description' and clears AV101ValidRequiredData.
							if ( ! AV64StatusBC )
							{
								if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput BC UserRepository:" + AV48Messages.ToJSonString(false)) ;
								}
								AV266GXV2 = 1;
								while ( AV266GXV2 <= AV48Messages.Count )
								{
									AV47Message = ((SdtMessages_Message)AV48Messages.Item(AV266GXV2));
									if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV47Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
									{
										AV27Error = new SdtErrorSDT(context);
										AV27Error.gxTpr_Code = 42;
										AV27Error.gxTpr_Message = StringUtil.Trim( AV47Message.gxTpr_Id) + " - " + StringUtil.Trim( AV47Message.gxTpr_Description);
										AV29Errors.Add(AV27Error, 0);
										AV101ValidRequiredData = false;
									}
									AV266GXV2 = (int)(AV266GXV2+1);
								}
							}
						}
						/* Using cursor P00AF15 */
						pr_default.execute(13, new Object[] {A59UserIsBlk, A41UserEMail, n42UserExtId, A42UserExtId, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n509UserPostCode, A509UserPostCode, n510CountryId, A510CountryId, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A39UserIsDlt, A53UserIsAct, A1040UserIsDevice, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A40UserName, A358UserAutTypeName, A286UserGUID});
						// The update cursor P00AF15 above sits outside the AV29Errors check, so it
						// runs with whatever column values the steps above left. The User table is
						// then marked as changed in the smart cache.
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("User");
						// Only the first row read for this GUID is updated.
						if (true) break;
					}
					pr_default.close(12);
				}
				else
				{
					if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput New User...") ;
					}
					// For a new user, AV205UserEvent records an insert instead of an update.
					AV205UserEvent = "user-insert";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
					{
						// The check uses the type name that was just set on AV69User. An external
						// id already used under that repository and type name adds code 125.
						new gamexistuserexternalid(context ).execute(  AV22CacheRepository,  AV69User.gxTpr_Authenticationtypename,  AV69User.gxTpr_Externalid, out  AV179ExistUserGUID, out  AV178Exist) ;
						if ( AV178Exist )
						{
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 125;
							AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
							AV29Errors.Add(AV27Error, 0);
						}
					}
					else
					{
						// A whitespace-only external id is stored as exactly empty.
						AV69User.gxTpr_Externalid = "";
					}
					// A non-empty incoming GUID is reused for the new row. The GUID actually
					// stored is read back from AV70UserBC after the insert.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Guid)) )
					{
						AV70UserBC.gxTpr_Userguid = AV69User.gxTpr_Guid;
					}
					AV70UserBC.gxTpr_Usernamespace = AV22CacheRepository.gxTpr_Namespace;
					AV70UserBC.gxTpr_Userauttypename = AV136AuthenticationTypeName;
					// Without a name, the external id becomes the user name. For example, name ''
					// and external id '12345' give user name '12345'.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
					{
						AV70UserBC.gxTpr_Username = AV69User.gxTpr_Externalid;
					}
					else
					{
						AV70UserBC.gxTpr_Username = AV69User.gxTpr_Name;
					}
					AV70UserBC.gxTpr_Useremail = AV69User.gxTpr_Email;
					AV70UserBC.gxTpr_Userextid = AV69User.gxTpr_Externalid;
					AV70UserBC.gxTpr_Userfirstname = AV69User.gxTpr_Firstname;
					AV70UserBC.gxTpr_Userlastname = AV69User.gxTpr_Lastname;
					AV70UserBC.gxTpr_Userisdevice = AV69User.gxTpr_Isautoregistereduser;
					AV70UserBC.gxTpr_Userbirthday = AV69User.gxTpr_Birthday;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Gender)) )
					{
						AV70UserBC.gxTpr_Usergender = AV69User.gxTpr_Gender;
					}
					else
					{
						// Gender defaults to "N", so the gender flag below is set for every new
						// user.
						AV70UserBC.gxTpr_Usergender = "N";
					}
					AV70UserBC.gxTpr_Userurlimage = AV69User.gxTpr_Urlimage;
					AV70UserBC.gxTpr_Userurlprof = AV69User.gxTpr_Urlprofile;
					AV70UserBC.gxTpr_Userpostcode = AV69User.gxTpr_Postcode;
					AV70UserBC.gxTpr_Countryid = AV69User.gxTpr_Country.gxTpr_Id;
					AV70UserBC.gxTpr_Userlng = AV69User.gxTpr_Language;
					AV70UserBC.gxTpr_Usertimezone = AV69User.gxTpr_Timezone;
					AV70UserBC.gxTpr_Userisblk = false;
					AV70UserBC.gxTpr_Userisdlt = AV69User.gxTpr_Isdeleted;
					// Phone, address, city and state are copied only for "GAMRemote" types. Post
					// code was already copied above, so this repeats it.
					if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
					{
						AV70UserBC.gxTpr_Userphone = AV69User.gxTpr_Phone;
						AV70UserBC.gxTpr_Useraddress = AV69User.gxTpr_Address;
						AV70UserBC.gxTpr_Usercity = AV69User.gxTpr_City;
						AV70UserBC.gxTpr_Userstate = AV69User.gxTpr_State;
						AV70UserBC.gxTpr_Userpostcode = AV69User.gxTpr_Postcode;
						if ( StringUtil.StrCmp(StringUtil.Trim( AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope), "gam_user_additional_data") == 0 )
						{
						}
					}
					// Unlike the update path, these flags come only from the values about to be
					// inserted.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Useremail)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasemail = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userfirstname)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userlastname)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Haslastname = true;
					}
					if ( DateTime.MinValue != AV70UserBC.gxTpr_Userbirthday )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasbirthday = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Usergender)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasgender = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userphone)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasphone = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Useraddress)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasaddress = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Usercity)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hascity = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userstate)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasstate = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userpostcode)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Haspostcode = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Countryid)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hascountry = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userlng)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Haslanguage = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Usertimezone)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hastimezone = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70UserBC.gxTpr_Userurlimage)) )
					{
						AV237ValidRequiredDataPar.gxTpr_Hasphoto = true;
					}
					// If S1814 sets returnInSub, the method returns before the insert. No cursor
					// is open at this point.
					S1814 ();
					if ( returnInSub )
					{
						return;
					}
					AV70UserBC.gxTpr_Userdatareqcomplete = AV97UserDataReqComplete;
					if ( AV97UserDataReqComplete )
					{
						AV99UserDataReqCompleteKey = "";
					}
					else
					{
						GXt_char2 = AV99UserDataReqCompleteKey;
						new gamgeneratekeytocompleteuserdata(context ).execute( out  GXt_char2) ;
						AV99UserDataReqCompleteKey = GXt_char2;
					}
					AV70UserBC.gxTpr_Userdatareqcompletekey = AV99UserDataReqCompleteKey;
					AV70UserBC.gxTpr_Usernotchgpwd = AV69User.gxTpr_Cannotchangepassword;
					AV70UserBC.gxTpr_Userchgpwdnexlog = AV69User.gxTpr_Mustchangepassword;
					AV70UserBC.gxTpr_Userpwdnevexp = AV69User.gxTpr_Passwordneverexpires;
					AV70UserBC.gxTpr_Userdatelastchgpwd = AV69User.gxTpr_Datelastchangepassword;
					AV70UserBC.gxTpr_Userisact = true;
					if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Create UserBC:" + AV70UserBC.ToJSonString(true)) ;
					}
					GXt_char2 = "Insert";
					// userbc inserts the user. Its login is copied to AV69User whether or not the
					// insert succeeded.
					new userbc(context ).execute( ref  AV70UserBC, ref  GXt_char2, ref  AV48Messages, out  AV64StatusBC) ;
					AV69User.gxTpr_Login = AV70UserBC.gxTpr_Userlogin;
					// On success the repository link is inserted with the same tolerance for
					// duplicate keys as in the update path. On failure, gamconcaterrorsmessagesbc
					// merges the BC messages into AV29Errors and AV101ValidRequiredData is
					// cleared.
					if ( AV64StatusBC )
					{
						AV69User.gxTpr_Guid = StringUtil.Trim( AV70UserBC.gxTpr_Userguid);
						AV72UserRepBC.gxTpr_Userguid = AV70UserBC.gxTpr_Userguid;
						AV72UserRepBC.gxTpr_Repid = AV22CacheRepository.gxTpr_Id;
						GXt_char2 = "Insert";
						new userrepositorybc(context ).execute( ref  AV72UserRepBC, ref  GXt_char2, ref  AV48Messages, out  AV64StatusBC) ;
						if ( ! AV64StatusBC )
						{
							if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput BC UserRepository:" + AV48Messages.ToJSonString(false)) ;
							}
							AV267GXV3 = 1;
							while ( AV267GXV3 <= AV48Messages.Count )
							{
								AV47Message = ((SdtMessages_Message)AV48Messages.Item(AV267GXV3));
								if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV47Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
								{
									AV27Error = new SdtErrorSDT(context);
									AV27Error.gxTpr_Code = 42;
									AV27Error.gxTpr_Message = StringUtil.Trim( AV47Message.gxTpr_Id) + " - " + StringUtil.Trim( AV47Message.gxTpr_Description);
									AV29Errors.Add(AV27Error, 0);
									AV101ValidRequiredData = false;
								}
								AV267GXV3 = (int)(AV267GXV3+1);
							}
						}
					}
					else
					{
						new gamconcaterrorsmessagesbc(context ).execute( ref  AV29Errors,  AV48Messages) ;
						AV101ValidRequiredData = false;
					}
				}
				// Attributes and roles are processed only for "GAMRemote" types, and only when no
				// error was recorded or AV101ValidRequiredData is still true. This method only
				// ever clears that flag, so its starting value is set elsewhere.
				if ( ( ( AV29Errors.Count == 0 ) || AV101ValidRequiredData ) && ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 ) )
				{
					// Attributes are stored only when the remote type's additional scope, trimmed,
					// is exactly "gam_user_additional_data".
					if ( StringUtil.StrCmp(StringUtil.Trim( AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope), "gam_user_additional_data") == 0 )
					{
						if ( AV69User.gxTpr_Attributes.Count > 0 )
						{
							AV268GXV4 = 1;
							while ( AV268GXV4 <= AV69User.gxTpr_Attributes.Count )
							{
								AV165UserAttribute = ((SdtUserAttributeSDT)AV69User.gxTpr_Attributes.Item(AV268GXV4));
								// Attributes with an empty id are skipped. For each other one,
								// P00AF18 lists the user's stored rows for that id, and P00AF17
								// re-reads each row to compare the trimmed id. A match sets
								// AV269GXLvl1514 to 1 and updates the row through P00AF20.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165UserAttribute.gxTpr_Id)) )
								{
									AV269GXLvl1514 = 0;
									/* Using cursor P00AF18 */
									pr_default.execute(16, new Object[] {AV69User.gxTpr_Guid, AV69User.gxTpr_Guid, AV165UserAttribute.gxTpr_Id});
									while ( (pr_default.getStatus(16) != 101) )
									{
										A68UserAttId = P00AF18_A68UserAttId[0];
										A286UserGUID = P00AF18_A286UserGUID[0];
										/* Using cursor P00AF17 */
										pr_default.execute(15, new Object[] {A286UserGUID, A68UserAttId});
										if ( (pr_default.getStatus(15) != 101) )
										{
											A68UserAttId = P00AF17_A68UserAttId[0];
											A286UserGUID = P00AF17_A286UserGUID[0];
											A70UserAttIsMV = P00AF17_A70UserAttIsMV[0];
											A71UserAttVal = P00AF17_A71UserAttVal[0];
											n71UserAttVal = P00AF17_n71UserAttVal[0];
											if ( StringUtil.StrCmp(A68UserAttId, StringUtil.Trim( AV165UserAttribute.gxTpr_Id)) == 0 )
											{
												AV269GXLvl1514 = 1;
												A70UserAttIsMV = AV165UserAttribute.gxTpr_Ismultivalue;
												// A multi-value attribute keeps an empty main value.
												// P00AF19 runs on its stored multi-value rows for
												// this user and attribute before new entries are
												// written below, and UserAttMultiValue is marked as
												// changed.
												if ( AV165UserAttribute.gxTpr_Ismultivalue )
												{
													A71UserAttVal = "";
													n71UserAttVal = false;
													/* Using cursor P00AF19 */
													pr_default.execute(17, new Object[] {A286UserGUID, A68UserAttId});
													pr_default.close(17);
													dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue");
												}
												else
												{
													A71UserAttVal = AV165UserAttribute.gxTpr_Value;
													n71UserAttVal = false;
												}
												/* Using cursor P00AF20 */
												pr_default.execute(18, new Object[] {A70UserAttIsMV, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
												pr_default.close(18);
												dsDefault.SmartCacheProvider.SetUpdated("UserAtt");
											}
										}
										pr_default.close(15);
										pr_default.readNext(16);
									}
									pr_default.close(16);
									pr_default.close(15);
									pr_default.close(15);
									// No stored row matched, so P00AF21 inserts one under the same
									// value rules. A cursor status of 1 sets Gx_err to 1 with the
									// "GXM_noupdate" message, and any other status resets Gx_err
									// to 0.
									if ( AV269GXLvl1514 == 0 )
									{
										A286UserGUID = AV69User.gxTpr_Guid;
										A68UserAttId = StringUtil.Trim( AV165UserAttribute.gxTpr_Id);
										A70UserAttIsMV = AV165UserAttribute.gxTpr_Ismultivalue;
										if ( AV165UserAttribute.gxTpr_Ismultivalue )
										{
											A71UserAttVal = "";
											n71UserAttVal = false;
										}
										else
										{
											A71UserAttVal = AV165UserAttribute.gxTpr_Value;
											n71UserAttVal = false;
										}
										/* Using cursor P00AF21 */
										pr_default.execute(19, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
										pr_default.close(19);
										dsDefault.SmartCacheProvider.SetUpdated("UserAtt");
										if ( (pr_default.getStatus(19) == 1) )
										{
											context.Gx_err = 1;
											Gx_emsg = context.GetMessage( "GXM_noupdate", "");
										}
										else
										{
											context.Gx_err = 0;
											Gx_emsg = "";
										}
									}
									// Each multi-value entry is inserted through P00AF22, keyed by
									// GUID, trimmed attribute id and trimmed entry id, with the
									// same status-1 handling. An attribute marked multi-value but
									// with no entries writes none.
									if ( AV165UserAttribute.gxTpr_Ismultivalue )
									{
										if ( AV165UserAttribute.gxTpr_Multivalues.Count > 0 )
										{
											AV271GXV5 = 1;
											while ( AV271GXV5 <= AV165UserAttribute.gxTpr_Multivalues.Count )
											{
												AV166UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV165UserAttribute.gxTpr_Multivalues.Item(AV271GXV5));
												A286UserGUID = AV69User.gxTpr_Guid;
												A68UserAttId = StringUtil.Trim( AV165UserAttribute.gxTpr_Id);
												A72UserAttMVId = StringUtil.Trim( AV166UserAttributeMV.gxTpr_Id);
												A73UserAttMVVal = AV166UserAttributeMV.gxTpr_Value;
												n73UserAttMVVal = false;
												/* Using cursor P00AF22 */
												pr_default.execute(20, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
												pr_default.close(20);
												dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue");
												if ( (pr_default.getStatus(20) == 1) )
												{
													context.Gx_err = 1;
													Gx_emsg = context.GetMessage( "GXM_noupdate", "");
												}
												else
												{
													context.Gx_err = 0;
													Gx_emsg = "";
												}
												AV271GXV5 = (int)(AV271GXV5+1);
											}
										}
									}
								}
								AV268GXV4 = (int)(AV268GXV4+1);
							}
						}
					}
					// Roles are synced only for the "AuthenticationAndRoles" function. S191 runs
					// first, and returnInSub set by S191 or by S201 stops the method.
					if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Function, "AuthenticationAndRoles") == 0 )
					{
						S191 ();
						if ( returnInSub )
						{
							return;
						}
						// Main-role state is reset after S191, so only the S201 calls in the loop
						// below can set AV148HasMainRole and AV155MainRoleId.
						AV148HasMainRole = false;
						AV155MainRoleId = 0;
						AV202CountRolesNEW = 0;
						AV272GXV6 = 1;
						// Each external role text is passed to S201 through AV161RoleExtId, and
						// empty texts are skipped without being counted. Example: roles 'a', ''
						// and 'b' give AV202CountRolesNEW = 2 and two calls to S201.
						while ( AV272GXV6 <= AV248GAMExternalAuthenticationOutput.gxTpr_External_roles.Count )
						{
							AV160Role_Txt = (string)(AV248GAMExternalAuthenticationOutput.gxTpr_External_roles.Item(AV272GXV6));
							// This trace tests the general settings' Enabletracing, not the
							// repository's.
							if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput GAMExternalAuthenticationInput - ExternalRoleId:" + AV160Role_Txt + ":") ;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Role_Txt)) )
							{
								AV202CountRolesNEW = (int)(AV202CountRolesNEW+1);
								AV161RoleExtId = AV160Role_Txt;
								S201 ();
								if ( returnInSub )
								{
									return;
								}
							}
							AV272GXV6 = (int)(AV272GXV6+1);
						}
						// Errors from gamsetusermainrole are merged into AV29Errors, and any of
						// them clears AV101ValidRequiredData.
						if ( AV148HasMainRole )
						{
							new gamsetusermainrole(context ).execute(  AV22CacheRepository,  AV69User.gxTpr_Guid,  AV155MainRoleId, out  AV30Errors2) ;
							new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
							if ( AV30Errors2.Count > 0 )
							{
								AV101ValidRequiredData = false;
							}
						}
						// AV201CountRolesOLD is not set in this method. The flag is set when it is
						// non-zero or when no non-empty role was counted, and otherwise keeps its
						// prior value. Example: old 0 and new 3 leave it unchanged, while old 0
						// and new 0 set it.
						if ( ( AV201CountRolesOLD != 0 ) || ( 0 == AV202CountRolesNEW ) )
						{
							AV204isUpdateRoles = true;
						}
					}
				}
			}
		}

	}

}
