/*
 * Provides record navigation and the Enter and Delete button handlers for a form whose record key
 * has six parts: a country string and five integers. move_next and move_previous each run a cursor
 * with the current key and skip rows on the wrong side of it. Each loads the first row strictly
 * past that key into the A fields, pushes every value to the client with AssignAttri, and sets
 * RcdFound100. btn_enter uses RcdFound100 and the mode checks to choose insert, update or delete,
 * while btn_delete only deletes. Before updating or deleting a found record, both compare the A
 * key with its Z copy, and on any difference they restore A from Z and report an error instead.
 * AnyError and GX_FocusControl carry the outcome back to the page.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cro_inventario : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Moves to the row whose key follows the current A key in the field order country, VELRANEX,
      /// Mandante, Modulo, NINV, NC, using cursor 4 and its T001C6 buffers.
      /// </summary>
      protected void move_next( )
      {
         // Starts at 0, so a call that finds no later row reports 0 and leaves the A key fields
         // unchanged.
         RcdFound100 = 0;
         /* Using cursor T001C6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
         // If the first read already returns status 101, no row is examined and RcdFound100 stays
         // 0.
         if ( pr_default.getStatus(4) != 101 )
         {
            // Because && binds tighter than ||, this reads as a field-by-field comparison in the
            // order country, VELRANEX, Mandante, Modulo, NINV, NC. It skips rows whose key sorts below
            // the current one. For example, with current key (ES,10,1,2,5,3), the row
            // (ES,10,1,2,5,2) is skipped because only NC is smaller.
            while ( ( pr_default.getStatus(4) != 101 ) && ( ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1071CROINV_VELRANEX[0] < A1071CROINV_VELRANEX ) || ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1035CROINV_Mandante[0] < A1035CROINV_Mandante ) || ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1036CROINV_Modulo[0] < A1036CROINV_Modulo ) || ( T001C6_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1037CROINV_NINV[0] < A1037CROINV_NINV ) || ( T001C6_A1037CROINV_NINV[0] == A1037CROINV_NINV ) && ( T001C6_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1038CROINV_NC[0] < A1038CROINV_NC ) ) )
            {
               // Each read refreshes the T001C6 buffers, whose index 0 holds the row tested by the
               // loop condition.
               pr_default.readNext(4);
            }
            // Accepts the row only if its key is strictly greater in the same field order. A row
            // equal to the current key stops the loop above but fails this test, so RcdFound100
            // stays 0. Example: from (ES,10,1,2,5,3), the row (ES,10,1,2,6,0) is taken because
            // NINV is larger, even though NC is smaller.
            if ( ( pr_default.getStatus(4) != 101 ) && ( ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1071CROINV_VELRANEX[0] > A1071CROINV_VELRANEX ) || ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1035CROINV_Mandante[0] > A1035CROINV_Mandante ) || ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1036CROINV_Modulo[0] > A1036CROINV_Modulo ) || ( T001C6_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && (T001C6_A1037CROINV_NINV[0] > A1037CROINV_NINV) || ( T001C6_A1037CROINV_NINV[0] == A1037CROINV_NINV ) && ( T001C6_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C6_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C6_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C6_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C6_A1038CROINV_NC[0] > A1038CROINV_NC ) ) )
            {
               // Copies the found key into the A fields one part at a time, each followed by
               // AssignAttri so the client shows the new value.
               A1tbCountry = T001C6_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A1071CROINV_VELRANEX = T001C6_A1071CROINV_VELRANEX[0];
               // LTrimStr with 6 and 0 formats the integer with no decimals and no leading blanks,
               // so 42 is sent as "42".
               AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
               A1035CROINV_Mandante = T001C6_A1035CROINV_Mandante[0];
               AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
               A1036CROINV_Modulo = T001C6_A1036CROINV_Modulo[0];
               AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
               A1037CROINV_NINV = T001C6_A1037CROINV_NINV[0];
               AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
               A1038CROINV_NC = T001C6_A1038CROINV_NC[0];
               AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
               // Signals to callers that the A fields now hold a different row's key.
               RcdFound100 = 1;
            }
         }
         // Cursor 4 is closed on both the found and the not-found paths.
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next using cursor 5 and its T001C7 buffers: finds the row whose key comes
      /// just before the current A key.
      /// </summary>
      protected void move_previous( )
      {
         // Starts at 0, so when no earlier row exists the A key fields keep their current values.
         RcdFound100 = 0;
         /* Using cursor T001C7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
         if ( pr_default.getStatus(5) != 101 )
         {
            // Skips rows whose key sorts above the current one, comparing fields in the same order
            // as move_next. From (ES,10,1,2,5,3), the row (ES,10,1,2,5,4) is skipped because only
            // NC is larger.
            while ( ( pr_default.getStatus(5) != 101 ) && ( ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1071CROINV_VELRANEX[0] > A1071CROINV_VELRANEX ) || ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1035CROINV_Mandante[0] > A1035CROINV_Mandante ) || ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1036CROINV_Modulo[0] > A1036CROINV_Modulo ) || ( T001C7_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1037CROINV_NINV[0] > A1037CROINV_NINV ) || ( T001C7_A1037CROINV_NINV[0] == A1037CROINV_NINV ) && ( T001C7_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1038CROINV_NC[0] > A1038CROINV_NC ) ) )
            {
               // Each read refreshes the T001C7 buffers at index 0.
               pr_default.readNext(5);
            }
            // Takes the row only if its key is strictly smaller. From (ES,10,1,2,5,3), the row
            // (ES,10,1,2,4,9) is taken because NINV is smaller, though NC is larger. A row equal
            // to the current key leaves RcdFound100 at 0.
            if ( ( pr_default.getStatus(5) != 101 ) && ( ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1071CROINV_VELRANEX[0] < A1071CROINV_VELRANEX ) || ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1035CROINV_Mandante[0] < A1035CROINV_Mandante ) || ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1036CROINV_Modulo[0] < A1036CROINV_Modulo ) || ( T001C7_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && (T001C7_A1037CROINV_NINV[0] < A1037CROINV_NINV) || ( T001C7_A1037CROINV_NINV[0] == A1037CROINV_NINV ) && ( T001C7_A1036CROINV_Modulo[0] == A1036CROINV_Modulo ) && ( T001C7_A1035CROINV_Mandante[0] == A1035CROINV_Mandante ) && ( T001C7_A1071CROINV_VELRANEX[0] == A1071CROINV_VELRANEX ) && ( StringUtil.StrCmp(T001C7_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001C7_A1038CROINV_NC[0] < A1038CROINV_NC ) ) )
            {
               // Loads the earlier key into the A fields and sends each one to the client.
               A1tbCountry = T001C7_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A1071CROINV_VELRANEX = T001C7_A1071CROINV_VELRANEX[0];
               AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
               A1035CROINV_Mandante = T001C7_A1035CROINV_Mandante[0];
               AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
               A1036CROINV_Modulo = T001C7_A1036CROINV_Modulo[0];
               AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
               A1037CROINV_NINV = T001C7_A1037CROINV_NINV[0];
               AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
               A1038CROINV_NC = T001C7_A1038CROINV_NC[0];
               AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
               RcdFound100 = 1;
            }
         }
         // Cursor 5 is closed whether or not a row was found.
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the Enter button. It picks insert, update or delete from the mode checks,
      /// RcdFound100 and whether the A key still matches its Z copy, and it reports problems
      /// through AnyError and GX_msglist.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound100 is read right after this call, so this call has to come first.
         GetKey1C100( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1C100( ) ;
            // When the insert fails, focus is cleared rather than left on the country field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A record exists for the key, so the branch updates or deletes it unless the key was
            // edited.
            if ( RcdFound100 == 1 )
            {
               // Any difference between the A key and its Z copy blocks both update and delete.
               // The A fields are restored from Z and shown again, and the error message is
               // attached to the country field.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A1071CROINV_VELRANEX != Z1071CROINV_VELRANEX ) || ( A1035CROINV_Mandante != Z1035CROINV_Mandante ) || ( A1036CROINV_Modulo != Z1036CROINV_Modulo ) || ( A1037CROINV_NINV != Z1037CROINV_NINV ) || ( A1038CROINV_NC != Z1038CROINV_NC ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A1071CROINV_VELRANEX = Z1071CROINV_VELRANEX;
                  AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
                  A1035CROINV_Mandante = Z1035CROINV_Mandante;
                  AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
                  A1036CROINV_Modulo = Z1036CROINV_Modulo;
                  AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
                  A1037CROINV_NINV = Z1037CROINV_NINV;
                  AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
                  A1038CROINV_NC = Z1038CROINV_NC;
                  AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
                  // Queues the GXM_getbeforeupd message under the TBCOUNTRY control. The error
                  // level is 1 and the extra tag is "CandidateKeyNotFound".
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the key unchanged, delete mode removes the record. Any other mode falls
                  // through to the update.
                  if ( IsDlt( )  )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update1C100( ) ;
                     // Focus returns to the country field after the update, whether or not it
                     // raised an error.
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No record was found and the key differs from Z, so the entry is treated as a new
               // record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A1071CROINV_VELRANEX != Z1071CROINV_VELRANEX ) || ( A1035CROINV_Mandante != Z1035CROINV_Mandante ) || ( A1036CROINV_Modulo != Z1036CROINV_Modulo ) || ( A1037CROINV_NINV != Z1037CROINV_NINV ) || ( A1038CROINV_NC != Z1038CROINV_NC ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1C100( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Key unchanged, no record found and mode "UPD": the GXM_recdeleted message is
                  // reported instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any other mode, the unchanged, unfound key is inserted.
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1C100( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path through the handler, including the error paths.
         AfterTrn( ) ;
         // nUserReturn is set to 1 only after an update or delete that left AnyError at 0. Inserts
         // never set it here.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the Delete button. The record is removed only when the A key still equals its Z
      /// copy. Otherwise the key is restored and an error is reported.
      /// </summary>
      protected void btn_delete( )
      {
         // Any key part that differs from Z, such as NC 3 against Z 4, sends this call down the
         // error branch.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A1071CROINV_VELRANEX != Z1071CROINV_VELRANEX ) || ( A1035CROINV_Mandante != Z1035CROINV_Mandante ) || ( A1036CROINV_Modulo != Z1036CROINV_Modulo ) || ( A1037CROINV_NINV != Z1037CROINV_NINV ) || ( A1038CROINV_NC != Z1038CROINV_NC ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1071CROINV_VELRANEX = Z1071CROINV_VELRANEX;
            AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
            A1035CROINV_Mandante = Z1035CROINV_Mandante;
            AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
            A1036CROINV_Modulo = Z1036CROINV_Modulo;
            AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
            A1037CROINV_NINV = Z1037CROINV_NINV;
            AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
            A1038CROINV_NC = Z1038CROINV_NC;
            AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
            // Reports GXM_getbeforedlt on the country field. AnyError is set to 1, so no delete
            // runs.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Keys match, so the delete proceeds and AfterTrn follows it.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Set to 1 when an operation fails. btn_enter tests it for 1 after inserts and for 0 before
      /// setting nUserReturn.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// btn_enter sets this to 1 before reading the key.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the last navigation or key read located a record, 0 otherwise. btn_enter branches
      /// on it.
      /// </summary>
      private short RcdFound100 ;
      /// <summary>
      /// Z copy of the key. The handlers compare the A fields against it and restore the A fields
      /// from it when they differ.
      /// </summary>
      private int Z1071CROINV_VELRANEX ;
      private int Z1035CROINV_Mandante ;
      private int Z1036CROINV_Modulo ;
      private int Z1037CROINV_NINV ;
      private int Z1038CROINV_NC ;
      /// <summary>
      /// Current key parts shown on the form. Navigation overwrites them, and the handlers compare
      /// them with the Z copy.
      /// </summary>
      private int A1071CROINV_VELRANEX ;
      private int A1035CROINV_Mandante ;
      private int A1036CROINV_Modulo ;
      private int A1037CROINV_NINV ;
      private int A1038CROINV_NC ;
      private string Z1tbCountry ;
      /// <summary>
      /// Text mode that btn_enter compares with "UPD".
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Name of the control that should get focus. It is sent to the client with AssignAttri and
      /// is empty after a failed insert.
      /// </summary>
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      /// <summary>
      /// Country part of the current key, compared as a string with StringUtil.StrCmp.
      /// </summary>
      private string A1tbCountry ;
      /// <summary>
      /// Data store that runs cursors 4 and 5 for navigation.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by cursor 4. Index 0 holds the row move_next is examining.
      /// </summary>
      private string[] T001C6_A1tbCountry ;
      private int[] T001C6_A1071CROINV_VELRANEX ;
      private int[] T001C6_A1035CROINV_Mandante ;
      private int[] T001C6_A1036CROINV_Modulo ;
      private int[] T001C6_A1037CROINV_NINV ;
      private int[] T001C6_A1038CROINV_NC ;
      /// <summary>
      /// Row buffers filled by cursor 5. Index 0 holds the row move_previous is examining.
      /// </summary>
      private string[] T001C7_A1tbCountry ;
      private int[] T001C7_A1071CROINV_VELRANEX ;
      private int[] T001C7_A1035CROINV_Mandante ;
      private int[] T001C7_A1036CROINV_Modulo ;
      private int[] T001C7_A1037CROINV_NINV ;
      private int[] T001C7_A1038CROINV_NC ;
   }

}
