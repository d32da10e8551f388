/*
 * Part of the repository business component: it blocks deletion of a repository that other tables
 * still reference, saves the repository's three child collections (languages, properties,
 * numerators), closes the transaction level and loads repository rows through a keyed cursor scan.
 * These methods share class state: AnyError collects failures, Gx_mode holds the current
 * insert/update/delete mode, the A-prefixed fields hold the current record's columns, and
 * pr_default runs the numbered cursors. Each child collection is saved in two passes. The first
 * writes every row to the database. The second runs only if nothing failed and brings the
 * in-memory collection back in line with the database. ProcessLevel0J30 saves the parent mode
 * before the child levels change Gx_mode and restores it afterwards.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public partial class repository_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Runs the referential checks for a repository delete. Rows found in dependent tables add
      /// messages and set AnyError; nothing is deleted here.
      /// </summary>
      protected void OnDeleteControls0J30( )
      {
         standaloneModal( ) ;
         // The dependency checks run only when standaloneModal left no error, so a failed setup is
         // not also reported as a reference problem.
         if ( AnyError == 0 )
         {
            // Each check runs its cursor with the repository id and treats any status other than
            // 101 as a referencing row. The checks do not stop at the first hit. If both session
            // logs and user repositories still point at the id, two messages are added and
            // AnyError stays 1.
            pr_default.execute(18, new Object[] {A1RepId});
            if ( (pr_default.getStatus(18) != 101) )
            {
               // The message is the localized GXM_del text formatted with the localized name of
               // the referencing table, filed under the CannotDeleteReferencedRecord category with
               // type 1.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Session History Log", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            // Each cursor is closed as soon as its status has been read, so only one check cursor
            // is open at a time.
            pr_default.close(18);
            pr_default.execute(19, new Object[] {A1RepId});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Session Log", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(19);
            pr_default.execute(20, new Object[] {A1RepId});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Event Suscription", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(20);
            pr_default.execute(21, new Object[] {A1RepId});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository Connection", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(21);
            // Cursors 18 through 43 each guard one dependent table, 26 checks in all. A new
            // dependency needs its own execute/status/close block in the same form.
            pr_default.execute(22, new Object[] {A1RepId});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A1RepId});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(23);
            pr_default.execute(24, new Object[] {A1RepId});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Language", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(24);
            pr_default.execute(25, new Object[] {A1RepId});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Token Type", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(25);
            pr_default.execute(26, new Object[] {A1RepId});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository Country", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A1RepId});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository Questions to User recover password", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A1RepId});
            if ( (pr_default.getStatus(28) != 101) )
            {
               // A repository that still has users attached cannot be deleted until those user
               // rows are gone, just like the other dependents.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A1RepId});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Environment language", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(29);
            pr_default.execute(30, new Object[] {A1RepId});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(30);
            pr_default.execute(31, new Object[] {A1RepId});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(31);
            pr_default.execute(32, new Object[] {A1RepId});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Menu Languages", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(32);
            pr_default.execute(33, new Object[] {A1RepId});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Numerators", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(33);
            pr_default.execute(34, new Object[] {A1RepId});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(34);
            pr_default.execute(35, new Object[] {A1RepId});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "AppType", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(35);
            pr_default.execute(36, new Object[] {A1RepId});
            if ( (pr_default.getStatus(36) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Auditory", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(36);
            pr_default.execute(37, new Object[] {A1RepId});
            if ( (pr_default.getStatus(37) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "History Login Attempts", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(37);
            pr_default.execute(38, new Object[] {A1RepId});
            if ( (pr_default.getStatus(38) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(38);
            pr_default.execute(39, new Object[] {A1RepId});
            if ( (pr_default.getStatus(39) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "SecurityPolicy", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(39);
            pr_default.execute(40, new Object[] {A1RepId});
            if ( (pr_default.getStatus(40) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository Authentication Type", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(40);
            pr_default.execute(41, new Object[] {A1RepId});
            if ( (pr_default.getStatus(41) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Login Attempts", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(41);
            pr_default.execute(42, new Object[] {A1RepId});
            if ( (pr_default.getStatus(42) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role Member Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(42);
            // Last check. After it, AnyError is 1 if at least one of the 26 dependent tables held
            // a row for this repository.
            pr_default.execute(43, new Object[] {A1RepId});
            if ( (pr_default.getStatus(43) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAMRol", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(43);
         }
      }

      /// <summary>
      /// Saves the repository's language collection. The first pass inserts, updates or deletes
      /// each item in the database. The second pass, run only when no error occurred, drops deleted
      /// items from the collection and refreshes the remaining ones from their stored rows.
      /// </summary>
      protected void ProcessNestedLevel0J124( )
      {
         nGXsfl_124_idx = 0;
         // The loop body never increments nGXsfl_124_idx itself, so progress through the
         // collection depends on the calls made inside the loop.
         while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
         {
            ReadRow0J124( ) ;
            // An item with no explicit mode gets one from whether its record exists: no stored row
            // means insert, an existing row means update.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound124 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unmodified items in insert mode are skipped, so an untouched new entry writes
            // nothing. Existing items (update or delete) are always processed.
            if ( ! IsIns() || ( nIsMod_124 != 0 ) )
            {
               // Non-modal defaults are applied before the write, so the insert, update or delete
               // sees them.
               standaloneNotModal0J124( ) ;
               if ( IsIns( )  )
               {
                  Gx_mode = "INS";
                  Insert0J124( ) ;
               }
               else
               {
                  // Gx_mode is set explicitly to the branch taken, so the write routine and later
                  // checks see a consistent mode.
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0J124( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J124( ) ;
                  }
               }
            }
            // Writes the current key values back into the collection item after it is processed.
            KeyVarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)) ) ;
         }
         // The synchronising pass is skipped whenever any error was recorded, including errors
         // from checks that ran before this level, so a failed save leaves the collection as the
         // caller supplied it.
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_124_idx = 0;
            while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
            {
               ReadRow0J124( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound124 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Items in delete mode have already been removed from the database in the first
               // pass, so here they are only taken out of the collection.
               if ( IsDlt( ) )
               {
                  /* Delete rows from the current collection */
                  bcRepository.gxTpr_Lng.RemoveElement(nGXsfl_124_idx);
                  /***
                   * #### Decrement index counter, as one element is removed and index refers to current element
                  ***/
                  nGXsfl_124_idx = (int)(nGXsfl_124_idx - 1);
               }
               else
               {
                  // Kept items are put in update mode and re-read by primary key, so the
                  // collection item reflects what is actually stored.
                  Gx_mode = "UPD";
                  getByPrimaryKey0J124( ) ;
                  VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)) ) ;
               }
            }
         }
         // Clears the row working fields so the next level or the next call does not inherit this
         // collection's last row.
         InitAll0J124( ) ;
         if ( AnyError != 0 )
         {
         }
         // The existence and modified flags are reset so a later save starts with no row marked as
         // changed.
         nRcdExists_124 = 0;
         nIsMod_124 = 0;
      }

      /// <summary>
      /// Same two-pass save as the language level, applied to the property collection with its own
      /// index, flags and row routines.
      /// </summary>
      protected void ProcessNestedLevel0J139( )
      {
         nGXsfl_139_idx = 0;
         while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
         {
            ReadRow0J139( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound139 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // As with languages, untouched new properties are skipped and existing ones are always
            // written.
            if ( ! IsIns() || ( nIsMod_139 != 0 ) )
            {
               standaloneNotModal0J139( ) ;
               if ( IsIns( )  )
               {
                  Gx_mode = "INS";
                  Insert0J139( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0J139( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J139( ) ;
                  }
               }
            }
            // Key values are copied back into the property item after each row is processed.
            KeyVarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)) ) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_139_idx = 0;
            while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
            {
               ReadRow0J139( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound139 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Deleted properties are removed from the collection and the index stepped back,
               // for the same reason as in the language level.
               if ( IsDlt( ) )
               {
                  /* Delete rows from the current collection */
                  bcRepository.gxTpr_Prop.RemoveElement(nGXsfl_139_idx);
                  /***
                   * #### Decrement index counter, as one element is removed and index refers to current element
                  ***/
                  nGXsfl_139_idx = (int)(nGXsfl_139_idx - 1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Surviving properties are re-read by key and the collection item refreshed from
                  // the stored values.
                  getByPrimaryKey0J139( ) ;
                  VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)) ) ;
               }
            }
         }
         InitAll0J139( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_139 = 0;
         nIsMod_139 = 0;
      }

      /// <summary>
      /// Same two-pass save for the numerator collection, with its own index, flags and row
      /// routines.
      /// </summary>
      protected void ProcessNestedLevel0J76( )
      {
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
         {
            ReadRow0J76( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound76 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unmodified new numerators write nothing, while existing ones are always inserted,
            // updated or deleted per their mode.
            if ( ! IsIns() || ( nIsMod_76 != 0 ) )
            {
               standaloneNotModal0J76( ) ;
               if ( IsIns( )  )
               {
                  Gx_mode = "INS";
                  Insert0J76( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0J76( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J76( ) ;
                  }
               }
            }
            KeyVarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)) ) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_76_idx = 0;
            while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
            {
               ReadRow0J76( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound76 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Deleted numerators leave the collection here, and the index is stepped back so
               // the next item is not skipped.
               if ( IsDlt( ) )
               {
                  /* Delete rows from the current collection */
                  bcRepository.gxTpr_Num.RemoveElement(nGXsfl_76_idx);
                  /***
                   * #### Decrement index counter, as one element is removed and index refers to current element
                  ***/
                  nGXsfl_76_idx = (int)(nGXsfl_76_idx - 1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Remaining numerators are reloaded by key so their collection items match the
                  // database.
                  getByPrimaryKey0J76( ) ;
                  VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)) ) ;
               }
            }
         }
         InitAll0J76( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_76 = 0;
         nIsMod_76 = 0;
      }

      /// <summary>
      /// Saves all three child collections of the repository being written. Each child level
      /// overwrites Gx_mode with the mode of its rows, so the repository's own mode is saved first
      /// and restored at the end.
      /// </summary>
      protected void ProcessLevel0J30( )
      {
         /* Save parent mode. */
         sMode30 = Gx_mode;
         // Order is languages, properties, numerators. AnyError is not reset between these calls,
         // so a failure in an earlier level also skips the synchronising pass of the later levels.
         ProcessNestedLevel0J124( ) ;
         ProcessNestedLevel0J139( ) ;
         ProcessNestedLevel0J76( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode30;
      }

      /// <summary>
      /// Finishes the repository transaction level. The completion hook runs only when no error is
      /// pending, and the transaction is marked as ended only if that hook also adds no error.
      /// </summary>
      protected void EndLevel0J30( )
      {
         if ( ! IsIns( ) )
         {
            // Cursor 6 is closed only outside insert mode. In insert mode it is left untouched.
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0J30( ) ;
         }
         // AnyError is checked again because BeforeComplete0J30 may add an error of its own.
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On failure, the pending location and the user-return flag are cleared, so a failed save
         // leaves neither set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens keyed scan cursor 44 for the current repository id and loads the first matching row
      /// into the record fields. The cursor is left open so ScanKeyNext0J30 can continue from it.
      /// </summary>
      public void ScanKeyStart0J30( )
      {
         /* Using cursor BC000J46 */
         pr_default.execute(44, new Object[] {A1RepId});
         // RcdFound30 is cleared first, so a status of 101 leaves it at 0 and the record fields
         // keep their previous values.
         RcdFound30 = 0;
         if ( (pr_default.getStatus(44) != 101) )
         {
            // A row was read, so every column is copied from the first slot of the cursor's result
            // buffers into the matching record field.
            RcdFound30 = 1;
            A285RepGUID = BC000J46_A285RepGUID[0];
            A200RepVer = BC000J46_A200RepVer[0];
            A201RepUpg = BC000J46_A201RepUpg[0];
            A438RepNameSpace = BC000J46_A438RepNameSpace[0];
            A446RepName = BC000J46_A446RepName[0];
            A225RepDsc = BC000J46_A225RepDsc[0];
            // Columns that have an n-prefixed companion field get that companion loaded alongside
            // the value, here and for the other such columns below.
            n225RepDsc = BC000J46_n225RepDsc[0];
            A993RepUserIdentification = BC000J46_A993RepUserIdentification[0];
            A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0];
            A206RepGenAud = BC000J46_A206RepGenAud[0];
            A282RepGenSesSta = BC000J46_A282RepGenSesSta[0];
            A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0];
            A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0];
            A204RepUserActType = BC000J46_A204RepUserActType[0];
            A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0];
            A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0];
            A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0];
            A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0];
            A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0];
            A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0];
            A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0];
            A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0];
            A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0];
            n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0];
            A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0];
            A288RepCanRegUser = BC000J46_A288RepCanRegUser[0];
            A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0];
            A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0];
            n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0];
            A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0];
            A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0];
            A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0];
            A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0];
            A523RepUserReqBir = BC000J46_A523RepUserReqBir[0];
            A524RepUserReqGen = BC000J46_A524RepUserReqGen[0];
            A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0];
            A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0];
            A527RepUserReqCity = BC000J46_A527RepUserReqCity[0];
            A528RepUserReqState = BC000J46_A528RepUserReqState[0];
            A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0];
            A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0];
            A531RepUserReqLng = BC000J46_A531RepUserReqLng[0];
            A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0];
            A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0];
            A404RepCreDate = BC000J46_A404RepCreDate[0];
            A405RepCreUser = BC000J46_A405RepCreUser[0];
            A406RepUpdDate = BC000J46_A406RepUpdDate[0];
            A407RepUpdUser = BC000J46_A407RepUpdUser[0];
            // The id is also reassigned from the row that was read, so A1RepId matches the loaded
            // record.
            A1RepId = BC000J46_A1RepId[0];
            A367RepDefRoleId = BC000J46_A367RepDefRoleId[0];
            n367RepDefRoleId = BC000J46_n367RepDefRoleId[0];
            A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0];
            n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0];
            A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0];
            n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0];
            A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0];
            n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0];
         }
      }

      /// <summary>
      /// Advances open cursor 44 to its next row and reloads the record fields through
      /// ScanKeyLoad0J30. ScanKeyStart0J30 must have opened the cursor first.
      /// </summary>
      protected void ScanKeyNext0J30( )
      {
         pr_default.readNext(44);
         // The found flag is cleared before loading, so it is set again only if the load finds
         // another row.
         RcdFound30 = 0;
         ScanKeyLoad0J30( ) ;
      }
   }
 }
