/*
 * Sets up the jsonvehiclesales web form: it assigns control ids, sets default control and panel
 * properties, reports the transaction mode, checks the country and group key pair, and registers
 * AJAX event metadata. initialize_properties calls init_default_properties, so ids are in place
 * before the form, buttons, edit controls and the attributes panel get their defaults.
 * InitializeDynEvents describes each browser event as a handler name plus input and output
 * parameter lists, and those lists refer to the same field ids. Gx_mode is the shared state behind
 * IsIns, IsDlt, IsUpd and IsDsp. Cursor 12 is opened by Valid_Ccsgrupoid and closed both there and
 * in CloseOpenCursors, which cleanup calls after flushing output.
 */
using System;
namespace GeneXus.Programs {
   public partial class jsonvehiclesales : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each internal name is the id the browser and the event metadata use for a control.
      /// VALID_CCSGRUPOID binds A1tbCountry to "TBCOUNTRY" and A2VELRANEXGrupoID to "CCSGRUPOID", so
      /// renaming one here breaks that binding unless InitializeDynEvents changes with it.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY" ;
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID" ;
         edtVSvtaSucursalId_Internalname = "VSVTASUCURSALID" ;
         edtVSRecordId_Internalname = "VSRECORDID" ;
         edtVSvtaEmpresaId_Internalname = "VSVTAEMPRESAID" ;
         edtVSvtaEmpresa_Internalname = "VSVTAEMPRESA" ;
         edtVSvtaSucursal_Internalname = "VSVTASUCURSAL" ;
         edtVSvtaSucursalComuna_Internalname = "VSVTASUCURSALCOMUNA" ;
         edtVSvtaVendedorId_Internalname = "VSVTAVENDEDORID" ;
         edtVSvtaVendedorPaterno_Internalname = "VSVTAVENDEDORPATERNO" ;
         edtVSvtaVendedorMaterno_Internalname = "VSVTAVENDEDORMATERNO" ;
         edtVSvtaVendedorNombres_Internalname = "VSVTAVENDEDORNOMBRES" ;
         edtVSvtaNuevoUsado_Internalname = "VSVTANUEVOUSADO" ;
         edtVSvtaPatente_Internalname = "VSVTAPATENTE" ;
         edtVSvtaVin_Internalname = "VSVTAVIN" ;
         edtVSvtaMarcaId_Internalname = "VSVTAMARCAID" ;
         edtVSvtaMarca_Internalname = "VSVTAMARCA" ;
         edtVSvtaModelo_Internalname = "VSVTAMODELO" ;
         edtVSvtaVersion_Internalname = "VSVTAVERSION" ;
         edtVSvtaColor_Internalname = "VSVTACOLOR" ;
         edtVSvtaBonos_Internalname = "VSVTABONOS" ;
         edtVSvtaPrecioVenta_Internalname = "VSVTAPRECIOVENTA" ;
         edtVSvtaGastos_Internalname = "VSVTAGASTOS" ;
         edtVSvtaFechaEntrega_Internalname = "VSVTAFECHAENTREGA" ;
         edtVSvtaFechaDocumento_Internalname = "VSVTAFECHADOCUMENTO" ;
         edtVSvtaVentaCreditoSw_Internalname = "VSVTAVENTACREDITOSW" ;
         edtVSvtaSeguroSw_Internalname = "VSVTASEGUROSW" ;
         edtVSvtaPartePagoMarca_Internalname = "VSVTAPARTEPAGOMARCA" ;
         edtVSvtaPartePagoModelo_Internalname = "VSVTAPARTEPAGOMODELO" ;
         edtVSvtaPartePagoAgno_Internalname = "VSVTAPARTEPAGOAGNO" ;
         edtVSvtaPartePagoPatente_Internalname = "VSVTAPARTEPAGOPATENTE" ;
         edtVSvtaPartePagoValorToma_Internalname = "VSVTAPARTEPAGOVALORTOMA" ;
         edtVSvtaCodigoUnidad_Internalname = "VSVTACODIGOUNIDAD" ;
         edtVSvtaClienteRut_Internalname = "VSVTACLIENTERUT" ;
         edtVSvtaClienteRutDigVer_Internalname = "VSVTACLIENTERUTDIGVER" ;
         edtVSvtaClienteCodigo_Extranjero_Internalname = "VSVTACLIENTECODIGO_EXTRANJERO" ;
         edtVSvtaClienteRazonSocial_Internalname = "VSVTACLIENTERAZONSOCIAL" ;
         edtVSvtaClientePaterno_Internalname = "VSVTACLIENTEPATERNO" ;
         edtVSvtaClienteMaterno_Internalname = "VSVTACLIENTEMATERNO" ;
         edtVSvtaClienteNombres_Internalname = "VSVTACLIENTENOMBRES" ;
         edtVSvtaClienteSexo_Internalname = "VSVTACLIENTESEXO" ;
         edtVSvtaClienteGiro_Internalname = "VSVTACLIENTEGIRO" ;
         edtVSvtaClienteMail_Internalname = "VSVTACLIENTEMAIL" ;
         edtVSvtaClienteFechaNacimiento_Internalname = "VSVTACLIENTEFECHANACIMIENTO" ;
         edtVSvtaClienteComunaId_Internalname = "VSVTACLIENTECOMUNAID" ;
         edtVSvtaClienteComuna_Internalname = "VSVTACLIENTECOMUNA" ;
         edtVSvtaClienteCiudadId_Internalname = "VSVTACLIENTECIUDADID" ;
         edtVSvtaClienteCiudad_Internalname = "VSVTACLIENTECIUDAD" ;
         edtVSvtaClienteDireccion_Internalname = "VSVTACLIENTEDIRECCION" ;
         edtVSvtaClienteFonoComercial_Internalname = "VSVTACLIENTEFONOCOMERCIAL" ;
         edtVSvtaClienteFonoParticular_Internalname = "VSVTACLIENTEFONOPARTICULAR" ;
         edtVSvtaClienteFonoCelular_Internalname = "VSVTACLIENTEFONOCELULAR" ;
         edtVSvtaContactoPaterno_Internalname = "VSVTACONTACTOPATERNO" ;
         edtVSvtaContactoMaterno_Internalname = "VSVTACONTACTOMATERNO" ;
         edtVSvtaContactoNombres_Internalname = "VSVTACONTACTONOMBRES" ;
         edtVSvtaContactoFono_Internalname = "VSVTACONTACTOFONO" ;
         edtVSvtaNotaVenta_Internalname = "VSVTANOTAVENTA" ;
         edtVSvtaProcesoFechaEnvio_Internalname = "VSVTAPROCESOFECHAENVIO" ;
         edtVSvtaReservaTipoDocumento_Internalname = "VSVTARESERVATIPODOCUMENTO" ;
         edtVSvtaReservaNumeroDocumento_Internalname = "VSVTARESERVANUMERODOCUMENTO" ;
         edtVSvtaReversaFechaDocumento_Internalname = "VSVTAREVERSAFECHADOCUMENTO" ;
         edtVSvtaCargaFecha_Internalname = "VSVTACARGAFECHA" ;
         edtVSvtaCargaHora_Internalname = "VSVTACARGAHORA" ;
         edtVSvtaHomologado_Internalname = "VSVTAHOMOLOGADO" ;
         // The layout containers, the three transaction buttons and the form get fixed ids as
         // well. These are the layout ids: the attributes table, its DVPANEL wrapper, the content
         // table, the main table and the outer layout table.
         divTableattributes_Internalname = "TABLEATTRIBUTES" ;
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES" ;
         divTablecontent_Internalname = "TABLECONTENT" ;
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER" ;
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL" ;
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE" ;
         divTablemain_Internalname = "TABLEMAIN" ;
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE" ;
         // Form is an inherited object, not a field declared here, so its id is set on the object
         // itself.
         Form.Internalname = "FORM" ;
      }

      /// <summary>
      /// Sets the theme first. It then assigns every internal name through init_default_properties,
      /// so later code that refers to those ids, such as the focus move in Valid_Ccsgrupoid, gets
      /// the assigned strings.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // On SPA requests, JavaScript output is turned off while the defaults are set and turned
         // back on at the end of the method. Both checks call isSpaRequest, so the disable and
         // enable calls come in a pair.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         // The colours are packed RGB integers: text colour 0 is black and 0xFFFFFF is white.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Json Vehicle Sales" ;
         // Delete starts disabled but visible, and Enter starts enabled and visible. Cancel only
         // has its visibility set here, so its enabled state keeps whatever value it had.
         bttBtntrn_delete_Enabled = 0 ;
         bttBtntrn_delete_Visible = 1 ;
         bttBtntrn_cancel_Visible = 1 ;
         bttBtntrn_enter_Enabled = 1 ;
         bttBtntrn_enter_Visible = 1 ;
         // Every edit control starts with Enabled set to 1 and an empty Jsonclick. They run in
         // reverse order of init_default_properties, from VSvtaHomologado back to tbCountry. Any
         // control added to the id list needs a matching pair here, or it keeps its field default.
         edtVSvtaHomologado_Jsonclick = "" ;
         edtVSvtaHomologado_Enabled = 1 ;
         edtVSvtaCargaHora_Jsonclick = "" ;
         edtVSvtaCargaHora_Enabled = 1 ;
         edtVSvtaCargaFecha_Jsonclick = "" ;
         edtVSvtaCargaFecha_Enabled = 1 ;
         edtVSvtaReversaFechaDocumento_Jsonclick = "" ;
         edtVSvtaReversaFechaDocumento_Enabled = 1 ;
         edtVSvtaReservaNumeroDocumento_Jsonclick = "" ;
         edtVSvtaReservaNumeroDocumento_Enabled = 1 ;
         edtVSvtaReservaTipoDocumento_Jsonclick = "" ;
         edtVSvtaReservaTipoDocumento_Enabled = 1 ;
         edtVSvtaProcesoFechaEnvio_Jsonclick = "" ;
         edtVSvtaProcesoFechaEnvio_Enabled = 1 ;
         edtVSvtaNotaVenta_Jsonclick = "" ;
         edtVSvtaNotaVenta_Enabled = 1 ;
         edtVSvtaContactoFono_Jsonclick = "" ;
         edtVSvtaContactoFono_Enabled = 1 ;
         edtVSvtaContactoNombres_Jsonclick = "" ;
         edtVSvtaContactoNombres_Enabled = 1 ;
         edtVSvtaContactoMaterno_Jsonclick = "" ;
         edtVSvtaContactoMaterno_Enabled = 1 ;
         edtVSvtaContactoPaterno_Jsonclick = "" ;
         edtVSvtaContactoPaterno_Enabled = 1 ;
         edtVSvtaClienteFonoCelular_Jsonclick = "" ;
         edtVSvtaClienteFonoCelular_Enabled = 1 ;
         edtVSvtaClienteFonoParticular_Jsonclick = "" ;
         edtVSvtaClienteFonoParticular_Enabled = 1 ;
         edtVSvtaClienteFonoComercial_Jsonclick = "" ;
         edtVSvtaClienteFonoComercial_Enabled = 1 ;
         edtVSvtaClienteDireccion_Jsonclick = "" ;
         edtVSvtaClienteDireccion_Enabled = 1 ;
         edtVSvtaClienteCiudad_Jsonclick = "" ;
         edtVSvtaClienteCiudad_Enabled = 1 ;
         edtVSvtaClienteCiudadId_Jsonclick = "" ;
         edtVSvtaClienteCiudadId_Enabled = 1 ;
         edtVSvtaClienteComuna_Jsonclick = "" ;
         edtVSvtaClienteComuna_Enabled = 1 ;
         edtVSvtaClienteComunaId_Jsonclick = "" ;
         edtVSvtaClienteComunaId_Enabled = 1 ;
         edtVSvtaClienteFechaNacimiento_Jsonclick = "" ;
         edtVSvtaClienteFechaNacimiento_Enabled = 1 ;
         edtVSvtaClienteMail_Jsonclick = "" ;
         edtVSvtaClienteMail_Enabled = 1 ;
         edtVSvtaClienteGiro_Jsonclick = "" ;
         edtVSvtaClienteGiro_Enabled = 1 ;
         edtVSvtaClienteSexo_Jsonclick = "" ;
         edtVSvtaClienteSexo_Enabled = 1 ;
         edtVSvtaClienteNombres_Jsonclick = "" ;
         edtVSvtaClienteNombres_Enabled = 1 ;
         edtVSvtaClienteMaterno_Jsonclick = "" ;
         edtVSvtaClienteMaterno_Enabled = 1 ;
         edtVSvtaClientePaterno_Jsonclick = "" ;
         edtVSvtaClientePaterno_Enabled = 1 ;
         edtVSvtaClienteRazonSocial_Jsonclick = "" ;
         edtVSvtaClienteRazonSocial_Enabled = 1 ;
         edtVSvtaClienteCodigo_Extranjero_Jsonclick = "" ;
         edtVSvtaClienteCodigo_Extranjero_Enabled = 1 ;
         edtVSvtaClienteRutDigVer_Jsonclick = "" ;
         edtVSvtaClienteRutDigVer_Enabled = 1 ;
         edtVSvtaClienteRut_Jsonclick = "" ;
         edtVSvtaClienteRut_Enabled = 1 ;
         edtVSvtaCodigoUnidad_Jsonclick = "" ;
         edtVSvtaCodigoUnidad_Enabled = 1 ;
         edtVSvtaPartePagoValorToma_Jsonclick = "" ;
         edtVSvtaPartePagoValorToma_Enabled = 1 ;
         edtVSvtaPartePagoPatente_Jsonclick = "" ;
         edtVSvtaPartePagoPatente_Enabled = 1 ;
         edtVSvtaPartePagoAgno_Jsonclick = "" ;
         edtVSvtaPartePagoAgno_Enabled = 1 ;
         edtVSvtaPartePagoModelo_Jsonclick = "" ;
         edtVSvtaPartePagoModelo_Enabled = 1 ;
         edtVSvtaPartePagoMarca_Jsonclick = "" ;
         edtVSvtaPartePagoMarca_Enabled = 1 ;
         edtVSvtaSeguroSw_Jsonclick = "" ;
         edtVSvtaSeguroSw_Enabled = 1 ;
         edtVSvtaVentaCreditoSw_Jsonclick = "" ;
         edtVSvtaVentaCreditoSw_Enabled = 1 ;
         edtVSvtaFechaDocumento_Jsonclick = "" ;
         edtVSvtaFechaDocumento_Enabled = 1 ;
         edtVSvtaFechaEntrega_Jsonclick = "" ;
         edtVSvtaFechaEntrega_Enabled = 1 ;
         edtVSvtaGastos_Jsonclick = "" ;
         edtVSvtaGastos_Enabled = 1 ;
         edtVSvtaPrecioVenta_Jsonclick = "" ;
         edtVSvtaPrecioVenta_Enabled = 1 ;
         edtVSvtaBonos_Jsonclick = "" ;
         edtVSvtaBonos_Enabled = 1 ;
         edtVSvtaColor_Jsonclick = "" ;
         edtVSvtaColor_Enabled = 1 ;
         edtVSvtaVersion_Jsonclick = "" ;
         edtVSvtaVersion_Enabled = 1 ;
         edtVSvtaModelo_Jsonclick = "" ;
         edtVSvtaModelo_Enabled = 1 ;
         edtVSvtaMarca_Jsonclick = "" ;
         edtVSvtaMarca_Enabled = 1 ;
         edtVSvtaMarcaId_Jsonclick = "" ;
         edtVSvtaMarcaId_Enabled = 1 ;
         edtVSvtaVin_Jsonclick = "" ;
         edtVSvtaVin_Enabled = 1 ;
         edtVSvtaPatente_Jsonclick = "" ;
         edtVSvtaPatente_Enabled = 1 ;
         edtVSvtaNuevoUsado_Jsonclick = "" ;
         edtVSvtaNuevoUsado_Enabled = 1 ;
         edtVSvtaVendedorNombres_Jsonclick = "" ;
         edtVSvtaVendedorNombres_Enabled = 1 ;
         edtVSvtaVendedorMaterno_Jsonclick = "" ;
         edtVSvtaVendedorMaterno_Enabled = 1 ;
         edtVSvtaVendedorPaterno_Jsonclick = "" ;
         edtVSvtaVendedorPaterno_Enabled = 1 ;
         edtVSvtaVendedorId_Jsonclick = "" ;
         edtVSvtaVendedorId_Enabled = 1 ;
         edtVSvtaSucursalComuna_Jsonclick = "" ;
         edtVSvtaSucursalComuna_Enabled = 1 ;
         edtVSvtaSucursal_Jsonclick = "" ;
         edtVSvtaSucursal_Enabled = 1 ;
         edtVSvtaEmpresa_Jsonclick = "" ;
         edtVSvtaEmpresa_Enabled = 1 ;
         edtVSvtaEmpresaId_Jsonclick = "" ;
         edtVSvtaEmpresaId_Enabled = 1 ;
         edtVSRecordId_Jsonclick = "" ;
         edtVSRecordId_Enabled = 1 ;
         edtVSvtaSucursalId_Jsonclick = "" ;
         edtVSvtaSucursalId_Enabled = 1 ;
         edtVELRANEXGrupoID_Jsonclick = "" ;
         edtVELRANEXGrupoID_Enabled = 1 ;
         edttbCountry_Jsonclick = "" ;
         edttbCountry_Enabled = 1 ;
         // System.Convert.ToBoolean gives false for 0 and true for any nonzero value, so -1 is
         // true. The panel therefore does not autoscroll, show a collapse icon, start collapsed or
         // collapse at all. It sizes its height automatically but not its width, which is fixed at
         // "100%".
         Dvpanel_tableattributes_Autoscroll = System.Convert.ToBoolean(0) ;
         Dvpanel_tableattributes_Iconposition = "Right" ;
         Dvpanel_tableattributes_Showcollapseicon = System.Convert.ToBoolean(0) ;
         Dvpanel_tableattributes_Collapsed = System.Convert.ToBoolean(0) ;
         Dvpanel_tableattributes_Collapsible = System.Convert.ToBoolean(0) ;
         Dvpanel_tableattributes_Title = "Información General" ;
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor" ;
         Dvpanel_tableattributes_Autoheight = System.Convert.ToBoolean(-1) ;
         Dvpanel_tableattributes_Autowidth = System.Convert.ToBoolean(0) ;
         Dvpanel_tableattributes_Width = "100%" ;
         // Set after all control defaults and before JavaScript output is turned back on for SPA
         // requests.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has no body, so the call at the end of Valid_Ccsgrupoid has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Each mode test compares Gx_mode with one fixed code using StrCmp equal to 0. At most one
      /// of the four tests can be true at a time, and all are false if Gx_mode holds some other
      /// value.
      /// </summary>
      protected bool IsIns( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Checks that the country and group pair exists. It runs cursor 12 with A1tbCountry and
      /// A2VELRANEXGrupoID as the key. It only reports a missing pair and does not load any other
      /// values.
      /// </summary>
      public void Valid_Ccsgrupoid( )
      {
         /* Using cursor T00048 */
         pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // A status of 101 is the one case treated as a missing key pair. The message is attached
         // to CCSGRUPOID and AnyError is set to 1. Focus goes to the country field, not the group
         // field. Any other status leaves AnyError and focus unchanged.
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // The cursor is closed whether or not a row was found, so the next validation can run
         // cursor 12 again. CloseOpenCursors also closes it when the form is cleaned up.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Always returns true, so the form reports that it supports the AJAX events registered in
      /// InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two setEventMetadata calls. The first holds the handler and
      /// the iparms list, and the second adds ",oparms:[]}", which closes the object. Both pieces
      /// must keep the same event name. In each parameter, av names the variable, fld is the field
      /// id and pic is the picture. Some parameters carry hsh:true. Every oparms list here is
      /// empty.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form (postForm:true) and also sends the mode and the four key
         // variables: country, group, branch id and record id.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VSvtaSucursalId',fld:'vVSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10VSRecordId',fld:'vVSRECORDID',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH sends the same key variables as ENTER plus the transaction context, but does
         // not post the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VSvtaSucursalId',fld:'vVSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10VSRecordId',fld:'vVSRECORDID',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // AFTER TRN sends only the mode and the transaction context to handler E12042.
         setEventMetadata("AFTER TRN","{handler:'E12042',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // VALID_CCSGRUPOID is the only validation event with inputs. The others send an empty
         // iparms list.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // The two inputs are the country and group fields, with ids TBCOUNTRY and CCSGRUPOID.
         // They match the two values Valid_Ccsgrupoid passes to cursor 12 as its key. The country
         // uses picture "@!", and the group has an empty picture.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_VSVTASUCURSALID","{handler:'Valid_Vsvtasucursalid',iparms:[]");
         setEventMetadata("VALID_VSVTASUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_VSRECORDID","{handler:'Valid_Vsrecordid',iparms:[]");
         setEventMetadata("VALID_VSRECORDID",",oparms:[]}");
         // The remaining events validate single fields, most of them date fields. Each handler
         // name is the event name in mixed case.
         setEventMetadata("VALID_VSVTAFECHAENTREGA","{handler:'Valid_Vsvtafechaentrega',iparms:[]");
         setEventMetadata("VALID_VSVTAFECHAENTREGA",",oparms:[]}");
         setEventMetadata("VALID_VSVTAFECHADOCUMENTO","{handler:'Valid_Vsvtafechadocumento',iparms:[]");
         setEventMetadata("VALID_VSVTAFECHADOCUMENTO",",oparms:[]}");
         setEventMetadata("VALID_VSVTACLIENTEFECHANACIMIENTO","{handler:'Valid_Vsvtaclientefechanacimiento',iparms:[]");
         setEventMetadata("VALID_VSVTACLIENTEFECHANACIMIENTO",",oparms:[]}");
         setEventMetadata("VALID_VSVTAPROCESOFECHAENVIO","{handler:'Valid_Vsvtaprocesofechaenvio',iparms:[]");
         setEventMetadata("VALID_VSVTAPROCESOFECHAENVIO",",oparms:[]}");
         setEventMetadata("VALID_VSVTAREVERSAFECHADOCUMENTO","{handler:'Valid_Vsvtareversafechadocumento',iparms:[]");
         setEventMetadata("VALID_VSVTAREVERSAFECHADOCUMENTO",",oparms:[]}");
         setEventMetadata("VALID_VSVTACARGAFECHA","{handler:'Valid_Vsvtacargafecha',iparms:[]");
         setEventMetadata("VALID_VSVTACARGAFECHA",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when IsMain is
      /// true, otherwise they stay open after cleanup.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursors 1 and 12. Cursor 12 is the key-pair lookup that Valid_Ccsgrupoid runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }
   }
}
