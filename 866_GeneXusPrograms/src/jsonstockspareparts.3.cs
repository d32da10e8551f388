/*
 * Runs a web form for one stock record keyed by tbCountry, VELRANEXGrupoID, SSPSucursalId and
 * SSPRecordId. Process reads the posted event and sends START, AFTER TRN and ENTER to their
 * handlers. Load0625 and GetKey0625 run keyed cursors on pr_default: the first fills the
 * A-prefixed attributes, the second only tests whether the record exists. CheckExtendedTable0625
 * checks the foreign key and the date ranges, and CONFIRM_060 wraps it with delete checks to set
 * IsConfirmed. Every check writes to the shared AnyError flag. ZM0625 copies A-prefixed values
 * into Z-prefixed snapshot fields, and non-empty AV context values pin key fields and lock their
 * inputs.
 */
using System;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonstockspareparts : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Acts on POST requests only. The posted event name is a type letter followed by the name,
      /// so '_EventName' 'EENTER.' gives type 'E' and remaining text 'ENTER.'. The trailing dot is
      /// then stripped, leaving 'ENTER', which matches the third branch.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves the request untouched here, and wbHandled is not set.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type 'M' events fall through without setting wbHandled. Any other type is marked
               // handled at the end of this block, even when none of the named branches matched.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names that end in a dot are dispatched. A name without the dot is
                     // still marked handled but runs no routine.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // E11062 fills AV11WWPContext and rebuilds AV14TrnContext from the
                           // session, which E12062 needs later for its Callerondelete test.
                           E11062 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12062 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode ENTER is accepted but does nothing; in any other mode
                           // btn_enter runs.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1. It shows any pending end message and runs the E12062
      /// after-transaction routine, then clears trnEnded so the block cannot repeat. Both
      /// standalone routines then run in that order: standaloneNotModal resets Gx_BScreen to 0,
      /// which standaloneModal needs before it applies insert defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A message made only of blanks counts as empty after RTrim and is not shown.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E12062 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the record is cleared and both standalone routines run again, so
            // defaults such as country 'CL' are set on the empty record.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0625( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every call, even when trnEnded was 0, so an old end message is not shown on
         // a later pass.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete button in every mode. In display or delete mode it also disables the
      /// attributes through DisableAttributes0625, and in display mode it hides the enter button
      /// too. Each change goes to the client through AssignProp, with the number as left-trimmed
      /// text such as '0'.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0625( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation with no errors (IsConfirmed 1 and AnyError 0). In
      /// delete mode that is the delete-confirmation message; in every other mode it is the
      /// must-confirm message.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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
      /// Runs BeforeValidate0625 first. If that leaves no error, delete mode runs the delete checks
      /// and every other mode runs the extended-table validation and closes its cursor. IsConfirmed
      /// becomes 1, and is sent to the client, only when AnyError is still 0 after both stages; on
      /// failure it keeps its earlier value.
      /// </summary>
      protected void CONFIRM_060( )
      {
         BeforeValidate0625( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0625( ) ;
            }
            else
            {
               CheckExtendedTable0625( ) ;
               CloseExtendedTableCursors0625( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption060( )
      {
      }

      /// <summary>
      /// Start routine. It loads AV11WWPContext and deserialises AV14TrnContext from the XML stored
      /// in the web session under 'TrnContext'.
      /// </summary>
      protected void E11062( )
      {
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
         AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After a delete, the browser is sent to jsonstocksparepartsww.aspx unless AV14TrnContext
      /// has Callerondelete set. In every mode the routine then sets empty return parameters and
      /// metadata, disables the form and sets nUserReturn to 1.
      /// </summary>
      protected void E12062( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("jsonstocksparepartsww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot from GX_JID. A value of 18 or 0 copies the non-key fields:
      /// outside insert mode they come from the T00063 cursor buffers at index 0, and in insert
      /// mode from the current A-prefixed values.
      /// </summary>
      protected void ZM0625( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z182SSPvtaProcesoFechaEnvio = T00063_A182SSPvtaProcesoFechaEnvio[0];
               Z183SSPEmpresaId = T00063_A183SSPEmpresaId[0];
               Z184SSPNombre_Empresa = T00063_A184SSPNombre_Empresa[0];
               Z185SSPSucursal = T00063_A185SSPSucursal[0];
               Z186SSPSucursalComunaId = T00063_A186SSPSucursalComunaId[0];
               Z187SSPSucursalComuna = T00063_A187SSPSucursalComuna[0];
               Z188SSPBodegaId = T00063_A188SSPBodegaId[0];
               Z189SSPBodega = T00063_A189SSPBodega[0];
               Z190SSPUbicacionId = T00063_A190SSPUbicacionId[0];
               Z191SSPUbicacion = T00063_A191SSPUbicacion[0];
               Z192SSPCodigo_Repuesto = T00063_A192SSPCodigo_Repuesto[0];
               Z193SSPDescripcion_Repuesto = T00063_A193SSPDescripcion_Repuesto[0];
               Z194SSPCantidad_Repuesto = T00063_A194SSPCantidad_Repuesto[0];
               Z195SSPGrupo_Repuesto = T00063_A195SSPGrupo_Repuesto[0];
               Z196SSPMarca_Repuesto = T00063_A196SSPMarca_Repuesto[0];
               Z197SSPCUP = T00063_A197SSPCUP[0];
               Z198SSPPrecio_Venta = T00063_A198SSPPrecio_Venta[0];
               Z199SSPFecha_Ultima_Compra = T00063_A199SSPFecha_Ultima_Compra[0];
               Z200SSPFecha_Ultima_Venta = T00063_A200SSPFecha_Ultima_Venta[0];
               Z1019SSP_Homologado = T00063_A1019SSP_Homologado[0];
               Z1166SSPCargaFecha = T00063_A1166SSPCargaFecha[0];
               Z1167SSPCargaHora = T00063_A1167SSPCargaHora[0];
            }
            else
            {
               Z182SSPvtaProcesoFechaEnvio = A182SSPvtaProcesoFechaEnvio;
               Z183SSPEmpresaId = A183SSPEmpresaId;
               Z184SSPNombre_Empresa = A184SSPNombre_Empresa;
               Z185SSPSucursal = A185SSPSucursal;
               Z186SSPSucursalComunaId = A186SSPSucursalComunaId;
               Z187SSPSucursalComuna = A187SSPSucursalComuna;
               Z188SSPBodegaId = A188SSPBodegaId;
               Z189SSPBodega = A189SSPBodega;
               Z190SSPUbicacionId = A190SSPUbicacionId;
               Z191SSPUbicacion = A191SSPUbicacion;
               Z192SSPCodigo_Repuesto = A192SSPCodigo_Repuesto;
               Z193SSPDescripcion_Repuesto = A193SSPDescripcion_Repuesto;
               Z194SSPCantidad_Repuesto = A194SSPCantidad_Repuesto;
               Z195SSPGrupo_Repuesto = A195SSPGrupo_Repuesto;
               Z196SSPMarca_Repuesto = A196SSPMarca_Repuesto;
               Z197SSPCUP = A197SSPCUP;
               Z198SSPPrecio_Venta = A198SSPPrecio_Venta;
               Z199SSPFecha_Ultima_Compra = A199SSPFecha_Ultima_Compra;
               Z200SSPFecha_Ultima_Venta = A200SSPFecha_Ultima_Venta;
               Z1019SSP_Homologado = A1019SSP_Homologado;
               Z1166SSPCargaFecha = A1166SSPCargaFecha;
               Z1167SSPCargaHora = A1167SSPCargaHora;
            }
         }
         // -18 copies every field from the current A-prefixed values, including the four key
         // fields. Load0625 uses this right after it fills the attributes from cursor T00065.
         if ( GX_JID == -18 )
         {
            Z13SSPSucursalId = A13SSPSucursalId;
            Z12SSPRecordId = A12SSPRecordId;
            Z182SSPvtaProcesoFechaEnvio = A182SSPvtaProcesoFechaEnvio;
            Z183SSPEmpresaId = A183SSPEmpresaId;
            Z184SSPNombre_Empresa = A184SSPNombre_Empresa;
            Z185SSPSucursal = A185SSPSucursal;
            Z186SSPSucursalComunaId = A186SSPSucursalComunaId;
            Z187SSPSucursalComuna = A187SSPSucursalComuna;
            Z188SSPBodegaId = A188SSPBodegaId;
            Z189SSPBodega = A189SSPBodega;
            Z190SSPUbicacionId = A190SSPUbicacionId;
            Z191SSPUbicacion = A191SSPUbicacion;
            Z192SSPCodigo_Repuesto = A192SSPCodigo_Repuesto;
            Z193SSPDescripcion_Repuesto = A193SSPDescripcion_Repuesto;
            Z194SSPCantidad_Repuesto = A194SSPCantidad_Repuesto;
            Z195SSPGrupo_Repuesto = A195SSPGrupo_Repuesto;
            Z196SSPMarca_Repuesto = A196SSPMarca_Repuesto;
            Z197SSPCUP = A197SSPCUP;
            Z198SSPPrecio_Venta = A198SSPPrecio_Venta;
            Z199SSPFecha_Ultima_Compra = A199SSPFecha_Ultima_Compra;
            Z200SSPFecha_Ultima_Venta = A200SSPFecha_Ultima_Venta;
            Z1019SSP_Homologado = A1019SSP_Homologado;
            Z1166SSPCargaFecha = A1166SSPCargaFecha;
            Z1167SSPCargaHora = A1167SSPCargaHora;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and keeps the delete button disabled. For each key, a non-blank AV
      /// value locks the key's input, and the group, branch and record ids are also copied into
      /// their attributes. A blank or zero AV value leaves the input enabled.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // For the country only the input is toggled here; copying AV7tbCountry into A1tbCountry
         // happens in standaloneModal.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // SSPSucursalId is numeric, so 0 means no value is given. For example, AV9SSPSucursalId 5
         // sets A13SSPSucursalId to 5 and disables its input, while 0 leaves it editable.
         if ( ! (0==AV9SSPSucursalId) )
         {
            A13SSPSucursalId = AV9SSPSucursalId;
            AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
         }
         if ( ! (0==AV9SSPSucursalId) )
         {
            edtSSPSucursalId_Enabled = 0;
            AssignProp("", false, edtSSPSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtSSPSucursalId_Enabled = 1;
            AssignProp("", false, edtSSPSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPSucursalId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV9SSPSucursalId) )
         {
            edtSSPSucursalId_Enabled = 0;
            AssignProp("", false, edtSSPSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPSucursalId_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSPRecordId))) )
         {
            A12SSPRecordId = AV10SSPRecordId;
            AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSPRecordId))) )
         {
            edtSSPRecordId_Enabled = 0;
            AssignProp("", false, edtSSPRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtSSPRecordId_Enabled = 1;
            AssignProp("", false, edtSSPRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPRecordId_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSPRecordId))) )
         {
            edtSSPRecordId_Enabled = 0;
            AssignProp("", false, edtSSPRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSPRecordId_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// The enter button is enabled in every mode except display ('DSP').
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
         // A non-blank context country always overrides A1tbCountry. Otherwise a blank country
         // gets 'CL' only on insert while Gx_BScreen is 0. CheckExtendedTable0625 sets Gx_BScreen
         // to 1 before calling here, so the default is not set during validation.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // On insert with Gx_BScreen 0 and a value of 0, SSP_Homologado is set to 0 again and its
         // n1019SSP_Homologado flag is cleared. The value is sent to the client as a one-digit
         // string.
         if ( IsIns( )  && (0==A1019SSP_Homologado) && ( Gx_BScreen == 0 ) )
         {
            A1019SSP_Homologado = 0;
            n1019SSP_Homologado = false;
            AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
         }
      }

      /// <summary>
      /// Runs cursor index 3 (T00065) with the four key values. A status other than 101 means a row
      /// came back: each non-key attribute and its n-prefixed flag are then copied from the buffers
      /// and pushed to the client. Dates use the format 99/99/99, except SSPCargaFecha, which uses
      /// 99/99/9999.
      /// </summary>
      protected void Load0625( )
      {
         /* Using cursor T00065 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // RcdFound25 is set here only when a row is found; a miss does not change it.
            RcdFound25 = 1;
            A182SSPvtaProcesoFechaEnvio = T00065_A182SSPvtaProcesoFechaEnvio[0];
            n182SSPvtaProcesoFechaEnvio = T00065_n182SSPvtaProcesoFechaEnvio[0];
            AssignAttri("", false, "A182SSPvtaProcesoFechaEnvio", context.localUtil.Format(A182SSPvtaProcesoFechaEnvio, "99/99/99"));
            A183SSPEmpresaId = T00065_A183SSPEmpresaId[0];
            n183SSPEmpresaId = T00065_n183SSPEmpresaId[0];
            AssignAttri("", false, "A183SSPEmpresaId", StringUtil.LTrimStr( (decimal)(A183SSPEmpresaId), 10, 0));
            A184SSPNombre_Empresa = T00065_A184SSPNombre_Empresa[0];
            n184SSPNombre_Empresa = T00065_n184SSPNombre_Empresa[0];
            AssignAttri("", false, "A184SSPNombre_Empresa", A184SSPNombre_Empresa);
            A185SSPSucursal = T00065_A185SSPSucursal[0];
            n185SSPSucursal = T00065_n185SSPSucursal[0];
            AssignAttri("", false, "A185SSPSucursal", A185SSPSucursal);
            A186SSPSucursalComunaId = T00065_A186SSPSucursalComunaId[0];
            n186SSPSucursalComunaId = T00065_n186SSPSucursalComunaId[0];
            AssignAttri("", false, "A186SSPSucursalComunaId", StringUtil.LTrimStr( (decimal)(A186SSPSucursalComunaId), 10, 0));
            A187SSPSucursalComuna = T00065_A187SSPSucursalComuna[0];
            n187SSPSucursalComuna = T00065_n187SSPSucursalComuna[0];
            AssignAttri("", false, "A187SSPSucursalComuna", A187SSPSucursalComuna);
            A188SSPBodegaId = T00065_A188SSPBodegaId[0];
            n188SSPBodegaId = T00065_n188SSPBodegaId[0];
            AssignAttri("", false, "A188SSPBodegaId", StringUtil.LTrimStr( (decimal)(A188SSPBodegaId), 10, 0));
            A189SSPBodega = T00065_A189SSPBodega[0];
            n189SSPBodega = T00065_n189SSPBodega[0];
            AssignAttri("", false, "A189SSPBodega", A189SSPBodega);
            A190SSPUbicacionId = T00065_A190SSPUbicacionId[0];
            n190SSPUbicacionId = T00065_n190SSPUbicacionId[0];
            AssignAttri("", false, "A190SSPUbicacionId", StringUtil.LTrimStr( (decimal)(A190SSPUbicacionId), 10, 0));
            A191SSPUbicacion = T00065_A191SSPUbicacion[0];
            n191SSPUbicacion = T00065_n191SSPUbicacion[0];
            AssignAttri("", false, "A191SSPUbicacion", A191SSPUbicacion);
            A192SSPCodigo_Repuesto = T00065_A192SSPCodigo_Repuesto[0];
            n192SSPCodigo_Repuesto = T00065_n192SSPCodigo_Repuesto[0];
            AssignAttri("", false, "A192SSPCodigo_Repuesto", A192SSPCodigo_Repuesto);
            A193SSPDescripcion_Repuesto = T00065_A193SSPDescripcion_Repuesto[0];
            n193SSPDescripcion_Repuesto = T00065_n193SSPDescripcion_Repuesto[0];
            AssignAttri("", false, "A193SSPDescripcion_Repuesto", A193SSPDescripcion_Repuesto);
            A194SSPCantidad_Repuesto = T00065_A194SSPCantidad_Repuesto[0];
            n194SSPCantidad_Repuesto = T00065_n194SSPCantidad_Repuesto[0];
            AssignAttri("", false, "A194SSPCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A194SSPCantidad_Repuesto), 10, 0));
            A195SSPGrupo_Repuesto = T00065_A195SSPGrupo_Repuesto[0];
            n195SSPGrupo_Repuesto = T00065_n195SSPGrupo_Repuesto[0];
            AssignAttri("", false, "A195SSPGrupo_Repuesto", A195SSPGrupo_Repuesto);
            A196SSPMarca_Repuesto = T00065_A196SSPMarca_Repuesto[0];
            n196SSPMarca_Repuesto = T00065_n196SSPMarca_Repuesto[0];
            AssignAttri("", false, "A196SSPMarca_Repuesto", A196SSPMarca_Repuesto);
            A197SSPCUP = T00065_A197SSPCUP[0];
            n197SSPCUP = T00065_n197SSPCUP[0];
            AssignAttri("", false, "A197SSPCUP", StringUtil.LTrimStr( (decimal)(A197SSPCUP), 10, 0));
            A198SSPPrecio_Venta = T00065_A198SSPPrecio_Venta[0];
            n198SSPPrecio_Venta = T00065_n198SSPPrecio_Venta[0];
            AssignAttri("", false, "A198SSPPrecio_Venta", StringUtil.LTrimStr( (decimal)(A198SSPPrecio_Venta), 10, 0));
            A199SSPFecha_Ultima_Compra = T00065_A199SSPFecha_Ultima_Compra[0];
            n199SSPFecha_Ultima_Compra = T00065_n199SSPFecha_Ultima_Compra[0];
            AssignAttri("", false, "A199SSPFecha_Ultima_Compra", context.localUtil.Format(A199SSPFecha_Ultima_Compra, "99/99/99"));
            A200SSPFecha_Ultima_Venta = T00065_A200SSPFecha_Ultima_Venta[0];
            n200SSPFecha_Ultima_Venta = T00065_n200SSPFecha_Ultima_Venta[0];
            AssignAttri("", false, "A200SSPFecha_Ultima_Venta", context.localUtil.Format(A200SSPFecha_Ultima_Venta, "99/99/99"));
            A1019SSP_Homologado = T00065_A1019SSP_Homologado[0];
            n1019SSP_Homologado = T00065_n1019SSP_Homologado[0];
            AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
            A1166SSPCargaFecha = T00065_A1166SSPCargaFecha[0];
            n1166SSPCargaFecha = T00065_n1166SSPCargaFecha[0];
            AssignAttri("", false, "A1166SSPCargaFecha", context.localUtil.Format(A1166SSPCargaFecha, "99/99/9999"));
            A1167SSPCargaHora = T00065_A1167SSPCargaHora[0];
            n1167SSPCargaHora = T00065_n1167SSPCargaHora[0];
            AssignAttri("", false, "A1167SSPCargaHora", A1167SSPCargaHora);
            // The -18 snapshot runs only on a hit, so on a miss the Z-fields keep their earlier
            // values.
            ZM0625( -18) ;
         }
         // The cursor is closed and OnLoadActions0625 runs whether or not a row was found.
         pr_default.close(3);
         OnLoadActions0625( ) ;
      }

      protected void OnLoadActions0625( )
      {
      }

      /// <summary>
      /// Validation pass. It sets Gx_BScreen to 1 before standaloneModal so insert defaults are not
      /// set again, then checks through cursor T00062 that the tbCountry and VELRANEXGrupoID pair
      /// exists, then range-checks four dates. Each failure adds a message, sets AnyError and moves
      /// the focus. The checks do not stop at the first error, so the last failing field ends up
      /// with the focus.
      /// </summary>
      protected void CheckExtendedTable0625( )
      {
         nIsDirty_25 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00062 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Status 101 means the parent pair has no row. The message is tied to CCSGRUPOID, but the
         // focus goes to the tbCountry input.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // A date passes if it is empty (DateTime.MinValue) or, with the time ignored, falls on or
         // after 1753-01-01. For example, 1752-12-31 fails and 1753-01-01 passes. The same rule
         // applies to the three dates below.
         if ( ! ( (DateTime.MinValue==A182SSPvtaProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A182SSPvtaProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Proceso Fecha Envio fuera de rango", "OutOfRange", 1, "SSPVTAPROCESOFECHAENVIO");
            AnyError = 1;
            GX_FocusControl = edtSSPvtaProcesoFechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A199SSPFecha_Ultima_Compra) || ( DateTimeUtil.ResetTime ( A199SSPFecha_Ultima_Compra ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Ultima Compra fuera de rango", "OutOfRange", 1, "SSPFECHA_ULTIMA_COMPRA");
            AnyError = 1;
            GX_FocusControl = edtSSPFecha_Ultima_Compra_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A200SSPFecha_Ultima_Venta) || ( DateTimeUtil.ResetTime ( A200SSPFecha_Ultima_Venta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Ultima Venta fuera de rango", "OutOfRange", 1, "SSPFECHA_ULTIMA_VENTA");
            AnyError = 1;
            GX_FocusControl = edtSSPFecha_Ultima_Venta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1166SSPCargaFecha) || ( DateTimeUtil.ResetTime ( A1166SSPCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "SSPCARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtSSPCargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor index 2, the one CheckExtendedTable0625 uses for the country and group
      /// lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0625( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for the tbCountry and VELRANEXGrupoID pair with a small bracketed body. A
      /// found pair gives '[[' + ']' + ']' = '[[]]'. A pair that cursor T00064 does not find gives
      /// '[[],101]', and the not-found message and AnyError are set as well.
      /// </summary>
      protected void gxLoad_19( string A1tbCountry ,
                                String A2VELRANEXGrupoID )
      {
         /* Using cursor T00064 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
         /* End function gxLoad_19 */
      }

      /// <summary>
      /// Existence test only. It runs cursor T00066 with the four key values and sets RcdFound25 to
      /// 1 on a hit or 0 on a miss. Unlike Load0625, it loads no attributes and always sets
      /// RcdFound25.
      /// </summary>
      protected void GetKey0625( )
      {
         /* Using cursor T00066 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound25 = 1;
         }
         else
         {
            RcdFound25 = 0;
         }
         pr_default.close(5);
      }

   }

}
