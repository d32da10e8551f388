/*
 * Validates an application record and its three child collections before they are stored, with the
 * Gx_mode string ("INS", "UPD", "DLT") and the AnyError flag as state that every method reads and
 * writes. For each child collection held by bcApplication, a CONFIRM method walks the rows, works
 * out each row's mode from whether its key already exists, and runs the matching validation before
 * copying the row back. For the application itself, CheckExtendedTable0Q120 first runs
 * standaloneModal to fill insert defaults, then checks foreign keys, uniqueness, the required name
 * and the type range, and normalises order and version. Load0Q120 reads a row by repository and
 * application id, and ZM0Q120 copies current A-prefixed values into Z-prefixed fields. Errors are
 * queued on GX_msglist and flagged by setting AnyError to 1, which later steps test before they go
 * on.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public partial class application_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Confirms every row of bcApplication.gxTpr_Num (SdtApplication_Numerator items) and routes
      /// each row to insert, update or delete validation. Errors never stop the loop; they only set
      /// AnyError to 1, so a caller must check AnyError after the whole collection has been walked.
      /// </summary>
      protected void CONFIRM_0Q123( )
      {
         nGXsfl_123_idx = 0;
         // The loop body never increments nGXsfl_123_idx itself, so the loop only ends if one of
         // the called methods moves the index forward past Count. An empty collection skips the
         // body entirely.
         while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
         {
            ReadRow0Q123( ) ;
            // When no mode is set yet, the mode is taken from RcdFound123: no stored row means
            // "INS", an existing row means "UPD".
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound123 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // An unmodified row in insert mode is skipped entirely, including the final
            // VarsToRow123 write-back. Rows in any other mode are always checked.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_123 != 0 ) )
            {
               // Refreshes RcdFound123 from the key lookup, so the branches below act on whether
               // the row exists right now.
               GetKey0Q123( ) ;
               // Insert path: validation runs only when the key is free. If BeforeValidate0Q123
               // already set AnyError, the extended-table checks are skipped.
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( IsDlt() == false ) )
               {
                  if ( RcdFound123 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0Q123( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Q123( ) ;
                        CloseExtendedTableCursors0Q123( ) ;
                     }
                  }
                  else
                  {
                     // Inserting a key that already exists is rejected as DuplicatePrimaryKey
                     // instead of being turned into an update.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Non-insert path, existing row: a delete loads the stored row and runs delete
                  // controls, while an update is validated only when nIsMod_123 marks the row as
                  // changed. An unchanged existing row passes with no checks.
                  if ( RcdFound123 != 0 )
                  {
                     if ( IsDlt() )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0Q123( ) ;
                        Load0Q123( ) ;
                        BeforeValidate0Q123( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Q123( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_123 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0Q123( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Q123( ) ;
                              CloseExtendedTableCursors0Q123( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row is gone from storage. For an update this is reported as deleted by
                     // someone else, but a delete of a missing row is accepted silently.
                     if ( ! IsDlt() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the collection item at the current index,
               // so defaults or changes made during validation reach the caller's object.
               VarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same confirmation flow as CONFIRM_0Q123, applied to bcApplication.gxTpr_Prop with
      /// SdtApplication_Property items, RcdFound138, nIsMod_138 and the 0Q138 validation methods.
      /// </summary>
      protected void CONFIRM_0Q138( )
      {
         nGXsfl_138_idx = 0;
         while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
         {
            ReadRow0Q138( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound138 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unmodified rows in insert mode are skipped, including the write-back through
            // VarsToRow138.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_138 != 0 ) )
            {
               GetKey0Q138( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( IsDlt() == false ) )
               {
                  if ( RcdFound138 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0Q138( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Q138( ) ;
                        CloseExtendedTableCursors0Q138( ) ;
                     }
                  }
                  else
                  {
                     // An insert whose key already exists is reported as DuplicatePrimaryKey and
                     // sets AnyError.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound138 != 0 )
                  {
                     if ( IsDlt() )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0Q138( ) ;
                        Load0Q138( ) ;
                        BeforeValidate0Q138( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Q138( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_138 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0Q138( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Q138( ) ;
                              CloseExtendedTableCursors0Q138( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A missing row is an error only when the request is not a delete.
                     if ( ! IsDlt() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same confirmation flow again, for bcApplication.gxTpr_Lng with SdtApplication_Language
      /// items and the 0Q114 members.
      /// </summary>
      protected void CONFIRM_0Q114( )
      {
         nGXsfl_114_idx = 0;
         while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
         {
            ReadRow0Q114( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound114 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unmodified rows in insert mode are skipped, including the write-back through
            // VarsToRow114.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_114 != 0 ) )
            {
               GetKey0Q114( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( IsDlt() == false ) )
               {
                  if ( RcdFound114 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0Q114( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Q114( ) ;
                        CloseExtendedTableCursors0Q114( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound114 != 0 )
                  {
                     if ( IsDlt() )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0Q114( ) ;
                        Load0Q114( ) ;
                        BeforeValidate0Q114( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Q114( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_114 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0Q114( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Q114( ) ;
                              CloseExtendedTableCursors0Q114( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A missing row is an error only when the request is not a delete.
                     if ( ! IsDlt() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))) ;
            }
         }
      }

      /// <summary>
      /// Does nothing except clear returnInSub.
      /// </summary>
      protected void E120Q2( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Does nothing except clear returnInSub.
      /// </summary>
      protected void E110Q2( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Copies current A-prefixed values into their Z-prefixed fields, choosing the set of fields
      /// by GX_JID. For example, 21 copies the application's non-key columns, 25 copies only the
      /// current environment order, 0 does both, and -21 copies everything, including the key
      /// fields A1RepId and A131AppId.
      /// </summary>
      protected void ZM0Q120( short GX_JID )
      {
         // For 21 or 0 the key fields are left out of the copy.
         if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
         {
            Z573AppOrder = A573AppOrder;
            Z325AppVer = A325AppVer;
            Z311AppGUID = A311AppGUID;
            Z310AppName = A310AppName;
            Z445AppDsc = A445AppDsc;
            Z326AppComName = A326AppComName;
            Z572AppCopyright = A572AppCopyright;
            Z640AppRetMnuOptWithoutPrm = A640AppRetMnuOptWithoutPrm;
            Z1025AppAccessReqPrm = A1025AppAccessReqPrm;
            Z748AppIsBaseApplication = A748AppIsBaseApplication;
            Z867AppCliId = A867AppCliId;
            Z868AppCliSecret = A868AppCliSecret;
            Z1029AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
            Z873AppCliRevoked = A873AppCliRevoked;
            Z1075AppCliAllowRemoteAuth = A1075AppCliAllowRemoteAuth;
            Z1077AppCliAllowGetUserRoles = A1077AppCliAllowGetUserRoles;
            Z1078AppCliAllowGetUserAdditionalDa = A1078AppCliAllowGetUserAdditionalDa;
            Z1076AppCliLocalLoginURL = A1076AppCliLocalLoginURL;
            Z872AppCliSiteDomain = A872AppCliSiteDomain;
            Z871AppCliSiteURL = A871AppCliSiteURL;
            Z870AppCliImageURL = A870AppCliImageURL;
            Z913AppCliEncKey = A913AppCliEncKey;
            Z869AppCliUserGUID = A869AppCliUserGUID;
            Z1035AppCliAutoRegAnomymousUser = A1035AppCliAutoRegAnomymousUser;
            Z934AppCliDefPrmGUID = A934AppCliDefPrmGUID;
            Z897AppType = A897AppType;
            Z400AppCreDate = A400AppCreDate;
            Z401AppCreUser = A401AppCreUser;
            Z402AppUpdDate = A402AppUpdDate;
            Z403AppUpdUser = A403AppUpdUser;
            Z641AppCurEnvId = A641AppCurEnvId;
            Z328AppTypeId = A328AppTypeId;
            Z436AppParAppId = A436AppParAppId;
            Z644AppBaseAppId = A644AppBaseAppId;
         }
         // The environment order is handled on its own because it comes from the environment
         // lookup, not from the application columns.
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            Z643AppCurEnvOrder = A643AppCurEnvOrder;
         }
         // Load0Q120 uses -21 right after reading a row, so the whole loaded row, keys included,
         // is copied.
         if ( GX_JID == -21 )
         {
            Z573AppOrder = A573AppOrder;
            Z325AppVer = A325AppVer;
            Z311AppGUID = A311AppGUID;
            Z310AppName = A310AppName;
            Z445AppDsc = A445AppDsc;
            Z326AppComName = A326AppComName;
            Z572AppCopyright = A572AppCopyright;
            Z640AppRetMnuOptWithoutPrm = A640AppRetMnuOptWithoutPrm;
            Z1025AppAccessReqPrm = A1025AppAccessReqPrm;
            Z748AppIsBaseApplication = A748AppIsBaseApplication;
            Z867AppCliId = A867AppCliId;
            Z868AppCliSecret = A868AppCliSecret;
            Z1029AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
            Z873AppCliRevoked = A873AppCliRevoked;
            Z1075AppCliAllowRemoteAuth = A1075AppCliAllowRemoteAuth;
            Z1077AppCliAllowGetUserRoles = A1077AppCliAllowGetUserRoles;
            Z1078AppCliAllowGetUserAdditionalDa = A1078AppCliAllowGetUserAdditionalDa;
            Z1076AppCliLocalLoginURL = A1076AppCliLocalLoginURL;
            Z872AppCliSiteDomain = A872AppCliSiteDomain;
            Z871AppCliSiteURL = A871AppCliSiteURL;
            Z870AppCliImageURL = A870AppCliImageURL;
            Z913AppCliEncKey = A913AppCliEncKey;
            Z869AppCliUserGUID = A869AppCliUserGUID;
            Z1035AppCliAutoRegAnomymousUser = A1035AppCliAutoRegAnomymousUser;
            Z934AppCliDefPrmGUID = A934AppCliDefPrmGUID;
            Z897AppType = A897AppType;
            Z400AppCreDate = A400AppCreDate;
            Z401AppCreUser = A401AppCreUser;
            Z402AppUpdDate = A402AppUpdDate;
            Z403AppUpdUser = A403AppUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z641AppCurEnvId = A641AppCurEnvId;
            Z328AppTypeId = A328AppTypeId;
            Z436AppParAppId = A436AppParAppId;
            Z644AppBaseAppId = A644AppBaseAppId;
            Z643AppCurEnvOrder = A643AppCurEnvOrder;
         }
      }

      /// <summary>
      /// Sets Gx_BScreen to 0, which the insert-default conditions in standaloneModal and
      /// OnLoadActions0Q120 require.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Fills default values for an insert. Each default applies only when the field is still
      /// empty or zero and Gx_BScreen is 0, so values the caller supplied are kept.
      /// </summary>
      protected void standaloneModal( )
      {
         // Outside display mode, captures the current time and the logged-in user's GUID for the
         // audit fields set below.
         if ( IsDsp() == false )
         {
            AV19Now = DateTimeUtil.Now( context);
         }
         if ( IsDsp() == false )
         {
            GXt_char1 = AV20UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV20UserGUIDLoged = GXt_char1;
         }
         // The update date takes its own DateTimeUtil.Now reading, while the creation date below
         // uses AV19Now. The two can differ slightly. Clearing the n-flag marks the field as not
         // null.
         if ( ( IsIns( )  ) && (DateTime.MinValue==A402AppUpdDate) && ( Gx_BScreen == 0 ) )
         {
            A402AppUpdDate = DateTimeUtil.Now( context);
            n402AppUpdDate = false;
         }
         if ( ( IsIns( )  ) && (false==A1035AppCliAutoRegAnomymousUser) && ( Gx_BScreen == 0 ) )
         {
            A1035AppCliAutoRegAnomymousUser = false;
         }
         if ( ( IsIns( )  ) && (false==A748AppIsBaseApplication) && ( Gx_BScreen == 0 ) )
         {
            A748AppIsBaseApplication = false;
         }
         // A blank creating user is filled with the logged-in user's GUID. RTrim makes an
         // all-blank value count as empty.
         if ( ( IsIns( )  ) && (String.IsNullOrEmpty(StringUtil.RTrim( A401AppCreUser))) && ( Gx_BScreen == 0 ) )
         {
            A401AppCreUser = AV20UserGUIDLoged;
            n401AppCreUser = false;
         }
         if ( ( IsIns( )  ) && (DateTime.MinValue==A400AppCreDate) && ( Gx_BScreen == 0 ) )
         {
            A400AppCreDate = AV19Now;
            n400AppCreDate = false;
         }
         // A blank GUID is replaced by a newly generated one. This has to happen before
         // CheckExtendedTable0Q120 checks GUID uniqueness.
         if ( ( IsIns( )  ) && String.IsNullOrEmpty(StringUtil.RTrim( A311AppGUID)) && ( Gx_BScreen == 0 ) )
         {
            GXt_char1 = A311AppGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A311AppGUID = GXt_char1;
         }
         if ( ( IsIns( )  ) && (false==A640AppRetMnuOptWithoutPrm) && ( Gx_BScreen == 0 ) )
         {
            A640AppRetMnuOptWithoutPrm = false;
         }
         if ( ( IsIns( )  ) && (false==A1025AppAccessReqPrm) && ( Gx_BScreen == 0 ) )
         {
            A1025AppAccessReqPrm = false;
         }
         if ( ( IsIns( )  ) && (false==A1029AppCliAccessUniqueByUser) && ( Gx_BScreen == 0 ) )
         {
            A1029AppCliAccessUniqueByUser = false;
         }
         // An application type of 0 defaults to 1, so an insert that leaves the type unset still
         // passes the 1-or-2 range check later on.
         if ( ( IsIns( )  ) && (0==A897AppType) && ( Gx_BScreen == 0 ) )
         {
            A897AppType = 1;
         }
      }

      /// <summary>
      /// Reads the application row for (A1RepId, A131AppId) into the A-prefixed fields and their
      /// n-prefixed null flags, then applies the load-time adjustments.
      /// </summary>
      protected void Load0Q120( )
      {
         /* Using cursor BC000Q15 */
         pr_default.execute(13, new Object[] {A1RepId, A131AppId});
         // Status 101 is treated as "no row". In that case the fields and RcdFound120 are left as
         // they were.
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound120 = 1;
            A573AppOrder = BC000Q15_A573AppOrder[0];
            A325AppVer = BC000Q15_A325AppVer[0];
            A311AppGUID = BC000Q15_A311AppGUID[0];
            A310AppName = BC000Q15_A310AppName[0];
            n310AppName = BC000Q15_n310AppName[0];
            A445AppDsc = BC000Q15_A445AppDsc[0];
            n445AppDsc = BC000Q15_n445AppDsc[0];
            A643AppCurEnvOrder = BC000Q15_A643AppCurEnvOrder[0];
            A326AppComName = BC000Q15_A326AppComName[0];
            n326AppComName = BC000Q15_n326AppComName[0];
            A572AppCopyright = BC000Q15_A572AppCopyright[0];
            n572AppCopyright = BC000Q15_n572AppCopyright[0];
            A640AppRetMnuOptWithoutPrm = BC000Q15_A640AppRetMnuOptWithoutPrm[0];
            A1025AppAccessReqPrm = BC000Q15_A1025AppAccessReqPrm[0];
            A748AppIsBaseApplication = BC000Q15_A748AppIsBaseApplication[0];
            A867AppCliId = BC000Q15_A867AppCliId[0];
            n867AppCliId = BC000Q15_n867AppCliId[0];
            A868AppCliSecret = BC000Q15_A868AppCliSecret[0];
            n868AppCliSecret = BC000Q15_n868AppCliSecret[0];
            A1029AppCliAccessUniqueByUser = BC000Q15_A1029AppCliAccessUniqueByUser[0];
            A873AppCliRevoked = BC000Q15_A873AppCliRevoked[0];
            n873AppCliRevoked = BC000Q15_n873AppCliRevoked[0];
            A1075AppCliAllowRemoteAuth = BC000Q15_A1075AppCliAllowRemoteAuth[0];
            n1075AppCliAllowRemoteAuth = BC000Q15_n1075AppCliAllowRemoteAuth[0];
            A1077AppCliAllowGetUserRoles = BC000Q15_A1077AppCliAllowGetUserRoles[0];
            n1077AppCliAllowGetUserRoles = BC000Q15_n1077AppCliAllowGetUserRoles[0];
            A1078AppCliAllowGetUserAdditionalDa = BC000Q15_A1078AppCliAllowGetUserAdditionalDa[0];
            n1078AppCliAllowGetUserAdditionalDa = BC000Q15_n1078AppCliAllowGetUserAdditionalDa[0];
            A1076AppCliLocalLoginURL = BC000Q15_A1076AppCliLocalLoginURL[0];
            n1076AppCliLocalLoginURL = BC000Q15_n1076AppCliLocalLoginURL[0];
            A872AppCliSiteDomain = BC000Q15_A872AppCliSiteDomain[0];
            n872AppCliSiteDomain = BC000Q15_n872AppCliSiteDomain[0];
            A871AppCliSiteURL = BC000Q15_A871AppCliSiteURL[0];
            n871AppCliSiteURL = BC000Q15_n871AppCliSiteURL[0];
            A870AppCliImageURL = BC000Q15_A870AppCliImageURL[0];
            n870AppCliImageURL = BC000Q15_n870AppCliImageURL[0];
            A913AppCliEncKey = BC000Q15_A913AppCliEncKey[0];
            A869AppCliUserGUID = BC000Q15_A869AppCliUserGUID[0];
            n869AppCliUserGUID = BC000Q15_n869AppCliUserGUID[0];
            A1035AppCliAutoRegAnomymousUser = BC000Q15_A1035AppCliAutoRegAnomymousUser[0];
            A934AppCliDefPrmGUID = BC000Q15_A934AppCliDefPrmGUID[0];
            n934AppCliDefPrmGUID = BC000Q15_n934AppCliDefPrmGUID[0];
            A897AppType = BC000Q15_A897AppType[0];
            A400AppCreDate = BC000Q15_A400AppCreDate[0];
            n400AppCreDate = BC000Q15_n400AppCreDate[0];
            A401AppCreUser = BC000Q15_A401AppCreUser[0];
            n401AppCreUser = BC000Q15_n401AppCreUser[0];
            A402AppUpdDate = BC000Q15_A402AppUpdDate[0];
            n402AppUpdDate = BC000Q15_n402AppUpdDate[0];
            A403AppUpdUser = BC000Q15_A403AppUpdUser[0];
            n403AppUpdUser = BC000Q15_n403AppUpdUser[0];
            A641AppCurEnvId = BC000Q15_A641AppCurEnvId[0];
            n641AppCurEnvId = BC000Q15_n641AppCurEnvId[0];
            A328AppTypeId = BC000Q15_A328AppTypeId[0];
            n328AppTypeId = BC000Q15_n328AppTypeId[0];
            A436AppParAppId = BC000Q15_A436AppParAppId[0];
            n436AppParAppId = BC000Q15_n436AppParAppId[0];
            A644AppBaseAppId = BC000Q15_A644AppBaseAppId[0];
            n644AppBaseAppId = BC000Q15_n644AppBaseAppId[0];
            // Copies the freshly loaded row, keys included, into the Z-prefixed fields.
            ZM0Q120( -21) ;
         }
         // The cursor is closed and OnLoadActions0Q120 runs whether or not a row was found.
         pr_default.close(13);
         OnLoadActions0Q120( ) ;
      }

      /// <summary>
      /// Adjusts order and version after a load, using the same rules that CheckExtendedTable0Q120
      /// applies at its end.
      /// </summary>
      protected void OnLoadActions0Q120( )
      {
         // On insert, an order of 0 takes the application id. For example, AppId 42 gives order
         // 42. The cast to int assumes the id fits in that range.
         if ( ( IsIns( )  ) && (0==A573AppOrder) )
         {
            A573AppOrder = (int)(A131AppId);
         }
         else
         {
            if ( ( IsIns( )  ) && (0==A573AppOrder) && ( Gx_BScreen == 0 ) )
            {
               A573AppOrder = 0;
            }
         }
         // On insert, a blank version becomes "1.0.0". In every other case the version is
         // lowercased and trimmed, so " V2.1 " is stored as "v2.1".
         if ( ( IsIns( )  ) && (String.IsNullOrEmpty(StringUtil.RTrim( A325AppVer))) && ( Gx_BScreen == 0 ) )
         {
            A325AppVer = "1.0.0";
         }
         else
         {
            A325AppVer = StringUtil.Trim( StringUtil.Lower( A325AppVer));
         }
      }

      /// <summary>
      /// Runs the extended checks for the application row. Each failure adds a message and sets
      /// AnyError to 1 without stopping, so one call can report several problems.
      /// </summary>
      protected void CheckExtendedTable0Q120( )
      {
         // Insert defaults are filled first, so the checks below see the generated GUID and the
         // defaulted type.
         standaloneModal( ) ;
         /* Using cursor BC000Q10 */
         pr_default.execute(8, new Object[] {A1RepId});
         // The repository must exist for every row. Any missing repository is an error.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(8);
         /* Using cursor BC000Q12 */
         pr_default.execute(10, new Object[] {A1RepId, n328AppTypeId, A328AppTypeId});
         // The application type is optional. A missing row counts as an error only when both RepId
         // and AppTypeId are non-zero.
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( ( A1RepId == 0 ) || ( A328AppTypeId == 0 ) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "AppType", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPTYPEID");
               AnyError = 1;
            }
         }
         pr_default.close(10);
         /* Using cursor BC000Q13 */
         pr_default.execute(11, new Object[] {A1RepId, n436AppParAppId, A436AppParAppId});
         // The parent application is optional. A missing row counts as an error only when both
         // RepId and AppParAppId are non-zero.
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( ( A1RepId == 0 ) || ( A436AppParAppId == 0 ) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPARAPPID");
               AnyError = 1;
            }
         }
         pr_default.close(11);
         /* Using cursor BC000Q14 */
         pr_default.execute(12, new Object[] {A1RepId, n644AppBaseAppId, A644AppBaseAppId});
         // The base application is optional. A missing row counts as an error only when both RepId
         // and AppBaseAppId are non-zero.
         if ( (pr_default.getStatus(12) == 101) )
         {
            if ( ! ( ( A1RepId == 0 ) || ( A644AppBaseAppId == 0 ) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Meta Data", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPBASEAPPID");
               AnyError = 1;
            }
         }
         pr_default.close(12);
         /* Using cursor BC000Q11 */
         pr_default.execute(9, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
         // The current environment is looked up by repository, application and environment id. A
         // miss is an error only when all three are non-zero.
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( ( A1RepId == 0 ) || ( A131AppId == 0 ) || ( A641AppCurEnvId == 0 ) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Environment", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPCURENVID");
               AnyError = 1;
            }
         }
         // The current environment order is taken from this lookup's result buffer.
         A643AppCurEnvOrder = BC000Q11_A643AppCurEnvOrder[0];
         pr_default.close(9);
         /* Using cursor BC000Q16 */
         pr_default.execute(14, new Object[] {A1RepId, A311AppGUID, A131AppId});
         // Here a found row (status not 101) is the failure: the query with RepId, GUID and AppId
         // returned a match, which is reported through GXM_1004 with the Repository and GUID
         // labels.
         if ( (pr_default.getStatus(14) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "GUID", "")}), 1, "");
            AnyError = 1;
         }
         pr_default.close(14);
         /* Using cursor BC000Q17 */
         pr_default.execute(15, new Object[] {A1RepId, n867AppCliId, A867AppCliId, A131AppId});
         // Same check for the client id: any match from the RepId, client id and AppId query is
         // reported through GXM_1004 naming Repository and Client Id.
         if ( (pr_default.getStatus(15) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "Client Id.", "")}), 1, "");
            AnyError = 1;
         }
         pr_default.close(15);
         // A name is required. A blank name, or a set null flag in the BC000Q9 buffer, adds an
         // error message from the security error-message domain.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A310AppName)) || ( BC000Q9_n310AppName[0] ) )
         {
            GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(140)), 1, "");
            AnyError = 1;
         }
         // Only application types 1 and 2 are accepted. Any other value is reported as OutOfRange.
         if ( ! ( ( A897AppType == 2 ) || ( A897AppType == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Application Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Applies the same order rule as OnLoadActions0Q120: on insert, an order of 0 takes the
         // application id.
         if ( ( IsIns( )  ) && (0==A573AppOrder) )
         {
            A573AppOrder = (int)(A131AppId);
         }
         else
         {
            if ( ( IsIns( )  ) && (0==A573AppOrder) && ( Gx_BScreen == 0 ) )
            {
               A573AppOrder = 0;
            }
         }
         // On insert a blank version becomes "1.0.0"; otherwise the version is stored trimmed and
         // lowercased.
         if ( ( IsIns( )  ) && (String.IsNullOrEmpty(StringUtil.RTrim( A325AppVer))) && ( Gx_BScreen == 0 ) )
         {
            A325AppVer = "1.0.0";
         }
         else
         {
            A325AppVer = StringUtil.Trim( StringUtil.Lower( A325AppVer));
         }
      }

      /// <summary>
      /// Closes the five lookup cursors that CheckExtendedTable0Q120 opens (8 to 12). The
      /// uniqueness cursors 14 and 15 are closed where they are used.
      /// </summary>
      protected void CloseExtendedTableCursors0Q120( )
      {
         pr_default.close(8);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
         pr_default.close(9);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Sets RcdFound120 to 1 or 0 depending on whether a row with (A1RepId, A131AppId) exists. It
      /// only checks existence and loads no field values.
      /// </summary>
      protected void GetKey0Q120( )
      {
         /* Using cursor BC000Q18 */
         pr_default.execute(16, new Object[] {A1RepId, A131AppId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound120 = 1;
         }
         else
         {
            RcdFound120 = 0;
         }
         pr_default.close(16);
      }

   }

}
