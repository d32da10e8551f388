/*
 * Handles posted events and per-record logic for a web form that edits one record identified by
 * five key fields: country, group id, parent record id, branch id and detail record id. Process
 * decodes the posted event name and dispatches to the start routine, the after-transaction routine
 * or the enter button, while AfterTrn shows the end-of-transaction message and resets the form.
 * standaloneNotModal and standaloneModal copy key values passed in through AV variables into the A
 * fields and lock their editors. Load0750, GetKey0750, CheckExtendedTable0750 and gxLoad_20 run
 * numbered pr_default cursors on those A fields, and ZM0750 keeps Z copies as old values. Changed
 * values and control properties go out through AssignAttri and AssignProp so the client page sees
 * them.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetail : GeneXus.Http.GXDataArea
                                           , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Acts only on POST requests, where _EventName holds a one-letter type followed by the event
      /// name. For example "ESTART." gives type "E" and "START.", and because it ends in "." the
      /// dot is removed and the start routine E11072 runs. A GET request, or a POST with an empty
      /// _EventName, does nothing here.
      /// </summary>
      protected void Process( )
      {
         if ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // The grid id and row id are stored in fields alongside the event name.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( GeneXus.Utils.StringUtil.Len( sEvt) > 0 ) )
            {
               sEvtType = GeneXus.Utils.StringUtil.Left( sEvt, 1);
               // Drops the first character, the event type, keeping Len-1 characters from the
               // right.
               sEvt = GeneXus.Utils.StringUtil.Right( sEvt, (short)(GeneXus.Utils.StringUtil.Len( sEvt)-1));
               // Type "M" skips all dispatch and also leaves wbHandled unset.
               if ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the name; only names
                     // ending in "." are dispatched.
                     sEvtType = GeneXus.Utils.StringUtil.Right( sEvt, 1);
                     if ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = GeneXus.Utils.StringUtil.Left( sEvt, (short)(GeneXus.Utils.StringUtil.Len( sEvt)-1));
                        if ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before the start routine, as it does for AFTER
                           // TRN.
                           dynload_actions( ) ;
                           E11072 ();
                        }
                        else if ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12072 ();
                        }
                        else if ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode ENTER is marked handled but btn_enter is not called,
                           // so nothing is saved.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any event whose type is not "M" ends up marked handled, including names that
                  // match none of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only once a transaction has ended (trnEnded is 1). It shows the pending message, runs
      /// the after-transaction routine E12072, clears the flag and reapplies the standalone rules.
      /// In insert mode it also clears the record for the next insertion.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The message is shown with its code only when the text is not blank after a right
               // trim.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E12072 */
            E12072 ();
            // Clearing the flag before reapplying the standalone rules stops a later call from
            // repeating this block for the same transaction.
            trnEnded = 0;
            standaloneNotModal();
            standaloneModal();
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll0750( ) ;
               // The standalone rules run again after the clear so that key values passed in and
               // the insert default for the country are restored on the blank record.
               standaloneNotModal();
               standaloneModal();
            }
         }
         // The message text is cleared even when no transaction ended, so an old message cannot
         // show on a later pass.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Hides the delete button in every mode. Display and delete modes also disable the attribute
      /// editors, and display mode also hides the enter button.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp() || IsDlt( )  )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( )  )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            // Attribute editors are disabled only in display or delete mode; in insert and update
            // modes they keep their current state.
            DisableAttributes0750( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that found no errors. Delete mode gets
      /// GXM_confdelete and every other mode gets GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( )  )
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
      /// Validates the record before it is saved. Delete mode runs the delete checks; other modes
      /// run CheckExtendedTable0750 and then close its cursor. IsConfirmed becomes 1, and is sent
      /// to the client, only when AnyError is still 0 after these steps.
      /// </summary>
      protected void CONFIRM_070( )
      {
         BeforeValidate0750( ) ;
         // An error raised by BeforeValidate0750 skips both the delete checks and the
         // extended-table checks.
         if ( AnyError == 0 )
         {
            if ( IsDlt( )  )
            {
               OnDeleteControls0750( ) ;
            }
            else
            {
               CheckExtendedTable0750( ) ;
               CloseExtendedTableCursors0750( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption070( )
      {
      }

      /// <summary>
      /// Start routine: loads the WWP context and reads the transaction context from the web
      /// session key "TrnContext" into AV15TrnContext. E12072 later reads Callerondelete from that
      /// object, so this routine has to run first for the session value to count.
      /// </summary>
      protected void E11072( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV12WWPContext) ;
         AV15TrnContext.FromXml(AV16WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-transaction routine. After a delete it goes to the list page unless the caller's
      /// context says the caller handles deletes. In every mode it then returns to the caller with
      /// empty return parameters.
      /// </summary>
      protected void E12072( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Gx_mode "DLT" is delete mode. The redirect is skipped when
         // AV15TrnContext.gxTpr_Callerondelete is true.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV15TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("jsonsparepartssalesdetailww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Empty return parameters and metadata are set, and nUserReturn set to 1, so control
         // returns to the calling object with no values.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Records the Z (old) values of the record. GX_JID 19 or 0 sets the non-key fields: outside
      /// insert mode they come from the first row of the T00073 buffers, and in insert mode from
      /// the current A fields. GX_JID -19, passed by Load0750, copies every A field, including the
      /// five key fields.
      /// </summary>
      protected void ZM0750( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z201SPSDvtaProcesoFechaEnvio = T00073_A201SPSDvtaProcesoFechaEnvio[0];
               Z202SPSDvtaTipoDocumento = T00073_A202SPSDvtaTipoDocumento[0];
               Z203SPSDvtaNumeroDocumento = T00073_A203SPSDvtaNumeroDocumento[0];
               Z204SPSDvtaFechaFacturacion = T00073_A204SPSDvtaFechaFacturacion[0];
               Z205SPSDCodigo_Repuesto = T00073_A205SPSDCodigo_Repuesto[0];
               Z206SPSDDescripcion_Repuesto = T00073_A206SPSDDescripcion_Repuesto[0];
               Z207SPSDCantidad_Repuesto = T00073_A207SPSDCantidad_Repuesto[0];
               Z208SPSDFamilia_Repuesto = T00073_A208SPSDFamilia_Repuesto[0];
               Z209SPSDPrecio_Unitario = T00073_A209SPSDPrecio_Unitario[0];
               Z210SPSDDescuento_Item = T00073_A210SPSDDescuento_Item[0];
               Z211SPSDCUP = T00073_A211SPSDCUP[0];
               Z212SPSDTipo_Rescate = T00073_A212SPSDTipo_Rescate[0];
               Z213SPSDFolio_Rescate = T00073_A213SPSDFolio_Rescate[0];
               Z1171SPSDCargaFecha = T00073_A1171SPSDCargaFecha[0];
               Z1172SPSDCargaHora = T00073_A1172SPSDCargaHora[0];
               Z1173SPSDHomologado = T00073_A1173SPSDHomologado[0];
            }
            else
            {
               Z201SPSDvtaProcesoFechaEnvio = A201SPSDvtaProcesoFechaEnvio;
               Z202SPSDvtaTipoDocumento = A202SPSDvtaTipoDocumento;
               Z203SPSDvtaNumeroDocumento = A203SPSDvtaNumeroDocumento;
               Z204SPSDvtaFechaFacturacion = A204SPSDvtaFechaFacturacion;
               Z205SPSDCodigo_Repuesto = A205SPSDCodigo_Repuesto;
               Z206SPSDDescripcion_Repuesto = A206SPSDDescripcion_Repuesto;
               Z207SPSDCantidad_Repuesto = A207SPSDCantidad_Repuesto;
               Z208SPSDFamilia_Repuesto = A208SPSDFamilia_Repuesto;
               Z209SPSDPrecio_Unitario = A209SPSDPrecio_Unitario;
               Z210SPSDDescuento_Item = A210SPSDDescuento_Item;
               Z211SPSDCUP = A211SPSDCUP;
               Z212SPSDTipo_Rescate = A212SPSDTipo_Rescate;
               Z213SPSDFolio_Rescate = A213SPSDFolio_Rescate;
               Z1171SPSDCargaFecha = A1171SPSDCargaFecha;
               Z1172SPSDCargaHora = A1172SPSDCargaHora;
               Z1173SPSDHomologado = A1173SPSDHomologado;
            }
         }
         // Only this branch copies the five key fields, so Z keys are set only after a load.
         if ( GX_JID == -19 )
         {
            Z15SPSDRecordId = A15SPSDRecordId;
            Z201SPSDvtaProcesoFechaEnvio = A201SPSDvtaProcesoFechaEnvio;
            Z202SPSDvtaTipoDocumento = A202SPSDvtaTipoDocumento;
            Z203SPSDvtaNumeroDocumento = A203SPSDvtaNumeroDocumento;
            Z204SPSDvtaFechaFacturacion = A204SPSDvtaFechaFacturacion;
            Z205SPSDCodigo_Repuesto = A205SPSDCodigo_Repuesto;
            Z206SPSDDescripcion_Repuesto = A206SPSDDescripcion_Repuesto;
            Z207SPSDCantidad_Repuesto = A207SPSDCantidad_Repuesto;
            Z208SPSDFamilia_Repuesto = A208SPSDFamilia_Repuesto;
            Z209SPSDPrecio_Unitario = A209SPSDPrecio_Unitario;
            Z210SPSDDescuento_Item = A210SPSDDescuento_Item;
            Z211SPSDCUP = A211SPSDCUP;
            Z212SPSDTipo_Rescate = A212SPSDTipo_Rescate;
            Z213SPSDFolio_Rescate = A213SPSDFolio_Rescate;
            Z1171SPSDCargaFecha = A1171SPSDCargaFecha;
            Z1172SPSDCargaHora = A1172SPSDCargaHora;
            Z1173SPSDHomologado = A1173SPSDHomologado;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z11SPSvtaSucursalId = A11SPSvtaSucursalId;
            Z10SPSRecordId = A10SPSRecordId;
         }
      }

      /// <summary>
      /// Sets the control state that does not depend on the mode. For each key field whose AV value
      /// was passed in (non-blank after a right trim, or non-zero for the branch id), the value is
      /// copied into the matching A field and its editor is disabled; otherwise the editor is
      /// enabled and the A field keeps its value. The country value itself is copied in
      /// standaloneModal, not here.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Gx_BScreen 0 lets standaloneModal apply the insert default for the country;
         // CheckExtendedTable0750 sets it to 1 to stop that.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The delete button stays disabled whatever the mode.
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // The group id is taken from AV8VELRANEXGrupoID only when it is non-blank after a right trim.
         // A value of spaces counts as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SPSRecordId)) )
         {
            A10SPSRecordId = AV9SPSRecordId;
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SPSRecordId)) )
         {
            edtSPSRecordId_Enabled = 0;
            AssignProp("", false, edtSPSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtSPSRecordId_Enabled = 1;
            AssignProp("", false, edtSPSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSRecordId_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SPSRecordId)) )
         {
            edtSPSRecordId_Enabled = 0;
            AssignProp("", false, edtSPSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSRecordId_Enabled), 5, 0), true);
         }
         // The branch id is numeric, so 0 counts as "not passed". For example,
         // AV10SPSvtaSucursalId of 0 leaves A11SPSvtaSucursalId unchanged and its editor enabled.
         if ( ! (0==AV10SPSvtaSucursalId) )
         {
            A11SPSvtaSucursalId = AV10SPSvtaSucursalId;
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
         }
         if ( ! (0==AV10SPSvtaSucursalId) )
         {
            edtSPSvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtSPSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtSPSvtaSucursalId_Enabled = 1;
            AssignProp("", false, edtSPSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursalId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV10SPSvtaSucursalId) )
         {
            edtSPSvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtSPSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursalId_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SPSDRecordId)) )
         {
            A15SPSDRecordId = AV11SPSDRecordId;
            AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SPSDRecordId)) )
         {
            edtSPSDRecordId_Enabled = 0;
            AssignProp("", false, edtSPSDRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSDRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtSPSDRecordId_Enabled = 1;
            AssignProp("", false, edtSPSDRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSDRecordId_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SPSDRecordId)) )
         {
            edtSPSDRecordId_Enabled = 0;
            AssignProp("", false, edtSPSDRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSDRecordId_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies the rules that depend on the mode. The enter button is disabled only in display
      /// mode ("DSP"). A passed-in country always replaces A1tbCountry. Otherwise, in insert mode,
      /// a blank country gets the default "CL", but only while Gx_BScreen is 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // During CheckExtendedTable0750 Gx_BScreen is 1, so a blank country is validated as
            // blank and gets no default at that point.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
      }

      /// <summary>
      /// Reads the record for the five key fields with cursor 3, in the order country, group id,
      /// parent record id, branch id, detail record id. Each column and its null flag are copied
      /// into the A and n fields and sent to the client. When no row is found RcdFound50 is left as
      /// it was and the fields keep their values.
      /// </summary>
      protected void Load0750( )
      {
         /* Using cursor T00075 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
         // Status 101 means the cursor returned no row.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound50 = 1;
            A201SPSDvtaProcesoFechaEnvio = T00075_A201SPSDvtaProcesoFechaEnvio[0];
            n201SPSDvtaProcesoFechaEnvio = T00075_n201SPSDvtaProcesoFechaEnvio[0];
            // The send and billing dates go to the client with a two-digit year ("99/99/99"); the
            // load date at 421 uses a four-digit year.
            AssignAttri("", false, "A201SPSDvtaProcesoFechaEnvio", context.localUtil.Format(A201SPSDvtaProcesoFechaEnvio, "99/99/99"));
            A202SPSDvtaTipoDocumento = T00075_A202SPSDvtaTipoDocumento[0];
            n202SPSDvtaTipoDocumento = T00075_n202SPSDvtaTipoDocumento[0];
            AssignAttri("", false, "A202SPSDvtaTipoDocumento", A202SPSDvtaTipoDocumento);
            A203SPSDvtaNumeroDocumento = T00075_A203SPSDvtaNumeroDocumento[0];
            n203SPSDvtaNumeroDocumento = T00075_n203SPSDvtaNumeroDocumento[0];
            AssignAttri("", false, "A203SPSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A203SPSDvtaNumeroDocumento), 10, 0));
            A204SPSDvtaFechaFacturacion = T00075_A204SPSDvtaFechaFacturacion[0];
            n204SPSDvtaFechaFacturacion = T00075_n204SPSDvtaFechaFacturacion[0];
            AssignAttri("", false, "A204SPSDvtaFechaFacturacion", context.localUtil.Format(A204SPSDvtaFechaFacturacion, "99/99/99"));
            A205SPSDCodigo_Repuesto = T00075_A205SPSDCodigo_Repuesto[0];
            n205SPSDCodigo_Repuesto = T00075_n205SPSDCodigo_Repuesto[0];
            AssignAttri("", false, "A205SPSDCodigo_Repuesto", A205SPSDCodigo_Repuesto);
            A206SPSDDescripcion_Repuesto = T00075_A206SPSDDescripcion_Repuesto[0];
            n206SPSDDescripcion_Repuesto = T00075_n206SPSDDescripcion_Repuesto[0];
            AssignAttri("", false, "A206SPSDDescripcion_Repuesto", A206SPSDDescripcion_Repuesto);
            A207SPSDCantidad_Repuesto = T00075_A207SPSDCantidad_Repuesto[0];
            n207SPSDCantidad_Repuesto = T00075_n207SPSDCantidad_Repuesto[0];
            AssignAttri("", false, "A207SPSDCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A207SPSDCantidad_Repuesto), 10, 0));
            A208SPSDFamilia_Repuesto = T00075_A208SPSDFamilia_Repuesto[0];
            n208SPSDFamilia_Repuesto = T00075_n208SPSDFamilia_Repuesto[0];
            AssignAttri("", false, "A208SPSDFamilia_Repuesto", A208SPSDFamilia_Repuesto);
            A209SPSDPrecio_Unitario = T00075_A209SPSDPrecio_Unitario[0];
            n209SPSDPrecio_Unitario = T00075_n209SPSDPrecio_Unitario[0];
            AssignAttri("", false, "A209SPSDPrecio_Unitario", StringUtil.LTrimStr( (decimal)(A209SPSDPrecio_Unitario), 10, 0));
            A210SPSDDescuento_Item = T00075_A210SPSDDescuento_Item[0];
            n210SPSDDescuento_Item = T00075_n210SPSDDescuento_Item[0];
            AssignAttri("", false, "A210SPSDDescuento_Item", StringUtil.LTrimStr( (decimal)(A210SPSDDescuento_Item), 10, 0));
            A211SPSDCUP = T00075_A211SPSDCUP[0];
            n211SPSDCUP = T00075_n211SPSDCUP[0];
            AssignAttri("", false, "A211SPSDCUP", StringUtil.LTrimStr( (decimal)(A211SPSDCUP), 10, 0));
            A212SPSDTipo_Rescate = T00075_A212SPSDTipo_Rescate[0];
            n212SPSDTipo_Rescate = T00075_n212SPSDTipo_Rescate[0];
            AssignAttri("", false, "A212SPSDTipo_Rescate", A212SPSDTipo_Rescate);
            A213SPSDFolio_Rescate = T00075_A213SPSDFolio_Rescate[0];
            n213SPSDFolio_Rescate = T00075_n213SPSDFolio_Rescate[0];
            AssignAttri("", false, "A213SPSDFolio_Rescate", StringUtil.LTrimStr( (decimal)(A213SPSDFolio_Rescate), 10, 0));
            A1171SPSDCargaFecha = T00075_A1171SPSDCargaFecha[0];
            n1171SPSDCargaFecha = T00075_n1171SPSDCargaFecha[0];
            AssignAttri("", false, "A1171SPSDCargaFecha", context.localUtil.Format(A1171SPSDCargaFecha, "99/99/9999"));
            A1172SPSDCargaHora = T00075_A1172SPSDCargaHora[0];
            n1172SPSDCargaHora = T00075_n1172SPSDCargaHora[0];
            AssignAttri("", false, "A1172SPSDCargaHora", A1172SPSDCargaHora);
            A1173SPSDHomologado = T00075_A1173SPSDHomologado[0];
            n1173SPSDHomologado = T00075_n1173SPSDHomologado[0];
            // The homologated flag is sent as a one-character number.
            AssignAttri("", false, "A1173SPSDHomologado", StringUtil.Str( (decimal)(A1173SPSDHomologado), 1, 0));
            // The old values are recorded only after every column has been read, so the Z fields
            // match the loaded row.
            ZM0750( -19) ;
         }
         // The cursor is closed whether or not a row was found, and OnLoadActions0750 then runs in
         // both cases.
         pr_default.close(3);
         OnLoadActions0750( ) ;
      }

      protected void OnLoadActions0750( )
      {
      }

      /// <summary>
      /// Runs the checks that need other tables or value ranges. Each failure adds a message, sets
      /// AnyError and moves the focus, and later checks still run, so several errors can build up.
      /// The focus ends on the last failing field.
      /// </summary>
      protected void CheckExtendedTable0750( )
      {
         nIsDirty_50 = 0;
         // Gx_BScreen 1 makes the following standaloneModal call apply a passed-in country without
         // the insert default.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00072 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Json Spare Parts Sales'.", "ForeignKeyNotFound", 1, "SPSRECORDID");
            AnyError = 1;
            // Focus goes to the country editor, although the message is tied to SPSRECORDID.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // A date passes if it is empty (DateTime.MinValue) or falls on or after 1753-01-01 once
         // its time part is dropped. For example 1752-12-31 fails, while 1753-01-01 10:00 passes.
         // The two checks below use the same rule.
         if ( ! ( (DateTime.MinValue==A201SPSDvtaProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A201SPSDvtaProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Proceso Fecha Envio fuera de rango", "OutOfRange", 1, "SPSDVTAPROCESOFECHAENVIO");
            AnyError = 1;
            GX_FocusControl = edtSPSDvtaProcesoFechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A204SPSDvtaFechaFacturacion) || ( DateTimeUtil.ResetTime ( A204SPSDvtaFechaFacturacion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Facturación fuera de rango", "OutOfRange", 1, "SPSDVTAFECHAFACTURACION");
            AnyError = 1;
            GX_FocusControl = edtSPSDvtaFechaFacturacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1171SPSDCargaFecha) || ( DateTimeUtil.ResetTime ( A1171SPSDCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "SPSDCARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtSPSDCargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, which CheckExtendedTable0750 also closes itself; CONFIRM_070 calls this
      /// right after that method.
      /// </summary>
      protected void CloseExtendedTableCursors0750( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request that checks whether the parent record exists, using cursor 4 with
      /// the same key order as cursor 2. Within this method the parameters take the place of the
      /// fields with the same names. The response body is "[[]]" when the record exists and
      /// "[[],101]" when it does not.
      /// </summary>
      protected void gxLoad_20( string A1tbCountry ,
                                string A2VELRANEXGrupoID ,
                                long A11SPSvtaSucursalId ,
                                string A10SPSRecordId )
      {
         /* Using cursor T00076 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         // A missing parent record also adds the error message and sets AnyError, as in
         // CheckExtendedTable0750.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Json Spare Parts Sales'.", "ForeignKeyNotFound", 1, "SPSRECORDID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // Trace: "[[" then "]" gives "[[]", an optional ",101" is added, and a final "]" closes
         // the outer array.
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a record with the five key fields exists, using cursor 5 in the same
      /// key order as Load0750. Unlike Load0750 it sets RcdFound50 in both cases, to 1 or 0, and
      /// copies no field values.
      /// </summary>
      protected void GetKey0750( )
      {
         /* Using cursor T00077 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound50 = 1;
         }
         else
         {
            RcdFound50 = 0;
         }
         pr_default.close(5);
      }
   }

}
