/*
 * Sets up a GeneXus web transaction form. It declares which client events the page answers and
 * which bound variables each event sends, gives the form controls their internal names and
 * starting properties, checks a tbCountry and VELRANEXGrupoID pair through database cursor 12, and
 * closes cursors and connections on cleanup. initialize_properties calls init_default_properties
 * first, so the internal names exist before any other property is set. The event metadata refers
 * to the same field names that init_default_properties assigns. The mode checks all read the
 * shared Gx_mode string.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculo : GXDataArea, IRequiresSessionState
	{
		#region GXW_BasicMethods
		/// <summary>
		/// Returns true unconditionally, so the page takes part in AJAX event handling.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}

		/// <summary>
		/// Each event is registered as a pair of calls. The first string opens the object and gives
		/// the handler and input parameters. The second closes it with an empty output list. Keep
		/// the pair together and in this order. The fld values must match the internal names set in
		/// init_default_properties.
		/// </summary>
		public override void InitializeDynEvents()
		{
			// ENTER is the only event with postForm:true. Besides the form, it sends the mode and
			// the four key variables.
			setEventMetadata("ENTER", "{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9OV_CodigoDealer',fld:'vOV_CODIGODEALER',pic:'',hsh:true},{av:'AV10OV_CodigoCotizacion',fld:'vOV_CODIGOCOTIZACION',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("ENTER", ",oparms:[]}");
			// REFRESH sends the same variables as ENTER, plus AV14TrnContext, but does not post
			// the form.
			setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9OV_CodigoDealer',fld:'vOV_CODIGODEALER',pic:'',hsh:true},{av:'AV10OV_CodigoCotizacion',fld:'vOV_CODIGOCOTIZACION',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("REFRESH", ",oparms:[]}");
			// AFTER TRN receives only the mode and the transaction context.
			setEventMetadata("AFTER TRN", "{handler:'E120E2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN", ",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY", "{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY", ",oparms:[]}");
			// This is the only validation that sends inputs. A1tbCountry and A2VELRANEXGrupoID are
			// exactly the two parameters Valid_Ccsgrupoid passes to cursor 12.
			setEventMetadata("VALID_CCSGRUPOID", "{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
			setEventMetadata("VALID_CCSGRUPOID", ",oparms:[]}");
			setEventMetadata("VALID_OV_CODIGODEALER", "{handler:'Valid_Ov_codigodealer',iparms:[]");
			setEventMetadata("VALID_OV_CODIGODEALER", ",oparms:[]}");
			setEventMetadata("VALID_OV_CODIGOCOTIZACION", "{handler:'Valid_Ov_codigocotizacion',iparms:[]");
			setEventMetadata("VALID_OV_CODIGOCOTIZACION", ",oparms:[]}");
			setEventMetadata("VALID_OV_FECHAVENTA", "{handler:'Valid_Ov_fechaventa',iparms:[]");
			setEventMetadata("VALID_OV_FECHAVENTA", ",oparms:[]}");
			setEventMetadata("VALID_OV_EMAILCLIENTE", "{handler:'Valid_Ov_emailcliente',iparms:[]");
			setEventMetadata("VALID_OV_EMAILCLIENTE", ",oparms:[]}");
			setEventMetadata("VALID_OV_CARGAFECHA", "{handler:'Valid_Ov_cargafecha',iparms:[]");
			setEventMetadata("VALID_OV_CARGAFECHA", ",oparms:[]}");
		}

		/// <summary>
		/// Releases resources in order: it flushes buffered output, then closes this form's
		/// cursors. It closes the database connections only when IsMain is set, so an embedded call
		/// leaves them to its caller.
		/// </summary>
		public override void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
		}

		/// <summary>
		/// Closes cursors 1 and 12. Cursor 12 is the one opened by Valid_Ccsgrupoid.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(12);
		}
		#endregion
		#region Validate/Load routines

		/// <summary>
		/// Looks up the tbCountry and VELRANEXGrupoID pair with cursor 12. If the cursor status is
		/// 101, it adds a ForeignKeyNotFound error against CCSGRUPOID, sets AnyError to 1 and moves
		/// focus to the country control. Otherwise it records no message.
		/// </summary>
		public void Valid_Ccsgrupoid()
		{
			pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if (pr_default.getStatus(12) == 101)
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			// The cursor is closed whether the lookup succeeded or not, so the next validation can
			// execute it again.
			pr_default.close(12);
			// dynload_actions has an empty body in this class, so this call changes nothing here.
			dynload_actions();
		}
		#endregion
		#region GXW_MainMethod
		#endregion
		#region Init

		/// <summary>
		/// Maps each control variable to the element name used in the page and in the event
		/// metadata. The ids do not always follow the variable names: edtVELRANEXGrupoID becomes
		/// CCSGRUPOID and edtOV_NombreVELRANEX becomes OV_NOMBRECCS. Renaming one side without the
		/// other would break the events that send CCSGRUPOID.
		/// </summary>
		protected void init_default_properties()
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtOV_CodigoDealer_Internalname = "OV_CODIGODEALER";
			edtOV_CodigoCotizacion_Internalname = "OV_CODIGOCOTIZACION";
			edtOV_NombreEmpresa_Internalname = "OV_NOMBREEMPRESA";
			edtOV_NombreVELRANEX_Internalname = "OV_NOMBRECCS";
			edtOV_Condicion_Internalname = "OV_CONDICION";
			edtOV_Patente_Internalname = "OV_PATENTE";
			edtOV_VIN_Internalname = "OV_VIN";
			edtOV_CodigoMarca_Internalname = "OV_CODIGOMARCA";
			edtOV_NombreMarca_Internalname = "OV_NOMBREMARCA";
			edtOV_CodigoModelo_Internalname = "OV_CODIGOMODELO";
			edtOV_NombreModelo_Internalname = "OV_NOMBREMODELO";
			edtOV_Version_Internalname = "OV_VERSION";
			edtOV_CodigoColor_Internalname = "OV_CODIGOCOLOR";
			edtOV_NombreColor_Internalname = "OV_NOMBRECOLOR";
			edtOV_ValorVenta_Internalname = "OV_VALORVENTA";
			edtOV_FechaVenta_Internalname = "OV_FECHAVENTA";
			edtOV_NombreCliente_Internalname = "OV_NOMBRECLIENTE";
			edtOV_PrimerApellido_Internalname = "OV_PRIMERAPELLIDO";
			edtOV_SegundoApellido_Internalname = "OV_SEGUNDOAPELLIDO";
			edtOV_NombreCompleto_Internalname = "OV_NOMBRECOMPLETO";
			edtOV_DireccionCompleta_Internalname = "OV_DIRECCIONCOMPLETA";
			edtOV_CodigoPostal_Internalname = "OV_CODIGOPOSTAL";
			edtOV_Comuna_Internalname = "OV_COMUNA";
			edtOV_Localidad_Internalname = "OV_LOCALIDAD";
			edtOV_Provincia_Internalname = "OV_PROVINCIA";
			edtOV_Pais_Internalname = "OV_PAIS";
			edtOV_TelefonoFijoCliente_Internalname = "OV_TELEFONOFIJOCLIENTE";
			edtOV_TelefonoMovilCliente_Internalname = "OV_TELEFONOMOVILCLIENTE";
			edtOV_EmailCliente_Internalname = "OV_EMAILCLIENTE";
			edtOV_RutCliente_Internalname = "OV_RUTCLIENTE";
			edtOV_AutorizacionTDP_Internalname = "OV_AUTORIZACIONTDP";
			edtOV_CargaFecha_Internalname = "OV_CARGAFECHA";
			edtOV_CargaHora_Internalname = "OV_CARGAHORA";
			edtOV_Homologado_Internalname = "OV_HOMOLOGADO";
			divTableattributes_Internalname = "TABLEATTRIBUTES";
			Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
			divTablecontent_Internalname = "TABLECONTENT";
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
			divTablemain_Internalname = "TABLEMAIN";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// On a SPA request, script output is switched off while the properties are set and
		/// switched back on at the end. Both checks call isSpaRequest, so the switches stay paired
		/// for a given request.
		/// </summary>
		public override void initialize_properties()
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if (context.isSpaRequest())
				disableJsOutput();
			init_default_properties();
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Quiter Cotización Vehículo";
			// The delete button starts visible but disabled (Enabled 0). The enter button starts
			// both enabled and visible.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			edtOV_Homologado_Jsonclick = "";
			edtOV_Homologado_Enabled = 1;
			edtOV_CargaHora_Jsonclick = "";
			edtOV_CargaHora_Enabled = 1;
			edtOV_CargaFecha_Jsonclick = "";
			edtOV_CargaFecha_Enabled = 1;
			edtOV_AutorizacionTDP_Jsonclick = "";
			edtOV_AutorizacionTDP_Enabled = 1;
			edtOV_RutCliente_Jsonclick = "";
			edtOV_RutCliente_Enabled = 1;
			edtOV_EmailCliente_Jsonclick = "";
			edtOV_EmailCliente_Enabled = 1;
			edtOV_TelefonoMovilCliente_Jsonclick = "";
			edtOV_TelefonoMovilCliente_Enabled = 1;
			edtOV_TelefonoFijoCliente_Jsonclick = "";
			edtOV_TelefonoFijoCliente_Enabled = 1;
			edtOV_Pais_Jsonclick = "";
			edtOV_Pais_Enabled = 1;
			edtOV_Provincia_Jsonclick = "";
			edtOV_Provincia_Enabled = 1;
			edtOV_Localidad_Jsonclick = "";
			edtOV_Localidad_Enabled = 1;
			edtOV_Comuna_Jsonclick = "";
			edtOV_Comuna_Enabled = 1;
			edtOV_CodigoPostal_Jsonclick = "";
			edtOV_CodigoPostal_Enabled = 1;
			// Unlike the other edit fields, OV_DireccionCompleta gets no Jsonclick value here.
			edtOV_DireccionCompleta_Enabled = 1;
			edtOV_NombreCompleto_Jsonclick = "";
			edtOV_NombreCompleto_Enabled = 1;
			edtOV_SegundoApellido_Jsonclick = "";
			edtOV_SegundoApellido_Enabled = 1;
			edtOV_PrimerApellido_Jsonclick = "";
			edtOV_PrimerApellido_Enabled = 1;
			edtOV_NombreCliente_Jsonclick = "";
			edtOV_NombreCliente_Enabled = 1;
			edtOV_FechaVenta_Jsonclick = "";
			edtOV_FechaVenta_Enabled = 1;
			edtOV_ValorVenta_Jsonclick = "";
			edtOV_ValorVenta_Enabled = 1;
			edtOV_NombreColor_Jsonclick = "";
			edtOV_NombreColor_Enabled = 1;
			edtOV_CodigoColor_Jsonclick = "";
			edtOV_CodigoColor_Enabled = 1;
			edtOV_Version_Jsonclick = "";
			edtOV_Version_Enabled = 1;
			edtOV_NombreModelo_Jsonclick = "";
			edtOV_NombreModelo_Enabled = 1;
			edtOV_CodigoModelo_Jsonclick = "";
			edtOV_CodigoModelo_Enabled = 1;
			edtOV_NombreMarca_Jsonclick = "";
			edtOV_NombreMarca_Enabled = 1;
			edtOV_CodigoMarca_Jsonclick = "";
			edtOV_CodigoMarca_Enabled = 1;
			edtOV_VIN_Jsonclick = "";
			edtOV_VIN_Enabled = 1;
			edtOV_Patente_Jsonclick = "";
			edtOV_Patente_Enabled = 1;
			edtOV_Condicion_Jsonclick = "";
			edtOV_Condicion_Enabled = 1;
			edtOV_NombreVELRANEX_Jsonclick = "";
			edtOV_NombreVELRANEX_Enabled = 1;
			edtOV_NombreEmpresa_Jsonclick = "";
			edtOV_NombreEmpresa_Enabled = 1;
			edtOV_CodigoCotizacion_Jsonclick = "";
			edtOV_CodigoCotizacion_Enabled = 1;
			edtOV_CodigoDealer_Jsonclick = "";
			edtOV_CodigoDealer_Enabled = 1;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Convert.ToBoolean maps 0 to false and any nonzero value to true. That makes
			// Autoheight, set from -1, the only panel flag that starts true.
			Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Iconposition = "Right";
			Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Title = "Información General";
			Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Width = "100%";
			context.GX_msglist.DisplayMode = 1;
			if (context.isSpaRequest())
				enableJsOutput();
		}

		/// <summary>
		/// Called at the end of Valid_Ccsgrupoid. It has no body, so the validation has no further
		/// dynamic loading step.
		/// </summary>
		protected void dynload_actions()
		{
		}

		protected void init_web_controls()
		{
		}

		/// <summary>
		/// IsIns, IsDlt, IsUpd and IsDsp each compare Gx_mode against one fixed code (INS, DLT, UPD
		/// or DSP) and return true only on a match (StrCmp returning 0). If Gx_mode holds any other
		/// value, all four return false.
		/// </summary>
		protected bool IsIns()
		{
			return StringUtil.StrCmp(Gx_mode, "INS") == 0;
		}

		protected bool IsDlt()
		{
			return StringUtil.StrCmp(Gx_mode, "DLT") == 0;
		}

		protected bool IsUpd()
		{
			return StringUtil.StrCmp(Gx_mode, "UPD") == 0;
		}

		protected bool IsDsp()
		{
			return StringUtil.StrCmp(Gx_mode, "DSP") == 0;
		}
		#endregion
		#region Draw/DrawControls

		#endregion
		#region Control Refreshing
		#endregion
		#region Gridlist Saving

		#endregion
	}
}
