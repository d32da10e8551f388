/*
 * A partial GeneXus web page class, built on GXDataArea and holding session state, for a form
 * captioned "Json Vehicle Quote". Its shown members set each control's client-side internal name,
 * give buttons, edit fields and the attribute panel their default state, register the Ajax events
 * the page answers, check one foreign-key pair through cursor 12, and release cursors and
 * connections at the end of a request. initialize_properties calls init_default_properties first,
 * so every internal name is set before any other property is assigned. Gx_mode, the A* and AV*
 * values, pr_default and the control fields are declared in other parts of the class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequote : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Gives each edit field, layout div, panel and button the uppercase identifier used for it
		/// on the client. These strings must match the field names in the event metadata below and
		/// the control named in validation messages. If one is renamed in only one place, Ajax
		/// parameters and error focus stop finding their control.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			// The internal name here is "CCSGRUPOID", not a form of the field's own name.
			// VALID_CCSGRUPOID, its iparms field and the message target in Valid_Ccsgrupoid all
			// use this same string.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtVQvtaSucursalId_Internalname = "VQVTASUCURSALID";
			edtVQRecordId_Internalname = "VQRECORDID";
			edtVQvtaEmpresaId_Internalname = "VQVTAEMPRESAID";
			edtVQvtaEmpresa_Internalname = "VQVTAEMPRESA";
			edtVQvtaSucursal_Internalname = "VQVTASUCURSAL";
			edtVQvtaSucursalComuna_Internalname = "VQVTASUCURSALCOMUNA";
			edtVQvtaVendedorId_Internalname = "VQVTAVENDEDORID";
			edtVQvtaVendedorPaterno_Internalname = "VQVTAVENDEDORPATERNO";
			edtVQvtaVendedorMaterno_Internalname = "VQVTAVENDEDORMATERNO";
			edtVQvtaVendedorNombres_Internalname = "VQVTAVENDEDORNOMBRES";
			edtVQvtaNuevoUsado_Internalname = "VQVTANUEVOUSADO";
			edtVQvtaPatente_Internalname = "VQVTAPATENTE";
			edtVQvtaVin_Internalname = "VQVTAVIN";
			edtVQvtaMarcaId_Internalname = "VQVTAMARCAID";
			edtVQvtaMarca_Internalname = "VQVTAMARCA";
			edtVQvtaModelo_Internalname = "VQVTAMODELO";
			edtVQvtaVersion_Internalname = "VQVTAVERSION";
			edtVQvtaColor_Internalname = "VQVTACOLOR";
			edtVQvtaBonos_Internalname = "VQVTABONOS";
			edtVQvtaPrecioVenta_Internalname = "VQVTAPRECIOVENTA";
			edtVQvtaGastos_Internalname = "VQVTAGASTOS";
			edtVQvtaFechaEntrega_Internalname = "VQVTAFECHAENTREGA";
			edtVQvtaFechaDocumento_Internalname = "VQVTAFECHADOCUMENTO";
			edtVQvtaVentaCreditoSw_Internalname = "VQVTAVENTACREDITOSW";
			edtVQvtaSeguroSw_Internalname = "VQVTASEGUROSW";
			edtVQvtaPartePagoMarca_Internalname = "VQVTAPARTEPAGOMARCA";
			edtVQvtaPartePagoModelo_Internalname = "VQVTAPARTEPAGOMODELO";
			edtVQvtaPartePagoAgno_Internalname = "VQVTAPARTEPAGOAGNO";
			edtVQvtaPartePagoPatente_Internalname = "VQVTAPARTEPAGOPATENTE";
			edtVQvtaPartePagoValorToma_Internalname = "VQVTAPARTEPAGOVALORTOMA";
			edtVQvtaCodigoUnidad_Internalname = "VQVTACODIGOUNIDAD";
			edtVQvtaClienteRut_Internalname = "VQVTACLIENTERUT";
			edtVQvtaClienteRutDigVer_Internalname = "VQVTACLIENTERUTDIGVER";
			edtVQvtaClienteCodigo_Extranjero_Internalname = "VQVTACLIENTECODIGO_EXTRANJERO";
			edtVQvtaClienteRazonSocial_Internalname = "VQVTACLIENTERAZONSOCIAL";
			edtVQvtaClientePaterno_Internalname = "VQVTACLIENTEPATERNO";
			edtVQvtaClienteMaterno_Internalname = "VQVTACLIENTEMATERNO";
			edtVQvtaClienteNombres_Internalname = "VQVTACLIENTENOMBRES";
			edtVQvtaClienteSexo_Internalname = "VQVTACLIENTESEXO";
			edtVQvtaClienteGiro_Internalname = "VQVTACLIENTEGIRO";
			edtVQvtaClienteMail_Internalname = "VQVTACLIENTEMAIL";
			edtVQvtaClienteFechaNacimiento_Internalname = "VQVTACLIENTEFECHANACIMIENTO";
			edtVQvtaClienteComunaId_Internalname = "VQVTACLIENTECOMUNAID";
			edtVQvtaClienteComuna_Internalname = "VQVTACLIENTECOMUNA";
			edtVQvtaClienteCiudadId_Internalname = "VQVTACLIENTECIUDADID";
			edtVQvtaClienteCiudad_Internalname = "VQVTACLIENTECIUDAD";
			edtVQvtaClienteDireccion_Internalname = "VQVTACLIENTEDIRECCION";
			edtVQvtaClienteFonoComercial_Internalname = "VQVTACLIENTEFONOCOMERCIAL";
			edtVQvtaClienteFonoParticular_Internalname = "VQVTACLIENTEFONOPARTICULAR";
			edtVQvtaClienteFonoCelular_Internalname = "VQVTACLIENTEFONOCELULAR";
			edtVQvtaContactoPaterno_Internalname = "VQVTACONTACTOPATERNO";
			edtVQvtaContactoMaterno_Internalname = "VQVTACONTACTOMATERNO";
			edtVQvtaContactoNombres_Internalname = "VQVTACONTACTONOMBRES";
			edtVQvtaContactoFono_Internalname = "VQVTACONTACTOFONO";
			edtVQvtaNotaVenta_Internalname = "VQVTANOTAVENTA";
			edtVQvtaProcesoFechaEnvio_Internalname = "VQVTAPROCESOFECHAENVIO";
			edtVQvtaCargaFecha_Internalname = "VQVTACARGAFECHA";
			edtVQvtaCargaHora_Internalname = "VQVTACARGAHORA";
			edtVQvtaHomologado_Internalname = "VQVTAHOMOLOGADO";
			// Layout containers and the attribute panel get internal names like the edit fields,
			// so they can be addressed on the client as well.
			divTableattributes_Internalname = "TABLEATTRIBUTES";
			Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
			divTablecontent_Internalname = "TABLECONTENT";
			// The three transaction buttons are named here; initialize_properties sets whether
			// each one is enabled and visible.
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
			divTablemain_Internalname = "TABLEMAIN";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// The form itself is named last.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets defaults for the form, buttons, edit fields and panel before the page is rendered
		/// or an event is handled. It is intended to run before any other code reads these
		/// properties.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// For a single-page-app request, JavaScript output is turned off while properties are
			// assigned and turned back on at the end of this method. The two checks form a matched
			// pair, so any early return placed between them would leave output disabled.
			if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Internal names must exist before the remaining properties refer to their controls.
            init_default_properties();
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // 0xFFFFFF is 16777215; it is stored as an int in Backcolor.
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Json Vehicle Quote";
            // The delete button starts disabled but visible, while enter starts enabled and
            // visible.
            bttBtntrn_delete_Enabled = 0;
            bttBtntrn_delete_Visible = 1;
            bttBtntrn_cancel_Visible = 1;
            bttBtntrn_enter_Enabled = 1;
            bttBtntrn_enter_Visible = 1;
            // Each edit field gets the same pair of defaults: an empty Jsonclick string and
            // Enabled = 1. The pattern repeats for every field down to tbCountry, so a new field
            // needs both lines.
            edtVQvtaHomologado_Jsonclick = "";
            edtVQvtaHomologado_Enabled = 1;
            edtVQvtaCargaHora_Jsonclick = "";
            edtVQvtaCargaHora_Enabled = 1;
            edtVQvtaCargaFecha_Jsonclick = "";
            edtVQvtaCargaFecha_Enabled = 1;
            edtVQvtaProcesoFechaEnvio_Jsonclick = "";
            edtVQvtaProcesoFechaEnvio_Enabled = 1;
            edtVQvtaNotaVenta_Jsonclick = "";
            edtVQvtaNotaVenta_Enabled = 1;
            edtVQvtaContactoFono_Jsonclick = "";
            edtVQvtaContactoFono_Enabled = 1;
            edtVQvtaContactoNombres_Jsonclick = "";
            edtVQvtaContactoNombres_Enabled = 1;
            edtVQvtaContactoMaterno_Jsonclick = "";
            edtVQvtaContactoMaterno_Enabled = 1;
            edtVQvtaContactoPaterno_Jsonclick = "";
            edtVQvtaContactoPaterno_Enabled = 1;
            edtVQvtaClienteFonoCelular_Jsonclick = "";
            edtVQvtaClienteFonoCelular_Enabled = 1;
            edtVQvtaClienteFonoParticular_Jsonclick = "";
            edtVQvtaClienteFonoParticular_Enabled = 1;
            edtVQvtaClienteFonoComercial_Jsonclick = "";
            edtVQvtaClienteFonoComercial_Enabled = 1;
            edtVQvtaClienteDireccion_Jsonclick = "";
            edtVQvtaClienteDireccion_Enabled = 1;
            edtVQvtaClienteCiudad_Jsonclick = "";
            edtVQvtaClienteCiudad_Enabled = 1;
            edtVQvtaClienteCiudadId_Jsonclick = "";
            edtVQvtaClienteCiudadId_Enabled = 1;
            edtVQvtaClienteComuna_Jsonclick = "";
            edtVQvtaClienteComuna_Enabled = 1;
            edtVQvtaClienteComunaId_Jsonclick = "";
            edtVQvtaClienteComunaId_Enabled = 1;
            edtVQvtaClienteFechaNacimiento_Jsonclick = "";
            edtVQvtaClienteFechaNacimiento_Enabled = 1;
            edtVQvtaClienteMail_Jsonclick = "";
            edtVQvtaClienteMail_Enabled = 1;
            edtVQvtaClienteGiro_Jsonclick = "";
            edtVQvtaClienteGiro_Enabled = 1;
            edtVQvtaClienteSexo_Jsonclick = "";
            edtVQvtaClienteSexo_Enabled = 1;
            edtVQvtaClienteNombres_Jsonclick = "";
            edtVQvtaClienteNombres_Enabled = 1;
            edtVQvtaClienteMaterno_Jsonclick = "";
            edtVQvtaClienteMaterno_Enabled = 1;
            edtVQvtaClientePaterno_Jsonclick = "";
            edtVQvtaClientePaterno_Enabled = 1;
            edtVQvtaClienteRazonSocial_Jsonclick = "";
            edtVQvtaClienteRazonSocial_Enabled = 1;
            edtVQvtaClienteCodigo_Extranjero_Jsonclick = "";
            edtVQvtaClienteCodigo_Extranjero_Enabled = 1;
            edtVQvtaClienteRutDigVer_Jsonclick = "";
            edtVQvtaClienteRutDigVer_Enabled = 1;
            edtVQvtaClienteRut_Jsonclick = "";
            edtVQvtaClienteRut_Enabled = 1;
            edtVQvtaCodigoUnidad_Jsonclick = "";
            edtVQvtaCodigoUnidad_Enabled = 1;
            edtVQvtaPartePagoValorToma_Jsonclick = "";
            edtVQvtaPartePagoValorToma_Enabled = 1;
            edtVQvtaPartePagoPatente_Jsonclick = "";
            edtVQvtaPartePagoPatente_Enabled = 1;
            edtVQvtaPartePagoAgno_Jsonclick = "";
            edtVQvtaPartePagoAgno_Enabled = 1;
            edtVQvtaPartePagoModelo_Jsonclick = "";
            edtVQvtaPartePagoModelo_Enabled = 1;
            edtVQvtaPartePagoMarca_Jsonclick = "";
            edtVQvtaPartePagoMarca_Enabled = 1;
            edtVQvtaSeguroSw_Jsonclick = "";
            edtVQvtaSeguroSw_Enabled = 1;
            edtVQvtaVentaCreditoSw_Jsonclick = "";
            edtVQvtaVentaCreditoSw_Enabled = 1;
            edtVQvtaFechaDocumento_Jsonclick = "";
            edtVQvtaFechaDocumento_Enabled = 1;
            edtVQvtaFechaEntrega_Jsonclick = "";
            edtVQvtaFechaEntrega_Enabled = 1;
            edtVQvtaGastos_Jsonclick = "";
            edtVQvtaGastos_Enabled = 1;
            edtVQvtaPrecioVenta_Jsonclick = "";
            edtVQvtaPrecioVenta_Enabled = 1;
            edtVQvtaBonos_Jsonclick = "";
            edtVQvtaBonos_Enabled = 1;
            edtVQvtaColor_Jsonclick = "";
            edtVQvtaColor_Enabled = 1;
            edtVQvtaVersion_Jsonclick = "";
            edtVQvtaVersion_Enabled = 1;
            edtVQvtaModelo_Jsonclick = "";
            edtVQvtaModelo_Enabled = 1;
            edtVQvtaMarca_Jsonclick = "";
            edtVQvtaMarca_Enabled = 1;
            edtVQvtaMarcaId_Jsonclick = "";
            edtVQvtaMarcaId_Enabled = 1;
            edtVQvtaVin_Jsonclick = "";
            edtVQvtaVin_Enabled = 1;
            edtVQvtaPatente_Jsonclick = "";
            edtVQvtaPatente_Enabled = 1;
            edtVQvtaNuevoUsado_Jsonclick = "";
            edtVQvtaNuevoUsado_Enabled = 1;
            edtVQvtaVendedorNombres_Jsonclick = "";
            edtVQvtaVendedorNombres_Enabled = 1;
            edtVQvtaVendedorMaterno_Jsonclick = "";
            edtVQvtaVendedorMaterno_Enabled = 1;
            edtVQvtaVendedorPaterno_Jsonclick = "";
            edtVQvtaVendedorPaterno_Enabled = 1;
            edtVQvtaVendedorId_Jsonclick = "";
            edtVQvtaVendedorId_Enabled = 1;
            edtVQvtaSucursalComuna_Jsonclick = "";
            edtVQvtaSucursalComuna_Enabled = 1;
            edtVQvtaSucursal_Jsonclick = "";
            edtVQvtaSucursal_Enabled = 1;
            edtVQvtaEmpresa_Jsonclick = "";
            edtVQvtaEmpresa_Enabled = 1;
            edtVQvtaEmpresaId_Jsonclick = "";
            edtVQvtaEmpresaId_Enabled = 1;
            edtVQRecordId_Jsonclick = "";
            edtVQRecordId_Enabled = 1;
            edtVQvtaSucursalId_Jsonclick = "";
            edtVQvtaSucursalId_Enabled = 1;
            edtVELRANEXGrupoID_Jsonclick = "";
            edtVELRANEXGrupoID_Enabled = 1;
            edttbCountry_Jsonclick = "";
            edttbCountry_Enabled = 1;
            // Convert.ToBoolean returns false for 0 and true for any other number. So autoscroll,
            // the collapse icon, collapsed, collapsible and autowidth are all false here.
            Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean( 0);
            Dvpanel_tableattributes_Iconposition = "Right";
            Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean( 0);
            Dvpanel_tableattributes_Collapsed = Convert.ToBoolean( 0);
            Dvpanel_tableattributes_Collapsible = Convert.ToBoolean( 0);
            Dvpanel_tableattributes_Title = "Información General";
            Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
            // -1 is nonzero, so Convert.ToBoolean(-1) is true and autoheight is on.
            Dvpanel_tableattributes_Autoheight = Convert.ToBoolean( -1);
            Dvpanel_tableattributes_Autowidth = Convert.ToBoolean( 0);
            Dvpanel_tableattributes_Width = "100%";
			// The message list display mode is set while JavaScript output is still disabled for
			// single-page-app requests.
			context.GX_msglist.DisplayMode = 1;
            // Turns JavaScript output back on after it was turned off at the start of this method.
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
		}

      /// <summary>
      /// Empty hook, but Valid_Ccsgrupoid still calls it after every check, so code added here runs
      /// after that validation.
      /// </summary>
      protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Empty; nothing in this part of the class sets up web controls.
		/// </summary>
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// The four mode tests compare Gx_mode by exact string match with "INS", "DLT", "UPD" or
		/// "DSP". At most one of them is true at a time. If Gx_mode holds any other value, all four
		/// are false.
		/// </summary>
		protected bool IsIns( )
		{
			return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )  ;
		}

		protected bool IsDlt( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )  ;
		}

		protected bool IsUpd( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0  )  ;
		}

		protected bool IsDsp( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )  ;
		}

		/// <summary>
		/// Checks that the pair (A1tbCountry, A2VELRANEXGrupoID) exists through cursor 12; on a miss it
		/// queues a ForeignKeyNotFound message against CCSGRUPOID and sets AnyError to 1, and on a
		/// hit it leaves AnyError as it was.
		/// </summary>
		public void Valid_Ccsgrupoid( )
		{
			// Cursor 12 is given the country and group values, the same pair that VALID_CCSGRUPOID
			// posts from the TBCOUNTRY and CCSGRUPOID fields.
			pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// A status of 101 from cursor 12 is treated as the pair not being found; any other
			// status counts as a match.
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				// On a miss, focus moves to the country field, not to the group field named in the
				// message.
				GX_FocusControl = edttbCountry_Internalname;
			}
			// The cursor is closed whether or not the row was found. CloseOpenCursors closes it
			// again during cleanup.
			pr_default.close(12);
         dynload_actions( ) ;
		}

      /// <summary>
      /// Returning true lets the events registered in InitializeDynEvents be handled through Ajax.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers each client event with its server handler and input parameters. Every event
      /// takes two calls: the first opens a fragment with the handler and iparms, and the second
      /// appends ",oparms:[]}" to close it. The two calls must stay in that order and keep the same
      /// event key.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form. It also sends the mode and four key variables, each marked
         // hsh:true. The vVQVTASUCURSALID value uses the picture ZZZZZZZZZ9, which has ten
         // positions.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VQvtaSucursalId',fld:'vVQVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10VQRecordId',fld:'vVQRECORDID',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VQvtaSucursalId',fld:'vVQVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10VQRecordId',fld:'vVQRECORDID',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E12022',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // Most VALID_* events declare no input parameters, so their handlers receive no posted
         // values through this metadata.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // This is the only validation event shown with iparms. It fills A1tbCountry and
         // A2VELRANEXGrupoID from the form before Valid_Ccsgrupoid runs its cursor lookup.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_VQVTASUCURSALID","{handler:'Valid_Vqvtasucursalid',iparms:[]");
         setEventMetadata("VALID_VQVTASUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_VQRECORDID","{handler:'Valid_Vqrecordid',iparms:[]");
         setEventMetadata("VALID_VQRECORDID",",oparms:[]}");
         setEventMetadata("VALID_VQVTAFECHAENTREGA","{handler:'Valid_Vqvtafechaentrega',iparms:[]");
         setEventMetadata("VALID_VQVTAFECHAENTREGA",",oparms:[]}");
         setEventMetadata("VALID_VQVTAFECHADOCUMENTO","{handler:'Valid_Vqvtafechadocumento',iparms:[]");
         setEventMetadata("VALID_VQVTAFECHADOCUMENTO",",oparms:[]}");
         setEventMetadata("VALID_VQVTACLIENTEFECHANACIMIENTO","{handler:'Valid_Vqvtaclientefechanacimiento',iparms:[]");
         setEventMetadata("VALID_VQVTACLIENTEFECHANACIMIENTO",",oparms:[]}");
         setEventMetadata("VALID_VQVTAPROCESOFECHAENVIO","{handler:'Valid_Vqvtaprocesofechaenvio',iparms:[]");
         setEventMetadata("VALID_VQVTAPROCESOFECHAENVIO",",oparms:[]}");
         setEventMetadata("VALID_VQVTACARGAFECHA","{handler:'Valid_Vqvtacargafecha',iparms:[]");
         setEventMetadata("VALID_VQVTACARGAFECHA",",oparms:[]}");
      }

		/// <summary>
		/// Runs at the end of a request. Buffered output is flushed first, then cursors are closed.
		/// Connections are closed only when this page is the main program, so a page called from
		/// another program leaves the caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
         flushBuffer();
         CloseOpenCursors();
			if ( IsMain )
			{
            context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 12 unconditionally. Any new cursor this class opens would also need
		/// a close call here to be released during cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(12);
		}
	}

}
