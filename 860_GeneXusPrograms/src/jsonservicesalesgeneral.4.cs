/*
 * Runs a web component that shows one record, picked by four key values (country, group id, branch
 * id and record id), inside a host page, with every field shown as a disabled control.
 * componentprocess handles a request: it builds the prefix, calls PA3M2, WCParametersGet and
 * WS3M2, and draws only in full-Ajax mode. componentstart and componentdraw both go through
 * WCStart when nDoneStart is 0, and componentdraw then writes the keys back as hidden fields
 * before WE3M2. Each entry point swaps context.GX_msglist for the component's own LclMsgLst, saves
 * those messages under sPrefix, and restores the host's list at the end. Control names,
 * hidden-field names and form reads all start with sPrefix, so several instances of the component
 * on one page stay apart.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonservicesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a request to the component, given its own prefix, a subfile prefix and the
      /// event name; it sets up the prefix and message list before any processing.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         // The full prefix is the component prefix followed by the subfile prefix, for example
         // "W0012" + "" gives "W0012"; every control and hidden-field name below starts with it.
         sPrefix = sCompPrefix + sSFPrefix;
         // Keeps the host's message list so it can be restored at the end; messages raised while
         // the component runs go to LclMsgLst instead.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw is 0 on this path and 1 in WCStart, which tells the two start routes apart.
         nDraw = 0;
         PA3M2( ) ;
         // The incoming event name is stored after PA3M2 and before WCParametersGet and WS3M2 run.
         sEvt = sCompEvt;
         WCParametersGet();
         WS3M2( ) ;
         // Drawing happens here only in full-Ajax mode; otherwise componentdraw has to be called
         // separately.
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         // The component's messages are saved under its prefix before the host list is put back;
         // done in the other order, context.GX_msglist would already point at the host's list.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // WCStart runs only while nDoneStart is 0; this file never changes nDoneStart, so the
         // guard depends on WS3M2 or other code setting it.
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// Start path used by componentstart and componentdraw: sets nDraw to 1 and runs WS3M2 with
      /// the same message-list swap as componentprocess.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS3M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each of the four key values into a hidden field named prefix + name + "_PARM". The
      /// matching "_CTRL" field, which holds the bound control name, is written only when that name
      /// is not blank after right-trimming.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_PARM", StringUtil.RTrim( A1tbCountry));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1tbCountry)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_CTRL", StringUtil.RTrim( sCtrlA1tbCountry));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_PARM", StringUtil.RTrim( A2VELRANEXGrupoID));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA2VELRANEXGrupoID)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_CTRL", StringUtil.RTrim( sCtrlA2VELRANEXGrupoID));
         }
         // The numeric branch id is formatted with length 10 and 0 decimals and then left-trimmed,
         // so 42 is written as "42" with no leading padding.
         GxWebStd.gx_hidden_field( context, sPrefix+"A17SSotSucursalId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17SSotSucursalId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA17SSotSucursalId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A17SSotSucursalId_CTRL", StringUtil.RTrim( sCtrlA17SSotSucursalId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A16SSotRecordId_PARM", StringUtil.RTrim( A16SSotRecordId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA16SSotRecordId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A16SSotRecordId_CTRL", StringUtil.RTrim( sCtrlA16SSotRecordId));
         }
      }

      /// <summary>
      /// Runs the start path first if it has not run yet, then writes the key parameters and calls
      /// WE3M2, all while the component's own message list is in place.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Hidden parameter fields are written before WE3M2, so they are emitted ahead of whatever
         // WE3M2 outputs.
         WCParametersSet();
         WE3M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted control value. A leading "&amp;" is dropped and the rest is upper-cased,
      /// then looked up as prefix + "v" + name; for example "&amp;Name" with prefix "W0012" reads
      /// "W0012vNAME".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         sCtrlName = sGXControl;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // StringUtil.Substring is 1-based here: it starts at position 2 and takes Len-1
            // characters, which is exactly everything after the "&".
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet with a cache-invalidation
      /// token, then registers every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is recorded first so that a single-page-app request can turn output on
         // for the script registrations and then put it back as it was.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is walked with a 1-based index from 1 up to and including Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20262209273261", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off before and this is a single-page-app
         // request, which mirrors the condition used to enable it.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      protected void include_jscripts( )
      {
         // The component's own script file is added unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("jsonservicesalesgeneral.js", "?20262209273261", false, true);
         }
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Builds each control's internal name by putting sPrefix in front of a fixed upper-case id,
      /// so the names follow whatever sPrefix holds when this runs. The group-id control uses
      /// "CCSGRUPOID", the same name the REFRESH metadata uses as its field.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = sPrefix+"TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
         edtSSotSucursalId_Internalname = sPrefix+"SSOTSUCURSALID";
         edtSSotRecordId_Internalname = sPrefix+"SSOTRECORDID";
         edtSSotNumero_Internalname = sPrefix+"SSOTNUMERO";
         edtSSotProcesoFechaEnvio_Internalname = sPrefix+"SSOTPROCESOFECHAENVIO";
         edtSSotEmpresaId_Internalname = sPrefix+"SSOTEMPRESAID";
         edtSSotEmpresa_Internalname = sPrefix+"SSOTEMPRESA";
         edtSSotSucursal_Internalname = sPrefix+"SSOTSUCURSAL";
         edtSSotSucursalComuna_Internalname = sPrefix+"SSOTSUCURSALCOMUNA";
         edtSSotMarca_Internalname = sPrefix+"SSOTMARCA";
         edtSSotModelo_Internalname = sPrefix+"SSOTMODELO";
         edtSSotVersion_Internalname = sPrefix+"SSOTVERSION";
         edtSSotColor_Internalname = sPrefix+"SSOTCOLOR";
         edtSSotAG3o_Internalname = sPrefix+"SSOTAG3O";
         edtSSotFechaIngresoTaller_Internalname = sPrefix+"SSOTFECHAINGRESOTALLER";
         edtSSotRecepcionista_Internalname = sPrefix+"SSOTRECEPCIONISTA";
         edtSSotRecepcionistaPaterno_Internalname = sPrefix+"SSOTRECEPCIONISTAPATERNO";
         edtSSotRecepcionistaMaterno_Internalname = sPrefix+"SSOTRECEPCIONISTAMATERNO";
         edtSSotRecepcionistaNombres_Internalname = sPrefix+"SSOTRECEPCIONISTANOMBRES";
         edtSSotNumero_Vin_Internalname = sPrefix+"SSOTNUMERO_VIN";
         edtSSotNumero_Motor_Internalname = sPrefix+"SSOTNUMERO_MOTOR";
         edtSSotVehiculoPatente_Internalname = sPrefix+"SSOTVEHICULOPATENTE";
         edtSSotVehiculoKilometrajeActual_Internalname = sPrefix+"SSOTVEHICULOKILOMETRAJEACTUAL";
         edtSSotTipoCargo_Internalname = sPrefix+"SSOTTIPOCARGO";
         edtSSotMontoManoObra_Internalname = sPrefix+"SSOTMONTOMANOOBRA";
         edtSSotMontoManoObraDyp_Internalname = sPrefix+"SSOTMONTOMANOOBRADYP";
         edtSSotMontoRepuestos_Internalname = sPrefix+"SSOTMONTOREPUESTOS";
         edtSSotMontoLubricantes_Internalname = sPrefix+"SSOTMONTOLUBRICANTES";
         edtSSotMontoTrabajosTerceros_Internalname = sPrefix+"SSOTMONTOTRABAJOSTERCEROS";
         edtSSotMontoMateriales_Internalname = sPrefix+"SSOTMONTOMATERIALES";
         edtSSotMontoDescuentos_Internalname = sPrefix+"SSOTMONTODESCUENTOS";
         edtSSotMontoOtros_Internalname = sPrefix+"SSOTMONTOOTROS";
         edtSSotMontoTotal_Internalname = sPrefix+"SSOTMONTOTOTAL";
         edtSSotHorasVendidas_Internalname = sPrefix+"SSOTHORASVENDIDAS";
         edtSSotClienteRut_Internalname = sPrefix+"SSOTCLIENTERUT";
         edtSSotClienteRutDigVer_Internalname = sPrefix+"SSOTCLIENTERUTDIGVER";
         edtSSotClienteRazonSocial_Internalname = sPrefix+"SSOTCLIENTERAZONSOCIAL";
         edtSSotClientePaterno_Internalname = sPrefix+"SSOTCLIENTEPATERNO";
         edtSSotClienteMaterno_Internalname = sPrefix+"SSOTCLIENTEMATERNO";
         edtSSotClienteNombres_Internalname = sPrefix+"SSOTCLIENTENOMBRES";
         edtSSotClienteCodigo_Extranjero_Internalname = sPrefix+"SSOTCLIENTECODIGO_EXTRANJERO";
         edtSSotClienteSexo_Internalname = sPrefix+"SSOTCLIENTESEXO";
         edtSSotClienteGiro_Internalname = sPrefix+"SSOTCLIENTEGIRO";
         edtSSotClienteMail_Internalname = sPrefix+"SSOTCLIENTEMAIL";
         edtSSotClienteFechaNacimiento_Internalname = sPrefix+"SSOTCLIENTEFECHANACIMIENTO";
         edtSSotClienteComunaId_Internalname = sPrefix+"SSOTCLIENTECOMUNAID";
         edtSSotClienteComuna_Internalname = sPrefix+"SSOTCLIENTECOMUNA";
         edtSSotClienteCiudadId_Internalname = sPrefix+"SSOTCLIENTECIUDADID";
         edtSSotClienteCiudad_Internalname = sPrefix+"SSOTCLIENTECIUDAD";
         edtSSotClienteDireccion_Internalname = sPrefix+"SSOTCLIENTEDIRECCION";
         edtSSotClienteFonoComercial_Internalname = sPrefix+"SSOTCLIENTEFONOCOMERCIAL";
         edtSSotClienteFonoParticular_Internalname = sPrefix+"SSOTCLIENTEFONOPARTICULAR";
         edtSSotClienteFonoCelular_Internalname = sPrefix+"SSOTCLIENTEFONOCELULAR";
         edtSSotContactoPaterno_Internalname = sPrefix+"SSOTCONTACTOPATERNO";
         edtSSotContactoMaterno_Internalname = sPrefix+"SSOTCONTACTOMATERNO";
         edtSSotContactoNombres_Internalname = sPrefix+"SSOTCONTACTONOMBRES";
         edtSSotContactoFono_Internalname = sPrefix+"SSOTCONTACTOFONO";
         edtSSotReversaTipoDocumento_Internalname = sPrefix+"SSOTREVERSATIPODOCUMENTO";
         edtSSotReversaNumeroDocumento_Internalname = sPrefix+"SSOTREVERSANUMERODOCUMENTO";
         edtSSotTipoDocumento_Internalname = sPrefix+"SSOTTIPODOCUMENTO";
         edtSSotReversaFechaDocumento_Internalname = sPrefix+"SSOTREVERSAFECHADOCUMENTO";
         edtSSotNumeroDocumento_Internalname = sPrefix+"SSOTNUMERODOCUMENTO";
         edtSSotFechaDocumento_Internalname = sPrefix+"SSOTFECHADOCUMENTO";
         edtSSSeccionBase_Internalname = sPrefix+"SSSECCIONBASE";
         edtSSTipoFacturacion_Internalname = sPrefix+"SSTIPOFACTURACION";
         edtSSotMontoDeducible_Internalname = sPrefix+"SSOTMONTODEDUCIBLE";
         edtSSotMontoInsumos_Internalname = sPrefix+"SSOTMONTOINSUMOS";
         edtSSotMontoSeguro_Internalname = sPrefix+"SSOTMONTOSEGURO";
         edtSSot_Homologado_Internalname = sPrefix+"SSOT_HOMOLOGADO";
         edtSSotCargaFecha_Internalname = sPrefix+"SSOTCARGAFECHA";
         edtSSotCargaHora_Internalname = sPrefix+"SSOTCARGAHORA";
         divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
         divTable_Internalname = sPrefix+"TABLE";
         divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the control properties. The default theme and the single-page-app JavaScript switch
      /// apply only when sPrefix is empty, meaning the object is not running with a component
      /// prefix.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         // JavaScript output is switched off during property setup for single-page-app requests
         // and switched back on at the end under the same two conditions.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
               disableJsOutput();
         }
         // Internal names are set before the per-control properties below.
         init_default_properties( ) ;
         // Each field control gets an empty Jsonclick and Enabled set to 0, so every field in this
         // component is read-only.
         edtSSotCargaHora_Jsonclick = "";
         edtSSotCargaHora_Enabled = 0;
         edtSSotCargaFecha_Jsonclick = "";
         edtSSotCargaFecha_Enabled = 0;
         edtSSot_Homologado_Jsonclick = "";
         edtSSot_Homologado_Enabled = 0;
         edtSSotMontoSeguro_Jsonclick = "";
         edtSSotMontoSeguro_Enabled = 0;
         edtSSotMontoInsumos_Jsonclick = "";
         edtSSotMontoInsumos_Enabled = 0;
         edtSSotMontoDeducible_Jsonclick = "";
         edtSSotMontoDeducible_Enabled = 0;
         edtSSTipoFacturacion_Jsonclick = "";
         edtSSTipoFacturacion_Enabled = 0;
         edtSSSeccionBase_Jsonclick = "";
         edtSSSeccionBase_Enabled = 0;
         edtSSotFechaDocumento_Jsonclick = "";
         edtSSotFechaDocumento_Enabled = 0;
         edtSSotNumeroDocumento_Jsonclick = "";
         edtSSotNumeroDocumento_Enabled = 0;
         edtSSotReversaFechaDocumento_Jsonclick = "";
         edtSSotReversaFechaDocumento_Enabled = 0;
         edtSSotTipoDocumento_Jsonclick = "";
         edtSSotTipoDocumento_Enabled = 0;
         edtSSotReversaNumeroDocumento_Jsonclick = "";
         edtSSotReversaNumeroDocumento_Enabled = 0;
         edtSSotReversaTipoDocumento_Jsonclick = "";
         edtSSotReversaTipoDocumento_Enabled = 0;
         edtSSotContactoFono_Jsonclick = "";
         edtSSotContactoFono_Enabled = 0;
         edtSSotContactoNombres_Jsonclick = "";
         edtSSotContactoNombres_Enabled = 0;
         edtSSotContactoMaterno_Jsonclick = "";
         edtSSotContactoMaterno_Enabled = 0;
         edtSSotContactoPaterno_Jsonclick = "";
         edtSSotContactoPaterno_Enabled = 0;
         edtSSotClienteFonoCelular_Jsonclick = "";
         edtSSotClienteFonoCelular_Enabled = 0;
         edtSSotClienteFonoParticular_Jsonclick = "";
         edtSSotClienteFonoParticular_Enabled = 0;
         edtSSotClienteFonoComercial_Jsonclick = "";
         edtSSotClienteFonoComercial_Enabled = 0;
         edtSSotClienteDireccion_Jsonclick = "";
         edtSSotClienteDireccion_Enabled = 0;
         edtSSotClienteCiudad_Jsonclick = "";
         edtSSotClienteCiudad_Enabled = 0;
         edtSSotClienteCiudadId_Jsonclick = "";
         edtSSotClienteCiudadId_Enabled = 0;
         edtSSotClienteComuna_Jsonclick = "";
         edtSSotClienteComuna_Enabled = 0;
         edtSSotClienteComunaId_Jsonclick = "";
         edtSSotClienteComunaId_Enabled = 0;
         edtSSotClienteFechaNacimiento_Jsonclick = "";
         edtSSotClienteFechaNacimiento_Enabled = 0;
         edtSSotClienteMail_Jsonclick = "";
         edtSSotClienteMail_Enabled = 0;
         edtSSotClienteGiro_Jsonclick = "";
         edtSSotClienteGiro_Enabled = 0;
         edtSSotClienteSexo_Jsonclick = "";
         edtSSotClienteSexo_Enabled = 0;
         edtSSotClienteCodigo_Extranjero_Jsonclick = "";
         edtSSotClienteCodigo_Extranjero_Enabled = 0;
         edtSSotClienteNombres_Jsonclick = "";
         edtSSotClienteNombres_Enabled = 0;
         edtSSotClienteMaterno_Jsonclick = "";
         edtSSotClienteMaterno_Enabled = 0;
         edtSSotClientePaterno_Jsonclick = "";
         edtSSotClientePaterno_Enabled = 0;
         edtSSotClienteRazonSocial_Jsonclick = "";
         edtSSotClienteRazonSocial_Enabled = 0;
         edtSSotClienteRutDigVer_Jsonclick = "";
         edtSSotClienteRutDigVer_Enabled = 0;
         edtSSotClienteRut_Jsonclick = "";
         edtSSotClienteRut_Enabled = 0;
         edtSSotHorasVendidas_Jsonclick = "";
         edtSSotHorasVendidas_Enabled = 0;
         edtSSotMontoTotal_Jsonclick = "";
         edtSSotMontoTotal_Enabled = 0;
         edtSSotMontoOtros_Jsonclick = "";
         edtSSotMontoOtros_Enabled = 0;
         edtSSotMontoDescuentos_Jsonclick = "";
         edtSSotMontoDescuentos_Enabled = 0;
         edtSSotMontoMateriales_Jsonclick = "";
         edtSSotMontoMateriales_Enabled = 0;
         edtSSotMontoTrabajosTerceros_Jsonclick = "";
         edtSSotMontoTrabajosTerceros_Enabled = 0;
         edtSSotMontoLubricantes_Jsonclick = "";
         edtSSotMontoLubricantes_Enabled = 0;
         edtSSotMontoRepuestos_Jsonclick = "";
         edtSSotMontoRepuestos_Enabled = 0;
         edtSSotMontoManoObraDyp_Jsonclick = "";
         edtSSotMontoManoObraDyp_Enabled = 0;
         edtSSotMontoManoObra_Jsonclick = "";
         edtSSotMontoManoObra_Enabled = 0;
         edtSSotTipoCargo_Jsonclick = "";
         edtSSotTipoCargo_Enabled = 0;
         edtSSotVehiculoKilometrajeActual_Jsonclick = "";
         edtSSotVehiculoKilometrajeActual_Enabled = 0;
         edtSSotVehiculoPatente_Jsonclick = "";
         edtSSotVehiculoPatente_Enabled = 0;
         edtSSotNumero_Motor_Jsonclick = "";
         edtSSotNumero_Motor_Enabled = 0;
         edtSSotNumero_Vin_Jsonclick = "";
         edtSSotNumero_Vin_Enabled = 0;
         edtSSotRecepcionistaNombres_Jsonclick = "";
         edtSSotRecepcionistaNombres_Enabled = 0;
         edtSSotRecepcionistaMaterno_Jsonclick = "";
         edtSSotRecepcionistaMaterno_Enabled = 0;
         edtSSotRecepcionistaPaterno_Jsonclick = "";
         edtSSotRecepcionistaPaterno_Enabled = 0;
         edtSSotRecepcionista_Jsonclick = "";
         edtSSotRecepcionista_Enabled = 0;
         edtSSotFechaIngresoTaller_Jsonclick = "";
         edtSSotFechaIngresoTaller_Enabled = 0;
         edtSSotAG3o_Jsonclick = "";
         edtSSotAG3o_Enabled = 0;
         edtSSotColor_Jsonclick = "";
         edtSSotColor_Enabled = 0;
         edtSSotVersion_Jsonclick = "";
         edtSSotVersion_Enabled = 0;
         edtSSotModelo_Jsonclick = "";
         edtSSotModelo_Enabled = 0;
         edtSSotMarca_Jsonclick = "";
         edtSSotMarca_Enabled = 0;
         edtSSotSucursalComuna_Jsonclick = "";
         edtSSotSucursalComuna_Enabled = 0;
         edtSSotSucursal_Jsonclick = "";
         edtSSotSucursal_Enabled = 0;
         edtSSotEmpresa_Jsonclick = "";
         edtSSotEmpresa_Enabled = 0;
         edtSSotEmpresaId_Jsonclick = "";
         edtSSotEmpresaId_Enabled = 0;
         edtSSotProcesoFechaEnvio_Jsonclick = "";
         edtSSotProcesoFechaEnvio_Enabled = 0;
         edtSSotNumero_Jsonclick = "";
         edtSSotNumero_Enabled = 0;
         edtSSotRecordId_Jsonclick = "";
         edtSSotRecordId_Enabled = 0;
         edtSSotSucursalId_Jsonclick = "";
         edtSSotSucursalId_Enabled = 0;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         // Same test as at the start of the method, so output is re-enabled only where it was
         // disabled.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
               enableJsOutput();
         }
      }

      /// <summary>
      /// Always reports that Ajax events are supported.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers client event metadata. Each event is given in two calls whose strings join into
      /// one object: the handler and input parameters first, then the output parameters.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH takes the four key attributes as inputs, each bound to its form field and
         // picture; the numeric branch id uses a ten-position picture, matching the length-10
         // formatting in WCParametersSet.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A17SSotSucursalId',fld:'SSOTSUCURSALID',pic:'ZZZZZZZZZ9'},{av:'A16SSotRecordId',fld:'SSOTRECORDID',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The four validation events have empty input and output parameter lists.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_SSOTSUCURSALID","{handler:'Valid_Ssotsucursalid',iparms:[]");
         setEventMetadata("VALID_SSOTSUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_SSOTRECORDID","{handler:'Valid_Ssotrecordid',iparms:[]");
         setEventMetadata("VALID_SSOTRECORDID",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output and closes cursors; database connections are closed only when this
      /// object is the main one, so connections owned by a host object are left open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer( ) ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }
   }
}
