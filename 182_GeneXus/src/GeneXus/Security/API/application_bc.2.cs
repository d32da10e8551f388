/*
 * Reads, checks and writes one Application row, keyed by A1RepId and A131AppId, through numbered
 * pr_default cursors. Current values live in the A fields, with n flags marking nulls. The Z
 * fields hold the values that the optimistic concurrency check compares against the stored row.
 * Gx_mode decides which path runs, and getEqualNoModal picks "INS" or "UPD" from RcdFound120.
 * Every write path runs its steps in a fixed order and tests the shared AnyError flag before each
 * one, so the first step that fails stops the rest from touching the database.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public partial class application_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Runs cursor 7 with the current key and copies each column from the BC000Q9 result arrays
      /// into its A field and paired n null flag. Any status other than 101 is handled as a found
      /// row and sets RcdFound120 to 1. Status 101 leaves RcdFound120 at 0 and clears the non-key
      /// fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000Q9 */
         pr_default.execute(7, new Object[] {A1RepId, A131AppId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            ZM0Q120( 21) ;
            RcdFound120 = 1 ;
            A573AppOrder = BC000Q9_A573AppOrder[0] ;
            A325AppVer = BC000Q9_A325AppVer[0] ;
            A311AppGUID = BC000Q9_A311AppGUID[0] ;
            A310AppName = BC000Q9_A310AppName[0] ;
            n310AppName = BC000Q9_n310AppName[0] ;
            A445AppDsc = BC000Q9_A445AppDsc[0] ;
            n445AppDsc = BC000Q9_n445AppDsc[0] ;
            A326AppComName = BC000Q9_A326AppComName[0] ;
            n326AppComName = BC000Q9_n326AppComName[0] ;
            A572AppCopyright = BC000Q9_A572AppCopyright[0] ;
            n572AppCopyright = BC000Q9_n572AppCopyright[0] ;
            A640AppRetMnuOptWithoutPrm = BC000Q9_A640AppRetMnuOptWithoutPrm[0] ;
            A1025AppAccessReqPrm = BC000Q9_A1025AppAccessReqPrm[0] ;
            A748AppIsBaseApplication = BC000Q9_A748AppIsBaseApplication[0] ;
            A867AppCliId = BC000Q9_A867AppCliId[0] ;
            n867AppCliId = BC000Q9_n867AppCliId[0] ;
            A868AppCliSecret = BC000Q9_A868AppCliSecret[0] ;
            n868AppCliSecret = BC000Q9_n868AppCliSecret[0] ;
            A1029AppCliAccessUniqueByUser = BC000Q9_A1029AppCliAccessUniqueByUser[0] ;
            A873AppCliRevoked = BC000Q9_A873AppCliRevoked[0] ;
            n873AppCliRevoked = BC000Q9_n873AppCliRevoked[0] ;
            A1075AppCliAllowRemoteAuth = BC000Q9_A1075AppCliAllowRemoteAuth[0] ;
            n1075AppCliAllowRemoteAuth = BC000Q9_n1075AppCliAllowRemoteAuth[0] ;
            A1077AppCliAllowGetUserRoles = BC000Q9_A1077AppCliAllowGetUserRoles[0] ;
            n1077AppCliAllowGetUserRoles = BC000Q9_n1077AppCliAllowGetUserRoles[0] ;
            A1078AppCliAllowGetUserAdditionalDa = BC000Q9_A1078AppCliAllowGetUserAdditionalDa[0] ;
            n1078AppCliAllowGetUserAdditionalDa = BC000Q9_n1078AppCliAllowGetUserAdditionalDa[0] ;
            A1076AppCliLocalLoginURL = BC000Q9_A1076AppCliLocalLoginURL[0] ;
            n1076AppCliLocalLoginURL = BC000Q9_n1076AppCliLocalLoginURL[0] ;
            A872AppCliSiteDomain = BC000Q9_A872AppCliSiteDomain[0] ;
            n872AppCliSiteDomain = BC000Q9_n872AppCliSiteDomain[0] ;
            A871AppCliSiteURL = BC000Q9_A871AppCliSiteURL[0] ;
            n871AppCliSiteURL = BC000Q9_n871AppCliSiteURL[0] ;
            A870AppCliImageURL = BC000Q9_A870AppCliImageURL[0] ;
            n870AppCliImageURL = BC000Q9_n870AppCliImageURL[0] ;
            A913AppCliEncKey = BC000Q9_A913AppCliEncKey[0] ;
            A869AppCliUserGUID = BC000Q9_A869AppCliUserGUID[0] ;
            n869AppCliUserGUID = BC000Q9_n869AppCliUserGUID[0] ;
            A1035AppCliAutoRegAnomymousUser = BC000Q9_A1035AppCliAutoRegAnomymousUser[0] ;
            A934AppCliDefPrmGUID = BC000Q9_A934AppCliDefPrmGUID[0] ;
            n934AppCliDefPrmGUID = BC000Q9_n934AppCliDefPrmGUID[0] ;
            A897AppType = BC000Q9_A897AppType[0] ;
            A400AppCreDate = BC000Q9_A400AppCreDate[0] ;
            n400AppCreDate = BC000Q9_n400AppCreDate[0] ;
            A401AppCreUser = BC000Q9_A401AppCreUser[0] ;
            n401AppCreUser = BC000Q9_n401AppCreUser[0] ;
            A402AppUpdDate = BC000Q9_A402AppUpdDate[0] ;
            n402AppUpdDate = BC000Q9_n402AppUpdDate[0] ;
            A403AppUpdUser = BC000Q9_A403AppUpdUser[0] ;
            n403AppUpdUser = BC000Q9_n403AppUpdUser[0] ;
            // The key columns are taken back from the row after the other columns, so the A key
            // fields hold the stored values.
            A1RepId = BC000Q9_A1RepId[0] ;
            A131AppId = BC000Q9_A131AppId[0] ;
            A641AppCurEnvId = BC000Q9_A641AppCurEnvId[0] ;
            n641AppCurEnvId = BC000Q9_n641AppCurEnvId[0] ;
            A328AppTypeId = BC000Q9_A328AppTypeId[0] ;
            n328AppTypeId = BC000Q9_n328AppTypeId[0] ;
            A436AppParAppId = BC000Q9_A436AppParAppId[0] ;
            n436AppParAppId = BC000Q9_n436AppParAppId[0] ;
            A644AppBaseAppId = BC000Q9_A644AppBaseAppId[0] ;
            n644AppBaseAppId = BC000Q9_n644AppBaseAppId[0] ;
            // Only the key goes into the Z snapshot here. This method does not set the other Z
            // fields that CheckOptimisticConcurrency0Q120 compares.
            Z1RepId = A1RepId ;
            Z131AppId = A131AppId ;
            sMode120 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0Q120( ) ;
            // If Load0Q120 reports an error, the row is treated as not found and its non-key
            // fields are cleared. AnyError stays at 1 for the caller.
            if ( AnyError == 1 )
            {
               RcdFound120 = 0 ;
               InitializeNonKey0Q120( ) ;
            }
            Gx_mode = sMode120 ;
         }
         else
         {
            // On the not-found path, standaloneModal still runs under "DSP", but Load0Q120 is not
            // called.
            RcdFound120 = 0 ;
            InitializeNonKey0Q120( ) ;
            sMode120 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode120 ;
         }
         // Cursor 7 is closed on both the found and the not-found path.
         pr_default.close(7);
      }

      /// <summary>
      /// GetKey0Q120 leaves RcdFound120 set. A value of 0 selects insert mode and anything else
      /// selects update mode. getByPrimaryKey then loads the row and keeps the mode chosen here.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0Q120( ) ;
         if ( RcdFound120 == 0 )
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
         CONFIRM_0Q0( ) ;
      }

      /// <summary>
      /// Updates and deletes reuse the insert check, so all three end in CONFIRM_0Q0.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// When IsIns() is false, the stored row is read again through cursor 6 and each Z value is
      /// compared with the matching BC000Q8 column. Status 103 is reported as RecordIsLocked. A
      /// missing row (status 101) or any differing column is reported as RecordWasChanged. Either
      /// report sets AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q120( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Q8 */
            pr_default.execute(6, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Application"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries a mismatch from one condition group to the next. It must start
               // false so that a result left over from an earlier call cannot force a report.
               Gx_longc = false;
               if ( (pr_default.getStatus(6) == 101) || ( Z573AppOrder != BC000Q8_A573AppOrder[0] ) || ( StringUtil.StrCmp(Z325AppVer, BC000Q8_A325AppVer[0]) != 0 ) || ( StringUtil.StrCmp(Z311AppGUID, BC000Q8_A311AppGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z310AppName, BC000Q8_A310AppName[0]) != 0 ) || ( StringUtil.StrCmp(Z445AppDsc, BC000Q8_A445AppDsc[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z326AppComName, BC000Q8_A326AppComName[0]) != 0 ) || ( StringUtil.StrCmp(Z572AppCopyright, BC000Q8_A572AppCopyright[0]) != 0 ) || ( Z640AppRetMnuOptWithoutPrm != BC000Q8_A640AppRetMnuOptWithoutPrm[0] ) || ( Z1025AppAccessReqPrm != BC000Q8_A1025AppAccessReqPrm[0] ) || ( Z748AppIsBaseApplication != BC000Q8_A748AppIsBaseApplication[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z867AppCliId, BC000Q8_A867AppCliId[0]) != 0 ) || ( StringUtil.StrCmp(Z868AppCliSecret, BC000Q8_A868AppCliSecret[0]) != 0 ) || ( Z1029AppCliAccessUniqueByUser != BC000Q8_A1029AppCliAccessUniqueByUser[0] ) || ( Z873AppCliRevoked != BC000Q8_A873AppCliRevoked[0] ) || ( Z1075AppCliAllowRemoteAuth != BC000Q8_A1075AppCliAllowRemoteAuth[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1077AppCliAllowGetUserRoles != BC000Q8_A1077AppCliAllowGetUserRoles[0] ) || ( Z1078AppCliAllowGetUserAdditionalDa != BC000Q8_A1078AppCliAllowGetUserAdditionalDa[0] ) || ( StringUtil.StrCmp(Z1076AppCliLocalLoginURL, BC000Q8_A1076AppCliLocalLoginURL[0]) != 0 ) || ( StringUtil.StrCmp(Z872AppCliSiteDomain, BC000Q8_A872AppCliSiteDomain[0]) != 0 ) || ( StringUtil.StrCmp(Z871AppCliSiteURL, BC000Q8_A871AppCliSiteURL[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z870AppCliImageURL, BC000Q8_A870AppCliImageURL[0]) != 0 ) || ( StringUtil.StrCmp(Z913AppCliEncKey, BC000Q8_A913AppCliEncKey[0]) != 0 ) || ( StringUtil.StrCmp(Z869AppCliUserGUID, BC000Q8_A869AppCliUserGUID[0]) != 0 ) || ( Z1035AppCliAutoRegAnomymousUser != BC000Q8_A1035AppCliAutoRegAnomymousUser[0] ) || ( StringUtil.StrCmp(Z934AppCliDefPrmGUID, BC000Q8_A934AppCliDefPrmGUID[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z897AppType != BC000Q8_A897AppType[0] ) || ( Z400AppCreDate != BC000Q8_A400AppCreDate[0] ) || ( StringUtil.StrCmp(Z401AppCreUser, BC000Q8_A401AppCreUser[0]) != 0 ) || ( Z402AppUpdDate != BC000Q8_A402AppUpdDate[0] ) || ( StringUtil.StrCmp(Z403AppUpdUser, BC000Q8_A403AppUpdUser[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Only this last group adds a message. The groups before it only set Gx_longc.
               if ( Gx_longc || ( Z641AppCurEnvId != BC000Q8_A641AppCurEnvId[0] ) || ( Z328AppTypeId != BC000Q8_A328AppTypeId[0] ) || ( Z436AppParAppId != BC000Q8_A436AppParAppId[0] ) || ( Z644AppBaseAppId != BC000Q8_A644AppBaseAppId[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Application"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Validation and extended-table checks run first. ZM0Q120(0) and the concurrency check
      /// follow, then AfterConfirm0Q120 and BeforeInsert0Q120, then the insert through cursor 17,
      /// and finally ProcessLevel0Q120. Each step runs only while AnyError is 0.
      /// </summary>
      protected void Insert0Q120( )
      {
         BeforeValidate0Q120( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q120( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Q120( 0) ;
            CheckOptimisticConcurrency0Q120( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q120( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q120( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000Q10 */
                     pr_default.execute(17, new Object[] {A573AppOrder, A325AppVer, A311AppGUID, n310AppName, A310AppName, n445AppDsc, A445AppDsc, n326AppComName, A326AppComName, n572AppCopyright, A572AppCopyright, A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm, A748AppIsBaseApplication, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, A1029AppCliAccessUniqueByUser, n873AppCliRevoked, A873AppCliRevoked, n1075AppCliAllowRemoteAuth, A1075AppCliAllowRemoteAuth, n1077AppCliAllowGetUserRoles, A1077AppCliAllowGetUserRoles, n1078AppCliAllowGetUserAdditionalDa, A1078AppCliAllowGetUserAdditionalDa, n1076AppCliLocalLoginURL, A1076AppCliLocalLoginURL, n872AppCliSiteDomain, A872AppCliSiteDomain, n871AppCliSiteURL, A871AppCliSiteURL, n870AppCliImageURL, A870AppCliImageURL, A913AppCliEncKey, n869AppCliUserGUID, A869AppCliUserGUID, A1035AppCliAutoRegAnomymousUser, n934AppCliDefPrmGUID, A934AppCliDefPrmGUID, A897AppType, n400AppCreDate, A400AppCreDate, n401AppCreUser, A401AppCreUser, n402AppUpdDate, A402AppUpdDate, n403AppUpdUser, A403AppUpdUser, A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId, n328AppTypeId, A328AppTypeId, n436AppParAppId, A436AppParAppId, n644AppBaseAppId, A644AppBaseAppId});
                     // The insert above sends each nullable column as its n flag followed by its
                     // value, with the key placed after the audit columns. The cursor is closed
                     // before its status is read, and status 1 is reported as DuplicatePrimaryKey.
                     pr_default.close(17);
                     // The cache entry for "Application" is marked as updated before the status is
                     // checked, so this happens even when the insert is reported as a duplicate.
                     pr_default.SmartCacheProvider.SetUpdated("Application");
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // ProcessLevel0Q120 runs only after the row was written without error.
                           // The success text and code are set only if it also leaves AnyError at
                           // 0.
                           ProcessLevel0Q120( ) ;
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
                     // A failure in BeforeInsert0Q120 adds the generic GXM_unexp message on top of
                     // any message that was already added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0Q120 runs instead of the insert.
               Load0Q120( ) ;
            }
            // EndLevel0Q120 runs whenever validation passed, whether or not the insert succeeded.
            EndLevel0Q120( ) ;
         }
         // CloseExtendedTableCursors0Q120 runs on every path, including a BeforeValidate0Q120
         // failure.
         CloseExtendedTableCursors0Q120( ) ;
      }

      /// <summary>
      /// Follows the same sequence as Insert0Q120, but without ZM0Q120(0). Cursor 18 receives the
      /// key last, after all the data columns. After a successful update, getByPrimaryKey reads the
      /// row again, so the A fields and the Z key reflect what was stored.
      /// </summary>
      protected void Update0Q120( )
      {
         BeforeValidate0Q120( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q120( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q120( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q120( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q120( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000Q11 */
                     pr_default.execute(18, new Object[] {A573AppOrder, A325AppVer, A311AppGUID, n310AppName, A310AppName, n445AppDsc, A445AppDsc, n326AppComName, A326AppComName, n572AppCopyright, A572AppCopyright, A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm, A748AppIsBaseApplication, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, A1029AppCliAccessUniqueByUser, n873AppCliRevoked, A873AppCliRevoked, n1075AppCliAllowRemoteAuth, A1075AppCliAllowRemoteAuth, n1077AppCliAllowGetUserRoles, A1077AppCliAllowGetUserRoles, n1078AppCliAllowGetUserAdditionalDa, A1078AppCliAllowGetUserAdditionalDa, n1076AppCliLocalLoginURL, A1076AppCliLocalLoginURL, n872AppCliSiteDomain, A872AppCliSiteDomain, n871AppCliSiteURL, A871AppCliSiteURL, n870AppCliImageURL, A870AppCliImageURL, A913AppCliEncKey, n869AppCliUserGUID, A869AppCliUserGUID, A1035AppCliAutoRegAnomymousUser, n934AppCliDefPrmGUID, A934AppCliDefPrmGUID, A897AppType, n400AppCreDate, A400AppCreDate, n401AppCreUser, A401AppCreUser, n402AppUpdDate, A402AppUpdDate, n403AppUpdUser, A403AppUpdUser, n641AppCurEnvId, A641AppCurEnvId, n328AppTypeId, A328AppTypeId, n436AppParAppId, A436AppParAppId, n644AppBaseAppId, A644AppBaseAppId, A1RepId, A131AppId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("Application");
                     // Status 103 from the update is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Application"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Q120( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0Q120( ) ;
                           if ( AnyError == 0 )
                           {
                              // The row is read again before the success message is set.
                              // getByPrimaryKey restores Gx_mode afterward.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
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
            }
            EndLevel0Q120( ) ;
         }
         CloseExtendedTableCursors0Q120( ) ;
      }

      /// <summary>
      /// The body is empty, so the call from Update0Q120 changes nothing.
      /// </summary>
      protected void DeferredUpdate0Q120( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode, then runs validation, the concurrency check, OnDeleteControls0Q120,
      /// AfterConfirm0Q120 and BeforeDelete0Q120. The rows of levels 138, 123 and 114 are then
      /// deleted one at a time before cursor 19 deletes the Application row itself.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0Q120( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q120( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Q120( ) ;
            AfterConfirm0Q120( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Q120( ) ;
               if ( AnyError == 0 )
               {
                  ScanKeyStart0Q138( ) ;
                  while ( RcdFound138 != 0 )
                  {
                     getByPrimaryKey0Q138( ) ;
                     Delete0Q138( ) ;
                     ScanKeyNext0Q138( ) ;
                  }
                  ScanKeyEnd0Q138( ) ;
                  ScanKeyStart0Q123( ) ;
                  while ( RcdFound123 != 0 )
                  {
                     getByPrimaryKey0Q123( ) ;
                     Delete0Q123( ) ;
                     ScanKeyNext0Q123( ) ;
                  }
                  ScanKeyEnd0Q123( ) ;
                  ScanKeyStart0Q114( ) ;
                  while ( RcdFound114 != 0 )
                  {
                     getByPrimaryKey0Q114( ) ;
                     Delete0Q114( ) ;
                     ScanKeyNext0Q114( ) ;
                  }
                  ScanKeyEnd0Q114( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000Q12 */
                     pr_default.execute(19, new Object[] {A1RepId, A131AppId});
                     // The status of cursor 19 is not read. After the delete, only AnyError
                     // decides which message is set.
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("Application");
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
         // EndLevel0Q120 runs in "DLT" mode whatever mode the called methods left behind. The mode
         // held before it is restored afterward.
         sMode120 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel0Q120( ) ;
         Gx_mode = sMode120 ;
      }

   }

}
