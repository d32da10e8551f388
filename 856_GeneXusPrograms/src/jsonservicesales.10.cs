/*
 * Partial web form class that sets up a data-entry screen for one service-sales record: it assigns
 * the HTML identifiers and default display settings of every field, answers which mode the form is
 * in, checks the country and group pair against the database, registers the AJAX events the page
 * can raise, and releases cursors and connections when the request ends. initialize_properties
 * calls init_default_properties before it sets any other property. Gx_mode is shared state read by
 * the four mode checks. Database cursor 13 is run and closed by Valid_Ccsgrupoid, and closed again
 * with cursor 1 during cleanup.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GxClasses = GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each control the identifier it will have in the rendered page. These strings must
		/// match the fld names used in InitializeDynEvents and the control name passed to the
		/// message list, or validation messages and posted values will not reach the right control.
		/// Most identifiers are the field name without its prefix, in upper case.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY" ;
			// This identifier does not follow the field name: edtVELRANEXGrupoID renders as
			// "CCSGRUPOID". The VALID_CCSGRUPOID event and the error raised in Valid_Ccsgrupoid
			// both use "CCSGRUPOID", so all three must change together.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID" ;
			edtSSotSucursalId_Internalname = "SSOTSUCURSALID" ;
			edtSSotRecordId_Internalname = "SSOTRECORDID" ;
			edtSSotNumero_Internalname = "SSOTNUMERO" ;
			edtSSotProcesoFechaEnvio_Internalname = "SSOTPROCESOFECHAENVIO" ;
			edtSSotEmpresaId_Internalname = "SSOTEMPRESAID" ;
			edtSSotEmpresa_Internalname = "SSOTEMPRESA" ;
			edtSSotSucursal_Internalname = "SSOTSUCURSAL" ;
			edtSSotSucursalComuna_Internalname = "SSOTSUCURSALCOMUNA" ;
			edtSSotMarca_Internalname = "SSOTMARCA" ;
			edtSSotModelo_Internalname = "SSOTMODELO" ;
			edtSSotVersion_Internalname = "SSOTVERSION" ;
			edtSSotColor_Internalname = "SSOTCOLOR" ;
			edtSSotAG3o_Internalname = "SSOTAG3O" ;
			edtSSotFechaIngresoTaller_Internalname = "SSOTFECHAINGRESOTALLER" ;
			edtSSotRecepcionista_Internalname = "SSOTRECEPCIONISTA" ;
			edtSSotRecepcionistaPaterno_Internalname = "SSOTRECEPCIONISTAPATERNO" ;
			edtSSotRecepcionistaMaterno_Internalname = "SSOTRECEPCIONISTAMATERNO" ;
			edtSSotRecepcionistaNombres_Internalname = "SSOTRECEPCIONISTANOMBRES" ;
			edtSSotNumero_Vin_Internalname = "SSOTNUMERO_VIN" ;
			edtSSotNumero_Motor_Internalname = "SSOTNUMERO_MOTOR" ;
			edtSSotVehiculoPatente_Internalname = "SSOTVEHICULOPATENTE" ;
			edtSSotVehiculoKilometrajeActual_Internalname = "SSOTVEHICULOKILOMETRAJEACTUAL" ;
			edtSSotTipoCargo_Internalname = "SSOTTIPOCARGO" ;
			edtSSotMontoManoObra_Internalname = "SSOTMONTOMANOOBRA" ;
			edtSSotMontoManoObraDyp_Internalname = "SSOTMONTOMANOOBRADYP" ;
			edtSSotMontoRepuestos_Internalname = "SSOTMONTOREPUESTOS" ;
			edtSSotMontoLubricantes_Internalname = "SSOTMONTOLUBRICANTES" ;
			edtSSotMontoTrabajosTerceros_Internalname = "SSOTMONTOTRABAJOSTERCEROS" ;
			edtSSotMontoMateriales_Internalname = "SSOTMONTOMATERIALES" ;
			edtSSotMontoDescuentos_Internalname = "SSOTMONTODESCUENTOS" ;
			edtSSotMontoOtros_Internalname = "SSOTMONTOOTROS" ;
			edtSSotMontoTotal_Internalname = "SSOTMONTOTOTAL" ;
			edtSSotHorasVendidas_Internalname = "SSOTHORASVENDIDAS" ;
			edtSSotClienteRut_Internalname = "SSOTCLIENTERUT" ;
			edtSSotClienteRutDigVer_Internalname = "SSOTCLIENTERUTDIGVER" ;
			edtSSotClienteRazonSocial_Internalname = "SSOTCLIENTERAZONSOCIAL" ;
			edtSSotClientePaterno_Internalname = "SSOTCLIENTEPATERNO" ;
			edtSSotClienteMaterno_Internalname = "SSOTCLIENTEMATERNO" ;
			edtSSotClienteNombres_Internalname = "SSOTCLIENTENOMBRES" ;
			edtSSotClienteCodigo_Extranjero_Internalname = "SSOTCLIENTECODIGO_EXTRANJERO" ;
			edtSSotClienteSexo_Internalname = "SSOTCLIENTESEXO" ;
			edtSSotClienteGiro_Internalname = "SSOTCLIENTEGIRO" ;
			edtSSotClienteMail_Internalname = "SSOTCLIENTEMAIL" ;
			edtSSotClienteFechaNacimiento_Internalname = "SSOTCLIENTEFECHANACIMIENTO" ;
			edtSSotClienteComunaId_Internalname = "SSOTCLIENTECOMUNAID" ;
			edtSSotClienteComuna_Internalname = "SSOTCLIENTECOMUNA" ;
			edtSSotClienteCiudadId_Internalname = "SSOTCLIENTECIUDADID" ;
			edtSSotClienteCiudad_Internalname = "SSOTCLIENTECIUDAD" ;
			edtSSotClienteDireccion_Internalname = "SSOTCLIENTEDIRECCION" ;
			edtSSotClienteFonoComercial_Internalname = "SSOTCLIENTEFONOCOMERCIAL" ;
			edtSSotClienteFonoParticular_Internalname = "SSOTCLIENTEFONOPARTICULAR" ;
			edtSSotClienteFonoCelular_Internalname = "SSOTCLIENTEFONOCELULAR" ;
			edtSSotContactoPaterno_Internalname = "SSOTCONTACTOPATERNO" ;
			edtSSotContactoMaterno_Internalname = "SSOTCONTACTOMATERNO" ;
			edtSSotContactoNombres_Internalname = "SSOTCONTACTONOMBRES" ;
			edtSSotContactoFono_Internalname = "SSOTCONTACTOFONO" ;
			edtSSotReversaTipoDocumento_Internalname = "SSOTREVERSATIPODOCUMENTO" ;
			edtSSotReversaNumeroDocumento_Internalname = "SSOTREVERSANUMERODOCUMENTO" ;
			edtSSotTipoDocumento_Internalname = "SSOTTIPODOCUMENTO" ;
			edtSSotReversaFechaDocumento_Internalname = "SSOTREVERSAFECHADOCUMENTO" ;
			edtSSotNumeroDocumento_Internalname = "SSOTNUMERODOCUMENTO" ;
			edtSSotFechaDocumento_Internalname = "SSOTFECHADOCUMENTO" ;
			edtSSSeccionBase_Internalname = "SSSECCIONBASE" ;
			edtSSTipoFacturacion_Internalname = "SSTIPOFACTURACION" ;
			edtSSotMontoDeducible_Internalname = "SSOTMONTODEDUCIBLE" ;
			edtSSotMontoInsumos_Internalname = "SSOTMONTOINSUMOS" ;
			edtSSotMontoSeguro_Internalname = "SSOTMONTOSEGURO" ;
			edtSSot_Homologado_Internalname = "SSOT_HOMOLOGADO" ;
			edtSSotCargaFecha_Internalname = "SSOTCARGAFECHA" ;
			edtSSotCargaHora_Internalname = "SSOTCARGAHORA" ;
			// The remaining identifiers name the layout containers, the collapsible panel and the
			// three action buttons rather than data fields.
			divTableattributes_Internalname = "TABLEATTRIBUTES" ;
			Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES" ;
			divTablecontent_Internalname = "TABLECONTENT" ;
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER" ;
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL" ;
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE" ;
			divTablemain_Internalname = "TABLEMAIN" ;
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE" ;
			// Form's internal name is set here, so anything that reads Form.Internalname must run
			// after init_default_properties.
			Form.Internalname = "FORM" ;
		}

		/// <summary>
		/// Sets the theme, the control identifiers and the default look and state of every control.
		/// For SPA requests, script output is switched off while the defaults are assigned and
		/// switched back on at the end, so the setup does not add script to a partial response.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the Form and control settings below, so Form already has its internal
			// name when its header, colors and caption are set.
			init_default_properties( ) ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			// Text color 0 and background 0xFFFFFF are packed RGB integers, giving black text on a
			// white form.
			Form.Textcolor = 0 ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Json Service Sales" ;
			// By default the delete button is visible but disabled, while the enter button is both
			// visible and enabled; the cancel button only has its visibility set.
			bttBtntrn_delete_Enabled = 0 ;
			bttBtntrn_delete_Visible = 1 ;
			bttBtntrn_cancel_Visible = 1 ;
			bttBtntrn_enter_Enabled = 1 ;
			bttBtntrn_enter_Visible = 1 ;
			// Every data field gets the same pair of defaults, an empty Jsonclick and Enabled = 1,
			// so each field starts editable. Other code that runs later can still disable a field
			// for a given mode.
			edtSSotCargaHora_Jsonclick = "" ;
			edtSSotCargaHora_Enabled = 1 ;
			edtSSotCargaFecha_Jsonclick = "" ;
			edtSSotCargaFecha_Enabled = 1 ;
			edtSSot_Homologado_Jsonclick = "" ;
			edtSSot_Homologado_Enabled = 1 ;
			edtSSotMontoSeguro_Jsonclick = "" ;
			edtSSotMontoSeguro_Enabled = 1 ;
			edtSSotMontoInsumos_Jsonclick = "" ;
			edtSSotMontoInsumos_Enabled = 1 ;
			edtSSotMontoDeducible_Jsonclick = "" ;
			edtSSotMontoDeducible_Enabled = 1 ;
			edtSSTipoFacturacion_Jsonclick = "" ;
			edtSSTipoFacturacion_Enabled = 1 ;
			edtSSSeccionBase_Jsonclick = "" ;
			edtSSSeccionBase_Enabled = 1 ;
			edtSSotFechaDocumento_Jsonclick = "" ;
			edtSSotFechaDocumento_Enabled = 1 ;
			edtSSotNumeroDocumento_Jsonclick = "" ;
			edtSSotNumeroDocumento_Enabled = 1 ;
			edtSSotReversaFechaDocumento_Jsonclick = "" ;
			edtSSotReversaFechaDocumento_Enabled = 1 ;
			edtSSotTipoDocumento_Jsonclick = "" ;
			edtSSotTipoDocumento_Enabled = 1 ;
			edtSSotReversaNumeroDocumento_Jsonclick = "" ;
			edtSSotReversaNumeroDocumento_Enabled = 1 ;
			edtSSotReversaTipoDocumento_Jsonclick = "" ;
			edtSSotReversaTipoDocumento_Enabled = 1 ;
			edtSSotContactoFono_Jsonclick = "" ;
			edtSSotContactoFono_Enabled = 1 ;
			edtSSotContactoNombres_Jsonclick = "" ;
			edtSSotContactoNombres_Enabled = 1 ;
			edtSSotContactoMaterno_Jsonclick = "" ;
			edtSSotContactoMaterno_Enabled = 1 ;
			edtSSotContactoPaterno_Jsonclick = "" ;
			edtSSotContactoPaterno_Enabled = 1 ;
			edtSSotClienteFonoCelular_Jsonclick = "" ;
			edtSSotClienteFonoCelular_Enabled = 1 ;
			edtSSotClienteFonoParticular_Jsonclick = "" ;
			edtSSotClienteFonoParticular_Enabled = 1 ;
			edtSSotClienteFonoComercial_Jsonclick = "" ;
			edtSSotClienteFonoComercial_Enabled = 1 ;
			edtSSotClienteDireccion_Jsonclick = "" ;
			edtSSotClienteDireccion_Enabled = 1 ;
			edtSSotClienteCiudad_Jsonclick = "" ;
			edtSSotClienteCiudad_Enabled = 1 ;
			edtSSotClienteCiudadId_Jsonclick = "" ;
			edtSSotClienteCiudadId_Enabled = 1 ;
			edtSSotClienteComuna_Jsonclick = "" ;
			edtSSotClienteComuna_Enabled = 1 ;
			edtSSotClienteComunaId_Jsonclick = "" ;
			edtSSotClienteComunaId_Enabled = 1 ;
			edtSSotClienteFechaNacimiento_Jsonclick = "" ;
			edtSSotClienteFechaNacimiento_Enabled = 1 ;
			edtSSotClienteMail_Jsonclick = "" ;
			edtSSotClienteMail_Enabled = 1 ;
			edtSSotClienteGiro_Jsonclick = "" ;
			edtSSotClienteGiro_Enabled = 1 ;
			edtSSotClienteSexo_Jsonclick = "" ;
			edtSSotClienteSexo_Enabled = 1 ;
			edtSSotClienteCodigo_Extranjero_Jsonclick = "" ;
			edtSSotClienteCodigo_Extranjero_Enabled = 1 ;
			edtSSotClienteNombres_Jsonclick = "" ;
			edtSSotClienteNombres_Enabled = 1 ;
			edtSSotClienteMaterno_Jsonclick = "" ;
			edtSSotClienteMaterno_Enabled = 1 ;
			edtSSotClientePaterno_Jsonclick = "" ;
			edtSSotClientePaterno_Enabled = 1 ;
			edtSSotClienteRazonSocial_Jsonclick = "" ;
			edtSSotClienteRazonSocial_Enabled = 1 ;
			edtSSotClienteRutDigVer_Jsonclick = "" ;
			edtSSotClienteRutDigVer_Enabled = 1 ;
			edtSSotClienteRut_Jsonclick = "" ;
			edtSSotClienteRut_Enabled = 1 ;
			edtSSotHorasVendidas_Jsonclick = "" ;
			edtSSotHorasVendidas_Enabled = 1 ;
			edtSSotMontoTotal_Jsonclick = "" ;
			edtSSotMontoTotal_Enabled = 1 ;
			edtSSotMontoOtros_Jsonclick = "" ;
			edtSSotMontoOtros_Enabled = 1 ;
			edtSSotMontoDescuentos_Jsonclick = "" ;
			edtSSotMontoDescuentos_Enabled = 1 ;
			edtSSotMontoMateriales_Jsonclick = "" ;
			edtSSotMontoMateriales_Enabled = 1 ;
			edtSSotMontoTrabajosTerceros_Jsonclick = "" ;
			edtSSotMontoTrabajosTerceros_Enabled = 1 ;
			edtSSotMontoLubricantes_Jsonclick = "" ;
			edtSSotMontoLubricantes_Enabled = 1 ;
			edtSSotMontoRepuestos_Jsonclick = "" ;
			edtSSotMontoRepuestos_Enabled = 1 ;
			edtSSotMontoManoObraDyp_Jsonclick = "" ;
			edtSSotMontoManoObraDyp_Enabled = 1 ;
			edtSSotMontoManoObra_Jsonclick = "" ;
			edtSSotMontoManoObra_Enabled = 1 ;
			edtSSotTipoCargo_Jsonclick = "" ;
			edtSSotTipoCargo_Enabled = 1 ;
			edtSSotVehiculoKilometrajeActual_Jsonclick = "" ;
			edtSSotVehiculoKilometrajeActual_Enabled = 1 ;
			edtSSotVehiculoPatente_Jsonclick = "" ;
			edtSSotVehiculoPatente_Enabled = 1 ;
			edtSSotNumero_Motor_Jsonclick = "" ;
			edtSSotNumero_Motor_Enabled = 1 ;
			edtSSotNumero_Vin_Jsonclick = "" ;
			edtSSotNumero_Vin_Enabled = 1 ;
			edtSSotRecepcionistaNombres_Jsonclick = "" ;
			edtSSotRecepcionistaNombres_Enabled = 1 ;
			edtSSotRecepcionistaMaterno_Jsonclick = "" ;
			edtSSotRecepcionistaMaterno_Enabled = 1 ;
			edtSSotRecepcionistaPaterno_Jsonclick = "" ;
			edtSSotRecepcionistaPaterno_Enabled = 1 ;
			edtSSotRecepcionista_Jsonclick = "" ;
			edtSSotRecepcionista_Enabled = 1 ;
			edtSSotFechaIngresoTaller_Jsonclick = "" ;
			edtSSotFechaIngresoTaller_Enabled = 1 ;
			edtSSotAG3o_Jsonclick = "" ;
			edtSSotAG3o_Enabled = 1 ;
			edtSSotColor_Jsonclick = "" ;
			edtSSotColor_Enabled = 1 ;
			edtSSotVersion_Jsonclick = "" ;
			edtSSotVersion_Enabled = 1 ;
			edtSSotModelo_Jsonclick = "" ;
			edtSSotModelo_Enabled = 1 ;
			edtSSotMarca_Jsonclick = "" ;
			edtSSotMarca_Enabled = 1 ;
			edtSSotSucursalComuna_Jsonclick = "" ;
			edtSSotSucursalComuna_Enabled = 1 ;
			edtSSotSucursal_Jsonclick = "" ;
			edtSSotSucursal_Enabled = 1 ;
			edtSSotEmpresa_Jsonclick = "" ;
			edtSSotEmpresa_Enabled = 1 ;
			edtSSotEmpresaId_Jsonclick = "" ;
			edtSSotEmpresaId_Enabled = 1 ;
			edtSSotProcesoFechaEnvio_Jsonclick = "" ;
			edtSSotProcesoFechaEnvio_Enabled = 1 ;
			edtSSotNumero_Jsonclick = "" ;
			edtSSotNumero_Enabled = 1 ;
			edtSSotRecordId_Jsonclick = "" ;
			edtSSotRecordId_Enabled = 1 ;
			edtSSotSucursalId_Jsonclick = "" ;
			edtSSotSucursalId_Enabled = 1 ;
			edtVELRANEXGrupoID_Jsonclick = "" ;
			edtVELRANEXGrupoID_Enabled = 1 ;
			edttbCountry_Jsonclick = "" ;
			edttbCountry_Enabled = 1 ;
			// Convert.ToBoolean maps 0 to false and any nonzero value to true. For example, the -1
			// passed for Autoheight below yields true, while Autoscroll, the collapse settings and
			// Autowidth are all false.
			Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean( 0);
			Dvpanel_tableattributes_Iconposition = "Right";
			Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean( 0);
			Dvpanel_tableattributes_Collapsed = Convert.ToBoolean( 0);
			Dvpanel_tableattributes_Collapsible = Convert.ToBoolean( 0);
			// The panel title is shown on the page as it is written here, accent included.
			Dvpanel_tableattributes_Title = "Información General";
			Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableattributes_Autoheight = Convert.ToBoolean( -1);
			Dvpanel_tableattributes_Autowidth = Convert.ToBoolean( 0);
			// The width is a CSS-style string; "100%" makes the attributes panel fill its
			// container.
			Dvpanel_tableattributes_Width = "100%";
			context.GX_msglist.DisplayMode = 1;
			// Matches the disableJsOutput call at the top of the method, so script output is on
			// again once the defaults are in place.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}


		/// <summary>
		/// The body is empty, so the call at the end of Valid_Ccsgrupoid does nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each mode check compares Gx_mode with one fixed code using StringUtil.StrCmp, which
		/// returns 0 when the strings match. Gx_mode holds a single value, so at most one of IsIns,
		/// IsDlt, IsUpd and IsDsp is true at a time; an empty or unknown mode makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Checks that the entered country and group pair refers to an existing record. Cursor 13
		/// runs with A1tbCountry and A2VELRANEXGrupoID, which are the two inputs the
		/// VALID_CCSGRUPOID event posts. A status of 101 means no matching row was found. In that
		/// case a ForeignKeyNotFound message is attached to the CCSGRUPOID control, AnyError is set
		/// to 1, and focus moves to the country field, since the pair starts with the country.
		/// </summary>
		public void Valid_Ccsgrupoid( )
		{
			pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(13) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			// The cursor is closed whether or not a row was found, so the next validation call
			// starts with it closed.
			pr_default.close(13);
			dynload_actions( ) ;
		}

		/// <summary>
		/// Returning true lets the page send the events registered in InitializeDynEvents as AJAX
		/// calls.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Registers, for each client event, the server handler it calls and the values it posts.
		/// Each event is registered in two calls. The first string opens an object with the handler
		/// name and the iparms list, and the second closes it with ",oparms:[]}", so the two
		/// fragments together form one description. Every output list is empty.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form plus the mode and the four key values. Each of these is
			// marked hsh:true, as are the parameters of REFRESH and AFTER TRN.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSotSucursalId',fld:'vSSOTSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSotRecordId',fld:'vSSOTRECORDID',pic:'',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSotSucursalId',fld:'vSSOTSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSotRecordId',fld:'vSSOTRECORDID',pic:'',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("AFTER TRN","{handler:'E12082',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			// Of the validation events, only VALID_CCSGRUPOID posts values: the country and group
			// fields, which Valid_Ccsgrupoid uses for its lookup. All the other validation events
			// post nothing.
			setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
			setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
			setEventMetadata("VALID_SSOTSUCURSALID","{handler:'Valid_Ssotsucursalid',iparms:[]");
			setEventMetadata("VALID_SSOTSUCURSALID",",oparms:[]}");
			setEventMetadata("VALID_SSOTRECORDID","{handler:'Valid_Ssotrecordid',iparms:[]");
			setEventMetadata("VALID_SSOTRECORDID",",oparms:[]}");
			setEventMetadata("VALID_SSOTPROCESOFECHAENVIO","{handler:'Valid_Ssotprocesofechaenvio',iparms:[]");
			setEventMetadata("VALID_SSOTPROCESOFECHAENVIO",",oparms:[]}");
			setEventMetadata("VALID_SSOTFECHAINGRESOTALLER","{handler:'Valid_Ssotfechaingresotaller',iparms:[]");
			setEventMetadata("VALID_SSOTFECHAINGRESOTALLER",",oparms:[]}");
			setEventMetadata("VALID_SSOTCLIENTEFECHANACIMIENTO","{handler:'Valid_Ssotclientefechanacimiento',iparms:[]");
			setEventMetadata("VALID_SSOTCLIENTEFECHANACIMIENTO",",oparms:[]}");
			setEventMetadata("VALID_SSOTREVERSAFECHADOCUMENTO","{handler:'Valid_Ssotreversafechadocumento',iparms:[]");
			setEventMetadata("VALID_SSOTREVERSAFECHADOCUMENTO",",oparms:[]}");
			setEventMetadata("VALID_SSOTFECHADOCUMENTO","{handler:'Valid_Ssotfechadocumento',iparms:[]");
			setEventMetadata("VALID_SSOTFECHADOCUMENTO",",oparms:[]}");
			setEventMetadata("VALID_SSOTCARGAFECHA","{handler:'Valid_Ssotcargafecha',iparms:[]");
			setEventMetadata("VALID_SSOTCARGAFECHA",",oparms:[]}");
		}

		/// <summary>
		/// Ends the request: buffered output is flushed first, then the open cursors are closed.
		/// Database connections are closed only when IsMain is true.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 13, the cursor numbers this class works with.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(13);
		}
	}
}
