/*
 * Record navigation and the Enter and Delete buttons for a form whose rows are keyed by tbCountry,
 * VELRANEXGrupoID, SPSvtaSucursalId and SPSRecordId. move_next and move_previous open cursors 6
 * and 7 with the current key held in the A fields. They skip rows that are not strictly beyond
 * that key, load the first row that is, push each value to the page and set RcdFound23. btn_enter
 * uses RcdFound23, the mode and a comparison of the A key with the Z key to choose insert, update,
 * delete or an error. btn_delete runs the same key check before deleting, and both buttons report
 * through AnyError and GX_FocusControl.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void move_next( )
      {
         // Reset first, so callers see 0 unless a row beyond the current key is actually loaded.
         RcdFound23 = 0;
         /* Using cursor T00058 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         // The code treats status 101 as the end of the cursor's rows; with no rows, nothing is
         // loaded and RcdFound23 stays 0.
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows below the current key in the order country, then group, then branch, then
            // record id. For current key ("AR","G1",5,"R9"), row ("AR","G1",5,"R3") is skipped and
            // row ("AR","G1",6,"R0") ends the loop.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00058_A11SPSvtaSucursalId[0] < A11SPSvtaSucursalId ) || ( T00058_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00058_A10SPSRecordId[0], A10SPSRecordId) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // Only a row strictly greater than the current key is loaded. A row equal to the key
            // ends the loop above but fails this test, so RcdFound23 stays 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00058_A11SPSvtaSucursalId[0] > A11SPSvtaSucursalId ) || ( T00058_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00058_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00058_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00058_A10SPSRecordId[0], A10SPSRecordId) > 0 ) ) )
            {
               // Each key part is copied into its A field and sent to the page with AssignAttri;
               // the next lookup starts from this new key.
               A1tbCountry = T00058_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00058_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A11SPSvtaSucursalId = T00058_A11SPSvtaSucursalId[0];
               // The numeric branch id is sent as text through LTrimStr with length 10 and no
               // decimals, so 42 becomes "42".
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A10SPSRecordId = T00058_A10SPSRecordId[0];
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               // Tells the caller that the A fields now hold a different row.
               RcdFound23 = 1;
            }
         }
         // The cursor is closed on every path, whether or not a row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next that uses cursor 7 with every comparison reversed, so it loads the
      /// nearest row below the current key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound23 = 0;
         /* Using cursor T00059 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows above the current key. For current key ("AR","G1",5,"R3"), row
            // ("AR","G1",5,"R9") is skipped and row ("AR","G1",4,"R9") stops the loop.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00059_A11SPSvtaSucursalId[0] > A11SPSvtaSucursalId ) || ( T00059_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00059_A10SPSRecordId[0], A10SPSRecordId) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // Only a row strictly below the current key is loaded; an equal row leaves RcdFound23
            // at 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00059_A11SPSvtaSucursalId[0] < A11SPSvtaSucursalId ) || ( T00059_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00059_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00059_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00059_A10SPSRecordId[0], A10SPSRecordId) < 0 ) ) )
            {
               A1tbCountry = T00059_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00059_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A11SPSvtaSucursalId = T00059_A11SPSvtaSucursalId[0];
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A10SPSRecordId = T00059_A10SPSRecordId[0];
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               RcdFound23 = 1;
            }
         }
         // Closed on every path, whether or not a row was loaded.
         pr_default.close(7);
      }

      /// <summary>
      /// Chooses insert, update or delete from the mode, RcdFound23 and whether the typed key still
      /// matches the Z key.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Runs before RcdFound23 is tested below, so the branch taken depends on what it leaves
         // there.
         GetKey0523( ) ;
         // In insert mode, the insert runs without checking RcdFound23 or the key.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0523( ) ;
            // After a failed insert, focus is cleared instead of placed on the country field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound23 == 1 )
            {
               // A found row whose A key differs from the Z key is not updated. The Z values are
               // copied back into the A fields, a message is queued and AnyError is set.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A11SPSvtaSucursalId = Z11SPSvtaSucursalId;
                  AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
                  A10SPSRecordId = Z10SPSRecordId;
                  AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
                  /* No updates are allowed if the primary key is changed. */
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Same key as the found row: delete mode deletes it and any other mode updates
                  // it.
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     delete( ) ;
                     // AfterTrn also runs again at the end of this method, so the delete path
                     // calls it twice.
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update0523( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row was found and the key was edited, so the key is treated as a new row and
               // inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0523( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Key unchanged, no row found and mode "UPD": the row being edited is gone, so
                  // an error is reported instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0523( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path, including after errors.
         AfterTrn( ) ;
         // Only an update or delete that finished with AnyError at 0 sets nUserReturn to 1.
         if ( ( IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = 1;
         }
      }

      /// <summary>
      /// Deletes only when the A key still equals the Z key; otherwise the key is restored and an
      /// error is reported.
      /// </summary>
      protected void btn_delete( )
      {
         // Same key-change test as in btn_enter: any of the four parts differing blocks the
         // delete.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A11SPSvtaSucursalId = Z11SPSvtaSucursalId;
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = Z10SPSRecordId;
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            /* No updates are allowed if the primary key is changed. */
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Key unchanged, so the row identified by the Z key is deleted and AfterTrn follows.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// 1 after any failed step; btn_enter reads it to clear focus and to decide whether to set
      /// nUserReturn.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// 1 when a navigation or key lookup found a row, and 0 otherwise; btn_enter branches on it.
      /// </summary>
      private short RcdFound23 ;
      /// <summary>
      /// The Z fields hold the key to compare against; a mismatch with the matching A fields blocks
      /// update and delete.
      /// </summary>
      private long Z11SPSvtaSucursalId ;
      private long A11SPSvtaSucursalId ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z10SPSRecordId ;
      /// <summary>
      /// The A fields hold the key currently on the form; navigation overwrites them and
      /// AssignAttri mirrors them to the page.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string Gx_mode ;
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      private string A10SPSRecordId ;
      /// <summary>
      /// Runs cursors 6 and 7 and reports their status; 101 is read as no more rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Filled by cursor 6 for move_next; index 0 is the row being examined.
      /// </summary>
      private string[] T00058_A1tbCountry ;
      private string[] T00058_A2VELRANEXGrupoID ;
      private long[] T00058_A11SPSvtaSucursalId ;
      private string[] T00058_A10SPSRecordId ;
      /// <summary>
      /// Filled by cursor 7 for move_previous; index 0 is the row being examined.
      /// </summary>
      private string[] T00059_A1tbCountry ;
      private string[] T00059_A2VELRANEXGrupoID ;
      private long[] T00059_A11SPSvtaSucursalId ;
      private string[] T00059_A10SPSRecordId ;
   }

}
