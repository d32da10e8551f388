/*
 * Works out, before an import, which role and security policy ids a package needs, and writes
 * users and their attributes into the database. S191 reads a fixed sequence of JSON files under
 * AV92PackageDirPath and adds ids to AV122RolesToImport and AV125SecPolsToImport. Its last pass
 * over Roles.json depends on the roles that the earlier passes collected. S261 matches an incoming
 * user (AV140User) to stored users by login and, under some repository settings, by email. On a
 * match it merges attributes through S2866; otherwise S301 creates the user. The subs share fields
 * rather than parameters: AV66isIn holds each membership result,
 * AV54Error/AV55ErrorMsg/AV61GAMErrorMessages feed S291, AV93PrintMessage feeds S161, and every
 * sub call is followed by a returnInSub check so that a requested stop unwinds through every
 * caller.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// Collects role and security policy ids from up to six file passes, reading Roles.json
      /// twice, then logs and calls S241. Each pass calls S171 with AV59file_path and reads the
      /// open result from AV114res. It then calls S201 and S211 in turn until AV114res is non-zero
      /// or an error is set, and ends with S181.
      /// </summary>
      protected void S191( )
      {
         AV93PrintMessage = AV82MSG_SEPARATOR + " Previous data recopilation started " + AV82MSG_SEPARATOR;
         S161( ) ;
         if (returnInSub) return;
         // The default role and default security policy of each repository record are collected
         // only when the repository is being updated. A null or zero id is skipped.
         if ( AV133UpdateRepository )
         {
            AV59file_path = AV92PackageDirPath + "Repositories.json";
            S171( ) ;
            if (returnInSub) return;
            // A non-zero AV114res after S171 counts as a failed open. The {0} in the message
            // template is replaced with the full path, for example the path ending in
            // Repositories.json.
            AV54Error = (bool)((!(AV114res==0))||false) ;
            if ( AV54Error )
            {
               AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
            }
            if ( ! AV54Error )
            {
               S201 ();
               if (returnInSub) return;
               // The loop runs while AV114res stays zero. A non-zero result from S211 marks a read
               // failure, and the loop ends after the current pass.
               while ( AV114res == 0 && ! AV54Error )
               {
                  S211 ();
                  if (returnInSub) return;
                  AV54Error = (bool)((!(AV114res==0))||false) ;
                  if ( AV54Error )
                  {
                     AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
                  }
                  // JSON text that is empty or only whitespace is skipped without raising an
                  // error.
                  if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
                  {
                     AV106Repository = new SdtRepository(context);
                     AV106Repository.FromJSonString(AV69json, null);
                     if ( ! AV106Repository.gxTv_SdtRepository_Repdefroleid_IsNull() && ( 0 != AV106Repository.gxTpr_Repdefroleid ) )
                     {
                        // The code does not check whether an id is already in the collection, so
                        // the same id can be added more than once. The membership searches further
                        // down stop at the first match.
                        AV122RolesToImport.Add(AV106Repository.gxTpr_Repdefroleid, 0);
                     }
                     if ( ! AV106Repository.gxTv_SdtRepository_Repdefsecpolid_IsNull() && ( 0 != AV106Repository.gxTpr_Repdefsecpolid ) )
                     {
                        AV125SecPolsToImport.Add(AV106Repository.gxTpr_Repdefsecpolid, 0);
                     }
                  }
                  S201 ();
                  if (returnInSub) return;
               }
               // S181 runs whenever the open succeeded, including when a read error ended the
               // loop.
               S181 ();
               if (returnInSub) return;
            }
         }
         // When an admin role GUID is given, Roles.json is searched for the role whose trimmed
         // GUID equals it, so that this role's id is imported as well.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV159AdminRoleGUID)) ) )
         {
            AV59file_path = AV92PackageDirPath + "Roles.json";
            S171( ) ;
            if (returnInSub) return;
            AV54Error = (bool)((!(AV114res==0))||false) ;
            if ( AV54Error )
            {
               AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
            }
            if ( ! AV54Error )
            {
               S201 ();
               if (returnInSub) return;
               while ( AV114res == 0 && ! AV54Error )
               {
                  S211 ();
                  if (returnInSub) return;
                  AV54Error = (bool)((!(AV114res==0))||false) ;
                  if ( AV54Error )
                  {
                     AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
                  }
                  if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
                  {
                     AV115Role = new SdtRole(context);
                     AV115Role.FromJSonString(AV69json, null);
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV115Role.gxTpr_Roleguid), StringUtil.Trim( AV159AdminRoleGUID)) == 0 )
                     {
                        AV122RolesToImport.Add(AV115Role.gxTpr_Roleid, 0);
                        // The break leaves the loop at the first match and skips S201 for that
                        // pass. S181 still runs after the loop.
                        if (true) break;
                     }
                  }
                  S201 ();
                  if (returnInSub) return;
               }
               S181 ();
               if (returnInSub) return;
            }
         }
         // Role memberships add their role ids only when AV136UpdateUser is set. The file is
         // opened and read through even when the flag is off.
         AV59file_path = AV92PackageDirPath + "UserMemRoles.json";
         S171( ) ;
         if (returnInSub) return;
         // AV54Error is reassigned from this open's result alone, so each file is tried regardless
         // of how the earlier files went.
         AV54Error = (bool)((!(AV114res==0))||false) ;
         if ( AV54Error )
         {
            AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
         }
         if ( ! AV54Error )
         {
            S201 ();
            if (returnInSub) return;
            while ( AV114res == 0 && ! AV54Error )
            {
               S211 ();
               if (returnInSub) return;
               AV54Error = (bool)((!(AV114res==0))||false) ;
               if ( AV54Error )
               {
                  AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
               }
               if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
               {
                  AV151UserMemRole = new SdtUserMemRole(context);
                  AV151UserMemRole.FromJSonString(AV69json, null);
                  if ( AV136UpdateUser && ( 0 != AV151UserMemRole.gxTpr_Usermemroleroleid ) )
                  {
                     AV122RolesToImport.Add(AV151UserMemRole.gxTpr_Usermemroleroleid, 0);
                  }
               }
               S201 ();
               if (returnInSub) return;
            }
            S181 ();
            if (returnInSub) return;
         }
         AV59file_path = AV92PackageDirPath + "AppRoles.json";
         S171( ) ;
         if (returnInSub) return;
         AV54Error = (bool)((!(AV114res==0))||false) ;
         if ( AV54Error )
         {
            AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
         }
         if ( ! AV54Error )
         {
            S201 ();
            if (returnInSub) return;
            while ( AV114res == 0 && ! AV54Error )
            {
               S211 ();
               if (returnInSub) return;
               AV54Error = (bool)((!(AV114res==0))||false) ;
               if ( AV54Error )
               {
                  AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
               }
               if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
               {
                  AV35AppRole = new SdtAppRole(context);
                  AV35AppRole.FromJSonString(AV69json, null);
                  // S221 reads AV13AppId and reports through AV66isIn whether the application is
                  // in AV14AppIdCollection. Only roles of listed applications are collected.
                  AV13AppId = AV35AppRole.gxTpr_Approleappid;
                  S221 ();
                  if (returnInSub) return;
                  // AV66isIn must be read right after S221, because S231 and S251 write the same
                  // field.
                  if ( AV66isIn && ( 0 != AV35AppRole.gxTpr_Approleroleid ) )
                  {
                     AV122RolesToImport.Add(AV35AppRole.gxTpr_Approleroleid, 0);
                  }
               }
               S201 ();
               if (returnInSub) return;
            }
            S181 ();
            if (returnInSub) return;
         }
         AV59file_path = AV92PackageDirPath + "UserMemAppRoles.json";
         S171( ) ;
         if (returnInSub) return;
         AV54Error = (bool)((!(AV114res==0))||false) ;
         if ( AV54Error )
         {
            AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
         }
         if ( ! AV54Error )
         {
            S201 ();
            if (returnInSub) return;
            while ( AV114res == 0 && ! AV54Error )
            {
               S211 ();
               if (returnInSub) return;
               AV54Error = (bool)((!(AV114res==0))||false) ;
               if ( AV54Error )
               {
                  AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
               }
               if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
               {
                  AV149UserMemAppRole = new SdtUserMemAppRole(context);
                  AV149UserMemAppRole.FromJSonString(AV69json, null);
                  if ( AV136UpdateUser && ( 0 != AV149UserMemAppRole.gxTpr_Usermemapproleroleid ) )
                  {
                     AV122RolesToImport.Add(AV149UserMemAppRole.gxTpr_Usermemapproleroleid, 0);
                  }
               }
               S201 ();
               if (returnInSub) return;
            }
            S181 ();
            if (returnInSub) return;
         }
         // This second pass over Roles.json must come after all the earlier passes, because S231
         // tests each role against the AV122RolesToImport they filled.
         AV59file_path = AV92PackageDirPath + "Roles.json";
         S171( ) ;
         if (returnInSub) return;
         AV54Error = (bool)((!(AV114res==0))||false) ;
         if ( AV54Error )
         {
            AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
         }
         if ( ! AV54Error )
         {
            S201 ();
            if (returnInSub) return;
            while ( AV114res == 0 && ! AV54Error )
            {
               S211 ();
               if (returnInSub) return;
               AV54Error = (bool)((!(AV114res==0))||false) ;
               if ( AV54Error )
               {
                  AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
               }
               if ( ! AV54Error && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
               {
                  AV115Role = new SdtRole(context);
                  AV115Role.FromJSonString(AV69json, null);
                  // AV193RoleId is the input that S231 searches for.
                  AV193RoleId = AV115Role.gxTpr_Roleid;
                  S231 ();
                  if (returnInSub) return;
                  // A role's security policy is collected when its id is non-zero and either
                  // policy or role updates are requested or the role is already marked for import.
                  // Example: role 7 with policy 3, where 7 came from AppRoles.json and both update
                  // flags are false, still adds policy 3.
                  if ( ( AV115Role.gxTpr_Rolesecpolid != 0 ) && ( AV135UpdateSecurityPolicy || AV66isIn || AV134UpdateRoles ) )
                  {
                     AV125SecPolsToImport.Add(AV115Role.gxTpr_Rolesecpolid, 0);
                  }
               }
               S201 ();
               if (returnInSub) return;
            }
            S181 ();
            if (returnInSub) return;
         }
         // The OK line is printed even when a file failed to open or read, because AV54Error is
         // not checked here.
         AV93PrintMessage = "Data recopilation OK";
         S161( ) ;
         if (returnInSub) return;
         AV93PrintMessage = AV82MSG_SEPARATOR + " Previous data recopilation ended " + AV82MSG_SEPARATOR;
         S161( ) ;
         if (returnInSub) return;
         // S241 runs last, after both summary messages have been printed.
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Linear search of AV14AppIdCollection, using 1-based indexes, for AV13AppId. AV66isIn
      /// starts false, so an empty collection yields false. Example: with the collection {4, 9} and
      /// AppId 9, the second item sets true and the loop stops.
      /// </summary>
      protected void S221( )
      {
         AV66isIn = false;
         AV300GXV33 = 1;
         while ( AV300GXV33 <= AV14AppIdCollection.Count )
         {
            AV70long = AV14AppIdCollection.GetNumeric(AV300GXV33);
            if ( AV13AppId == AV70long )
            {
               AV66isIn = true;
               if (true) break;
            }
            AV300GXV33 = (int)(AV300GXV33+1);
         }
      }

      /// <summary>
      /// The same search over AV125SecPolsToImport for AV192SecPolId. Each stored value is cast to
      /// short before the comparison.
      /// </summary>
      protected void S251( )
      {
         AV66isIn = false;
         AV301GXV34 = 1;
         while ( AV301GXV34 <= AV125SecPolsToImport.Count )
         {
            AV88numeric = (short)(AV125SecPolsToImport.GetNumeric(AV301GXV34));
            if ( AV192SecPolId == AV88numeric )
            {
               AV66isIn = true;
               if (true) break;
            }
            AV301GXV34 = (int)(AV301GXV34+1);
         }
      }

      /// <summary>
      /// The same search over AV122RolesToImport for AV193RoleId. The result is left in AV66isIn.
      /// </summary>
      protected void S231( )
      {
         AV66isIn = false;
         AV302GXV35 = 1;
         while ( AV302GXV35 <= AV122RolesToImport.Count )
         {
            AV70long = AV122RolesToImport.GetNumeric(AV302GXV35);
            if ( AV193RoleId == AV70long )
            {
               AV66isIn = true;
               if (true) break;
            }
            AV302GXV35 = (int)(AV302GXV35+1);
         }
      }

      /// <summary>
      /// Merges or creates AV140User. Cursor 97 reads stored users with the same namespace,
      /// authentication type name and user name. Every row read is handled as a match with a
      /// different GUID, and its attributes are merged.
      /// </summary>
      protected void S261( )
      {
         AV303GXLvl3147 = 0;
         /* Using cursor P00DJ99 */
         pr_default.execute(97, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         // A cursor status of 101 ends the iteration. AV303GXLvl3147 records whether any row was
         // read, which decides the fallback below.
         while ( (pr_default.getStatus(97) != 101) )
         {
            A40UserName = P00DJ99_A40UserName[0];
            A358UserAutTypeName = P00DJ99_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ99_A437UserNameSpace[0];
            A286UserGUID = P00DJ99_A286UserGUID[0];
            AV303GXLvl3147 = 1;
            AV93PrintMessage = "User with same login (Name: '" + StringUtil.Trim( A40UserName) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
            S2766( ) ;
            // When a called sub requests a stop, the open cursor is closed first. returnInSub
            // stays true so that S261's caller stops as well.
            if (returnInSub)
            {
               pr_default.close(97);
               returnInSub = true;
               if (true) return;
            }
            S2866( ) ;
            if (returnInSub)
            {
               pr_default.close(97);
               returnInSub = true;
               if (true) return;
            }
            // Both the per-entity and the overall update counters grow by one for each matched
            // stored user.
            AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
            AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
            // The regex replacement removes whitespace before each double quote, so the attribute
            // JSON is logged in compact form.
            AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace(AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
            S161( ) ;
            if (returnInSub)
            {
               pr_default.close(97);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(97);
         }
         pr_default.close(97);
         // With no login match, email is used as a second key only when the cached repository
         // requires unique emails or identifies users by "email" or "namema". Otherwise the user
         // is created at once.
         if ( AV303GXLvl3147 == 0 )
         {
            if ( ( AV214CacheRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
            {
               // Under those settings a user without an email can be neither matched nor created,
               // so error 63 is reported instead.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140User.gxTpr_Useremail)) )
               {
                  AV304GXLvl3167 = 0;
                  /* Using cursor P00DJ100 */
                  pr_default.execute(98, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Useremail});
                  while ( (pr_default.getStatus(98) != 101) )
                  {
                     A41UserEMail = P00DJ100_A41UserEMail[0];
                     A358UserAutTypeName = P00DJ100_A358UserAutTypeName[0];
                     A437UserNameSpace = P00DJ100_A437UserNameSpace[0];
                     A286UserGUID = P00DJ100_A286UserGUID[0];
                     AV304GXLvl3167 = 1;
                     AV93PrintMessage = "User with same email (EMail: '" + StringUtil.Trim( A41UserEMail) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
                     S2766( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(98);
                        returnInSub = true;
                        if (true) return;
                     }
                     S2866( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(98);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
                     AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
                     AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace(AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
                     S161( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(98);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.readNext(98);
                  }
                  pr_default.close(98);
                  // No stored user has the same email either, so the user is created.
                  if ( AV304GXLvl3167 == 0 )
                  {
                     S301 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  AV54Error = true;
                  AV71message = new SdtMessages_Message(context);
                  AV71message.gxTpr_Type = 1;
                  AV71message.gxTpr_Description = gxdomaingamerrormessages.getDescription(context,63);
                  AV72Messages.Add(AV71message, 0);
                  AV61GAMErrorMessages = 63;
                  // The error text comes from the first item of AV72Messages. That item is the
                  // message just added only if the list was empty before.
                  AV55ErrorMsg = ((SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
                  // S291 reads AV61GAMErrorMessages and AV55ErrorMsg, which is why both are
                  // assigned before it is called.
                  S291 ();
                  if (returnInSub) return;
                  AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace(AV140User.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\""));
                  S161( ) ;
                  if (returnInSub) return;
               }
            }
            else
            {
               S301 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Looks for a stored user with the same namespace, authentication type name and user name.
      /// AV218Exist reports whether one exists, and AV145UserGUID holds its GUID or stays empty. If
      /// several rows match, the GUID of the last row read is kept.
      /// </summary>
      protected void S311( )
      {
         AV218Exist = false;
         AV145UserGUID = "";
         /* Using cursor P00DJ101 */
         pr_default.execute(99, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         while ( (pr_default.getStatus(99) != 101) )
         {
            A40UserName = P00DJ101_A40UserName[0];
            A358UserAutTypeName = P00DJ101_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ101_A437UserNameSpace[0];
            A286UserGUID = P00DJ101_A286UserGUID[0];
            AV145UserGUID = A286UserGUID;
            AV218Exist = true;
            pr_default.readNext(99);
         }
         pr_default.close(99);
      }

      /// <summary>
      /// Saves AV140User as a new user and records the mapping from its incoming GUID to the GUID
      /// it was saved under.
      /// </summary>
      protected void S301( )
      {
         // The incoming GUID is kept before any change so that the map can pair it with the final
         // GUID. When no new GUID is generated, both values are equal.
         AV216UserGUID_OLD = AV140User.gxTpr_Userguid;
         if ( AV215isChangeUserGUID )
         {
            // A286UserGUID and A437UserNameSpace are the fields left by the last cursor row read,
            // not fields of AV140User.
            AV93PrintMessage = "User with same GUID (" + StringUtil.Trim( A286UserGUID) + ") found and different Namespace (" + StringUtil.Trim( A437UserNameSpace) + ", " + StringUtil.Trim( AV140User.gxTpr_Usernamespace) + context.GetMessage( "). A new user will be created.", "");
            S2766( ) ;
            if (returnInSub) return;
            // A freshly generated GUID replaces the incoming one. The map built below lets later
            // steps translate from the old GUID to the new one.
            AV145UserGUID = StringUtil.Trim( Guid.NewGuid( ).ToString());
            AV140User.gxTpr_Userguid = AV145UserGUID;
         }
         AV140User.Save();
         if ( AV140User.Success() )
         {
            // The GUID is read back after Save and trimmed, so the collections hold the value that
            // was actually stored.
            AV145UserGUID = StringUtil.Trim( AV140User.gxTpr_Userguid);
            AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
            AV147UserGUID_MapId_Map.gxTpr_Newvalue = AV145UserGUID;
            AV147UserGUID_MapId_Map.gxTpr_Originalvalue = AV216UserGUID_OLD;
            // AV146UserGUID_MapId pairs original and new GUIDs, and AV148UserGUIDCollection lists
            // the GUIDs of saved users. Example: incoming "A" given the new GUID "B" yields
            // Originalvalue "A" and Newvalue "B".
            AV146UserGUID_MapId.Add(AV147UserGUID_MapId_Map, 0);
            AV148UserGUIDCollection.Add(AV145UserGUID, 0);
            AV175InsRegistersCount = (long)(AV175InsRegistersCount+1);
            AV188InsRegistersTotalCount = (long)(AV188InsRegistersTotalCount+1);
            AV93PrintMessage = StringUtil.StringReplace( AV176MSG_INSERT, "{0}", GxRegex.Replace(AV140User.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV54Error = true;
            AV72Messages = AV140User.GetMessages();
            AV61GAMErrorMessages = 42;
            // Reports error code 42, using the first message from the failed Save as its text.
            AV55ErrorMsg = ((SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
            S291 ();
            if (returnInSub) return;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace(AV140User.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Writes every attribute of AV140User, with its multi-values, into the UserAtt and
      /// UserAttMultiValue tables under the user's current GUID. An existing attribute row is
      /// updated and a missing one is inserted. Attributes are visited by 1-based index.
      /// </summary>
      protected void S2866( )
      {
         AV306GXV36 = 1;
         while ( AV306GXV36 <= AV140User.gxTpr_Attribute.Count )
         {
            AV143UserAttr = (SdtUser_Attribute)((SdtUser_Attribute)(AV140User.gxTpr_Attribute.Item(AV306GXV36)));
            AV307GXLvl3256 = 0;
            /* Using cursor P00DJ102 */
            pr_default.execute(100, new Object[] {AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid, AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid});
            while ( (pr_default.getStatus(100) != 101) )
            {
               A68UserAttId = P00DJ102_A68UserAttId[0];
               A286UserGUID = P00DJ102_A286UserGUID[0];
               A70UserAttIsMV = P00DJ102_A70UserAttIsMV[0];
               A71UserAttVal = P00DJ102_A71UserAttVal[0];
               n71UserAttVal = P00DJ102_n71UserAttVal[0];
               AV307GXLvl3256 = 1;
               // The incoming flag and value overwrite the fields loaded from the row. Cursor 103
               // below writes them back.
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               AV308GXV37 = 1;
               while ( AV308GXV37 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = (SdtUser_Attribute_MultiValue)((SdtUser_Attribute_MultiValue)(AV143UserAttr.gxTpr_Multivalue.Item(AV308GXV37)));
                  AV309GXLvl3262 = 0;
                  /* Using cursor P00DJ103 */
                  pr_default.execute(101, new Object[] {n73UserAttMVVal, AV144UserAttrMVal.gxTpr_Userattmvval, AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid, AV144UserAttrMVal.gxTpr_Userattmvid});
                  if ( (pr_default.getStatus(101) != 101) )
                  {
                     AV309GXLvl3262 = 1;
                  }
                  pr_default.close(101);
                  // Marks the table as changed in the smart cache after each statement that may
                  // have modified it.
                  dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                  if ( AV309GXLvl3262 == 0 )
                  {
                     // The outer row's GUID and attribute id are saved in the W fields and
                     // restored after the insert, because cursor 103 below uses A286UserGUID and
                     // A68UserAttId as its key.
                     W286UserGUID = A286UserGUID;
                     W68UserAttId = A68UserAttId;
                     A286UserGUID = AV140User.gxTpr_Userguid;
                     A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                     A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                     A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                     n73UserAttMVVal = false;
                     /* Using cursor P00DJ104 */
                     pr_default.execute(102, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                     pr_default.close(102);
                     dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                     // A status of 1 after the insert is reported through context.Gx_err = 1 and
                     // the GXM_noupdate message. Processing continues in both cases.
                     if ( (pr_default.getStatus(102) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A286UserGUID = W286UserGUID;
                     A68UserAttId = W68UserAttId;
                  }
                  AV308GXV37 = (int)(AV308GXV37+1);
               }
               /* Using cursor P00DJ105 */
               pr_default.execute(103, new Object[] {A70UserAttIsMV, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
               pr_default.close(103);
               dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
               // Only the first matching attribute row is updated.
               if (true) break;
            }
            pr_default.close(100);
            // With no stored attribute row, the attribute is inserted first and then each of its
            // multi-values.
            if ( AV307GXLvl3256 == 0 )
            {
               A286UserGUID = AV140User.gxTpr_Userguid;
               A68UserAttId = AV143UserAttr.gxTpr_Userattid;
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               /* Using cursor P00DJ106 */
               pr_default.execute(104, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
               pr_default.close(104);
               dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
               if ( (pr_default.getStatus(104) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV310GXV38 = 1;
               while ( AV310GXV38 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = (SdtUser_Attribute_MultiValue)((SdtUser_Attribute_MultiValue)(AV143UserAttr.gxTpr_Multivalue.Item(AV310GXV38)));
                  A286UserGUID = AV140User.gxTpr_Userguid;
                  A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                  A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                  A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                  n73UserAttMVVal = false;
                  /* Using cursor P00DJ107 */
                  pr_default.execute(105, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                  pr_default.close(105);
                  dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                  // Each insert overwrites context.Gx_err, so after the loop it reflects only the
                  // last statement.
                  if ( (pr_default.getStatus(105) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV310GXV38 = (int)(AV310GXV38+1);
               }
            }
            AV306GXV36 = (int)(AV306GXV36+1);
         }
      }

      /// <summary>
      /// Appends an error entry, built from AV61GAMErrorMessages and AV55ErrorMsg, to AV56Errors.
      /// Callers set both fields before calling.
      /// </summary>
      protected void S291( )
      {
         AV57ErrorSDT = new SdtErrorSDT(context);
         AV57ErrorSDT.gxTpr_Code = AV61GAMErrorMessages;
         AV57ErrorSDT.gxTpr_Message = AV55ErrorMsg;
         AV56Errors.Add(AV57ErrorSDT, 0);
      }

      /// <summary>
      /// Sends AV93PrintMessage to the status output in verbose mode and to the log file, prefixed
      /// with "[DEBUG] ", in debug mode. The two flags act independently, and with both off nothing
      /// is output.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINTMESSAGE' Routine */
         if ( AV68IsVerboseMode )
         {
            context.StatusMessage( AV93PrintMessage);
         }
         if ( AV191IsDebug )
         {
            new savelogfile(context ).execute(  "[DEBUG] "+AV93PrintMessage) ;
         }
      }

	}

}
