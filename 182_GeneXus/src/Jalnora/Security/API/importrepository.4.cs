/*
 * Part of a GeneXus procedure that imports a repository from exported JSON files and reports on
 * it. Its routines share instance state: the error flag AV54Error, the AV56Errors collection and
 * the message text in AV93PrintMessage, which each routine fills before calling S161. After every
 * routine call, returnInSub is checked so that an early exit goes back up through all callers. The
 * file-reading routines (S171 open, S201 next line, S211 read line, S181 close) must be used in
 * that order. The summary, permission and admin-role routines rely on counters and flags set
 * elsewhere in the import.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// Releases resources at the end of the run; connections are closed only when this procedure
      /// is the main program, so a caller's connections stay open.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// ENDPROCESS: chooses the success or error heading from AV54Error, then prints the summary
      /// lines. For example, with AV175InsRegistersCount = 5, Str gives a 12-wide right-aligned
      /// "5", Trim leaves "5", and that replaces "{0}" in the total-inserted message.
      /// </summary>
      protected void S321( )
      {
         /* 'ENDPROCESS' Routine */
         S241 ();
         if (returnInSub) return;
         if ( ! AV54Error )
         {
            AV93PrintMessage = AV78MSG_IMPORT_SUC;
            S161 ();
            if (returnInSub) return;
         }
         else
         {
            AV93PrintMessage = AV77MSG_IMPORT_ERR;
            S161 ();
            if (returnInSub) return;
         }
         S241 ();
         if (returnInSub) return;
         AV93PrintMessage = "Summary:";
         S161 ();
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB+StringUtil.StringReplace( AV178MSG_TOTAL_INSERTED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV175InsRegistersCount), 12, 0))) ;
         S161 ();
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB+StringUtil.StringReplace( AV179MSG_TOTAL_UPDATED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV181UpdRegistersCount), 12, 0))) ;
         S161 ();
         if (returnInSub) return;
         S241 ();
         if (returnInSub) return;
         // Only AV182WarningCount is reported here, not the running total in
         // AV184WarningTotalCount.
         AV93PrintMessage = AV177MSG_TAB+"Warnings: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV182WarningCount), 12, 0))+".";
         S161 ();
         if (returnInSub) return;
      }

      protected void S241( )
      {
      }

      /// <summary>
      /// PRINTWARNINGMESSAGE: adds one to both warning counters and prefixes "[WNG] " to whatever
      /// message the caller already placed in AV93PrintMessage.
      /// </summary>
      protected void S2766( )
      {
         /* 'PRINTWARNINGMESSAGE' Routine */
         AV182WarningCount = (long)(AV182WarningCount+1);
         AV184WarningTotalCount = (long)(AV184WarningTotalCount+1);
         AV93PrintMessage = "[WNG] "+AV93PrintMessage;
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// VALIDATEAPPPERMISSION: a name is accepted only if it is non-blank and starts with a letter
      /// followed by letters, digits or underscores ("Read_1" passes, "1Read" or "a-b" fails). On
      /// failure, error 152 is added and the permission's JSON is printed.
      /// </summary>
      protected void S331( )
      {
         /* 'VALIDATEAPPPERMISSION' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27AppPermission.gxTpr_Appprmname)) && GxRegex.IsMatch(AV27AppPermission.gxTpr_Appprmname,"^[a-zA-Z][a-zA-Z0-9_]*$") )
         {
         }
         else
         {
            AV57ErrorSDT = new SdtErrorSDT(context);
            AV57ErrorSDT.gxTpr_Code = 152;
            AV57ErrorSDT.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV57ErrorSDT.gxTpr_Code);
            AV56Errors.Add(AV57ErrorSDT, 0);
            AV54Error = true;
            // The regex replace removes whitespace before each double quote in the serialized
            // permission, using the pattern passed through GetMessage.
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( ((GxUserType)AV27AppPermission).ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\""));
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// SHOULDIMPORTPRM: import type "A" imports permissions for every app. For "C", the old app
      /// id is mapped to its new id, the id-to-GUID collection gives that app's GUID, and the
      /// custom list must hold an entry with that GUID and Importpermissions set. Any other type
      /// leaves the flag false.
      /// </summary>
      protected void S341( )
      {
         /* 'SHOULDIMPORTPRM' Routine */
         AV164ImportPrm = false;
         if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 )
         {
            AV164ImportPrm = true;
         }
         else if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "C") == 0 )
         {
            GXt_int2 = AV70long;
            // AV15AppIdMap translates the exported AppId into the id used in the target
            // repository, and that mapped id is what the GUID collection is searched by.
            new dp_idmapgetnewvalue(context ).execute(  AV15AppIdMap,  AV13AppId, out  GXt_int2) ;
            AV70long = GXt_int2;
            AV311GXV39 = 1;
            while ( AV311GXV39 <= AV166DP_AppMap_IdToGUIDCollection.Count )
            {
               AV167DP_AppMap_IdToGUID = (SdtDP_AppMap_IdToGUID)(AV166DP_AppMap_IdToGUIDCollection.Item(AV311GXV39));
               if ( AV167DP_AppMap_IdToGUID.gxTpr_Appid == AV70long )
               {
                  AV312GXV40 = 1;
                  while ( AV312GXV40 <= AV37Apps.gxTpr_Customimporttype.Count )
                  {
                     AV165App = (SdtDP_AppsToImportSDT_App)((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV312GXV40));
                     if ( ( StringUtil.StrCmp(AV165App.gxTpr_Guid, AV167DP_AppMap_IdToGUID.gxTpr_Appguid) == 0 ) && AV165App.gxTpr_Importpermissions )
                     {
                        AV164ImportPrm = true;
                        if (true) break;
                     }
                     AV312GXV40 = (int)(AV312GXV40+1);
                  }
               }
               // Stops the outer scan once a match is found in the inner loop. Collections are
               // 1-based, hence the counters start at 1.
               if ( AV164ImportPrm )
               {
                  if (true) break;
               }
               AV311GXV39 = (int)(AV311GXV39+1);
            }
         }
         else
         {
         }
      }

      /// <summary>
      /// Finds the admin role id for AV159AdminRoleGUID in repository AV100RepId, using only the
      /// first row. If there is none, error 200 is set and nothing else runs. Otherwise it gives
      /// the admin user membership of that role unless that membership already exists.
      /// </summary>
      protected void S351( )
      {
         AV313GXLvl3415 = 0;
         /* Using cursor P00DJ108 */
         pr_default.execute(106, new Object[] {AV100RepId, AV159AdminRoleGUID});
         while ( (pr_default.getStatus(106) != 101) )
         {
            A13RoleGUID = P00DJ108_A13RoleGUID[0];
            A1RepId = P00DJ108_A1RepId[0];
            A2RoleId = P00DJ108_A2RoleId[0];
            AV313GXLvl3415 = 1;
            AV162AdminRoleId = A2RoleId;
            if (true) break;
         }
         pr_default.close(106);
         if ( AV313GXLvl3415 == 0 )
         {
            AV54Error = true;
            AV61GAMErrorMessages = 200;
            AV55ErrorMsg = context.GetMessage( gxdomaingamerrormessages.getDescription(context,AV61GAMErrorMessages), "");
         }
         if ( ! AV54Error )
         {
            AV314GXLvl3426 = 0;
            /* Using cursor P00DJ109 */
            pr_default.execute(107, new Object[] {AV112RepositoryNew.gxTpr_Adminuserguid, AV100RepId, AV162AdminRoleId});
            while ( (pr_default.getStatus(107) != 101) )
            {
               A78UserMemRoleRoleId = P00DJ109_A78UserMemRoleRoleId[0];
               A286UserGUID = P00DJ109_A286UserGUID[0];
               A1RepId = P00DJ109_A1RepId[0];
               AV314GXLvl3426 = 1;
               AV93PrintMessage = StringUtil.Format( context.GetMessage( "Checking administrator role to admin user (User:%1  -  Role Id.: %2).", ""), AV112RepositoryNew.gxTpr_Adminuserguid, StringUtil.Str( (decimal)(AV162AdminRoleId), 12, 0), "", "", "", "", "", "", "");
               S161 ();
               // The open cursor is closed before returning, because the early exit skips the
               // close after the loop.
               if (returnInSub) { pr_default.close(107);returnInSub = true; if (true) return; }
               if (true) break;
            }
            pr_default.close(107);
            if ( AV314GXLvl3426 == 0 )
            {
               AV93PrintMessage = StringUtil.Format( context.GetMessage( "Inserting administrator role to admin user (User:%1  -  Role Id.: %2).", ""), AV112RepositoryNew.gxTpr_Adminuserguid, StringUtil.Str( (decimal)(AV162AdminRoleId), 12, 0), "", "", "", "", "", "", "");
               S161 ();
               if (returnInSub) return;
               AV151UserMemRole = new SdtUserMemRole(context);
               AV151UserMemRole.gxTpr_Repid = AV100RepId;
               AV151UserMemRole.gxTpr_Userguid = AV112RepositoryNew.gxTpr_Adminuserguid;
               AV151UserMemRole.gxTpr_Usermemroleroleid = AV162AdminRoleId;
               // The membership is saved through the business component, so its validations apply.
               // On failure, only the first message is recorded, under error code 42.
               AV151UserMemRole.Save();
               if ( AV151UserMemRole.Fail() )
               {
                  AV54Error = true;
                  AV57ErrorSDT = new SdtErrorSDT(context);
                  AV57ErrorSDT.gxTpr_Code = 42;
                  AV57ErrorSDT.gxTpr_Message = "UserMemRoleBC: "+((SdtMessages_Message)AV151UserMemRole.GetMessages().Item(1)).gxTpr_Description;
                  AV56Errors.Add(AV57ErrorSDT, 0);
               }
               else
               {
                  /* Using cursor P00DJ110 */
                  pr_default.execute(108, new Object[] {n503UserRepMainRoleId, AV162AdminRoleId, AV112RepositoryNew.gxTpr_Adminuserguid, AV100RepId});
                  if ( (pr_default.getStatus(108) != 101) )
                  {
                     AV314GXLvl3426 = 1;
                  }
                  pr_default.close(108);
                  dsDefault.SmartCacheProvider.SetUpdated("UserRepository");
               }
            }
         }
      }

      /// <summary>
      /// Scans Roles.json for the selected admin role. Reading stops at end of file, on error, or
      /// when a role with the admin GUID passes the S231 check.
      /// </summary>
      protected void S361( )
      {
         /* 'CHECKINSERTADMINROLEANDUSERROLE' Routine */
         AV158MustCreateAdminRole = true;
         AV59file_path = AV92PackageDirPath+"Roles.json";
         S171 ();
         if (returnInSub) return;
         S201 ();
         if (returnInSub) return;
         while ( AV114res == 0 && ! AV54Error )
         {
            S211 ();
            if (returnInSub) return;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
            {
               AV115Role = new SdtRole(context);
               AV115Role.FromJSonString(AV69json, null);
               // Two fixed role GUIDs are always skipped; comparison is trimmed and lower-cased,
               // so case differences in the file do not matter.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4702-8874-3412e3f68c88") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4701-8874-3412e3f68c98") != 0 ) )
               {
                  AV193RoleId = AV115Role.gxTpr_Roleid;
                  S231 ();
                  if (returnInSub) return;
                  if ( AV66isIn && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), StringUtil.Trim( StringUtil.Lower( AV159AdminRoleGUID))) == 0 ) )
                  {
                     AV158MustCreateAdminRole = false;
                     if (true) break;
                  }
               }
            }
            // Advances to the next line at the end of each pass; the loop continues while S201
            // leaves AV114res at 0.
            S201 ();
            if (returnInSub) return;
         }
         // Reached both after the loop ends and after the break, so the file is always closed
         // before the result is reported.
         S181 ();
         if (returnInSub) return;
         // Not finding the role is fatal: error 200 is set, the GUID replaces "%1" in the message,
         // and S291 is called.
         if ( AV158MustCreateAdminRole )
         {
            AV54Error = true;
            AV93PrintMessage = "The selected administrator role ('%1') was not found between exported roles.";
            AV93PrintMessage = StringUtil.StringReplace( AV93PrintMessage, "%1", StringUtil.Trim( AV159AdminRoleGUID));
            S161 ();
            if (returnInSub) return;
            AV61GAMErrorMessages = 200;
            AV55ErrorMsg = gxdomaingamerrormessages.getDescription(context,AV61GAMErrorMessages);
            S291 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// CHECKDUPLICATE: reads rows of statement 109 for the permission's repository, app and GUID,
      /// and flags a duplicate when a row's trimmed name equals the permission's trimmed name. A
      /// duplicate counts as a warning and also sets the error flag.
      /// </summary>
      protected void S371( )
      {
         /* 'CHECKDUPLICATE' Routine */
         AV160IsDuplicate = false;
         /* Using cursor P00DJ111 */
         pr_default.execute(109, new Object[] {AV27AppPermission.gxTpr_Repid, AV27AppPermission.gxTpr_Appid, AV27AppPermission.gxTpr_Appprmguid});
         while ( (pr_default.getStatus(109) != 101) )
         {
            A596AppPrmGUID = P00DJ111_A596AppPrmGUID[0];
            A131AppId = P00DJ111_A131AppId[0];
            A1RepId = P00DJ111_A1RepId[0];
            A599AppPrmName = P00DJ111_A599AppPrmName[0];
            if ( StringUtil.StrCmp(StringUtil.Trim( A599AppPrmName), StringUtil.Trim( AV27AppPermission.gxTpr_Appprmname)) == 0 )
            {
               AV160IsDuplicate = true;
               if (true) break;
            }
            pr_default.readNext(109);
         }
         pr_default.close(109);
         if ( AV160IsDuplicate )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.Format( "Permission %1 duplicate", AV27AppPermission.gxTpr_Appprmname, "", "", "", "", "", "", "", "");
            S2766 ();
            if (returnInSub) return;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( ((GxUserType)AV27AppPermission).ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\""));
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// SAVEPROCESSED: commits the data stores under the "importrepository" name and records in
      /// AV65IsCommitSended that a commit happened.
      /// </summary>
      protected void S381( )
      {
         /* 'SAVEPROCESSED' Routine */
         context.CommitDataStores( "importrepository",pr_default);
         AV65IsCommitSended = true;
         AV93PrintMessage = "[INF] Commit sent";
         S161 ();
         if (returnInSub) return;
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// SHOULDUPDATEAPP: unlike SHOULDIMPORTPRM, every type other than "A" searches the custom
      /// list. The list entry's GUID is compared to AV12AppGUID directly, trimmed and lower-cased,
      /// and its Updateapplication flag must be set.
      /// </summary>
      protected void S391( )
      {
         /* 'SHOULDUPDATEAPP' Routine */
         AV185MustUpdateApp = false;
         if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 )
         {
            AV185MustUpdateApp = true;
         }
         else
         {
            AV317GXV41 = 1;
            while ( AV317GXV41 <= AV37Apps.gxTpr_Customimporttype.Count )
            {
               AV165App = (SdtDP_AppsToImportSDT_App)((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV317GXV41));
               if ( ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV165App.gxTpr_Guid)), StringUtil.Lower( StringUtil.Trim( AV12AppGUID))) == 0 ) && AV165App.gxTpr_Updateapplication )
               {
                  AV185MustUpdateApp = true;
                  if (true) break;
               }
               AV317GXV41 = (int)(AV317GXV41+1);
            }
         }
      }

      /// <summary>
      /// Always ends with only the C# flag set, so the file routines below always take their first
      /// branch.
      /// </summary>
      protected void S401( )
      {
         /* 'ISCSHARP' Routine */
         AV170IsCsharp = false;
         AV174IsJava = false;
         AV171IsRuby = false;
         AV170IsCsharp = true;
      }

      /// <summary>
      /// OPEN_FILE: resets the line counter and opens AV59file_path as a delimited file, with the
      /// result code in AV114res.
      /// </summary>
      protected void S171( )
      {
         /* 'OPEN_FILE' Routine */
         S401 ();
         if (returnInSub) return;
         AV173LastReadLine = 0;
         if ( AV170IsCsharp )
         {
            AV114res = context.FileIOInstance.dfropen(AV59file_path, 9999, "", "\"", "");
         }
         else
         {
            if ( AV174IsJava )
            {
               // The Java branch returns without opening anything.
               return  ;
            }
            else if ( AV171IsRuby )
            {
               AV114res = context.FileIOInstance.dfropen(AV59file_path, 9999, "", "\"", "");
            }
         }
      }

      protected void S181( )
      {
         /* 'CLOSE_FILE' Routine */
         S401 ();
         if (returnInSub) return;
         if ( AV170IsCsharp )
         {
            AV114res = context.FileIOInstance.dfrclose();
         }
         else if ( AV174IsJava )
         {
            AV114res = 0;
         }
         else if ( AV171IsRuby )
         {
            AV114res = context.FileIOInstance.dfrclose();
         }
      }

      /// <summary>
      /// READ_LINE: counts the line in AV173LastReadLine, then reads the current line's text into
      /// AV69json. The line must first have been reached with S201.
      /// </summary>
      protected void S211( )
      {
         /* 'READ_LINE' Routine */
         AV173LastReadLine = (long)(AV173LastReadLine+1);
         S401 ();
         if (returnInSub) return;
         if ( AV170IsCsharp )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out  AV69json, 0);
            AV114res = GXt_int3;
         }
         else
         {
            if ( AV174IsJava )
            {
               return  ;
            }
            else if ( AV171IsRuby )
            {
               GXt_int3 = context.FileIOInstance.dfrgtxt(out  AV69json, 0);
               AV114res = GXt_int3;
            }
         }
      }

      /// <summary>
      /// GO_NEXT_LINE: moves to the next line. The Java branch reports 0 or -1 from
      /// AV172HasNextLine, and callers treat 0 as a line being available.
      /// </summary>
      protected void S201( )
      {
         /* 'GO_NEXT_LINE' Routine */
         S401 ();
         if (returnInSub) return;
         if ( AV170IsCsharp )
         {
            AV114res = context.FileIOInstance.dfrnext();
         }
         else if ( AV174IsJava )
         {
            AV114res = (short)(AV172HasNextLine ? 0 : -1);
         }
         else if ( AV171IsRuby )
         {
            AV114res = context.FileIOInstance.dfrnext();
         }
      }

      /// <summary>
      /// CALC_KEY: builds a 32-character key from alternating 8-character slices, using 1-based
      /// positions: Key1 1-8, Key2 9-16, Key1 17-24, Key2 25-32. Trim("") adds nothing, and the
      /// final Substring caps the result at 32 characters.
      /// </summary>
      protected void S411( )
      {
         /* 'CALC_KEY' Routine */
         AV205LocalKey = StringUtil.Substring( (StringUtil.Substring( AV202Key1, 1, 8)+StringUtil.Trim( "")+StringUtil.Substring( AV203Key2, 9, 8)+StringUtil.Trim( "")+StringUtil.Substring( AV202Key1, 17, 8)+StringUtil.Substring( AV203Key2, 25, 8)), 1, 32);
      }
   }

}
