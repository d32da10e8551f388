/*
 * Runs the edit page for one group record that carries two editable grids: one of detail rows with
 * code, system id, business name, credentials, folder and date range, and one of service rows.
 * Process reads the posted event name and sends it to the Start, After Trn or Enter handlers.
 * CONFIRM_010 validates the header and then CONFIRM_011 and CONFIRM_01111 walk each grid row by
 * row. Those row walks set Gx_mode to INS, UPD or DLT for each row, so the caller saves the header
 * mode first and restores it afterwards. All of them report failure through the shared AnyError
 * flag and success through IsConfirmed, and they mirror changed values to the page with
 * AssignAttri and AssignProp.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted event name: the first character is a type, and "E" events ending in "."
      /// name a built-in event. For example "ESTART." gives type "E", then body "START." ends in
      /// ".", so "START" runs the Start routine.
      /// </summary>
      protected void Process( )
      {
         // Only form posts carry events; a GET request falls through with nothing handled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves wbHandled untouched, so the request is treated as
            // carrying no event.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the type character; the cast to short assumes the posted name fits
               // that range.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  // Events of any type other than "E" or "M" skip the inner decoding but are still
                  // flagged as handled.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Reuses sEvtType to hold the last character of the remaining body, which
                     // tells built-in events (ending in ".") from the others.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing "." so the name can be compared with the literal
                        // event names below.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before the user routine so the routine sees the
                           // loaded page state.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E11012 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E12012 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode the Enter event is marked handled but does nothing,
                           // so a view-only page cannot submit changes.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Event names not ending in "." lose their last four characters into
                        // sEvtType, and this method does no further dispatch on them.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not "M" ends here flagged as handled, including names
                  // that matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs once a transaction has finished (trnEnded == 1): it shows the pending end message,
      /// runs the After Trn routine and re-applies the page defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         // When no transaction has ended, only the pending message text is cleared.
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E12012 ();
            // trnEnded is reset before the defaults are re-applied, so a second call for the same
            // transaction does nothing but clear the message.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared for the next record, then both standalone
            // routines run again so their dates, time and enabled states are set once more after
            // the clear.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0120( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every call, so an end message is shown at most once.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Sets which standard buttons show for the current mode: the delete button is hidden in
      /// every mode, the enter button is hidden only in display mode, and the attributes are
      /// disabled in both display and delete modes.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each change to a visibility field is followed by AssignProp so the page gets the same
         // value.
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            // Display mode is read-only, so the confirm button is hidden as well; delete mode
            // keeps it so the deletion can be confirmed.
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0120( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only after a confirmation pass with no errors; delete mode gets the
      /// delete-confirmation message key and all other modes get the must-confirm key.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates the header first, then the first grid, then the second grid, stopping at the
      /// first stage that leaves AnyError set. IsConfirmed becomes 1 only when all three pass.
      /// </summary>
      protected void CONFIRM_010( )
      {
         // In delete mode only the delete checks run; in other modes the extended-table checks run
         // and their cursors are closed before the grids are read.
         BeforeValidate0120( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0120( ) ;
            }
            else
            {
               CheckExtendedTable0120( ) ;
               CloseExtendedTableCursors0120( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The grid routines overwrite Gx_mode with each row's own mode, so the header mode is
            // kept in sMode20.
            sMode20 = Gx_mode;
            // The service grid is only checked when the detail grid left AnyError at 0.
            CONFIRM_011( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_01111( ) ;
               if ( AnyError == 0 )
               {
                  // The header mode is restored before IsConfirmed is set, so the confirmed state
                  // is recorded under the header's mode and not the last row's.
                  Gx_mode = sMode20;
                  /* ' Update level parameters */
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            // Restores the mode again for the paths where a grid reported an error and the block
            // above did not run.
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Checks each posted row of grid 123 and decides per row whether it is an insert, update or
      /// delete, reporting duplicate keys and records that have vanished.
      /// </summary>
      protected void CONFIRM_01111( )
      {
         nGXsfl_123_idx = 0;
         // Nothing in this loop changes nGXsfl_123_idx, so it ends only because ReadRow01111 moves
         // the index forward; a row count of zero skips the loop.
         while ( nGXsfl_123_idx < nRC_GXsfl_123 )
         {
            ReadRow01111( ) ;
            // Rows neither loaded from the database nor edited are skipped by validation, but
            // their values are still posted back below.
            if ( ( nRcdExists_111 != 0 ) || ( nIsMod_111 != 0 ) )
            {
               GetKey01111( ) ;
               // A row that neither existed nor is marked deleted is new. If its key is already in
               // the table it is rejected as a duplicate; otherwise it is validated as an insert.
               if ( ( nRcdExists_111 == 0 ) && ( nRcdDeleted_111 == 0 ) )
               {
                  if ( RcdFound111 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate01111( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable01111( ) ;
                        CloseExtendedTableCursors01111( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The error is tied to this row's key control by suffixing the row index to
                     // the control name.
                     GXCCtl = "SERVICIOCODIGO_" + sGXsfl_123_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtServicioCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For a row that existed or is marked deleted: if the database record is found,
                  // a deleted mark means DLT and an edit means UPD.
                  if ( RcdFound111 != 0 )
                  {
                     // Example: exists 1, deleted 1, found 1 gives DLT; the record is fetched and
                     // loaded first so the delete checks see the stored values and not the posted
                     // ones.
                     if ( nRcdDeleted_111 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey01111( ) ;
                        Load01111( ) ;
                        BeforeValidate01111( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls01111( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is neither deleted nor edited needs no validation
                        // and keeps the previous mode.
                        if ( nIsMod_111 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate01111( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable01111( ) ;
                              CloseExtendedTableCursors01111( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The record is gone from the database but the row was not marked deleted, so
                     // it is reported as deleted elsewhere; a row marked deleted whose record is
                     // already gone is passed over without an error.
                     if ( nRcdDeleted_111 == 0 )
                     {
                        GXCCtl = "SERVICIOCODIGO_" + sGXsfl_123_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtServicioCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Runs for every row, valid or not, so the next post carries the row's current values.
            ChangePostValue( edtServicioCodigo_Internalname, StringUtil.RTrim( A1125ServicioCodigo)) ;
            ChangePostValue( edtVELRANEXServicioUsuario_Internalname, StringUtil.RTrim( A1145VELRANEXServicioUsuario)) ;
            ChangePostValue( edtVELRANEXServicioFecha_Internalname, context.localUtil.Format(A1146VELRANEXServicioFecha, "99/99/9999")) ;
            ChangePostValue( edtVELRANEXServicioHora_Internalname, StringUtil.RTrim( A1147VELRANEXServicioHora)) ;
            // The Z values go under "ZT_" names with the row suffix, so the stored values last
            // read for each row are carried through the page.
            ChangePostValue( "ZT_"+"Z1125ServicioCodigo_"+sGXsfl_123_idx, StringUtil.RTrim( Z1125ServicioCodigo)) ;
            ChangePostValue( "ZT_"+"Z1145VELRANEXServicioUsuario_"+sGXsfl_123_idx, StringUtil.RTrim( Z1145VELRANEXServicioUsuario)) ;
            ChangePostValue( "ZT_"+"Z1146VELRANEXServicioFecha_"+sGXsfl_123_idx, context.localUtil.DToC( Z1146VELRANEXServicioFecha, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z1147VELRANEXServicioHora_"+sGXsfl_123_idx, StringUtil.RTrim( Z1147VELRANEXServicioHora)) ;
            // The three row-state flags are posted back so the next round-trip classifies the row
            // the same way.
            ChangePostValue( "nRcdDeleted_111_"+sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_111), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_111_"+sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_111), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_111_"+sGXsfl_123_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_111), 4, 0, ",", ""))) ;
            // Enabled states are posted back only for edited rows.
            if ( nIsMod_111 != 0 )
            {
               ChangePostValue( "SERVICIOCODIGO_"+sGXsfl_123_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSSERVICIOUSUARIO_"+sGXsfl_123_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioUsuario_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSSERVICIOFECHA_"+sGXsfl_123_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSSERVICIOHORA_"+sGXsfl_123_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioHora_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Does for grid 105 what CONFIRM_01111 does for grid 123: it classifies each posted row as
      /// insert, update or delete with the same decision table, reports duplicate and vanished keys
      /// against that row's code control, and posts the row back.
      /// </summary>
      protected void CONFIRM_011( )
      {
         // As above, the loop ends only because ReadRow011 moves nGXsfl_105_idx forward.
         nGXsfl_105_idx = 0;
         while ( nGXsfl_105_idx < nRC_GXsfl_105 )
         {
            ReadRow011( ) ;
            if ( ( nRcdExists_1 != 0 ) || ( nIsMod_1 != 0 ) )
            {
               GetKey011( ) ;
               // Same cases as the other grid: new row → INS or duplicate error; found and deleted
               // → DLT; found and edited → UPD; not found and not deleted → deleted-record error.
               if ( ( nRcdExists_1 == 0 ) && ( nRcdDeleted_1 == 0 ) )
               {
                  if ( RcdFound1 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate011( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable011( ) ;
                        CloseExtendedTableCursors011( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "CCSCODIGO_" + sGXsfl_105_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtVELRANEXCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound1 != 0 )
                  {
                     if ( nRcdDeleted_1 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey011( ) ;
                        Load011( ) ;
                        BeforeValidate011( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls011( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_1 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate011( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable011( ) ;
                              CloseExtendedTableCursors011( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_1 == 0 )
                     {
                        GXCCtl = "CCSCODIGO_" + sGXsfl_105_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtVELRANEXCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Numbers are written with NToC and then LTrim, which removes the leading padding, so
            // a code of 42 posts as "42".
            ChangePostValue( edtVELRANEXCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3VELRANEXCodigo), 6, 0, ",", ""))) ;
            ChangePostValue( edtVELRANEXIdSystem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A565VELRANEXIdSystem), 6, 0, ",", ""))) ;
            ChangePostValue( edtVELRANEXRazonSocial_Internalname, StringUtil.RTrim( A318VELRANEXRazonSocial)) ;
            ChangePostValue( edtVELRANEXBusinessCode_Internalname, StringUtil.RTrim( A305VELRANEXBusinessCode)) ;
            ChangePostValue( edtVELRANEXUsername_Internalname, StringUtil.RTrim( A307VELRANEXUsername)) ;
            ChangePostValue( edtVELRANEXPassword_Internalname, StringUtil.RTrim( A306VELRANEXPassword)) ;
            ChangePostValue( edtVELRANEXCarpeta_Internalname, StringUtil.RTrim( A455VELRANEXCarpeta)) ;
            ChangePostValue( edtVELRANEXFechaDesde_Internalname, context.localUtil.Format(A542VELRANEXFechaDesde, "99/99/9999")) ;
            ChangePostValue( edtVELRANEXFechaHasta_Internalname, context.localUtil.Format(A543VELRANEXFechaHasta, "99/99/9999")) ;
            ChangePostValue( edtVELRANEXUsuario_Internalname, StringUtil.RTrim( A1157VELRANEXUsuario)) ;
            ChangePostValue( edtVELRANEXFecha_Internalname, context.localUtil.Format(A1158VELRANEXFecha, "99/99/9999")) ;
            ChangePostValue( edtVELRANEXHora_Internalname, StringUtil.RTrim( A1159VELRANEXHora)) ;
            // Current dates go out through Format with "99/99/9999", while the Z dates go out
            // through DToC with "/" as the separator.
            ChangePostValue( "ZT_"+"Z3VELRANEXCodigo_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3VELRANEXCodigo), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z1157VELRANEXUsuario_"+sGXsfl_105_idx, StringUtil.RTrim( Z1157VELRANEXUsuario)) ;
            ChangePostValue( "ZT_"+"Z1158VELRANEXFecha_"+sGXsfl_105_idx, context.localUtil.DToC( Z1158VELRANEXFecha, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z1159VELRANEXHora_"+sGXsfl_105_idx, StringUtil.RTrim( Z1159VELRANEXHora)) ;
            ChangePostValue( "ZT_"+"Z565VELRANEXIdSystem_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z565VELRANEXIdSystem), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z318VELRANEXRazonSocial_"+sGXsfl_105_idx, StringUtil.RTrim( Z318VELRANEXRazonSocial)) ;
            ChangePostValue( "ZT_"+"Z305VELRANEXBusinessCode_"+sGXsfl_105_idx, StringUtil.RTrim( Z305VELRANEXBusinessCode)) ;
            ChangePostValue( "ZT_"+"Z307VELRANEXUsername_"+sGXsfl_105_idx, StringUtil.RTrim( Z307VELRANEXUsername)) ;
            ChangePostValue( "ZT_"+"Z306VELRANEXPassword_"+sGXsfl_105_idx, StringUtil.RTrim( Z306VELRANEXPassword)) ;
            ChangePostValue( "ZT_"+"Z455VELRANEXCarpeta_"+sGXsfl_105_idx, StringUtil.RTrim( Z455VELRANEXCarpeta)) ;
            ChangePostValue( "ZT_"+"Z542VELRANEXFechaDesde_"+sGXsfl_105_idx, context.localUtil.DToC( Z542VELRANEXFechaDesde, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z543VELRANEXFechaHasta_"+sGXsfl_105_idx, context.localUtil.DToC( Z543VELRANEXFechaHasta, 0, "/")) ;
            ChangePostValue( "nRcdDeleted_1_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_1), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_1_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_1), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_1_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_1), 4, 0, ",", ""))) ;
            // As in the other grid, enabled flags are posted only for edited rows.
            if ( nIsMod_1 != 0 )
            {
               ChangePostValue( "CCSCODIGO_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSIDSYSTEM_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSRAZONSOCIAL_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSBUSINESSCODE_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSUSERNAME_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsername_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSPASSWORD_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXPassword_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSCARPETA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSFECHADESDE_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSFECHAHASTA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSUSUARIO_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSFECHA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CCSHORA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXHora_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption010( )
      {
      }

      /// <summary>
      /// Start routine: loads the shared page context and title icons, hands the current session
      /// token and the service code's edit control to the service combo, and reads the transaction
      /// context from the web session.
      /// </summary>
      protected void E11012( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext);
         // The temporary is seeded with the current icons and then filled by the out parameter,
         // and the result is copied back.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV15DDO_TitleSettingsIcons;
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
         AV15DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
         // The session token read here goes to the combo as its OAuth token; AV20GAMErrors
         // receives the session call's errors.
         AV19GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV20GAMErrors);
         Combo_serviciocodigo_Gamoauthtoken = AV19GAMSession.gxTpr_Token;
         ucCombo_serviciocodigo.SendProperty(context, "", false, Combo_serviciocodigo_Internalname, "GAMOAuthToken", Combo_serviciocodigo_Gamoauthtoken);
         // The combo is told which control's title to take over, here the service code edit field.
         Combo_serviciocodigo_Titlecontrolidtoreplace = edtServicioCodigo_Internalname;
         ucCombo_serviciocodigo.SendProperty(context, "", false, Combo_serviciocodigo_Internalname, "TitleControlIdToReplace", Combo_serviciocodigo_Titlecontrolidtoreplace);
         // TrnContext is rebuilt from the XML stored in the web session under "TrnContext"; its
         // Callerondelete flag is what E12012 reads later.
         AV12TrnContext.FromXml(AV13WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After Trn routine: after a delete whose caller did not ask to handle deletion, it goes to
      /// the list page. In every mode it then returns to the caller with no parameters.
      /// </summary>
      protected void E12012( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Both conditions must hold: mode is DLT and Callerondelete is false. An update or insert
         // never takes this redirect.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV12TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("priderixww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Runs in every mode: empty return parameters and nUserReturn = 1 make the page return to
         // its caller, and the form is disabled.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z fields from one of two sources, chosen by GX_JID: 22 or 0 copy the group
      /// columns, and -22 takes the snapshot described in the comment below.
      /// </summary>
      protected void ZM0120( short GX_JID )
      {
         // Other GX_JID values leave this first block untouched.
         if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the Z values come from the first row of the T00018 buffer, the
            // record as read from the database.
            if ( ! IsIns( ) )
            {
               Z1154VELRANEXGrupoUsuario = T00018_A1154VELRANEXGrupoUsuario[0];
               Z1155VELRANEXGrupoFecha = T00018_A1155VELRANEXGrupoFecha[0];
               Z1156VELRANEXGrupoHora = T00018_A1156VELRANEXGrupoHora[0];
               Z319VELRANEXGrupoDescripcion = T00018_A319VELRANEXGrupoDescripcion[0];
               Z445VELRANEXGrupoHost = T00018_A445VELRANEXGrupoHost[0];
               Z446VELRANEXGrupoBase = T00018_A446VELRANEXGrupoBase[0];
               Z447VELRANEXGrupoPort = T00018_A447VELRANEXGrupoPort[0];
               Z448VELRANEXGrupoToken = T00018_A448VELRANEXGrupoToken[0];
               Z449VELRANEXGrupoUser = T00018_A449VELRANEXGrupoUser[0];
               Z450VELRANEXGrupoPasswd = T00018_A450VELRANEXGrupoPasswd[0];
               Z451VELRANEXGrupoExecute = T00018_A451VELRANEXGrupoExecute[0];
               Z452VELRANEXGrupoSecurity = T00018_A452VELRANEXGrupoSecurity[0];
               Z453VELRANEXGrupoURL = T00018_A453VELRANEXGrupoURL[0];
               Z454VELRANEXGrupoEstado = T00018_A454VELRANEXGrupoEstado[0];
               Z1685VELRANEXGrupoDirectorio = T00018_A1685VELRANEXGrupoDirectorio[0];
            }
            else
            {
               // In insert mode there is no stored record, so the Z values are taken from the
               // current A values.
               Z1154VELRANEXGrupoUsuario = A1154VELRANEXGrupoUsuario;
               Z1155VELRANEXGrupoFecha = A1155VELRANEXGrupoFecha;
               Z1156VELRANEXGrupoHora = A1156VELRANEXGrupoHora;
               Z319VELRANEXGrupoDescripcion = A319VELRANEXGrupoDescripcion;
               Z445VELRANEXGrupoHost = A445VELRANEXGrupoHost;
               Z446VELRANEXGrupoBase = A446VELRANEXGrupoBase;
               Z447VELRANEXGrupoPort = A447VELRANEXGrupoPort;
               Z448VELRANEXGrupoToken = A448VELRANEXGrupoToken;
               Z449VELRANEXGrupoUser = A449VELRANEXGrupoUser;
               Z450VELRANEXGrupoPasswd = A450VELRANEXGrupoPasswd;
               Z451VELRANEXGrupoExecute = A451VELRANEXGrupoExecute;
               Z452VELRANEXGrupoSecurity = A452VELRANEXGrupoSecurity;
               Z453VELRANEXGrupoURL = A453VELRANEXGrupoURL;
               Z454VELRANEXGrupoEstado = A454VELRANEXGrupoEstado;
               Z1685VELRANEXGrupoDirectorio = A1685VELRANEXGrupoDirectorio;
            }
         }
         // This snapshot also copies the key fields tbCountry and VELRANEXGrupoID, which the other
         // branch leaves out.
         if ( GX_JID == -22 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z1154VELRANEXGrupoUsuario = A1154VELRANEXGrupoUsuario;
            Z1155VELRANEXGrupoFecha = A1155VELRANEXGrupoFecha;
            Z1156VELRANEXGrupoHora = A1156VELRANEXGrupoHora;
            Z319VELRANEXGrupoDescripcion = A319VELRANEXGrupoDescripcion;
            Z445VELRANEXGrupoHost = A445VELRANEXGrupoHost;
            Z446VELRANEXGrupoBase = A446VELRANEXGrupoBase;
            Z447VELRANEXGrupoPort = A447VELRANEXGrupoPort;
            Z448VELRANEXGrupoToken = A448VELRANEXGrupoToken;
            Z449VELRANEXGrupoUser = A449VELRANEXGrupoUser;
            Z450VELRANEXGrupoPasswd = A450VELRANEXGrupoPasswd;
            Z451VELRANEXGrupoExecute = A451VELRANEXGrupoExecute;
            Z452VELRANEXGrupoSecurity = A452VELRANEXGrupoSecurity;
            Z453VELRANEXGrupoURL = A453VELRANEXGrupoURL;
            Z454VELRANEXGrupoEstado = A454VELRANEXGrupoEstado;
            Z1685VELRANEXGrupoDirectorio = A1685VELRANEXGrupoDirectorio;
         }
      }

      /// <summary>
      /// Sets the defaults that hold whatever the mode: current time and date, a disabled delete
      /// button, and locked key fields when their values came in as parameters.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Time and date are refreshed on every call, so AfterTrn's repeated calls show the moment
         // of the latest transaction.
         Gx_time = context.localUtil.Time( );
         AssignAttri("", false, "Gx_time", Gx_time);
         // The date is sent with a two-digit year ("99/99/99"), unlike the four-digit year used in
         // the grids.
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // The country key can be edited only when AV8tbCountry is blank after trailing spaces are
         // trimmed; "AB  " trims to "AB" and locks the field, while a value of spaces only leaves
         // it editable.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // The group id field is locked when AV7VELRANEXGrupoID has a value; when it is blank,
         // this method leaves the field's enabled state as it was.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
      }
   }
}
