/*
 * Implements the RepositoryNum level (the 76 family) of the repository_bc business component:
 * reading one row by its two-part key, optimistic-concurrency checking, insert, update, delete and
 * a scan over every numerator row of a repository. It also holds helpers that move values between
 * attribute fields and the SdtRepository object in bcRepository, including its Lng, Prop and Num
 * child collections, plus the default initialisers for each level. The fields are shared: the A
 * fields hold current values, the Z fields hold the values last read for concurrency comparison,
 * and the n fields hold null flags. Gx_mode drives the branching. Write methods report problems
 * only by adding to GX_msglist and setting AnyError, and each step runs only while AnyError is
 * still 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Xml.Serialization;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public partial class repository_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Loads the numerator row for the current A1RepId and A363RepNumId through cursor 1. A
      /// status other than 101 is treated as a found row, and RcdFound76 reports the outcome to
      /// callers. The non-key fields are reset first in both branches, so a miss leaves zeros and
      /// DateTime.MinValue rather than stale data.
      /// </summary>
      protected void getByPrimaryKey0J76( )
      {
         /* Using cursor BC000J3 */
         pr_default.execute(1, new Object[] {A1RepId, A363RepNumId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0J76( 54) ;
            RcdFound76 = 1;
            InitializeNonKey0J76( ) ;
            A363RepNumId = BC000J3_A363RepNumId[0];
            A364RepNumLast = BC000J3_A364RepNumLast[0];
            A365RepNumDate = BC000J3_A365RepNumDate[0];
            // The Z keys record what was read; CheckOptimisticConcurrency0J76 later compares
            // against these Z values.
            Z1RepId = A1RepId;
            Z363RepNumId = A363RepNumId;
            // Gx_mode is saved and forced to DSP so that standaloneModal0J76 and Load0J76 run as a
            // display. It is then restored, so the caller's mode is unchanged on either branch.
            sMode76 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J76( ) ;
            Load0J76( ) ;
            Gx_mode = sMode76;
         }
         else
         {
            RcdFound76 = 0;
            InitializeNonKey0J76( ) ;
            sMode76 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J76( ) ;
            Gx_mode = sMode76;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0J76( ) ;
         }
         // Cursor 1 is closed here on both the found and not-found paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it re-reads the row by key with cursor 0 and compares
      /// the stored last value and date against the Z copies taken at read time. For example, if
      /// Z364RepNumLast is 5 and another session has since stored 6, the RecordWasChanged message
      /// is added. Cursor 0 is not closed here; EndLevel0J76 closes it for non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency0J76( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000J2 */
            pr_default.execute(0, new Object[] {A1RepId, A363RepNumId});
            // Status 103 is reported as a locked record. A missing row (status 101) counts as
            // changed, the same as a mismatched field.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"RepositoryNum"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z364RepNumLast != BC000J2_A364RepNumLast[0] ) || ( Z365RepNumDate != BC000J2_A365RepNumDate[0] ) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"RepositoryNum"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Order of steps: validate, check the extended table, snapshot via ZM0J76, concurrency
      /// check, confirm hooks, then the insert through cursor 59. Each later step runs only while
      /// AnyError is 0. CloseExtendedTableCursors0J76 runs on every path, including early failures.
      /// </summary>
      protected void Insert0J76( )
      {
         BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            // When Gx_mode is INS the concurrency check that follows does nothing, so in that mode
            // the insert is gated only by the validation steps and hooks.
            ZM0J76( 0) ;
            CheckOptimisticConcurrency0J76( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J76( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J76( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J4 */
                     pr_default.execute(59, new Object[] {A363RepNumId, A364RepNumLast, A365RepNumDate, A1RepId});
                     pr_default.close(59);
                     // The table is marked as updated in the smart cache before the status is
                     // examined, so this happens even when the insert is rejected.
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(59) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded so the fields reflect what
               // is currently stored.
               Load0J76( ) ;
            }
            EndLevel0J76( ) ;
         }
         CloseExtendedTableCursors0J76( ) ;
      }

      /// <summary>
      /// Follows the same pipeline as Insert0J76, but writes through cursor 60. After success it
      /// re-reads the row, so that the A and Z fields match the database for any later concurrency
      /// check.
      /// </summary>
      protected void Update0J76( )
      {
         BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J76( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J76( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0J76( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J5 */
                     pr_default.execute(60, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
                     pr_default.close(60);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
                     // A lock status after the update sets AnyError. DeferredUpdate0J76 still
                     // runs, and the branch below then adds a second, unexpected-error message.
                     if ( (pr_default.getStatus(60) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"RepositoryNum"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J76( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Refreshing through getByPrimaryKey0J76 resets the Z snapshot to the
                           // values just written.
                           getByPrimaryKey0J76( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0J76( ) ;
         }
         CloseExtendedTableCursors0J76( ) ;
      }

      /// <summary>
      /// Hook between the update statement and the reload; it has no body, so the path goes
      /// straight to the error test.
      /// </summary>
      protected void DeferredUpdate0J76( )
      {
      }

      /// <summary>
      /// Gx_mode is set to DLT before anything else, so BeforeValidate0J76 and the concurrency
      /// check run in delete mode. Unlike insert and update, no extended-table check is done and
      /// CloseExtendedTableCursors0J76 is not called.
      /// </summary>
      protected void Delete0J76( )
      {
         Gx_mode = "DLT";
         BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0J76( ) ;
            AfterConfirm0J76( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0J76( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000J6 */
                  pr_default.execute(61, new Object[] {A1RepId, A363RepNumId});
                  pr_default.close(61);
                  pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0J76 is run with the mode forced to DLT, so it takes the non-insert path and
         // closes cursor 0. The previous mode is then put back.
         sMode76 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0J76( ) ;
         Gx_mode = sMode76;
      }

      /// <summary>
      /// Runs the standalone rules before the delete; no child-row checks are made at this level.
      /// </summary>
      protected void OnDeleteControls0J76( )
      {
         standaloneModal0J76( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency0J76 leaves open in every mode except
      /// insert. When an error is pending, it also clears the redirect location and the user return
      /// code on the context.
      /// </summary>
      protected void EndLevel0J76( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 62 for every numerator row of A1RepId and copies the first row into the A
      /// fields. RcdFound76 is 1 when a row was read. Callers use this with ScanKeyNext0J76 while
      /// RcdFound76 stays 1, then ScanKeyEnd0J76 to close the cursor.
      /// </summary>
      public void ScanKeyStart0J76( )
      {
         /* Scan By routine */
         /* Using cursor BC000J64 */
         pr_default.execute(62, new Object[] {A1RepId});
         RcdFound76 = 0;
         if ( (pr_default.getStatus(62) != 101) )
         {
            RcdFound76 = 1;
            A363RepNumId = BC000J64_A363RepNumId[0];
            A364RepNumLast = BC000J64_A364RepNumLast[0];
            A365RepNumDate = BC000J64_A365RepNumDate[0];
         }
      }

      /// <summary>
      /// Advances cursor 62, which ScanKeyStart0J76 must already have opened. RcdFound76 is cleared
      /// first, so it is 1 only if ScanKeyLoad0J76 finds another row.
      /// </summary>
      protected void ScanKeyNext0J76( )
      {
         /* Scan next routine */
         pr_default.readNext(62);
         RcdFound76 = 0;
         ScanKeyLoad0J76( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 62 into the A fields, with the mode temporarily switched
      /// to DSP and then restored. When the cursor reports 101, the fields keep their previous
      /// values and only RcdFound76 shows the end.
      /// </summary>
      protected void ScanKeyLoad0J76( )
      {
         sMode76 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(62) != 101) )
         {
            RcdFound76 = 1;
            A363RepNumId = BC000J64_A363RepNumId[0];
            A364RepNumLast = BC000J64_A364RepNumLast[0];
            A365RepNumDate = BC000J64_A365RepNumDate[0];
         }
         Gx_mode = sMode76;
      }

      /// <summary>
      /// Must be called after a scan to release cursor 62.
      /// </summary>
      protected void ScanKeyEnd0J76( )
      {
         pr_default.close(62);
      }

      /// <summary>
      /// This and the following Before* methods are rule hooks with no rules yet. Insert, Update
      /// and Delete test AnyError after each one, so a rule added here that sets AnyError stops the
      /// write.
      /// </summary>
      protected void AfterConfirm0J76( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0J76( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0J76( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0J76( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0J76( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0J76( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Called by getByPrimaryKey0J76 in display or delete mode; it has no body, so nothing is
      /// disabled.
      /// </summary>
      protected void DisableAttributes0J76( )
      {
      }

      protected void send_integrity_lvl_hashes0J76( )
      {
      }

      protected void send_integrity_lvl_hashes0J30( )
      {
      }

      /// <summary>
      /// Copies the top-level attribute fields into bcRepository.
      /// </summary>
      protected void AddRow0J30( )
      {
         VarsToRow30( bcRepository) ;
      }

      /// <summary>
      /// Loads bcRepository back into the top-level attribute fields; the reverse of AddRow0J30.
      /// </summary>
      protected void ReadRow0J30( )
      {
         RowToVars30( bcRepository, 1) ;
      }

      /// <summary>
      /// Builds a new Lng child row from the current level-124 fields through VarsToRow124 and
      /// appends it to bcRepository. After appending, it sets the row's mode to UPD and clears its
      /// modified flag.
      /// </summary>
      protected void AddRow0J124( )
      {
         SdtRepository_Language obj124 ;
         obj124 = new SdtRepository_Language(context);
         VarsToRow124( obj124) ;
         bcRepository.gxTpr_Lng.Add(obj124, 0);
         obj124.gxTpr_Mode = "UPD";
         obj124.gxTpr_Modified = 0;
      }

      protected void ReadRow0J124( )
      {
         // The index is incremented before it is used, so a counter starting at 0 reads item 1
         // first. Each call moves one row forward.
         nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
         RowToVars124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)), 1) ;
      }

      /// <summary>
      /// Same pattern as AddRow0J124, for the Prop collection and the level-139 fields.
      /// </summary>
      protected void AddRow0J139( )
      {
         SdtRepository_Property obj139 ;
         obj139 = new SdtRepository_Property(context);
         VarsToRow139( obj139) ;
         bcRepository.gxTpr_Prop.Add(obj139, 0);
         obj139.gxTpr_Mode = "UPD";
         obj139.gxTpr_Modified = 0;
      }

      protected void ReadRow0J139( )
      {
         // Pre-increments nGXsfl_139_idx; a counter at 0 reads item 1.
         nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
         RowToVars139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)), 1) ;
      }

      /// <summary>
      /// Same pattern as AddRow0J124, for the Num collection and the numerator fields of this
      /// level.
      /// </summary>
      protected void AddRow0J76( )
      {
         SdtRepository_Numerator obj76 ;
         obj76 = new SdtRepository_Numerator(context);
         VarsToRow76( obj76) ;
         bcRepository.gxTpr_Num.Add(obj76, 0);
         obj76.gxTpr_Mode = "UPD";
         obj76.gxTpr_Modified = 0;
      }

      protected void ReadRow0J76( )
      {
         // Pre-increments nGXsfl_76_idx; a counter at 0 reads item 1.
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         RowToVars76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)), 1) ;
      }

      /// <summary>
      /// Resets every non-key top-level field. Plain fields are cleared, while a group of settings
      /// receives fixed defaults such as 36, 120, 3, 8, 10, 60 and 30, and several flags become
      /// true. Every Z copy is reset to an empty or zero value, and the nullable fields get their n
      /// flags set to false.
      /// </summary>
      protected void InitializeNonKey0J30( )
      {
         AV18Now = (DateTime)(DateTime.MinValue);
         AV19UserGUIDLoged = "";
         A200RepVer = "";
         A201RepUpg = "";
         A438RepNameSpace = "";
         A446RepName = "";
         A225RepDsc = "";
         n225RepDsc = false;
         A202RepDefAutTypeName = "";
         n202RepDefAutTypeName = false;
         A308RepUserRemMeType = "";
         A280RepUserRemMeTimeOut = 0;
         A722RepUserEmailSecAdm = "";
         n722RepUserEmailSecAdm = false;
         A288RepCanRegUser = false;
         A309RepGiveAnoSes = false;
         A366RepAnoUserGUID = "";
         n366RepAnoUserGUID = false;
         A1044RepAnoUserSDRoleId = 0;
         n1044RepAnoUserSDRoleId = false;
         A367RepDefRoleId = 0;
         n367RepDefRoleId = false;
         A208RepDefSecPolId = 0;
         n208RepDefSecPolId = false;
         A407RepUpdUser = "";
         // A new value is produced by gamgenerateguid on every initialisation, so two calls yield
         // independent values.
         A285RepGUID = (new gamgenerateguid(context)).executeUdp( );
         A993RepUserIdentification = "namema";
         A908RepAllowOauthAccess = true;
         A206RepGenAud = "None";
         A282RepGenSesSta = "Minimum";
         A738RepUserEmailUnique = true;
         A994RepKeepSesOnlyOriIP = false;
         A204RepUserActType = "A";
         A205RepUserActTimeOut = 36;
         A501RepUserRecPwdKeyTimeOut = 120;
         A284RepUserChrMinLog = 3;
         A547RepUserAttLogLockUser = 8;
         A548RepUserAttLogLockSession = 10;
         A1038RepUserSessionCacheTimeout = 60;
         A723RepUserTimeToUnblock = 30;
         A519RepUserReqPwd = true;
         A520RepUserReqEmail = true;
         A521RepUserReqFirstName = false;
         A522RepUserReqLastName = false;
         A523RepUserReqBir = false;
         A524RepUserReqGen = false;
         A525RepUserReqPhone = false;
         A526RepUserReqAddress = false;
         A527RepUserReqCity = false;
         A528RepUserReqState = false;
         A529RepUserReqCountry = false;
         A530RepUserReqPostCode = false;
         A531RepUserReqLng = false;
         A532RepUserReqTimeZone = false;
         A533RepUserReqPhoto = false;
         // AV18Now and AV19UserGUIDLoged were cleared above, so the creation date becomes
         // DateTime.MinValue and the creation user empty. Only the update date takes the current
         // time, from DateTimeUtil.Now.
         A404RepCreDate = AV18Now;
         A405RepCreUser = AV19UserGUIDLoged;
         A406RepUpdDate = DateTimeUtil.Now( context);
         Z285RepGUID = "";
         Z200RepVer = "";
         Z201RepUpg = "";
         Z438RepNameSpace = "";
         Z446RepName = "";
         Z225RepDsc = "";
         Z993RepUserIdentification = "";
         Z908RepAllowOauthAccess = false;
         Z206RepGenAud = "";
         Z282RepGenSesSta = "";
         Z738RepUserEmailUnique = false;
         Z994RepKeepSesOnlyOriIP = false;
         Z204RepUserActType = "";
         Z205RepUserActTimeOut = 0;
         Z308RepUserRemMeType = "";
         Z280RepUserRemMeTimeOut = 0;
         Z501RepUserRecPwdKeyTimeOut = 0;
         Z284RepUserChrMinLog = 0;
         Z547RepUserAttLogLockUser = 0;
         Z548RepUserAttLogLockSession = 0;
         Z1038RepUserSessionCacheTimeout = 0;
         Z722RepUserEmailSecAdm = "";
         Z723RepUserTimeToUnblock = 0;
         Z288RepCanRegUser = false;
         Z309RepGiveAnoSes = false;
         Z366RepAnoUserGUID = "";
         Z519RepUserReqPwd = false;
         Z520RepUserReqEmail = false;
         Z521RepUserReqFirstName = false;
         Z522RepUserReqLastName = false;
         Z523RepUserReqBir = false;
         Z524RepUserReqGen = false;
         Z525RepUserReqPhone = false;
         Z526RepUserReqAddress = false;
         Z527RepUserReqCity = false;
         Z528RepUserReqState = false;
         Z529RepUserReqCountry = false;
         Z530RepUserReqPostCode = false;
         Z531RepUserReqLng = false;
         Z532RepUserReqTimeZone = false;
         Z533RepUserReqPhoto = false;
         Z404RepCreDate = (DateTime)(DateTime.MinValue);
         Z405RepCreUser = "";
         Z406RepUpdDate = (DateTime)(DateTime.MinValue);
         Z407RepUpdUser = "";
         Z367RepDefRoleId = 0;
         Z1044RepAnoUserSDRoleId = 0;
         Z202RepDefAutTypeName = "";
         Z208RepDefSecPolId = 0;
      }

      /// <summary>
      /// Clears the key A1RepId to 0 and then resets the non-key fields.
      /// </summary>
      protected void InitAll0J30( )
      {
         A1RepId = 0;
         InitializeNonKey0J30( ) ;
      }

      /// <summary>
      /// Restores the insert defaults kept in the i-prefixed fields, for the attributes listed.
      /// Attributes not listed, such as A407RepUpdUser, A446RepName or the description, keep
      /// whatever value they already hold.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A406RepUpdDate = i406RepUpdDate;
         A533RepUserReqPhoto = i533RepUserReqPhoto;
         A532RepUserReqTimeZone = i532RepUserReqTimeZone;
         A531RepUserReqLng = i531RepUserReqLng;
         A530RepUserReqPostCode = i530RepUserReqPostCode;
         A529RepUserReqCountry = i529RepUserReqCountry;
         A528RepUserReqState = i528RepUserReqState;
         A527RepUserReqCity = i527RepUserReqCity;
         A526RepUserReqAddress = i526RepUserReqAddress;
         A525RepUserReqPhone = i525RepUserReqPhone;
         A524RepUserReqGen = i524RepUserReqGen;
         A523RepUserReqBir = i523RepUserReqBir;
         A1038RepUserSessionCacheTimeout = i1038RepUserSessionCacheTimeout;
         A501RepUserRecPwdKeyTimeOut = i501RepUserRecPwdKeyTimeOut;
         A205RepUserActTimeOut = i205RepUserActTimeOut;
         A204RepUserActType = i204RepUserActType;
         A994RepKeepSesOnlyOriIP = i994RepKeepSesOnlyOriIP;
         A282RepGenSesSta = i282RepGenSesSta;
         A908RepAllowOauthAccess = i908RepAllowOauthAccess;
         A405RepCreUser = i405RepCreUser;
         A404RepCreDate = i404RepCreDate;
         A285RepGUID = i285RepGUID;
         A284RepUserChrMinLog = i284RepUserChrMinLog;
         A738RepUserEmailUnique = i738RepUserEmailUnique;
         A993RepUserIdentification = i993RepUserIdentification;
         A547RepUserAttLogLockUser = i547RepUserAttLogLockUser;
         A723RepUserTimeToUnblock = i723RepUserTimeToUnblock;
         A548RepUserAttLogLockSession = i548RepUserAttLogLockSession;
         A519RepUserReqPwd = i519RepUserReqPwd;
         A520RepUserReqEmail = i520RepUserReqEmail;
         A521RepUserReqFirstName = i521RepUserReqFirstName;
         A522RepUserReqLastName = i522RepUserReqLastName;
         A206RepGenAud = i206RepGenAud;
      }

      /// <summary>
      /// Resets the language name and description for level 124, with both null flags false, and
      /// clears their Z copies.
      /// </summary>
      protected void InitializeNonKey0J124( )
      {
         A681RepNameLng = "";
         n681RepNameLng = false;
         A682RepDscLng = "";
         n682RepDscLng = false;
         Z681RepNameLng = "";
         Z682RepDscLng = "";
      }

      /// <summary>
      /// Clears the language key before resetting its non-key fields.
      /// </summary>
      protected void InitAll0J124( )
      {
         A680RepLngId = "";
         InitializeNonKey0J124( ) ;
      }

      protected void StandaloneModalInsert0J124( )
      {
      }

      /// <summary>
      /// Resets the property value, its null flag and its Z copy for level 139.
      /// </summary>
      protected void InitializeNonKey0J139( )
      {
         A227RepPropVal = "";
         n227RepPropVal = false;
         Z227RepPropVal = "";
      }

      /// <summary>
      /// Both A226RepPropId and A700RepPropToken are cleared here before the value.
      /// </summary>
      protected void InitAll0J139( )
      {
         A226RepPropId = "";
         A700RepPropToken = "";
         InitializeNonKey0J139( ) ;
      }

      protected void StandaloneModalInsert0J139( )
      {
      }

      /// <summary>
      /// Sets the numerator's last value to 0 and its date to DateTime.MinValue in both A and Z.
      /// Because the Z fields are reset as well, a later concurrency check compares against these
      /// until a row is read.
      /// </summary>
      protected void InitializeNonKey0J76( )
      {
         A364RepNumLast = 0;
         A365RepNumDate = DateTime.MinValue;
         Z364RepNumLast = 0;
         Z365RepNumDate = DateTime.MinValue;
      }

      /// <summary>
      /// Clears the numerator id before resetting its non-key fields; A1RepId is left unchanged.
      /// </summary>
      protected void InitAll0J76( )
      {
         A363RepNumId = "";
         InitializeNonKey0J76( ) ;
      }

      protected void StandaloneModalInsert0J76( )
      {
      }

      /// <summary>
      /// These four tests return true only when StringUtil.StrCmp reports Gx_mode equal to the
      /// given code. Any other mode value makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Copies the top-level A fields, their Z snapshots and the null flags into obj30. Each bool
      /// null flag becomes a short through Convert.ToInt16: 1 for true, 0 for false. The mode is
      /// written both first and last.
      /// </summary>
      public void VarsToRow30( SdtRepository obj30 )
      {
         obj30.gxTpr_Mode = Gx_mode;
         obj30.gxTpr_Repver = A200RepVer;
         obj30.gxTpr_Repupg = A201RepUpg;
         obj30.gxTpr_Repnamespace = A438RepNameSpace;
         obj30.gxTpr_Repname = A446RepName;
         obj30.gxTpr_Repdsc = A225RepDsc;
         obj30.gxTpr_Repdefauttypename = A202RepDefAutTypeName;
         obj30.gxTpr_Repuserremmetype = A308RepUserRemMeType;
         obj30.gxTpr_Repuserremmetimeout = A280RepUserRemMeTimeOut;
         obj30.gxTpr_Repuseremailsecadm = A722RepUserEmailSecAdm;
         obj30.gxTpr_Repcanreguser = A288RepCanRegUser;
         obj30.gxTpr_Repgiveanoses = A309RepGiveAnoSes;
         obj30.gxTpr_Repanouserguid = A366RepAnoUserGUID;
         obj30.gxTpr_Repanousersdroleid = A1044RepAnoUserSDRoleId;
         obj30.gxTpr_Repdefroleid = A367RepDefRoleId;
         obj30.gxTpr_Repdefsecpolid = A208RepDefSecPolId;
         obj30.gxTpr_Repupduser = A407RepUpdUser;
         obj30.gxTpr_Repguid = A285RepGUID;
         obj30.gxTpr_Repuseridentification = A993RepUserIdentification;
         obj30.gxTpr_Repallowoauthaccess = A908RepAllowOauthAccess;
         obj30.gxTpr_Repgenaud = A206RepGenAud;
         obj30.gxTpr_Repgensessta = A282RepGenSesSta;
         obj30.gxTpr_Repuseremailunique = A738RepUserEmailUnique;
         obj30.gxTpr_Repkeepsesonlyoriip = A994RepKeepSesOnlyOriIP;
         obj30.gxTpr_Repuseracttype = A204RepUserActType;
         obj30.gxTpr_Repuseracttimeout = A205RepUserActTimeOut;
         obj30.gxTpr_Repuserrecpwdkeytimeout = A501RepUserRecPwdKeyTimeOut;
         obj30.gxTpr_Repuserchrminlog = A284RepUserChrMinLog;
         obj30.gxTpr_Repuserattloglockuser = A547RepUserAttLogLockUser;
         obj30.gxTpr_Repuserattloglocksession = A548RepUserAttLogLockSession;
         obj30.gxTpr_Repusersessioncachetimeout = A1038RepUserSessionCacheTimeout;
         obj30.gxTpr_Repusertimetounblock = A723RepUserTimeToUnblock;
         obj30.gxTpr_Repuserreqpwd = A519RepUserReqPwd;
         obj30.gxTpr_Repuserreqemail = A520RepUserReqEmail;
         obj30.gxTpr_Repuserreqfirstname = A521RepUserReqFirstName;
         obj30.gxTpr_Repuserreqlastname = A522RepUserReqLastName;
         obj30.gxTpr_Repuserreqbir = A523RepUserReqBir;
         obj30.gxTpr_Repuserreqgen = A524RepUserReqGen;
         obj30.gxTpr_Repuserreqphone = A525RepUserReqPhone;
         obj30.gxTpr_Repuserreqaddress = A526RepUserReqAddress;
         obj30.gxTpr_Repuserreqcity = A527RepUserReqCity;
         obj30.gxTpr_Repuserreqstate = A528RepUserReqState;
         obj30.gxTpr_Repuserreqcountry = A529RepUserReqCountry;
         obj30.gxTpr_Repuserreqpostcode = A530RepUserReqPostCode;
         obj30.gxTpr_Repuserreqlng = A531RepUserReqLng;
         obj30.gxTpr_Repuserreqtimezone = A532RepUserReqTimeZone;
         obj30.gxTpr_Repuserreqphoto = A533RepUserReqPhoto;
         obj30.gxTpr_Repcredate = A404RepCreDate;
         obj30.gxTpr_Repcreuser = A405RepCreUser;
         obj30.gxTpr_Repupddate = A406RepUpdDate;
         obj30.gxTpr_Repid = A1RepId;
         obj30.gxTpr_Repid_Z = Z1RepId;
         obj30.gxTpr_Repguid_Z = Z285RepGUID;
         obj30.gxTpr_Repver_Z = Z200RepVer;
         obj30.gxTpr_Repupg_Z = Z201RepUpg;
         obj30.gxTpr_Repnamespace_Z = Z438RepNameSpace;
         obj30.gxTpr_Repname_Z = Z446RepName;
         obj30.gxTpr_Repdsc_Z = Z225RepDsc;
         obj30.gxTpr_Repdefauttypename_Z = Z202RepDefAutTypeName;
         obj30.gxTpr_Repuseridentification_Z = Z993RepUserIdentification;
         obj30.gxTpr_Repallowoauthaccess_Z = Z908RepAllowOauthAccess;
         obj30.gxTpr_Repgenaud_Z = Z206RepGenAud;
         obj30.gxTpr_Repgensessta_Z = Z282RepGenSesSta;
         obj30.gxTpr_Repuseremailunique_Z = Z738RepUserEmailUnique;
         obj30.gxTpr_Repkeepsesonlyoriip_Z = Z994RepKeepSesOnlyOriIP;
         obj30.gxTpr_Repuseracttype_Z = Z204RepUserActType;
         obj30.gxTpr_Repuseracttimeout_Z = Z205RepUserActTimeOut;
         obj30.gxTpr_Repuserremmetype_Z = Z308RepUserRemMeType;
         obj30.gxTpr_Repuserremmetimeout_Z = Z280RepUserRemMeTimeOut;
         obj30.gxTpr_Repuserrecpwdkeytimeout_Z = Z501RepUserRecPwdKeyTimeOut;
         obj30.gxTpr_Repuserchrminlog_Z = Z284RepUserChrMinLog;
         obj30.gxTpr_Repuserattloglockuser_Z = Z547RepUserAttLogLockUser;
         obj30.gxTpr_Repuserattloglocksession_Z = Z548RepUserAttLogLockSession;
         obj30.gxTpr_Repusersessioncachetimeout_Z = Z1038RepUserSessionCacheTimeout;
         obj30.gxTpr_Repuseremailsecadm_Z = Z722RepUserEmailSecAdm;
         obj30.gxTpr_Repusertimetounblock_Z = Z723RepUserTimeToUnblock;
         obj30.gxTpr_Repcanreguser_Z = Z288RepCanRegUser;
         obj30.gxTpr_Repgiveanoses_Z = Z309RepGiveAnoSes;
         obj30.gxTpr_Repanouserguid_Z = Z366RepAnoUserGUID;
         obj30.gxTpr_Repanousersdroleid_Z = Z1044RepAnoUserSDRoleId;
         obj30.gxTpr_Repdefroleid_Z = Z367RepDefRoleId;
         obj30.gxTpr_Repdefsecpolid_Z = Z208RepDefSecPolId;
         obj30.gxTpr_Repuserreqpwd_Z = Z519RepUserReqPwd;
         obj30.gxTpr_Repuserreqemail_Z = Z520RepUserReqEmail;
         obj30.gxTpr_Repuserreqfirstname_Z = Z521RepUserReqFirstName;
         obj30.gxTpr_Repuserreqlastname_Z = Z522RepUserReqLastName;
         obj30.gxTpr_Repuserreqbir_Z = Z523RepUserReqBir;
         obj30.gxTpr_Repuserreqgen_Z = Z524RepUserReqGen;
         obj30.gxTpr_Repuserreqphone_Z = Z525RepUserReqPhone;
         obj30.gxTpr_Repuserreqaddress_Z = Z526RepUserReqAddress;
         obj30.gxTpr_Repuserreqcity_Z = Z527RepUserReqCity;
         obj30.gxTpr_Repuserreqstate_Z = Z528RepUserReqState;
         obj30.gxTpr_Repuserreqcountry_Z = Z529RepUserReqCountry;
         obj30.gxTpr_Repuserreqpostcode_Z = Z530RepUserReqPostCode;
         obj30.gxTpr_Repuserreqlng_Z = Z531RepUserReqLng;
         obj30.gxTpr_Repuserreqtimezone_Z = Z532RepUserReqTimeZone;
         obj30.gxTpr_Repuserreqphoto_Z = Z533RepUserReqPhoto;
         obj30.gxTpr_Repcredate_Z = Z404RepCreDate;
         obj30.gxTpr_Repcreuser_Z = Z405RepCreUser;
         obj30.gxTpr_Repupddate_Z = Z406RepUpdDate;
         obj30.gxTpr_Repupduser_Z = Z407RepUpdUser;
         obj30.gxTpr_Repdsc_N = (short)(Convert.ToInt16(n225RepDsc));
         obj30.gxTpr_Repdefauttypename_N = (short)(Convert.ToInt16(n202RepDefAutTypeName));
         obj30.gxTpr_Repuseremailsecadm_N = (short)(Convert.ToInt16(n722RepUserEmailSecAdm));
         obj30.gxTpr_Repanouserguid_N = (short)(Convert.ToInt16(n366RepAnoUserGUID));
         obj30.gxTpr_Repanousersdroleid_N = (short)(Convert.ToInt16(n1044RepAnoUserSDRoleId));
         obj30.gxTpr_Repdefroleid_N = (short)(Convert.ToInt16(n367RepDefRoleId));
         obj30.gxTpr_Repdefsecpolid_N = (short)(Convert.ToInt16(n208RepDefSecPolId));
         obj30.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the key A1RepId into obj30; other properties are not touched.
      /// </summary>
      public void KeyVarsToRow30( SdtRepository obj30 )
      {
         obj30.gxTpr_Repid = A1RepId;
      }

   }

}
