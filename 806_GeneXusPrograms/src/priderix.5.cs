using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs once per row of the first grid, from index 0 while below nRC_GXsfl_105. This method
      /// never changes nGXsfl_105_idx after setting it to 0, so a routine it calls must advance the
      /// index for the loop to end. All row values go through the same single set of fields (A*,
      /// Z*, nRcdExists_1 and the rest), so each pass overwrites the previous row's state.
      /// </summary>
      protected void ProcessNestedLevel011( )
      {
         nGXsfl_105_idx = 0;
         while ( nGXsfl_105_idx < nRC_GXsfl_105 )
         {
            ReadRow011( ) ;
            // A row that neither existed nor was modified gets no database action, but its values
            // and flags are still posted back below.
            if ( ( nRcdExists_1 != 0 ) || ( nIsMod_1 != 0 ) )
            {
               standaloneNotModal011( ) ;
               GetKey011( ) ;
               // Worked cases: exists=0, deleted=0 gives an insert. Key found, exists=1, deleted=1
               // gives a delete. Key found, exists=1, deleted=0 gives an update. Key found with
               // exists=0 and deleted=1 does nothing. Key missing and not marked deleted raises
               // the record-deleted error.
               if ( ( nRcdExists_1 == 0 ) && ( nRcdDeleted_1 == 0 ) )
               {
                  // Gx_mode is set before Insert011 so that whatever runs inside it sees insert
                  // mode. AssignAttri also records the new value under the name "Gx_mode".
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert011( ) ;
               }
               else
               {
                  // RcdFound1 comes from GetKey011 just above. It tells whether the row's
                  // three-part key is still present in the table.
                  if ( RcdFound1 != 0 )
                  {
                     if ( ( nRcdDeleted_1 != 0 ) && ( nRcdExists_1 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete011( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_1 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update011( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The key has vanished and the row was not marked for deletion, so it cannot
                     // be updated. A key that is gone on a row marked deleted is left alone.
                     if ( nRcdDeleted_1 == 0 )
                     {
                        // The control name carries the row suffix, so the message attaches to that
                        // row's code cell. For example, with suffix "0002" the name is
                        // "CCSCODIGO_0002".
                        GXCCtl = "CCSCODIGO_" + sGXsfl_105_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        // Setting AnyError here later sends EndLevel0120 down the rollback branch,
                        // which undoes every row already saved in this request.
                        AnyError = 1;
                        GX_FocusControl = edtVELRANEXCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts the row's current values back under the row's control names. Numbers are
            // written with up to 6 digits, no decimals and a left trim. Dates use the "99/99/9999"
            // picture.
            ChangePostValue(edtVELRANEXCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3VELRANEXCodigo), 6, 0, ",", "")));
            ChangePostValue(edtVELRANEXIdSystem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A565VELRANEXIdSystem), 6, 0, ",", "")));
            ChangePostValue(edtVELRANEXRazonSocial_Internalname, StringUtil.RTrim( A318VELRANEXRazonSocial));
            ChangePostValue(edtVELRANEXBusinessCode_Internalname, StringUtil.RTrim( A305VELRANEXBusinessCode));
            ChangePostValue(edtVELRANEXUsername_Internalname, StringUtil.RTrim( A307VELRANEXUsername));
            ChangePostValue(edtVELRANEXPassword_Internalname, StringUtil.RTrim( A306VELRANEXPassword));
            ChangePostValue(edtVELRANEXCarpeta_Internalname, StringUtil.RTrim( A455VELRANEXCarpeta));
            ChangePostValue(edtVELRANEXFechaDesde_Internalname, context.localUtil.Format(A542VELRANEXFechaDesde, "99/99/9999"));
            ChangePostValue(edtVELRANEXFechaHasta_Internalname, context.localUtil.Format(A543VELRANEXFechaHasta, "99/99/9999"));
            ChangePostValue(edtVELRANEXUsuario_Internalname, StringUtil.RTrim( A1157VELRANEXUsuario));
            ChangePostValue(edtVELRANEXFecha_Internalname, context.localUtil.Format(A1158VELRANEXFecha, "99/99/9999"));
            ChangePostValue(edtVELRANEXHora_Internalname, StringUtil.RTrim( A1159VELRANEXHora));
            // Each "ZT_" entry holds the old-value (Z) copy of one field for this row, named field
            // plus row suffix. For example, suffix "0001" gives "ZT_Z3VELRANEXCodigo_0001". These
            // dates use DToC with a "/" separator instead of the display picture.
            ChangePostValue("ZT_" + "Z3VELRANEXCodigo_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3VELRANEXCodigo), 6, 0, ",", "")));
            ChangePostValue("ZT_" + "Z1157VELRANEXUsuario_"+sGXsfl_105_idx, StringUtil.RTrim( Z1157VELRANEXUsuario));
            ChangePostValue("ZT_" + "Z1158VELRANEXFecha_"+sGXsfl_105_idx, context.localUtil.DToC( Z1158VELRANEXFecha, 0, "/"));
            ChangePostValue("ZT_" + "Z1159VELRANEXHora_"+sGXsfl_105_idx, StringUtil.RTrim( Z1159VELRANEXHora));
            ChangePostValue("ZT_" + "Z565VELRANEXIdSystem_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z565VELRANEXIdSystem), 6, 0, ",", "")));
            ChangePostValue("ZT_" + "Z318VELRANEXRazonSocial_"+sGXsfl_105_idx, StringUtil.RTrim( Z318VELRANEXRazonSocial));
            ChangePostValue("ZT_" + "Z305VELRANEXBusinessCode_"+sGXsfl_105_idx, StringUtil.RTrim( Z305VELRANEXBusinessCode));
            ChangePostValue("ZT_" + "Z307VELRANEXUsername_"+sGXsfl_105_idx, StringUtil.RTrim( Z307VELRANEXUsername));
            ChangePostValue("ZT_" + "Z306VELRANEXPassword_"+sGXsfl_105_idx, StringUtil.RTrim( Z306VELRANEXPassword));
            ChangePostValue("ZT_" + "Z455VELRANEXCarpeta_"+sGXsfl_105_idx, StringUtil.RTrim( Z455VELRANEXCarpeta));
            ChangePostValue("ZT_" + "Z542VELRANEXFechaDesde_"+sGXsfl_105_idx, context.localUtil.DToC( Z542VELRANEXFechaDesde, 0, "/"));
            ChangePostValue("ZT_" + "Z543VELRANEXFechaHasta_"+sGXsfl_105_idx, context.localUtil.DToC( Z543VELRANEXFechaHasta, 0, "/"));
            // The three row flags are posted under names suffixed by the row index, so each row's
            // exists, deleted and modified state is kept separately.
            ChangePostValue("nRcdDeleted_1_" + sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_1), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_1_" + sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_1), 4, 0, ",", "")));
            ChangePostValue("nIsMod_1_" + sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_1), 4, 0, ",", "")));
            // The Enabled state of each cell is posted only for modified rows. It is written with
            // width 5 and a "." separator, unlike the "," used for the values above.
            if ( nIsMod_1 != 0 )
            {
               ChangePostValue("CCSCODIGO_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSIDSYSTEM_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSRAZONSOCIAL_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSBUSINESSCODE_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSUSERNAME_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsername_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSPASSWORD_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXPassword_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSCARPETA_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSFECHADESDE_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSFECHAHASTA_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSUSUARIO_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSFECHA_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSHORA_" + sGXsfl_105_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXHora_Enabled), 5, 0, ".", "")));
            }
         }
         // The row flags are shared fields, so they are zeroed after the last row. Otherwise the
         // final row's exists, modified and deleted values would linger into later processing.
         InitAll011( ) ;
         nRcdExists_1 = 0;
         nIsMod_1 = 0;
         nRcdDeleted_1 = 0;
      }

      /// <summary>
      /// Same per-row decision as ProcessNestedLevel011, applied to the second grid (nRC_GXsfl_123
      /// rows). Here rows are identified by a text service code, and the 111-suffixed flags and
      /// RcdFound111 are used. This method also never changes nGXsfl_123_idx after setting it to 0.
      /// </summary>
      protected void ProcessNestedLevel01111( )
      {
         nGXsfl_123_idx = 0;
         while ( nGXsfl_123_idx < nRC_GXsfl_123 )
         {
            ReadRow01111( ) ;
            if ( ( nRcdExists_111 != 0 ) || ( nIsMod_111 != 0 ) )
            {
               standaloneNotModal01111( ) ;
               GetKey01111( ) ;
               // Same decision table as the first grid: insert when neither exists nor deleted;
               // delete or update only when GetKey01111 found the key; otherwise report the record
               // as deleted.
               if ( ( nRcdExists_111 == 0 ) && ( nRcdDeleted_111 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert01111( ) ;
               }
               else
               {
                  if ( RcdFound111 != 0 )
                  {
                     if ( ( nRcdDeleted_111 != 0 ) && ( nRcdExists_111 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete01111( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_111 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update01111( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_111 == 0 )
                     {
                        // The error is tied to the service-code cell of the current row, for
                        // example "SERVICIOCODIGO_0003" when the suffix is "0003".
                        GXCCtl = "SERVICIOCODIGO_" + sGXsfl_123_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtServicioCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts back the service row's code, user, date and hour. The code and hour are
            // right-trimmed, and the date uses the "99/99/9999" picture.
            ChangePostValue(edtServicioCodigo_Internalname, StringUtil.RTrim( A1125ServicioCodigo));
            ChangePostValue(edtVELRANEXServicioUsuario_Internalname, StringUtil.RTrim( A1145VELRANEXServicioUsuario));
            ChangePostValue(edtVELRANEXServicioFecha_Internalname, context.localUtil.Format(A1146VELRANEXServicioFecha, "99/99/9999"));
            ChangePostValue(edtVELRANEXServicioHora_Internalname, StringUtil.RTrim( A1147VELRANEXServicioHora));
            // Old-value copies for the service row are posted under "ZT_" names with the row
            // suffix, as in the first grid.
            ChangePostValue("ZT_" + "Z1125ServicioCodigo_"+sGXsfl_123_idx, StringUtil.RTrim( Z1125ServicioCodigo));
            ChangePostValue("ZT_" + "Z1145VELRANEXServicioUsuario_"+sGXsfl_123_idx, StringUtil.RTrim( Z1145VELRANEXServicioUsuario));
            ChangePostValue("ZT_" + "Z1146VELRANEXServicioFecha_"+sGXsfl_123_idx, context.localUtil.DToC( Z1146VELRANEXServicioFecha, 0, "/"));
            ChangePostValue("ZT_" + "Z1147VELRANEXServicioHora_"+sGXsfl_123_idx, StringUtil.RTrim( Z1147VELRANEXServicioHora));
            ChangePostValue("nRcdDeleted_111_" + sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_111), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_111_" + sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_111), 4, 0, ",", "")));
            ChangePostValue("nIsMod_111_" + sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_111), 4, 0, ",", "")));
            // As in the first grid, the cells' Enabled values are posted only when the row was
            // modified.
            if ( nIsMod_111 != 0 )
            {
               ChangePostValue("SERVICIOCODIGO_" + sGXsfl_123_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCodigo_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSSERVICIOUSUARIO_" + sGXsfl_123_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioUsuario_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSSERVICIOFECHA_" + sGXsfl_123_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("CCSSERVICIOHORA_" + sGXsfl_123_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioHora_Enabled), 5, 0, ".", "")));
            }
         }
         // Clears the shared 111 flags so the last service row's state does not carry over.
         InitAll01111( ) ;
         nRcdExists_111 = 0;
         nIsMod_111 = 0;
         nRcdDeleted_111 = 0;
      }

      /// <summary>
      /// Each nested loop switches Gx_mode to INS, UPD or DLT per row. Without the saved copy in
      /// sMode20, the parent would continue in whatever mode the last child row set. The first grid
      /// is always processed before the second.
      /// </summary>
      protected void ProcessLevel0120( )
      {
         /* Save parent mode. */
         sMode20 = Gx_mode;
         ProcessNestedLevel011( ) ;
         ProcessNestedLevel01111( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the unit of work. It closes cursors, runs the before-complete hook, and then
      /// commits or rolls back every change made by the parent and both grids, based on AnyError.
      /// </summary>
      protected void EndLevel0120( )
      {
         // Cursor 5 is closed only outside insert mode. The other six cursors are closed in both
         // branches below.
         if ( ! IsIns( ) )
         {
            pr_default.close(5);
         }
         // AnyError is tested again after BeforeComplete0120 because the hook runs between the two
         // checks and could set it.
         if ( AnyError == 0 )
         {
            BeforeComplete0120( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(6);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            // A single commit covers all inserts, updates and deletes made while processing both
            // grids. ConfirmValues010 runs only if AnyError is still 0 after the commit call.
            context.CommitDataStores( "priderix",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues010( ) ;
            }
            // trnEnded is set after a commit attempt, whether or not ConfirmValues010 ran.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(6);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            // Any single error, such as one row's record-deleted message or an out-of-range date,
            // rolls back the whole save, including rows already written.
            context.RollbackDataStores( "priderix",pr_default);
         }
         // IsModified is cleared in both branches. On error, context.wjLoc is set to empty and
         // context.nUserReturn to 0.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Runs cursor 27 without parameters and loads the first row's key into A1tbCountry and
      /// A2VELRANEXGrupoID. ScanNext0120 reads further rows from the same cursor and ScanEnd0120
      /// closes it, so ScanStart0120 must run first.
      /// </summary>
      public void ScanStart0120( )
      {
         /* Scan By routine */
         /* Using cursor T000129 */
         pr_default.execute(27);
         // RcdFound20 is reset before the status check. A read with status 101 leaves it at 0, and
         // the key attributes keep their previous values.
         RcdFound20 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound20 = 1;
            A1tbCountry = T000129_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000129_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
      }

      /// <summary>
      /// Advances cursor 27 and sets RcdFound20 as ScanStart0120 does. At status 101 it returns 0
      /// and leaves the last key in place.
      /// </summary>
      protected void ScanNext0120( )
      {
         /* Scan next routine */
         pr_default.readNext(27);
         RcdFound20 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound20 = 1;
            A1tbCountry = T000129_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000129_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
      }

      /// <summary>
      /// Closes the cursor used by ScanStart0120 and ScanNext0120.
      /// </summary>
      protected void ScanEnd0120( )
      {
         pr_default.close(27);
      }

      protected void AfterConfirm0120( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0120( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0120( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0120( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// BeforeComplete0120 is the only one of these empty rule hooks called in the code shown,
      /// from EndLevel0120. Since it is empty, it never sets AnyError.
      /// </summary>
      protected void BeforeComplete0120( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0120( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on every parent-level control, including the key fields, the checkbox
      /// and the combo. Each value is echoed through AssignProp as a width-5 string.
      /// </summary>
      protected void DisableAttributes0120( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtVELRANEXGrupoDescripcion_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoDescripcion_Enabled), 5, 0), true);
         edtVELRANEXGrupoHost_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoHost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoHost_Enabled), 5, 0), true);
         edtVELRANEXGrupoBase_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoBase_Enabled), 5, 0), true);
         edtVELRANEXGrupoPort_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoPort_Enabled), 5, 0), true);
         edtVELRANEXGrupoToken_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoToken_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoToken_Enabled), 5, 0), true);
         edtVELRANEXGrupoUser_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoUser_Enabled), 5, 0), true);
         edtVELRANEXGrupoPasswd_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoPasswd_Enabled), 5, 0), true);
         edtVELRANEXGrupoExecute_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoExecute_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoExecute_Enabled), 5, 0), true);
         chkVELRANEXGrupoSecurity.Enabled = 0;
         AssignProp("", false, chkVELRANEXGrupoSecurity_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkVELRANEXGrupoSecurity.Enabled), 5, 0), true);
         cmbVELRANEXGrupoEstado.Enabled = 0;
         AssignProp("", false, cmbVELRANEXGrupoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbVELRANEXGrupoEstado.Enabled), 5, 0), true);
         edtVELRANEXGrupoUsuario_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoUsuario_Enabled), 5, 0), true);
         edtVELRANEXGrupoFecha_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoFecha_Enabled), 5, 0), true);
         edtVELRANEXGrupoHora_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoHora_Enabled), 5, 0), true);
         edtVELRANEXGrupoURL_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoURL_Enabled), 5, 0), true);
         edtVELRANEXGrupoDirectorio_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoDirectorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoDirectorio_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z old-value copies for a first-grid row. With GX_JID 23 or 0, they come from the
      /// T00016 buffers when not inserting, or from the current A values when inserting. With -23,
      /// every A value, including the three key parts, is copied.
      /// </summary>
      protected void ZM011( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the old values are taken from the row buffers of cursor T00016,
            // as that cursor last left them, not from the form.
            if ( ! IsIns( ) )
            {
               Z1157VELRANEXUsuario = T00016_A1157VELRANEXUsuario[0];
               Z1158VELRANEXFecha = T00016_A1158VELRANEXFecha[0];
               Z1159VELRANEXHora = T00016_A1159VELRANEXHora[0];
               Z565VELRANEXIdSystem = T00016_A565VELRANEXIdSystem[0];
               Z318VELRANEXRazonSocial = T00016_A318VELRANEXRazonSocial[0];
               Z305VELRANEXBusinessCode = T00016_A305VELRANEXBusinessCode[0];
               Z307VELRANEXUsername = T00016_A307VELRANEXUsername[0];
               Z306VELRANEXPassword = T00016_A306VELRANEXPassword[0];
               Z455VELRANEXCarpeta = T00016_A455VELRANEXCarpeta[0];
               Z542VELRANEXFechaDesde = T00016_A542VELRANEXFechaDesde[0];
               Z543VELRANEXFechaHasta = T00016_A543VELRANEXFechaHasta[0];
            }
            else
            {
               Z1157VELRANEXUsuario = A1157VELRANEXUsuario;
               Z1158VELRANEXFecha = A1158VELRANEXFecha;
               Z1159VELRANEXHora = A1159VELRANEXHora;
               Z565VELRANEXIdSystem = A565VELRANEXIdSystem;
               Z318VELRANEXRazonSocial = A318VELRANEXRazonSocial;
               Z305VELRANEXBusinessCode = A305VELRANEXBusinessCode;
               Z307VELRANEXUsername = A307VELRANEXUsername;
               Z306VELRANEXPassword = A306VELRANEXPassword;
               Z455VELRANEXCarpeta = A455VELRANEXCarpeta;
               Z542VELRANEXFechaDesde = A542VELRANEXFechaDesde;
               Z543VELRANEXFechaHasta = A543VELRANEXFechaHasta;
            }
         }
         // Load011 calls ZM011(-23) after reading a row, so right after a load every Z value
         // equals its A value.
         if ( GX_JID == -23 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z1157VELRANEXUsuario = A1157VELRANEXUsuario;
            Z1158VELRANEXFecha = A1158VELRANEXFecha;
            Z1159VELRANEXHora = A1159VELRANEXHora;
            Z565VELRANEXIdSystem = A565VELRANEXIdSystem;
            Z318VELRANEXRazonSocial = A318VELRANEXRazonSocial;
            Z305VELRANEXBusinessCode = A305VELRANEXBusinessCode;
            Z307VELRANEXUsername = A307VELRANEXUsername;
            Z306VELRANEXPassword = A306VELRANEXPassword;
            Z455VELRANEXCarpeta = A455VELRANEXCarpeta;
            Z542VELRANEXFechaDesde = A542VELRANEXFechaDesde;
            Z543VELRANEXFechaHasta = A543VELRANEXFechaHasta;
         }
      }

      protected void standaloneNotModal011( )
      {
      }

      /// <summary>
      /// Stamps the audit fields on each call: the user name from SdtGAMUser.getname(), Gx_time and
      /// Gx_date. It clears their null flags so the stamps are stored as values.
      /// </summary>
      protected void standaloneModal011( )
      {
         A1157VELRANEXUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
         n1157VELRANEXUsuario = false;
         A1159VELRANEXHora = Gx_time;
         n1159VELRANEXHora = false;
         A1158VELRANEXFecha = Gx_date;
         n1158VELRANEXFecha = false;
         // The code cell is editable only in insert mode, so an existing row's key part cannot be
         // changed. The AssignProp flag is the negation of bGXsfl_105_Refreshing.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         }
         else
         {
            edtVELRANEXCodigo_Enabled = 1;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         }
      }

      /// <summary>
      /// Reads one first-grid row by the full key (country, group ID, code) through cursor 28. It
      /// copies each column with its null flag into the A/n fields, then syncs the Z copies.
      /// </summary>
      protected void Load011( )
      {
         /* Using cursor T000130 */
         pr_default.execute(28, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         // Any status other than 101 counts as a hit. On a miss, RcdFound1 and the attributes keep
         // their earlier values.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound1 = 1;
            A1157VELRANEXUsuario = T000130_A1157VELRANEXUsuario[0];
            n1157VELRANEXUsuario = T000130_n1157VELRANEXUsuario[0];
            A1158VELRANEXFecha = T000130_A1158VELRANEXFecha[0];
            n1158VELRANEXFecha = T000130_n1158VELRANEXFecha[0];
            A1159VELRANEXHora = T000130_A1159VELRANEXHora[0];
            n1159VELRANEXHora = T000130_n1159VELRANEXHora[0];
            A565VELRANEXIdSystem = T000130_A565VELRANEXIdSystem[0];
            n565VELRANEXIdSystem = T000130_n565VELRANEXIdSystem[0];
            A318VELRANEXRazonSocial = T000130_A318VELRANEXRazonSocial[0];
            n318VELRANEXRazonSocial = T000130_n318VELRANEXRazonSocial[0];
            A305VELRANEXBusinessCode = T000130_A305VELRANEXBusinessCode[0];
            n305VELRANEXBusinessCode = T000130_n305VELRANEXBusinessCode[0];
            A307VELRANEXUsername = T000130_A307VELRANEXUsername[0];
            n307VELRANEXUsername = T000130_n307VELRANEXUsername[0];
            A306VELRANEXPassword = T000130_A306VELRANEXPassword[0];
            n306VELRANEXPassword = T000130_n306VELRANEXPassword[0];
            A455VELRANEXCarpeta = T000130_A455VELRANEXCarpeta[0];
            n455VELRANEXCarpeta = T000130_n455VELRANEXCarpeta[0];
            A542VELRANEXFechaDesde = T000130_A542VELRANEXFechaDesde[0];
            n542VELRANEXFechaDesde = T000130_n542VELRANEXFechaDesde[0];
            A543VELRANEXFechaHasta = T000130_A543VELRANEXFechaHasta[0];
            n543VELRANEXFechaHasta = T000130_n543VELRANEXFechaHasta[0];
            ZM011( -23) ;
         }
         // The cursor is closed and OnLoadActions011 (empty) runs whether or not a row was found.
         pr_default.close(28);
         OnLoadActions011( ) ;
      }

      protected void OnLoadActions011( )
      {
      }

      /// <summary>
      /// Validates one first-grid row. It resets nIsDirty_1, sets Gx_BScreen to 1, then
      /// range-checks the three date fields. Every check runs, so several messages can be raised at
      /// once, and focus ends on the last failing field.
      /// </summary>
      protected void CheckExtendedTable011( )
      {
         nIsDirty_1 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The audit stamp must come first, because VELRANEXFecha, checked last, is the date it
         // assigns.
         standaloneModal011( ) ;
         // A date passes if it is empty (DateTime.MinValue) or its date part is on or after 1 Jan
         // 1753. Time of day is dropped by ResetTime. For example, 31/12/1752 fails and 01/01/1753
         // passes.
         if ( ! ( (DateTime.MinValue==A542VELRANEXFechaDesde) || ( DateTimeUtil.ResetTime ( A542VELRANEXFechaDesde ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "CCSFECHADESDE_" + sGXsfl_105_idx;
            GX_msglist.addItem("Campo Fecha Desde fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFechaDesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same rule for the end date, reported on the row's CCSFECHAHASTA cell.
         if ( ! ( (DateTime.MinValue==A543VELRANEXFechaHasta) || ( DateTimeUtil.ResetTime ( A543VELRANEXFechaHasta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "CCSFECHAHASTA_" + sGXsfl_105_idx;
            GX_msglist.addItem("Campo Fecha Hasta fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFechaHasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same rule for the audit date. standaloneModal011 has just set it to Gx_date.
         if ( ! ( (DateTime.MinValue==A1158VELRANEXFecha) || ( DateTimeUtil.ResetTime ( A1158VELRANEXFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "CCSFECHA_" + sGXsfl_105_idx;
            GX_msglist.addItem("Campo VELRANEX Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors011( )
      {
      }

      protected void enableDisable011( )
      {
      }

      /// <summary>
      /// Only checks whether the row's three-part key exists, through cursor 29. It loads no
      /// columns. Unlike Load011, it sets RcdFound1 to 0 on a miss, and ProcessNestedLevel011
      /// branches on that value.
      /// </summary>
      protected void GetKey011( )
      {
         /* Using cursor T000131 */
         pr_default.execute(29, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound1 = 1;
         }
         else
         {
            RcdFound1 = 0;
         }
         pr_default.close(29);
      }
	}
}
