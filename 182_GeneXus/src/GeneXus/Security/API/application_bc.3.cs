/*
 * Handles the Application record of a repository: it checks delete rules, saves the three child
 * collections (languages, properties, numerators), scans rows by key and stamps audit fields.
 * Records move through shared fields. A-prefixed fields hold the current values, n-prefixed flags
 * mark nulls, and Z-prefixed fields keep snapshots. Gx_mode holds the current mode and AnyError
 * records failures; once it is non-zero, later steps are skipped and the end state is cleared.
 * Database access goes through numbered cursors on pr_default, and each cursor is closed after it
 * is read. The scan routines must run in the order start, next as often as needed, then end.
 */
using Microsoft.VisualBasic;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Transactions;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public partial class application_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Runs before an Application row is deleted. It refreshes one derived value, then checks
      /// every dependent table and blocks the delete while any of them still references this
      /// repository and application.
      /// </summary>
      protected void OnDeleteControls0Q120( )
      {
         // The modal rules run first, so that a failure there prevents all the database checks
         // below.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000Q22 */
            pr_default.execute(20, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
            // Takes the environment order from the first row of the result buffer.
            A643AppCurEnvOrder = BC000Q22_A643AppCurEnvOrder[0] ;
            pr_default.close(20);
         }
         // Each of the fifteen checks below runs whether or not an earlier one failed. This way
         // every blocking table adds its own message in a single pass, and AnyError simply stays
         // at 1.
         if ( AnyError == 0 )
         {
            pr_default.execute(21, new Object[] {A1RepId, A131AppId});
            // A status other than 101 means the cursor returned at least one referencing row, so
            // the delete must be refused.
            if ( (pr_default.getStatus(21) != 101) )
            {
               // The message names the dependent entity. Severity 1 marks it as an error, and
               // AnyError is raised alongside it.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            pr_default.execute(22, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            pr_default.execute(24, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            pr_default.execute(25, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            pr_default.execute(26, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Permission Language", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Permission Token Type", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            pr_default.execute(30, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            pr_default.execute(31, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            pr_default.execute(32, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            pr_default.execute(33, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "AppMenu", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            pr_default.execute(34, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application environment", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
            pr_default.execute(35, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(35);
         }
      }

      /// <summary>
      /// Saves the language rows held in bcApplication.gxTpr_Lng in two passes. The first pass
      /// writes each row to the database. The second pass, which runs only when nothing failed,
      /// removes deleted rows from the collection and reloads the rest from the database.
      /// Afterwards the level state is reset so that the next save starts clean.
      /// </summary>
      protected void ProcessNestedLevel0Q114( )
      {
         nGXsfl_114_idx = 0;
         while ( nGXsfl_114_idx < ((GXBaseCollection<SdtApplication_Language>)bcApplication.gxTpr_Lng).Count )
         {
            ReadRow0Q114 ();
            // If no mode is set yet, the mode is inferred from the read: for example, RcdFound114
            // = 0 gives INS and RcdFound114 = 1 gives UPD.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
            /* Update or Insert or Delete level */
            if ( ! IsIns( )  ||  (nIsMod_114 != 0) )
            {
               standaloneNotModal0Q114( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0Q114( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0Q114( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0Q114( ) ;
                  }
               }
            }
            // Copies the key values back into the collection item, so that an inserted row carries
            // the keys it was stored with.
            KeyVarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))) ;
         }
         // The collection is brought into line with the database only after the whole first pass
         // has succeeded. If it had not, the in-memory items would be left as the caller sent
         // them.
         if ( AnyError == 0 )
         {
            /* Batch update level */
            nGXsfl_114_idx = 0;
            while ( nGXsfl_114_idx < ((GXBaseCollection<SdtApplication_Language>)bcApplication.gxTpr_Lng).Count )
            {
               ReadRow0Q114 ();
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
               /* Update or Insert or Delete level */
               if ( IsDlt() )
               {
                  /* Delete record */
                  ((GXBaseCollection<SdtApplication_Language>)bcApplication.gxTpr_Lng).RemoveElement(nGXsfl_114_idx);
                  // Removing an item shifts the following items down by one, so the index is
                  // stepped back. For example, if the item at index 2 of 5 is removed, the old
                  // index 3 becomes 2; stepping back to 1 lets the next advance land on it instead
                  // of skipping it.
                  nGXsfl_114_idx = (int)(nGXsfl_114_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Rows that survive are re-read by primary key, and their stored values are
                  // written into the item. The collection then mirrors the database rather than
                  // the submitted input.
                  getByPrimaryKey0Q114( ) ;
                  VarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))) ;
               }
            }
         }
         // Clears the level fields and the record-exists and modified flags, so that values from
         // the last row do not leak into the next save.
         InitAll0Q114( ) ;
         nRcdExists_114 = 0;
         nIsMod_114 = 0;
      }

      /// <summary>
      /// Does the same two-pass save for the property rows in bcApplication.gxTpr_Prop. It uses the
      /// 138 fields and routines in place of the 114 ones.
      /// </summary>
      protected void ProcessNestedLevel0Q138( )
      {
         nGXsfl_138_idx = 0;
         while ( nGXsfl_138_idx < ((GXBaseCollection<SdtApplication_Property>)bcApplication.gxTpr_Prop).Count )
         {
            ReadRow0Q138 ();
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
            /* Update or Insert or Delete level */
            if ( ! IsIns( )  ||  (nIsMod_138 != 0) )
            {
               standaloneNotModal0Q138( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0Q138( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0Q138( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0Q138( ) ;
                  }
               }
            }
            KeyVarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update level */
            nGXsfl_138_idx = 0;
            while ( nGXsfl_138_idx < ((GXBaseCollection<SdtApplication_Property>)bcApplication.gxTpr_Prop).Count )
            {
               ReadRow0Q138 ();
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
               /* Update or Insert or Delete level */
               if ( IsDlt() )
               {
                  /* Delete record */
                  ((GXBaseCollection<SdtApplication_Property>)bcApplication.gxTpr_Prop).RemoveElement(nGXsfl_138_idx);
                  // The index is stepped back after a removal so that the item shifted into this
                  // slot is still visited.
                  nGXsfl_138_idx = (int)(nGXsfl_138_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0Q138( ) ;
                  VarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))) ;
               }
            }
         }
         // Resets the property level state after both passes.
         InitAll0Q138( ) ;
         nRcdExists_138 = 0;
         nIsMod_138 = 0;
      }

      /// <summary>
      /// Does the same two-pass save for the numerator rows in bcApplication.gxTpr_Num. It uses the
      /// 123 fields and routines.
      /// </summary>
      protected void ProcessNestedLevel0Q123( )
      {
         nGXsfl_123_idx = 0;
         while ( nGXsfl_123_idx < ((GXBaseCollection<SdtApplication_Numerator>)bcApplication.gxTpr_Num).Count )
         {
            ReadRow0Q123 ();
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
            /* Update or Insert or Delete level */
            if ( ! IsIns( )  ||  (nIsMod_123 != 0) )
            {
               standaloneNotModal0Q123( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0Q123( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0Q123( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0Q123( ) ;
                  }
               }
            }
            KeyVarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update level */
            nGXsfl_123_idx = 0;
            while ( nGXsfl_123_idx < ((GXBaseCollection<SdtApplication_Numerator>)bcApplication.gxTpr_Num).Count )
            {
               ReadRow0Q123 ();
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 ) )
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
               /* Update or Insert or Delete level */
               if ( IsDlt() )
               {
                  /* Delete record */
                  ((GXBaseCollection<SdtApplication_Numerator>)bcApplication.gxTpr_Num).RemoveElement(nGXsfl_123_idx);
                  // The index is stepped back after a removal so that the item shifted into this
                  // slot is still visited.
                  nGXsfl_123_idx = (int)(nGXsfl_123_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0Q123( ) ;
                  VarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))) ;
               }
            }
         }
         // Resets the numerator level state after both passes.
         InitAll0Q123( ) ;
         nRcdExists_123 = 0;
         nIsMod_123 = 0;
      }

      /// <summary>
      /// Saves the child levels in the order languages, properties, numerators. Each child level
      /// overwrites Gx_mode with its own row modes, so the parent mode is saved first and restored
      /// last; without that, the parent would continue in whatever mode the last child row left.
      /// </summary>
      protected void ProcessLevel0Q120( )
      {
         /* Save parent mode. */
         sMode120 = Gx_mode;
         ProcessNestedLevel0Q114( ) ;
         ProcessNestedLevel0Q138( ) ;
         ProcessNestedLevel0Q123( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode120;
      }

      /// <summary>
      /// Completes the save of the parent row. It releases the cursor used for an existing row,
      /// runs the before-complete rules, and marks the transaction as ended only if no step failed.
      /// </summary>
      protected void EndLevel0Q120( )
      {
         // Cursor 6 is opened only for existing rows, so it is left alone during an insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0Q120( ) ;
         }
         // trnEnded is set only on success, so a failed save never counts as finished.
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         // On failure, the pending redirect location and the user-return flag are cleared so that
         // the caller stays in place.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 36 filtered by the current repository and application ids. If a row comes
      /// back, every column is copied into the A fields together with its null flag. RcdFound120
      /// ends as 1 on a hit and 0 otherwise. The cursor stays open for ScanKeyNext0Q120 until
      /// ScanKeyEnd0Q120 closes it.
      /// </summary>
      public void ScanKeyStart0Q120( )
      {
         /* Scan By routine */
         /* Using cursor BC000Q38 */
         pr_default.execute(36, new Object[] {A1RepId, A131AppId});
         RcdFound120 = 0;
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound120 = 1;
            A573AppOrder = BC000Q38_A573AppOrder[0] ;
            A325AppVer = BC000Q38_A325AppVer[0] ;
            A311AppGUID = BC000Q38_A311AppGUID[0] ;
            A310AppName = BC000Q38_A310AppName[0] ;
            n310AppName = BC000Q38_n310AppName[0] ;
            A445AppDsc = BC000Q38_A445AppDsc[0] ;
            n445AppDsc = BC000Q38_n445AppDsc[0] ;
            A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0] ;
            A326AppComName = BC000Q38_A326AppComName[0] ;
            n326AppComName = BC000Q38_n326AppComName[0] ;
            A572AppCopyright = BC000Q38_A572AppCopyright[0] ;
            n572AppCopyright = BC000Q38_n572AppCopyright[0] ;
            A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0] ;
            A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0] ;
            A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0] ;
            A867AppCliId = BC000Q38_A867AppCliId[0] ;
            n867AppCliId = BC000Q38_n867AppCliId[0] ;
            A868AppCliSecret = BC000Q38_A868AppCliSecret[0] ;
            n868AppCliSecret = BC000Q38_n868AppCliSecret[0] ;
            A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0] ;
            A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0] ;
            n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0] ;
            A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0] ;
            n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0] ;
            A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0] ;
            n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0] ;
            A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0] ;
            n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0] ;
            A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0] ;
            n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0] ;
            A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0] ;
            n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0] ;
            A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0] ;
            n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0] ;
            A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0] ;
            n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0] ;
            A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0] ;
            A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0] ;
            n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0] ;
            A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0] ;
            A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0] ;
            n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0] ;
            A897AppType = BC000Q38_A897AppType[0] ;
            A400AppCreDate = BC000Q38_A400AppCreDate[0] ;
            n400AppCreDate = BC000Q38_n400AppCreDate[0] ;
            A401AppCreUser = BC000Q38_A401AppCreUser[0] ;
            n401AppCreUser = BC000Q38_n401AppCreUser[0] ;
            A402AppUpdDate = BC000Q38_A402AppUpdDate[0] ;
            n402AppUpdDate = BC000Q38_n402AppUpdDate[0] ;
            A403AppUpdUser = BC000Q38_A403AppUpdUser[0] ;
            n403AppUpdUser = BC000Q38_n403AppUpdUser[0] ;
            // The key fields are overwritten with the values from the row, so after the scan they
            // describe the row that was found, not the filter that was passed in.
            A1RepId = BC000Q38_A1RepId[0] ;
            A131AppId = BC000Q38_A131AppId[0] ;
            A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0] ;
            n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0] ;
            A328AppTypeId = BC000Q38_A328AppTypeId[0] ;
            n328AppTypeId = BC000Q38_n328AppTypeId[0] ;
            A436AppParAppId = BC000Q38_A436AppParAppId[0] ;
            n436AppParAppId = BC000Q38_n436AppParAppId[0] ;
            A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0] ;
            n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0] ;
         }
      }

      /// <summary>
      /// Moves cursor 36 to the next row. It clears the found flag first, so that when the rows run
      /// out the load leaves RcdFound120 at 0.
      /// </summary>
      protected void ScanKeyNext0Q120( )
      {
         /* Scan next routine */
         pr_default.readNext(36);
         RcdFound120 = 0;
         ScanKeyLoad0Q120( ) ;
      }

      /// <summary>
      /// Loads the current row of cursor 36 into the A fields, the same way ScanKeyStart0Q120 does,
      /// while in display mode. The caller's mode is saved and restored around the load.
      /// </summary>
      protected void ScanKeyLoad0Q120( )
      {
         sMode120 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound120 = 1;
            A573AppOrder = BC000Q38_A573AppOrder[0] ;
            A325AppVer = BC000Q38_A325AppVer[0] ;
            A311AppGUID = BC000Q38_A311AppGUID[0] ;
            A310AppName = BC000Q38_A310AppName[0] ;
            n310AppName = BC000Q38_n310AppName[0] ;
            A445AppDsc = BC000Q38_A445AppDsc[0] ;
            n445AppDsc = BC000Q38_n445AppDsc[0] ;
            A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0] ;
            A326AppComName = BC000Q38_A326AppComName[0] ;
            n326AppComName = BC000Q38_n326AppComName[0] ;
            A572AppCopyright = BC000Q38_A572AppCopyright[0] ;
            n572AppCopyright = BC000Q38_n572AppCopyright[0] ;
            A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0] ;
            A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0] ;
            A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0] ;
            A867AppCliId = BC000Q38_A867AppCliId[0] ;
            n867AppCliId = BC000Q38_n867AppCliId[0] ;
            A868AppCliSecret = BC000Q38_A868AppCliSecret[0] ;
            n868AppCliSecret = BC000Q38_n868AppCliSecret[0] ;
            A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0] ;
            A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0] ;
            n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0] ;
            A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0] ;
            n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0] ;
            A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0] ;
            n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0] ;
            A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0] ;
            n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0] ;
            A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0] ;
            n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0] ;
            A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0] ;
            n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0] ;
            A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0] ;
            n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0] ;
            A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0] ;
            n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0] ;
            A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0] ;
            A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0] ;
            n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0] ;
            A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0] ;
            A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0] ;
            n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0] ;
            A897AppType = BC000Q38_A897AppType[0] ;
            A400AppCreDate = BC000Q38_A400AppCreDate[0] ;
            n400AppCreDate = BC000Q38_n400AppCreDate[0] ;
            A401AppCreUser = BC000Q38_A401AppCreUser[0] ;
            n401AppCreUser = BC000Q38_n401AppCreUser[0] ;
            A402AppUpdDate = BC000Q38_A402AppUpdDate[0] ;
            n402AppUpdDate = BC000Q38_n402AppUpdDate[0] ;
            A403AppUpdUser = BC000Q38_A403AppUpdUser[0] ;
            n403AppUpdUser = BC000Q38_n403AppUpdUser[0] ;
            A1RepId = BC000Q38_A1RepId[0] ;
            A131AppId = BC000Q38_A131AppId[0] ;
            A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0] ;
            n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0] ;
            A328AppTypeId = BC000Q38_A328AppTypeId[0] ;
            n328AppTypeId = BC000Q38_n328AppTypeId[0] ;
            A436AppParAppId = BC000Q38_A436AppParAppId[0] ;
            n436AppParAppId = BC000Q38_n436AppParAppId[0] ;
            A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0] ;
            n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0] ;
         }
         Gx_mode = sMode120;
      }

      /// <summary>
      /// Closes the scan cursor. It must follow the last ScanKeyNext0Q120 call so that cursor 36 is
      /// released.
      /// </summary>
      protected void ScanKeyEnd0Q120( )
      {
         pr_default.close(36);
      }

      /// <summary>
      /// Runs after the save is confirmed. It stamps the update date and user, and for an insert it
      /// fetches a new application id.
      /// </summary>
      protected void AfterConfirm0Q120( )
      {
         /* After Confirm Rules */
         A402AppUpdDate = AV19Now;
         // Clearing the null flag makes the date be stored as a value rather than as null.
         n402AppUpdDate = false;
         if ( IsIns( ) )
         {
            // The new id is requested for the current repository and the entity name
            // "Application". It comes back through the out parameter GXt_int2 and then becomes
            // A131AppId.
            new gamreturnidentificator(context ).execute( A1RepId, "Application", ref  AV19Now, out  GXt_int2) ;
            A131AppId = GXt_int2;
         }
         A403AppUpdUser = AV20UserGUIDLoged;
         n403AppUpdUser = false;
      }

      /// <summary>
      /// This before-insert rule hook has no rules, so calling it changes nothing.
      /// </summary>
      protected void BeforeInsert0Q120( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// This before-update rule hook has no rules, so calling it changes nothing.
      /// </summary>
      protected void BeforeUpdate0Q120( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// This before-delete rule hook has no rules, so calling it changes nothing.
      /// </summary>
      protected void BeforeDelete0Q120( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// EndLevel0Q120 calls this before-complete hook when there is no error. It has no rules, so
      /// only the later trnEnded step has any effect.
      /// </summary>
      protected void BeforeComplete0Q120( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// This before-validate rule hook has no rules, so calling it changes nothing.
      /// </summary>
      protected void BeforeValidate0Q120( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0Q120( )
      {
      }

      /// <summary>
      /// Copies the current language values into the Z snapshot fields. JID 29 or 0 copies only the
      /// name and description. JID -29, which Load0Q114 passes after a successful read, also copies
      /// the key fields (application, language and repository ids).
      /// </summary>
      protected void ZM0Q114( short GX_JID )
      {
         if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
         {
            Z659AppNameLng = A659AppNameLng;
            Z660AppDscLng = A660AppDscLng;
         }
         if ( GX_JID == -29 )
         {
            Z131AppId = A131AppId;
            Z658AppLngId = A658AppLngId;
            Z659AppNameLng = A659AppNameLng;
            Z660AppDscLng = A660AppDscLng;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0Q114( )
      {
      }

      protected void standaloneModal0Q114( )
      {
      }

      /// <summary>
      /// Reads the language row for the current repository, application and language id. The name
      /// and description, with the description's null flag, are copied only when a row is found.
      /// RcdFound114 is set to 1 on a hit but is not cleared on a miss. The cursor is closed and
      /// the load actions run in either case.
      /// </summary>
      protected void Load0Q114( )
      {
         /* Using cursor BC000Q39 */
         pr_default.execute(37, new Object[] {A1RepId, A131AppId, A658AppLngId});
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound114 = 1;
            A659AppNameLng = BC000Q39_A659AppNameLng[0] ;
            A660AppDscLng = BC000Q39_A660AppDscLng[0] ;
            n660AppDscLng = BC000Q39_n660AppDscLng[0] ;
            // The snapshot is taken right after the read, so the Z fields hold the values as
            // stored.
            ZM0Q114( -29) ;
         }
         pr_default.close(37);
         OnLoadActions0Q114( ) ;
      }

      protected void OnLoadActions0Q114( )
      {
      }

      /// <summary>
      /// Runs the language modal rules while Gx_BScreen is 1 and sets it back to 0 afterwards, so
      /// the flag is raised only during that call.
      /// </summary>
      protected void CheckExtendedTable0Q114( )
      {
         Gx_BScreen = 1;
         standaloneModal0Q114( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0Q114( )
      {
      }

      protected void enableDisable0Q114( )
      {
      }
   }

}
