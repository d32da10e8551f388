/*
 * Drives the server side of a web form that edits one vehicle quote record. Process parses the
 * posted event name and sends START, AFTER TRN and ENTER to their handlers, and AfterTrn runs the
 * after-transaction routine once a transaction ends. The standalone routines set which buttons and
 * fields are visible and enabled for the current mode held in Gx_mode (insert, display, delete).
 * They also preset key fields from context variables. ZM0227 copies record values into Z-prefixed
 * snapshot fields, and CONFIRM_020 validates the record before setting IsConfirmed. Shared state
 * such as AnyError, IsConfirmed, trnEnded and Gx_mode links these methods, so the order of calls
 * decides what the user sees.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebSpecific;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only POST requests are handled. The posted event name is split so that its first character
      /// is the event type and the rest is the name. For example, "ESTART." gives type "E" and
      /// remainder "START.". The trailing dot is then checked and stripped, which leaves "START".
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name, grid id and row id come from hidden posted fields and are kept in
            // instance fields.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves the request unmarked, so wbHandled is not set here.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events are skipped entirely and do not set wbHandled. Every other type
               // reaches the wbHandled assignment below, even when no name matches.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events the last character must be "." before any name is compared.
                     // Without the dot, no routine runs, but the request is still marked handled.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START and AFTER TRN both call dynload_actions before their routine
                           // runs, while ENTER does not.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E11022 */
                           E11022 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12022 */
                           E12022 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER calls btn_enter only outside display mode, so a read-only form
                           // never submits.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any non-"M" event type is marked handled here, whether or not a known name
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does its work only when trnEnded is 1. It shows any pending end message that is not blank
      /// after trimming, runs the after-trn routine, clears the flag and reapplies both standalone
      /// routines. endTrnMsgTxt is cleared on every call, even when no transaction ended, so a
      /// stale message cannot show later.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The message code and text come from endTrnMsgCod and endTrnMsgTxt, and the call
               // adds them to the message list.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E12022 */
            E12022 ();
            // The flag is cleared before the standalone routines run, so a later call does not
            // repeat the after-trn routine.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reinitialised, and then both standalone routines run
            // again. The presets and enabled states they set, such as the "CL" country default,
            // then apply to the fresh record.
            if ( IsIns( )  )
            {
               InitAll0227( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so callers get no content info from this form.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete button first, whatever the mode, so it is never visible after this method
      /// runs. Display mode also hides the enter button. Display and delete modes also disable the
      /// attribute fields. Each change is sent to the client through AssignProp as a formatted
      /// string, so a value of 0 becomes "0".
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp() || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            // Only display mode hides enter; delete mode keeps it visible so the deletion can
            // still be confirmed.
            if ( IsDsp() )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0227( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the record is confirmed and no error is pending. Delete mode gets
      /// the GXM_confdelete text, and every other mode gets GXM_mustconfirm. Both are looked up
      /// through context.GetMessage.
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
      /// Validation runs in a fixed order, and any error from BeforeValidate0227 skips the rest.
      /// Delete mode runs only the delete checks. Other modes check the extended table and then
      /// close its cursors straight after. IsConfirmed becomes 1 only if AnyError is still 0 after
      /// all steps, and it is sent to the client as a string of up to 4 digits.
      /// </summary>
      protected void CONFIRM_020( )
      {
         BeforeValidate0227( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0227( ) ;
            }
            else
            {
               CheckExtendedTable0227( ) ;
               CloseExtendedTableCursors0227( ) ;
            }
         }
         // AnyError is checked again because the delete or extended-table checks may have set it
         // after the first check passed.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption020( )
      {
      }

      /// <summary>
      /// Start routine. It loads the WWP context through a procedure call into AV11WWPContext. It
      /// then reads the "TrnContext" entry from the web session into AV14TrnContext, which the
      /// after-trn routine later reads for its Callerondelete flag.
      /// </summary>
      protected void E11022( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
         AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-trn routine. After a delete in "DLT" mode, when the transaction context does not say
      /// the caller handles deletes, it calls jsonvehiclequoteww.aspx. In every mode it then sets
      /// empty return parameters and their metadata, disables the form, sets nUserReturn to 1 and
      /// marks the subroutine as returned.
      /// </summary>
      protected void E12022( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // If Callerondelete is true, or the mode is not "DLT", no navigation happens here and
         // only the return steps below run.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("jsonvehiclequoteww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot fields according to GX_JID. For 18 or 0 outside insert mode,
      /// each Z field takes element 0 of the matching T00023 array. For example, in update mode
      /// with GX_JID 0, Z61VQvtaPrecioVenta becomes T00023_A61VQvtaPrecioVenta[0]. Any other GX_JID
      /// value except -18 changes nothing.
      /// </summary>
      protected void ZM0227( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, element 0 of each T00023 array is read, so those arrays must be
            // filled before this branch runs.
            if ( ! IsIns( ) )
            {
               Z46VQvtaEmpresaId = T00023_A46VQvtaEmpresaId[0] ;
               Z45VQvtaEmpresa = T00023_A45VQvtaEmpresa[0] ;
               Z47VQvtaSucursal = T00023_A47VQvtaSucursal[0] ;
               Z48VQvtaSucursalComuna = T00023_A48VQvtaSucursalComuna[0] ;
               Z49VQvtaVendedorId = T00023_A49VQvtaVendedorId[0] ;
               Z51VQvtaVendedorPaterno = T00023_A51VQvtaVendedorPaterno[0] ;
               Z50VQvtaVendedorMaterno = T00023_A50VQvtaVendedorMaterno[0] ;
               Z52VQvtaVendedorNombres = T00023_A52VQvtaVendedorNombres[0] ;
               Z53VQvtaNuevoUsado = T00023_A53VQvtaNuevoUsado[0] ;
               Z55VQvtaPatente = T00023_A55VQvtaPatente[0] ;
               Z54VQvtaVin = T00023_A54VQvtaVin[0] ;
               Z56VQvtaMarcaId = T00023_A56VQvtaMarcaId[0] ;
               Z57VQvtaMarca = T00023_A57VQvtaMarca[0] ;
               Z58VQvtaModelo = T00023_A58VQvtaModelo[0] ;
               Z59VQvtaVersion = T00023_A59VQvtaVersion[0] ;
               Z60VQvtaColor = T00023_A60VQvtaColor[0] ;
               Z62VQvtaBonos = T00023_A62VQvtaBonos[0] ;
               Z61VQvtaPrecioVenta = T00023_A61VQvtaPrecioVenta[0] ;
               Z63VQvtaGastos = T00023_A63VQvtaGastos[0] ;
               Z65VQvtaFechaEntrega = T00023_A65VQvtaFechaEntrega[0] ;
               Z64VQvtaFechaDocumento = T00023_A64VQvtaFechaDocumento[0] ;
               Z66VQvtaVentaCreditoSw = T00023_A66VQvtaVentaCreditoSw[0] ;
               Z67VQvtaSeguroSw = T00023_A67VQvtaSeguroSw[0] ;
               Z68VQvtaPartePagoMarca = T00023_A68VQvtaPartePagoMarca[0] ;
               Z69VQvtaPartePagoModelo = T00023_A69VQvtaPartePagoModelo[0] ;
               Z70VQvtaPartePagoAgno = T00023_A70VQvtaPartePagoAgno[0] ;
               Z71VQvtaPartePagoPatente = T00023_A71VQvtaPartePagoPatente[0] ;
               Z72VQvtaPartePagoValorToma = T00023_A72VQvtaPartePagoValorToma[0] ;
               Z73VQvtaCodigoUnidad = T00023_A73VQvtaCodigoUnidad[0] ;
               Z74VQvtaClienteRut = T00023_A74VQvtaClienteRut[0] ;
               Z75VQvtaClienteRutDigVer = T00023_A75VQvtaClienteRutDigVer[0] ;
               Z76VQvtaClienteCodigo_Extranjero = T00023_A76VQvtaClienteCodigo_Extranjero[0] ;
               Z77VQvtaClienteRazonSocial = T00023_A77VQvtaClienteRazonSocial[0] ;
               Z78VQvtaClientePaterno = T00023_A78VQvtaClientePaterno[0] ;
               Z79VQvtaClienteMaterno = T00023_A79VQvtaClienteMaterno[0] ;
               Z80VQvtaClienteNombres = T00023_A80VQvtaClienteNombres[0] ;
               Z81VQvtaClienteSexo = T00023_A81VQvtaClienteSexo[0] ;
               Z82VQvtaClienteGiro = T00023_A82VQvtaClienteGiro[0] ;
               Z83VQvtaClienteMail = T00023_A83VQvtaClienteMail[0] ;
               Z84VQvtaClienteFechaNacimiento = T00023_A84VQvtaClienteFechaNacimiento[0] ;
               Z85VQvtaClienteComunaId = T00023_A85VQvtaClienteComunaId[0] ;
               Z86VQvtaClienteComuna = T00023_A86VQvtaClienteComuna[0] ;
               Z87VQvtaClienteCiudadId = T00023_A87VQvtaClienteCiudadId[0] ;
               Z88VQvtaClienteCiudad = T00023_A88VQvtaClienteCiudad[0] ;
               Z89VQvtaClienteDireccion = T00023_A89VQvtaClienteDireccion[0] ;
               Z90VQvtaClienteFonoComercial = T00023_A90VQvtaClienteFonoComercial[0] ;
               Z91VQvtaClienteFonoParticular = T00023_A91VQvtaClienteFonoParticular[0] ;
               Z92VQvtaClienteFonoCelular = T00023_A92VQvtaClienteFonoCelular[0] ;
               Z93VQvtaContactoPaterno = T00023_A93VQvtaContactoPaterno[0] ;
               Z94VQvtaContactoMaterno = T00023_A94VQvtaContactoMaterno[0] ;
               Z95VQvtaContactoNombres = T00023_A95VQvtaContactoNombres[0] ;
               Z96VQvtaContactoFono = T00023_A96VQvtaContactoFono[0] ;
               Z97VQvtaNotaVenta = T00023_A97VQvtaNotaVenta[0] ;
               Z98VQvtaProcesoFechaEnvio = T00023_A98VQvtaProcesoFechaEnvio[0] ;
               Z1162VQvtaCargaFecha = T00023_A1162VQvtaCargaFecha[0] ;
               Z1163VQvtaCargaHora = T00023_A1163VQvtaCargaHora[0] ;
               Z1169VQvtaHomologado = T00023_A1169VQvtaHomologado[0] ;
            }
            else
            {
               // In insert mode the snapshot is taken from the current A-prefixed values instead
               // of the T00023 arrays.
               Z46VQvtaEmpresaId = A46VQvtaEmpresaId ;
               Z45VQvtaEmpresa = A45VQvtaEmpresa ;
               Z47VQvtaSucursal = A47VQvtaSucursal ;
               Z48VQvtaSucursalComuna = A48VQvtaSucursalComuna ;
               Z49VQvtaVendedorId = A49VQvtaVendedorId ;
               Z51VQvtaVendedorPaterno = A51VQvtaVendedorPaterno ;
               Z50VQvtaVendedorMaterno = A50VQvtaVendedorMaterno ;
               Z52VQvtaVendedorNombres = A52VQvtaVendedorNombres ;
               Z53VQvtaNuevoUsado = A53VQvtaNuevoUsado ;
               Z55VQvtaPatente = A55VQvtaPatente ;
               Z54VQvtaVin = A54VQvtaVin ;
               Z56VQvtaMarcaId = A56VQvtaMarcaId ;
               Z57VQvtaMarca = A57VQvtaMarca ;
               Z58VQvtaModelo = A58VQvtaModelo ;
               Z59VQvtaVersion = A59VQvtaVersion ;
               Z60VQvtaColor = A60VQvtaColor ;
               Z62VQvtaBonos = A62VQvtaBonos ;
               Z61VQvtaPrecioVenta = A61VQvtaPrecioVenta ;
               Z63VQvtaGastos = A63VQvtaGastos ;
               Z65VQvtaFechaEntrega = A65VQvtaFechaEntrega ;
               Z64VQvtaFechaDocumento = A64VQvtaFechaDocumento ;
               Z66VQvtaVentaCreditoSw = A66VQvtaVentaCreditoSw ;
               Z67VQvtaSeguroSw = A67VQvtaSeguroSw ;
               Z68VQvtaPartePagoMarca = A68VQvtaPartePagoMarca ;
               Z69VQvtaPartePagoModelo = A69VQvtaPartePagoModelo ;
               Z70VQvtaPartePagoAgno = A70VQvtaPartePagoAgno ;
               Z71VQvtaPartePagoPatente = A71VQvtaPartePagoPatente ;
               Z72VQvtaPartePagoValorToma = A72VQvtaPartePagoValorToma ;
               Z73VQvtaCodigoUnidad = A73VQvtaCodigoUnidad ;
               Z74VQvtaClienteRut = A74VQvtaClienteRut ;
               Z75VQvtaClienteRutDigVer = A75VQvtaClienteRutDigVer ;
               Z76VQvtaClienteCodigo_Extranjero = A76VQvtaClienteCodigo_Extranjero ;
               Z77VQvtaClienteRazonSocial = A77VQvtaClienteRazonSocial ;
               Z78VQvtaClientePaterno = A78VQvtaClientePaterno ;
               Z79VQvtaClienteMaterno = A79VQvtaClienteMaterno ;
               Z80VQvtaClienteNombres = A80VQvtaClienteNombres ;
               Z81VQvtaClienteSexo = A81VQvtaClienteSexo ;
               Z82VQvtaClienteGiro = A82VQvtaClienteGiro ;
               Z83VQvtaClienteMail = A83VQvtaClienteMail ;
               Z84VQvtaClienteFechaNacimiento = A84VQvtaClienteFechaNacimiento ;
               Z85VQvtaClienteComunaId = A85VQvtaClienteComunaId ;
               Z86VQvtaClienteComuna = A86VQvtaClienteComuna ;
               Z87VQvtaClienteCiudadId = A87VQvtaClienteCiudadId ;
               Z88VQvtaClienteCiudad = A88VQvtaClienteCiudad ;
               Z89VQvtaClienteDireccion = A89VQvtaClienteDireccion ;
               Z90VQvtaClienteFonoComercial = A90VQvtaClienteFonoComercial ;
               Z91VQvtaClienteFonoParticular = A91VQvtaClienteFonoParticular ;
               Z92VQvtaClienteFonoCelular = A92VQvtaClienteFonoCelular ;
               Z93VQvtaContactoPaterno = A93VQvtaContactoPaterno ;
               Z94VQvtaContactoMaterno = A94VQvtaContactoMaterno ;
               Z95VQvtaContactoNombres = A95VQvtaContactoNombres ;
               Z96VQvtaContactoFono = A96VQvtaContactoFono ;
               Z97VQvtaNotaVenta = A97VQvtaNotaVenta ;
               Z98VQvtaProcesoFechaEnvio = A98VQvtaProcesoFechaEnvio ;
               Z1162VQvtaCargaFecha = A1162VQvtaCargaFecha ;
               Z1163VQvtaCargaHora = A1163VQvtaCargaHora ;
               Z1169VQvtaHomologado = A1169VQvtaHomologado ;
            }
         }
         // The -18 case also copies the key fields (A5VQvtaSucursalId, A4VQRecordId, A1tbCountry,
         // A2VELRANEXGrupoID), which the 18/0 branch leaves untouched.
         if ( GX_JID == -18 )
         {
            Z5VQvtaSucursalId = A5VQvtaSucursalId ;
            Z4VQRecordId = A4VQRecordId ;
            Z46VQvtaEmpresaId = A46VQvtaEmpresaId ;
            Z45VQvtaEmpresa = A45VQvtaEmpresa ;
            Z47VQvtaSucursal = A47VQvtaSucursal ;
            Z48VQvtaSucursalComuna = A48VQvtaSucursalComuna ;
            Z49VQvtaVendedorId = A49VQvtaVendedorId ;
            Z51VQvtaVendedorPaterno = A51VQvtaVendedorPaterno ;
            Z50VQvtaVendedorMaterno = A50VQvtaVendedorMaterno ;
            Z52VQvtaVendedorNombres = A52VQvtaVendedorNombres ;
            Z53VQvtaNuevoUsado = A53VQvtaNuevoUsado ;
            Z55VQvtaPatente = A55VQvtaPatente ;
            Z54VQvtaVin = A54VQvtaVin ;
            Z56VQvtaMarcaId = A56VQvtaMarcaId ;
            Z57VQvtaMarca = A57VQvtaMarca ;
            Z58VQvtaModelo = A58VQvtaModelo ;
            Z59VQvtaVersion = A59VQvtaVersion ;
            Z60VQvtaColor = A60VQvtaColor ;
            Z62VQvtaBonos = A62VQvtaBonos ;
            Z61VQvtaPrecioVenta = A61VQvtaPrecioVenta ;
            Z63VQvtaGastos = A63VQvtaGastos ;
            Z65VQvtaFechaEntrega = A65VQvtaFechaEntrega ;
            Z64VQvtaFechaDocumento = A64VQvtaFechaDocumento ;
            Z66VQvtaVentaCreditoSw = A66VQvtaVentaCreditoSw ;
            Z67VQvtaSeguroSw = A67VQvtaSeguroSw ;
            Z68VQvtaPartePagoMarca = A68VQvtaPartePagoMarca ;
            Z69VQvtaPartePagoModelo = A69VQvtaPartePagoModelo ;
            Z70VQvtaPartePagoAgno = A70VQvtaPartePagoAgno ;
            Z71VQvtaPartePagoPatente = A71VQvtaPartePagoPatente ;
            Z72VQvtaPartePagoValorToma = A72VQvtaPartePagoValorToma ;
            Z73VQvtaCodigoUnidad = A73VQvtaCodigoUnidad ;
            Z74VQvtaClienteRut = A74VQvtaClienteRut ;
            Z75VQvtaClienteRutDigVer = A75VQvtaClienteRutDigVer ;
            Z76VQvtaClienteCodigo_Extranjero = A76VQvtaClienteCodigo_Extranjero ;
            Z77VQvtaClienteRazonSocial = A77VQvtaClienteRazonSocial ;
            Z78VQvtaClientePaterno = A78VQvtaClientePaterno ;
            Z79VQvtaClienteMaterno = A79VQvtaClienteMaterno ;
            Z80VQvtaClienteNombres = A80VQvtaClienteNombres ;
            Z81VQvtaClienteSexo = A81VQvtaClienteSexo ;
            Z82VQvtaClienteGiro = A82VQvtaClienteGiro ;
            Z83VQvtaClienteMail = A83VQvtaClienteMail ;
            Z84VQvtaClienteFechaNacimiento = A84VQvtaClienteFechaNacimiento ;
            Z85VQvtaClienteComunaId = A85VQvtaClienteComunaId ;
            Z86VQvtaClienteComuna = A86VQvtaClienteComuna ;
            Z87VQvtaClienteCiudadId = A87VQvtaClienteCiudadId ;
            Z88VQvtaClienteCiudad = A88VQvtaClienteCiudad ;
            Z89VQvtaClienteDireccion = A89VQvtaClienteDireccion ;
            Z90VQvtaClienteFonoComercial = A90VQvtaClienteFonoComercial ;
            Z91VQvtaClienteFonoParticular = A91VQvtaClienteFonoParticular ;
            Z92VQvtaClienteFonoCelular = A92VQvtaClienteFonoCelular ;
            Z93VQvtaContactoPaterno = A93VQvtaContactoPaterno ;
            Z94VQvtaContactoMaterno = A94VQvtaContactoMaterno ;
            Z95VQvtaContactoNombres = A95VQvtaContactoNombres ;
            Z96VQvtaContactoFono = A96VQvtaContactoFono ;
            Z97VQvtaNotaVenta = A97VQvtaNotaVenta ;
            Z98VQvtaProcesoFechaEnvio = A98VQvtaProcesoFechaEnvio ;
            Z1162VQvtaCargaFecha = A1162VQvtaCargaFecha ;
            Z1163VQvtaCargaHora = A1163VQvtaCargaHora ;
            Z1169VQvtaHomologado = A1169VQvtaHomologado ;
            Z1tbCountry = A1tbCountry ;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID ;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and disables the delete button. For each context variable it
      /// decides whether the matching edit field is enabled. A non-blank value, or a non-zero value
      /// for the numeric branch id, copies the value into its attribute and disables the field. A
      /// blank or zero value leaves the attribute as is and enables the field. The country value
      /// itself is copied in standaloneModal, not here.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // standaloneModal needs Gx_BScreen at 0 before it can default the country, so this
         // routine must run first, as AfterTrn does.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // Blank is judged after RTrim, so a string of spaces counts as empty and leaves the
         // country field enabled.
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
         // A given group id overwrites A2VELRANEXGrupoID and is sent to the client before the
         // field is locked.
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
         // For the numeric branch id, 0 means no value was given. With AV9VQvtaSucursalId = 12,
         // A5VQvtaSucursalId becomes 12 and its field is disabled. With 0, A5 keeps its value and
         // the field stays enabled.
         if ( ! (0==AV9VQvtaSucursalId) )
         {
            A5VQvtaSucursalId = AV9VQvtaSucursalId;
            AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
         }
         if ( ! (0==AV9VQvtaSucursalId) )
         {
            edtVQvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtVQvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtVQvtaSucursalId_Enabled = 1;
            AssignProp("", false, edtVQvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursalId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV9VQvtaSucursalId) )
         {
            edtVQvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtVQvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursalId_Enabled), 5, 0), true);
         }
         // The record id follows the same rule as the group id: a non-blank AV10VQRecordId is
         // copied into A4VQRecordId and its field is locked.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10VQRecordId)) )
         {
            A4VQRecordId = AV10VQRecordId;
            AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10VQRecordId)) )
         {
            edtVQRecordId_Enabled = 0;
            AssignProp("", false, edtVQRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtVQRecordId_Enabled = 1;
            AssignProp("", false, edtVQRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQRecordId_Enabled), 5, 0), true);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10VQRecordId)) )
         {
            edtVQRecordId_Enabled = 0;
            AssignProp("", false, edtVQRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQRecordId_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// The enter button is enabled in every mode except "DSP". The country attribute is then set.
      /// A non-blank context country always wins. Otherwise, a blank country is defaulted to "CL"
      /// only in insert mode and only while Gx_BScreen is 0.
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
         // The context country overwrites A1tbCountry in every mode, not only on insert.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // Example: inserting with AV7tbCountry and A1tbCountry both blank and Gx_BScreen 0
            // sets A1tbCountry to "CL". In update mode, or when A1tbCountry already holds a value,
            // it is left unchanged.
            if ( IsIns() && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
      }
   }
}
