/*
 * Handles the posted events and the confirm step of a web transaction form that has a header
 * record and several grids of child rows. Process reads the event name from the POST, strips its
 * type prefix and trailing marker, and runs the matching start, after-transaction or enter
 * handler. CONFIRM_0G0 validates the header, then calls the level confirms one after another while
 * AnyError stays 0. Each level walks its grid rows, chooses insert, update or delete per row from
 * the posted flags and a key lookup, sets Gx_mode to match, and writes the row's values back to
 * the post. Gx_mode, AnyError and IsConfirmed are shared by all of them, so the header mode is
 * saved before the levels run and restored afterwards.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Mail;

namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches one posted event. Only POST requests with a non-empty _EventName do anything; a
      /// GET, or a POST without an event name, leaves wbHandled untouched.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. For example,
               // "EENTER." gives type "E" and name "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and are not marked handled here. Every
               // other type ends with wbHandled set to 1 below, even when no handler matches.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events, a trailing "." marks a standard event. Dropping it turns
                     // "ENTER." into "ENTER", which is then compared with the three known names.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // dynload_actions runs before the user event, so the event sees the
                           // state that it prepares.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E110G2 */
                           E110G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E120G2 */
                           E120G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter does nothing in display mode. In every other mode it goes
                           // through btn_enter.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                        // A name without the trailing "." is split into its last four characters
                        // and the remainder. Neither part is used again within this method.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction ends. It shows the end-of-transaction message, runs the
      /// after-transaction event, and resets the form for the next record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is added only when it is non-blank after trimming trailing spaces, so a
            // string of spaces shows nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E120G2 */
            E120G2 ();
            // trnEnded is cleared before the standalone rules run again. This keeps a second call
            // from repeating the message and the event.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared and the standalone rules run once more, so
            // their defaults apply to the blank record rather than to the one just saved.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0G103( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared whether or not a transaction ended, so it cannot reach a
         // later request.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         // Returns an empty string rather than any description of the form.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Always returns null; the form supplies no content info.
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Sets button visibility and field editability from the current mode. The delete button is
      /// hidden in every mode. In display mode the enter button is hidden as well, and in display
      /// or delete mode all header attributes are disabled.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         // The visibility value is sent to the client as a left-trimmed integer string, so 0
         // becomes "0".
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp() || IsDlt() )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0G103( ) ;
         }
      }

      /// <summary>
      /// Adds a status message only after a confirm that passed without errors. Delete mode gets
      /// the confirm-delete message; every other mode gets the must-confirm message.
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
      /// Validates the header first. Delete mode runs the delete checks, and other modes run the
      /// extended-table checks and then close their cursors. The child levels run only when the
      /// header has no errors.
      /// </summary>
      protected void CONFIRM_0G0( )
      {
         BeforeValidate0G103( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0G103( ) ;
            }
            else
            {
               CheckExtendedTable0G103( ) ;
               CloseExtendedTableCursors0G103( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // Each child level sets Gx_mode to INS, UPD or DLT for its own rows. The header mode
            // is therefore saved here and restored both on success and on failure.
            sMode103 = Gx_mode;
            // The levels run in a fixed order, and each one starts only if every earlier one left
            // AnyError at 0. The first failing level stops the chain.
            CONFIRM_0G104( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0G105( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_0G106( ) ;
                  if ( AnyError == 0 )
                  {
                     CONFIRM_0G107( ) ;
                     if ( AnyError == 0 )
                     {
                        CONFIRM_0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           CONFIRM_0G109( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Restore parent mode. */
                              Gx_mode = sMode103;
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              // IsConfirmed is set for the whole form only at this point, after
                              // the header and every level have passed.
                              IsConfirmed = 1;
                              AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                           }
                        }
                     }
                  }
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode103;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Confirms each row of grid 339. Rows whose exists flag and modified flag are both 0 are not
      /// checked, but their values are still posted back. An error in one row does not stop the
      /// loop, so later rows are still read and posted.
      /// </summary>
      protected void CONFIRM_0G109( )
      {
         nGXsfl_339_idx = 0;
         // The loop body never changes nGXsfl_339_idx directly. It relies on the per-row calls to
         // advance the index until it reaches nRC_GXsfl_339.
         while ( nGXsfl_339_idx < nRC_GXsfl_339 )
         {
            ReadRow0G109( ) ;
            if ( ( nRcdExists_109 != 0 ) || ( nIsMod_109 != 0 ) )
            {
               GetKey0G109( ) ;
               // A row that neither exists nor is marked deleted is a new row. It is inserted only
               // if GetKey0G109 found no record with that key; otherwise a duplicate-key error is
               // raised on the row's line field.
               if ( ( nRcdExists_109 == 0 ) && ( nRcdDeleted_109 == 0 ) )
               {
                  if ( RcdFound109 == 0 )
                  {
                     // Gx_mode is set per row, so the mode left behind is the one for the last row
                     // checked. The caller restores the header mode afterwards.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0G109( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G109( ) ;
                        CloseExtendedTableCursors0G109( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is set by each row that passes. An error raised on
                           // another row stays in AnyError.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name carries the row suffix, such as "INT_ALL_LINEA_" plus
                     // sGXsfl_339_idx, so the message and the focus land on the offending row.
                     GXCCtl = "INT_ALL_LINEA_" + sGXsfl_339_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtINT_ALL_Linea_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Existing or deleted rows require the record to be found. A found, deleted row
                  // is reloaded by key and goes through the delete checks. A found, modified row
                  // goes through the update checks. A found row that is unmodified and not deleted
                  // is left alone.
                  if ( RcdFound109 != 0 )
                  {
                     if ( nRcdDeleted_109 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The stored record is loaded before BeforeValidate0G109, so the delete
                        // checks see the database values and not the posted ones.
                        getByPrimaryKey0G109( ) ;
                        Load0G109( ) ;
                        BeforeValidate0G109( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G109( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_109 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0G109( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G109( ) ;
                              CloseExtendedTableCursors0G109( ) ;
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
                     // The record was not found for a row the page thinks exists, which gives a
                     // record-deleted error. If the row was also marked deleted, nothing is
                     // reported, because the desired result is already in place.
                     if ( nRcdDeleted_109 == 0 )
                     {
                        GXCCtl = "INT_ALL_LINEA_" + sGXsfl_339_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtINT_ALL_Linea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts the row's current values back so the grid keeps them on the next round trip.
            // Quantities use 7 digits with 2 decimals, amounts use 12 with 2, and the line number
            // uses 4 with 0.
            ChangePostValue(edtINT_ALL_Linea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A944INT_ALL_Linea), 4, 0, ",", ""))) ;
            ChangePostValue(edtINT_ALL_Codigo_Internalname, StringUtil.RTrim( A950INT_ALL_Codigo)) ;
            ChangePostValue(edtINT_ALL_Descripcion_Internalname, A951INT_ALL_Descripcion) ;
            ChangePostValue(edtINT_ALL_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A952INT_ALL_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue(edtINT_ALL_Precio_Internalname, StringUtil.LTrim( StringUtil.NToC( A953INT_ALL_Precio, 12, 2, ",", ""))) ;
            ChangePostValue(edtINT_ALL_Descuento_Internalname, StringUtil.LTrim( StringUtil.NToC( A954INT_ALL_Descuento, 12, 2, ",", ""))) ;
            ChangePostValue(edtINT_ALL_Total_Internalname, StringUtil.LTrim( StringUtil.NToC( A955INT_ALL_Total, 12, 2, ",", ""))) ;
            ChangePostValue(edtINT_ALL_TipoRepuesto_Internalname, A956INT_ALL_TipoRepuesto) ;
            ChangePostValue(edtINT_ALL_Servicio_Internalname, A957INT_ALL_Servicio) ;
            ChangePostValue(edtINT_ALL_Asesor_Internalname, A958INT_ALL_Asesor) ;
            ChangePostValue(edtINT_ALL_Mecanico_Internalname, A959INT_ALL_Mecanico) ;
            // The Z values are the row's previously stored values. They are posted under "ZT_"
            // names with the row suffix so that the next request can compare old values with new
            // ones.
            ChangePostValue("ZT_"+"Z944INT_ALL_Linea_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z944INT_ALL_Linea), 4, 0, ",", ""))) ;
            ChangePostValue("ZT_"+"Z950INT_ALL_Codigo_"+sGXsfl_339_idx, StringUtil.RTrim( Z950INT_ALL_Codigo)) ;
            ChangePostValue("ZT_"+"Z951INT_ALL_Descripcion_"+sGXsfl_339_idx, Z951INT_ALL_Descripcion) ;
            ChangePostValue("ZT_"+"Z952INT_ALL_Cantidad_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z952INT_ALL_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z953INT_ALL_Precio_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z953INT_ALL_Precio, 12, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z954INT_ALL_Descuento_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z954INT_ALL_Descuento, 12, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z955INT_ALL_Total_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z955INT_ALL_Total, 12, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z956INT_ALL_TipoRepuesto_"+sGXsfl_339_idx, Z956INT_ALL_TipoRepuesto) ;
            ChangePostValue("ZT_"+"Z957INT_ALL_Servicio_"+sGXsfl_339_idx, Z957INT_ALL_Servicio) ;
            ChangePostValue("ZT_"+"Z958INT_ALL_Asesor_"+sGXsfl_339_idx, Z958INT_ALL_Asesor) ;
            ChangePostValue("ZT_"+"Z959INT_ALL_Mecanico_"+sGXsfl_339_idx, Z959INT_ALL_Mecanico) ;
            // The deleted, exists and modified flags are posted back per row, and ReadRow0G109
            // reads them again on the next confirm.
            ChangePostValue("nRcdDeleted_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_109), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_109), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_109), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows. They use "." as the separator,
            // while the field values use ",".
            if ( nIsMod_109 != 0 )
            {
               ChangePostValue("INT_ALL_LINEA_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_CODIGO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_DESCRIPCION_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_CANTIDAD_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_PRECIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_DESCUENTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_TOTAL_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Total_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_TIPOREPUESTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_SERVICIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_ASESOR_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ALL_MECANICO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Confirms each row of grid 329 with the same rules as grid 339. New rows are inserted
      /// unless the key already exists, found and deleted rows are checked for delete, and found
      /// and modified rows are checked for update. Errors are reported on the row's type field.
      /// </summary>
      protected void CONFIRM_0G108( )
      {
         nGXsfl_329_idx = 0;
         // As with grid 339, the index is advanced only by the per-row calls. The loop ends once
         // nGXsfl_329_idx reaches nRC_GXsfl_329.
         while ( nGXsfl_329_idx < nRC_GXsfl_329 )
         {
            ReadRow0G108( ) ;
            if ( ( nRcdExists_108 != 0 ) || ( nIsMod_108 != 0 ) )
            {
               GetKey0G108( ) ;
               if ( ( nRcdExists_108 == 0 ) && ( nRcdDeleted_108 == 0 ) )
               {
                  // Insert case: no record with this key was found, so the row is validated as
                  // new. A found key gives a duplicate-key error on INT_MES_TIPO for this row.
                  if ( RcdFound108 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0G108( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G108( ) ;
                        CloseExtendedTableCursors0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "INT_MES_TIPO_" + sGXsfl_329_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtINT_Mes_Tipo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound108 != 0 )
                  {
                     if ( nRcdDeleted_108 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The record is fetched and loaded before validating, so
                        // OnDeleteControls0G108 checks the stored row.
                        getByPrimaryKey0G108( ) ;
                        Load0G108( ) ;
                        BeforeValidate0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G108( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_108 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0G108( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G108( ) ;
                              CloseExtendedTableCursors0G108( ) ;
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
                     // The page treats the row as existing, but the record is gone. This is an
                     // error unless the row was also marked deleted.
                     if ( nRcdDeleted_108 == 0 )
                     {
                        GXCCtl = "INT_MES_TIPO_" + sGXsfl_329_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtINT_Mes_Tipo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts back the type, code, quantity (7,2) and value (12,2), followed by their Z
            // copies, the three row flags, and the enabled states of modified rows. The next
            // request rebuilds the row from these.
            ChangePostValue(edtINT_Mes_Tipo_Internalname, StringUtil.RTrim( A558INT_Mes_Tipo)) ;
            ChangePostValue(edtINT_Mes_Codigo_Internalname, StringUtil.RTrim( A559INT_Mes_Codigo)) ;
            ChangePostValue(edtINT_Mes_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A560INT_Mes_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue(edtINT_Mes_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A561INT_Mes_Valor, 12, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z558INT_Mes_Tipo_"+sGXsfl_329_idx, StringUtil.RTrim( Z558INT_Mes_Tipo)) ;
            ChangePostValue("ZT_"+"Z559INT_Mes_Codigo_"+sGXsfl_329_idx, StringUtil.RTrim( Z559INT_Mes_Codigo)) ;
            ChangePostValue("ZT_"+"Z560INT_Mes_Cantidad_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( Z560INT_Mes_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z561INT_Mes_Valor_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( Z561INT_Mes_Valor, 12, 2, ",", ""))) ;
            ChangePostValue("nRcdDeleted_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_108), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_108), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_108), 4, 0, ",", ""))) ;
            if ( nIsMod_108 != 0 )
            {
               ChangePostValue("INT_MES_TIPO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_MES_CODIGO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_MES_CANTIDAD_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_MES_VALOR_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Confirms each row of grid 320 with the same insert, update and delete rules as the other
      /// grids. Errors and focus go to the row's INT_ADI_CODIGO field.
      /// </summary>
      protected void CONFIRM_0G107( )
      {
         nGXsfl_320_idx = 0;
         // The loop runs until nGXsfl_320_idx reaches nRC_GXsfl_320. With nRC_GXsfl_320 at 0, no
         // row is read or posted.
         while ( nGXsfl_320_idx < nRC_GXsfl_320 )
         {
            ReadRow0G107( ) ;
            if ( ( nRcdExists_107 != 0 ) || ( nIsMod_107 != 0 ) )
            {
               GetKey0G107( ) ;
               // For example, a newly added row has nRcdExists_107 = 0 and nRcdDeleted_107 = 0. If
               // GetKey0G107 finds no record, it is validated in INS mode; if it does find one, a
               // duplicate-key error is raised.
               if ( ( nRcdExists_107 == 0 ) && ( nRcdDeleted_107 == 0 ) )
               {
                  if ( RcdFound107 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0G107( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G107( ) ;
                        CloseExtendedTableCursors0G107( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "INT_ADI_CODIGO_" + sGXsfl_320_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtINT_Adi_Codigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For example, an existing row with nIsMod_107 = 1, nRcdDeleted_107 = 0 and
                  // RcdFound107 = 1 is validated in UPD mode. The same row with nRcdDeleted_107 =
                  // 1 is instead loaded and checked in DLT mode.
                  if ( RcdFound107 != 0 )
                  {
                     if ( nRcdDeleted_107 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0G107( ) ;
                        Load0G107( ) ;
                        BeforeValidate0G107( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G107( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_107 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0G107( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G107( ) ;
                              CloseExtendedTableCursors0G107( ) ;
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
                     if ( nRcdDeleted_107 == 0 )
                     {
                        GXCCtl = "INT_ADI_CODIGO_" + sGXsfl_320_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtINT_Adi_Codigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts back the code, quantity (7,2) and value (12,2), then their Z copies and the
            // row flags, so the grid survives the round trip.
            ChangePostValue(edtINT_Adi_Codigo_Internalname, StringUtil.RTrim( A441INT_Adi_Codigo)) ;
            ChangePostValue(edtINT_Adi_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A556INT_Adi_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue(edtINT_Adi_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A557INT_Adi_Valor, 12, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z441INT_Adi_Codigo_"+sGXsfl_320_idx, StringUtil.RTrim( Z441INT_Adi_Codigo)) ;
            ChangePostValue("ZT_"+"Z556INT_Adi_Cantidad_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( Z556INT_Adi_Cantidad, 7, 2, ",", ""))) ;
            ChangePostValue("ZT_"+"Z557INT_Adi_Valor_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( Z557INT_Adi_Valor, 12, 2, ",", ""))) ;
            ChangePostValue("nRcdDeleted_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_107), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_107), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_107), 4, 0, ",", ""))) ;
            // Enabled states go back only for modified rows. Unmodified rows keep whatever the
            // page already holds.
            if ( nIsMod_107 != 0 )
            {
               ChangePostValue("INT_ADI_CODIGO_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ADI_CANTIDAD_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("INT_ADI_VALOR_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }
   }
}
