/*
 * Runs parts of a repository import as subroutines that pass no arguments and share the
 * procedure's fields instead. S111 maps an old permission GUID to a new one through a mapping
 * collection, and S121 reads an application's GUID. S131 first calls S141 to copy server settings
 * (host, port, virtual directory, HTTPS, package, extension, order) from an existing environment
 * into AV221Host to AV227Order. S131 then either rewrites the default environment rows with those
 * settings or inserts a new default environment, commits, and runs one more statement with the
 * default environment id. S151 walks a fixed list of JSON file names in the package directory,
 * handing each to S171, reporting the missing ones through S161 and calling S181 after every
 * check, and every subroutine call is followed by a returnInSub test so an early exit in a callee
 * also ends the caller.
 */
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// Resolves AV208NewPrmGUID for AV211OldPrmGUID within application AV13AppId. It starts out
      /// as the old GUID, so when the map is empty or has no matching entry the permission keeps
      /// its GUID. The first entry that matches both the application id and the old GUID wins, and
      /// later duplicates are never looked at.
      /// </summary>
      protected void S111( )
      {
         AV208NewPrmGUID = AV211OldPrmGUID;
         // The cast to List<SdtDP_PrmMap_Map> exposes Count. With zero entries the whole loop is
         // skipped and the default set above stands.
         if ( ((System.Collections.Generic.List<SdtDP_PrmMap_Map>)AV213PermissionMapColl).Count > 0 )
         {
            // Item is indexed from 1 here, so the counter runs from 1 to Count inclusive. For
            // example, with 3 entries it visits 1, 2 and 3 and stops when it reaches 4.
            AV294GXV32 = 1;
            while ( AV294GXV32 <= ((System.Collections.Generic.List<SdtDP_PrmMap_Map>)AV213PermissionMapColl).Count )
            {
               AV212PermissionMap = (SdtDP_PrmMap_Map)AV213PermissionMapColl.Item(AV294GXV32);
               // StrCmp returns 0 only for equal strings. Both conditions must hold, so the same
               // old GUID mapped under a different application id is ignored.
               if ( ( AV212PermissionMap.gxTpr_Appid == AV13AppId ) && ( StringUtil.StrCmp((String)AV212PermissionMap.gxTpr_Oldprmguid, AV211OldPrmGUID) == 0 ) )
               {
                  AV208NewPrmGUID = AV212PermissionMap.gxTpr_Newprmguid;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Reached only when the entry did not match, because a match leaves the loop before
               // the increment.
               AV294GXV32 = (int)(AV294GXV32+1);
            }
         }
      }

      /// <summary>
      /// Sets AV12AppGUID to the trimmed GUID of application AV13AppId in repository AV100RepId. It
      /// stays empty when cursor 88 returns no row.
      /// </summary>
      protected void S121( )
      {
         // Cleared first so that a missing application yields an empty GUID rather than a value
         // left over from an earlier call.
         AV12AppGUID = "";
         /* Using cursor P00DJ90 */
         pr_default.execute(88, new Object[] {AV100RepId, AV13AppId});
         // Status 101 marks that no row is available. The body runs at most once because it breaks
         // after the first row.
         while ( (pr_default.getStatus(88) != 101) )
         {
            // Only the GUID is needed, but the key columns are copied too, overwriting the shared
            // A131AppId and A1RepId that other subroutines also read.
            A131AppId = P00DJ90_A131AppId[0];
            A1RepId = P00DJ90_A1RepId[0];
            A311AppGUID = P00DJ90_A311AppGUID[0];
            n311AppGUID = P00DJ90_n311AppGUID[0];
            // Trim removes surrounding blanks, so padding from the column does not reach
            // AV12AppGUID.
            AV12AppGUID = StringUtil.Trim( A311AppGUID);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closed explicitly because the break leaves the cursor open after one row.
         pr_default.close(88);
      }

      /// <summary>
      /// Makes sure environment AV228DefaultEnvId carries the current server settings.
      /// Default-environment rows whose application has the fixed GUID below are rewritten in
      /// place; if none qualify, a new row is inserted. The work is committed before the final
      /// statement runs.
      /// </summary>
      protected void S131( )
      {
         // S141 must run first, because it loads AV221Host through AV227Order, which both the
         // update and the insert write into the row.
         S141 ();
         if (returnInSub) return;
         // Set to 1 once any row is rewritten. If it is still 0 after the loop, the insert branch
         // runs.
         AV296GXLvl2612 = 0;
         /* Using cursor P00DJ92 */
         pr_default.execute(90, new Object[] {AV228DefaultEnvId});
         // Outer loop over the cursor 90 rows for the default environment id. For each row, cursor
         // 89 re-reads that environment by repository, application and environment id to get the
         // columns to be rewritten.
         while ( (pr_default.getStatus(90) != 101) )
         {
            // These reads overwrite the shared A131AppId, A576AppEnvId and A1RepId, and these
            // values are the keys handed to cursor 89.
            A131AppId = P00DJ92_A131AppId[0];
            A576AppEnvId = P00DJ92_A576AppEnvId[0];
            A1RepId = P00DJ92_A1RepId[0];
            /* Using cursor P00DJ91 */
            pr_default.execute(89, new Object[] {A1RepId, A131AppId, A576AppEnvId});
            if ( (pr_default.getStatus(89) != 101) )
            {
               A131AppId = P00DJ91_A131AppId[0];
               A576AppEnvId = P00DJ91_A576AppEnvId[0];
               A1RepId = P00DJ91_A1RepId[0];
               A715AppEnvName = P00DJ91_A715AppEnvName[0];
               n715AppEnvName = P00DJ91_n715AppEnvName[0];
               A578AppEnvSrvHost = P00DJ91_A578AppEnvSrvHost[0];
               n578AppEnvSrvHost = P00DJ91_n578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00DJ91_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00DJ91_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00DJ91_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00DJ91_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00DJ91_A581AppEnvSrvHttps[0];
               n581AppEnvSrvHttps = P00DJ91_n581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00DJ91_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00DJ91_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00DJ91_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00DJ91_n583AppEnvSrvPgmExt[0];
               A584AppEnvOrder = P00DJ91_A584AppEnvOrder[0];
               // Checked again on the re-read row, so only the default environment is ever
               // rewritten.
               if ( A576AppEnvId == AV228DefaultEnvId )
               {
                  /* Using cursor P00DJ93 */
                  pr_default.execute(91, new Object[] {A1RepId, A131AppId});
                  // Cursor 91 fetches the owning application's GUID for this repository and
                  // application. The environment is rewritten only when that GUID equals the fixed
                  // literal in the next test.
                  A311AppGUID = P00DJ93_A311AppGUID[0];
                  n311AppGUID = P00DJ93_n311AppGUID[0];
                  if ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 )
                  {
                     // Records that an update happened, so no insert follows after the loop.
                     AV296GXLvl2612 = 1;
                     // Each nullable column's paired n flag is set to false alongside its value,
                     // so the update stores the value rather than a null.
                     A715AppEnvName = "Default";
                     n715AppEnvName = false;
                     A578AppEnvSrvHost = AV221Host;
                     n578AppEnvSrvHost = false;
                     A579AppEnvSrvPort = AV222Port;
                     n579AppEnvSrvPort = false;
                     A580AppEnvSrvVirDir = AV223VirtualDir;
                     n580AppEnvSrvVirDir = false;
                     A581AppEnvSrvHttps = AV224Https;
                     n581AppEnvSrvHttps = false;
                     A582AppEnvSrvPgmPac = AV225Package;
                     n582AppEnvSrvPgmPac = false;
                     A583AppEnvSrvPgmExt = AV226Extension;
                     n583AppEnvSrvPgmExt = false;
                     A584AppEnvOrder = AV227Order;
                     /* Using cursor P00DJ94 */
                     pr_default.execute(92, new Object[] {n715AppEnvName, A715AppEnvName, n578AppEnvSrvHost, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n581AppEnvSrvHttps, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, A1RepId, A131AppId, A576AppEnvId});
                     // Cursor 92 receives each n flag before its value, and the three key values
                     // A1RepId, A131AppId and A576AppEnvId come last. It is closed as soon as it
                     // has run.
                     pr_default.close(92);
                     // Marks AppEnvironment as changed in the smart cache so that cached reads of
                     // that table are not reused after this write.
                     dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
                  }
               }
            }
            // Closed on every outer row because it is executed again with new keys on the next
            // iteration.
            pr_default.close(89);
            // Advances the outer cursor, and the loop ends once its status reaches 101.
            pr_default.readNext(90);
         }
         pr_default.close(90);
         pr_default.close(89);
         pr_default.close(89);
         pr_default.close(91);
         // Insert branch. It runs whenever no row was rewritten, including when cursor 90 found no
         // rows at all.
         if ( AV296GXLvl2612 == 0 )
         {
            /*
               INSERT RECORD ON TABLE AppEnvironment

            */
            A576AppEnvId = AV228DefaultEnvId;
            // gamgenerateguid returns the new GUID through an out parameter, so the value passes
            // through GXt_char1 before landing in A577AppEnvGUID.
            GXt_char1 = A577AppEnvGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A577AppEnvGUID = GXt_char1;
            A715AppEnvName = "Default";
            n715AppEnvName = false;
            A578AppEnvSrvHost = AV221Host;
            n578AppEnvSrvHost = false;
            A579AppEnvSrvPort = AV222Port;
            n579AppEnvSrvPort = false;
            A580AppEnvSrvVirDir = AV223VirtualDir;
            n580AppEnvSrvVirDir = false;
            A581AppEnvSrvHttps = AV224Https;
            n581AppEnvSrvHttps = false;
            A582AppEnvSrvPgmPac = AV225Package;
            n582AppEnvSrvPgmPac = false;
            A583AppEnvSrvPgmExt = AV226Extension;
            n583AppEnvSrvPgmExt = false;
            A584AppEnvOrder = AV227Order;
            // Only the insert stamps A624AppEnvUpdDate; the update above does not pass that
            // column.
            A624AppEnvUpdDate = DateTimeUtil.Now( context);
            n624AppEnvUpdDate = false;
            /* Using cursor P00DJ95 */
            pr_default.execute(93, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, n578AppEnvSrvHost, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n581AppEnvSrvHttps, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n624AppEnvUpdDate, A624AppEnvUpdDate});
            // The new row uses A1RepId and A131AppId as the preceding reads left them, together
            // with A576AppEnvId set to the default id.
            pr_default.close(93);
            dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
            // Status 1 after the insert is treated as a failure, setting Gx_err to 1 with the
            // GXM_noupdate message. Otherwise the error state is reset to 0 with an empty message.
            if ( (pr_default.getStatus(93) == 1) )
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
         // Commits the rewrite or insert on the default data store under this procedure's name
         // before the following statement runs.
         context.CommitDataStores( "importrepository", pr_default);
         // The default id is copied into a local long and passed to cursor 94 along with the n
         // flag of A641AppCurEnvId. Afterwards the Application table is marked as changed in the
         // smart cache.
         long defaultEnvId = AV228DefaultEnvId;
         /* Using cursor P00DJ96 */
         pr_default.execute(94, new Object[] {n641AppCurEnvId, defaultEnvId});
         pr_default.close(94);
         dsDefault.SmartCacheProvider.SetUpdated("Application");
      }

      /// <summary>
      /// Copies server settings into AV221Host through AV227Order from the first row that cursor 95
      /// returns for repository AV100RepId. If that cursor finds nothing, cursor 96 is tried the
      /// same way. When both are empty, the AV values keep whatever they held before, and S131 then
      /// writes those.
      /// </summary>
      protected void S141( )
      {
         // Becomes 1 once cursor 95 yields a row; while it is 0, control falls through to the
         // cursor 96 fallback.
         AV298GXLvl2649 = 0;
         /* Using cursor P00DJ97 */
         pr_default.execute(95, new Object[] {AV100RepId});
         while ( (pr_default.getStatus(95) != 101) )
         {
            // Each row read overwrites the shared A fields, including A1RepId and A131AppId, which
            // S131 later uses as keys.
            A131AppId = P00DJ97_A131AppId[0];
            A641AppCurEnvId = P00DJ97_A641AppCurEnvId[0];
            n641AppCurEnvId = P00DJ97_n641AppCurEnvId[0];
            A311AppGUID = P00DJ97_A311AppGUID[0];
            n311AppGUID = P00DJ97_n311AppGUID[0];
            A1RepId = P00DJ97_A1RepId[0];
            A578AppEnvSrvHost = P00DJ97_A578AppEnvSrvHost[0];
            n578AppEnvSrvHost = P00DJ97_n578AppEnvSrvHost[0];
            A579AppEnvSrvPort = P00DJ97_A579AppEnvSrvPort[0];
            n579AppEnvSrvPort = P00DJ97_n579AppEnvSrvPort[0];
            A580AppEnvSrvVirDir = P00DJ97_A580AppEnvSrvVirDir[0];
            n580AppEnvSrvVirDir = P00DJ97_n580AppEnvSrvVirDir[0];
            A581AppEnvSrvHttps = P00DJ97_A581AppEnvSrvHttps[0];
            n581AppEnvSrvHttps = P00DJ97_n581AppEnvSrvHttps[0];
            A582AppEnvSrvPgmPac = P00DJ97_A582AppEnvSrvPgmPac[0];
            n582AppEnvSrvPgmPac = P00DJ97_n582AppEnvSrvPgmPac[0];
            A583AppEnvSrvPgmExt = P00DJ97_A583AppEnvSrvPgmExt[0];
            n583AppEnvSrvPgmExt = P00DJ97_n583AppEnvSrvPgmExt[0];
            A578AppEnvSrvHost = P00DJ97_A578AppEnvSrvHost[0];
            n578AppEnvSrvHost = P00DJ97_n578AppEnvSrvHost[0];
            A579AppEnvSrvPort = P00DJ97_A579AppEnvSrvPort[0];
            n579AppEnvSrvPort = P00DJ97_n579AppEnvSrvPort[0];
            A580AppEnvSrvVirDir = P00DJ97_A580AppEnvSrvVirDir[0];
            n580AppEnvSrvVirDir = P00DJ97_n580AppEnvSrvVirDir[0];
            A581AppEnvSrvHttps = P00DJ97_A581AppEnvSrvHttps[0];
            n581AppEnvSrvHttps = P00DJ97_n581AppEnvSrvHttps[0];
            A582AppEnvSrvPgmPac = P00DJ97_A582AppEnvSrvPgmPac[0];
            n582AppEnvSrvPgmPac = P00DJ97_n582AppEnvSrvPgmPac[0];
            A583AppEnvSrvPgmExt = P00DJ97_A583AppEnvSrvPgmExt[0];
            n583AppEnvSrvPgmExt = P00DJ97_n583AppEnvSrvPgmExt[0];
            // The previous AV224Https is kept in OV224Https before it is overwritten with the
            // row's value.
            OV224Https = AV224Https;
            AV298GXLvl2649 = 1;
            AV221Host = A578AppEnvSrvHost;
            AV222Port = A579AppEnvSrvPort;
            AV223VirtualDir = A580AppEnvSrvVirDir;
            AV224Https = A581AppEnvSrvHttps;
            AV225Package = A582AppEnvSrvPgmPac;
            AV226Extension = A583AppEnvSrvPgmExt;
            AV227Order = A584AppEnvOrder;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closed explicitly since the loop breaks after the first row.
         pr_default.close(95);
         // Fallback that performs the same copy from cursor 96, which is also filtered only by
         // repository.
         if ( AV298GXLvl2649 == 0 )
         {
            // Tracks whether the fallback cursor produced a row.
            AV299GXLvl2663 = 0;
            /* Using cursor P00DJ98 */
            pr_default.execute(96, new Object[] {AV100RepId});
            while ( (pr_default.getStatus(96) != 101) )
            {
               A641AppCurEnvId = P00DJ98_A641AppCurEnvId[0];
               n641AppCurEnvId = P00DJ98_n641AppCurEnvId[0];
               A1RepId = P00DJ98_A1RepId[0];
               A578AppEnvSrvHost = P00DJ98_A578AppEnvSrvHost[0];
               n578AppEnvSrvHost = P00DJ98_n578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00DJ98_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00DJ98_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00DJ98_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00DJ98_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00DJ98_A581AppEnvSrvHttps[0];
               n581AppEnvSrvHttps = P00DJ98_n581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00DJ98_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00DJ98_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00DJ98_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00DJ98_n583AppEnvSrvPgmExt[0];
               A131AppId = P00DJ98_A131AppId[0];
               A578AppEnvSrvHost = P00DJ98_A578AppEnvSrvHost[0];
               n578AppEnvSrvHost = P00DJ98_n578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00DJ98_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00DJ98_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00DJ98_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00DJ98_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00DJ98_A581AppEnvSrvHttps[0];
               n581AppEnvSrvHttps = P00DJ98_n581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00DJ98_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00DJ98_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00DJ98_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00DJ98_n583AppEnvSrvPgmExt[0];
               // Same steps as the first cursor: keep the old HTTPS value, take the first row's
               // settings, then stop.
               OV224Https = AV224Https;
               AV299GXLvl2663 = 1;
               AV221Host = A578AppEnvSrvHost;
               AV222Port = A579AppEnvSrvPort;
               AV223VirtualDir = A580AppEnvSrvVirDir;
               AV224Https = A581AppEnvSrvHttps;
               AV225Package = A582AppEnvSrvPgmPac;
               AV226Extension = A583AppEnvSrvPgmExt;
               AV227Order = A584AppEnvOrder;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closed here because the fallback loop also breaks after one row.
            pr_default.close(96);
         }
      }

      /// <summary>
      /// Validates the package directory AV92PackageDirPath by checking a fixed list of JSON files
      /// in a set order, from AuditoryActions.json through UserMemAppRoles.json. A missing file
      /// sets AV54Error and is reported, but checking continues with the next file. Only
      /// returnInSub, set by a callee, stops the sequence.
      /// </summary>
      protected void S151( )
      {
         // The text comes through GetMessage and is handed to S161 through AV93PrintMessage, the
         // same field every report below uses.
         AV93PrintMessage = context.GetMessage( "Checking directory ", "") + StringUtil.Trim( AV92PackageDirPath) + "...";
         S161 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AuditoryActions.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AuditoryActions.json";
         // S171 works on AV59file_path, and a nonzero AV114res afterwards is treated as the file
         // not being found.
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            // The {0} placeholder in the not-found template is replaced with the full path. For
            // example, a template "File {0} not found" would become "File
            // /import/pkg/AuditoryActions.json not found".
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
            S161 ();
            if (returnInSub) return;
         }
         // S181 runs after every check, whether or not the file was found.
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Browsers.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Browsers.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo OperatingSystems.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "OperatingSystems.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Repositories.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Repositories.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         // AuthenticationTypes.json follows the same check, report and continue steps as the files
         // before it.
         AV59file_path = AV92PackageDirPath + "AuthenticationTypes.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo SecurityPolicies.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "SecurityPolicies.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            // From this file on, the message receives only the file name rather than the full
            // path, for example "SecurityPolicies.json" instead of
            // "/import/pkg/SecurityPolicies.json".
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "SecurityPolicies.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Roles.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Roles.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "Roles.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Countries.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Countries.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "Countries.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo RepositoryCountries.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "RepositoryCountries.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "RepositoryCountries.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Users.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Users.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "Users.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo RepositoryQuestionUsers.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "RepositoryQuestionUsers.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "RepositoryQuestionUsers.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo UserRepositories.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "UserRepositories.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "UserRepositories.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo RoleMemRoles.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "RoleMemRoles.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "RoleMemRoles.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo UserMemRoles.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "UserMemRoles.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "UserMemRoles.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo Applications.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "Applications.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "Applications.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppEnvironments.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppEnvironments.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppEnvironments.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppPrmTokenTypes.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppPrmTokenTypes.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppPrmTokenTypes.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppPermissions.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppPermissions.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppPermissions.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppPrmMemPrms.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppPrmMemPrms.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppPrmMemPrms.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppMenus.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppMenus.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppMenus.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppMenuOptions.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppMenuOptions.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppMenuOptions.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo AppRoles.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "AppRoles.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "AppRoles.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo UserAppPrms.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "UserAppPrms.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "UserAppPrms.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo RoleAppPrms.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "RoleAppPrms.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "RoleAppPrms.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
         /*  Verifica se o arquivo UserMemAppRoles.json existe no caminho especificado. */
         AV59file_path = AV92PackageDirPath + "UserMemAppRoles.json";
         S171 ();
         if (returnInSub) return;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", "UserMemAppRoles.json");
            S161 ();
            if (returnInSub) return;
         }
         S181 ();
         if (returnInSub) return;
      }

   }

}
