/*
 * Resets the form's attribute values, sets up the page's controls, styles and scripts, registers
 * the AJAX event descriptors, checks that the parent record exists, and releases resources at the
 * end of a request. InitAll0750 first sets the key fields, with the country defaulting to "CL",
 * and then calls InitializeNonKey0750. That method clears each non-key attribute, pushes the
 * cleared value to the client through AssignAttri, recomputes its paired n-flag and resets its Z
 * copy. initialize_properties calls init_default_properties so that every control has its client
 * name before its enabled and visual state is set. Valid_Spsvtasucursalid looks up the parent row
 * through cursor 12, and cleanup closes cursors 1 and 12 through CloseOpenCursors.
 */
using GeneXus.Procedure;
using System;
using System.Security.Claims;
using System.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class jsonsparepartssalesdetail : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Each attribute follows the same four steps: set its empty value (DateTime.MinValue, ""
		/// or 0), clear its n-flag, send the formatted value to the client, then recompute the
		/// n-flag from an emptiness test. All values were just emptied, so every n-flag ends up
		/// true. For example, A203SPSDvtaNumeroDocumento becomes 0 and 0==0 gives
		/// n203SPSDvtaNumeroDocumento = true.
		/// </summary>
		protected void InitializeNonKey0750( )
		{
			A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
			n201SPSDvtaProcesoFechaEnvio = false;
			// The two sales dates are formatted with the short "99/99/99" picture, while the load
			// date below uses "99/99/9999", so the client receives a different text width for
			// each.
			AssignAttri("", false, "A201SPSDvtaProcesoFechaEnvio", context.localUtil.Format(A201SPSDvtaProcesoFechaEnvio, "99/99/99"));
			n201SPSDvtaProcesoFechaEnvio = ((DateTime.MinValue==A201SPSDvtaProcesoFechaEnvio) ? true : false);
			A202SPSDvtaTipoDocumento = "";
			n202SPSDvtaTipoDocumento = false;
			AssignAttri("", false, "A202SPSDvtaTipoDocumento", A202SPSDvtaTipoDocumento);
			// RTrim comes before the emptiness test, so a value made only of blanks also counts as
			// empty and sets the flag.
			n202SPSDvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A202SPSDvtaTipoDocumento)) ? true : false);
			A203SPSDvtaNumeroDocumento = 0;
			n203SPSDvtaNumeroDocumento = false;
			// Numeric attributes are sent as left-trimmed text of width 10 with 0 decimals, so the
			// value 0 goes out as "0".
			AssignAttri("", false, "A203SPSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A203SPSDvtaNumeroDocumento), 10, 0));
			n203SPSDvtaNumeroDocumento = ((0==A203SPSDvtaNumeroDocumento) ? true : false);
			A204SPSDvtaFechaFacturacion = DateTime.MinValue;
			n204SPSDvtaFechaFacturacion = false;
			AssignAttri("", false, "A204SPSDvtaFechaFacturacion", context.localUtil.Format(A204SPSDvtaFechaFacturacion, "99/99/99"));
			n204SPSDvtaFechaFacturacion = ((DateTime.MinValue==A204SPSDvtaFechaFacturacion) ? true : false);
			A205SPSDCodigo_Repuesto = "";
			n205SPSDCodigo_Repuesto = false;
			AssignAttri("", false, "A205SPSDCodigo_Repuesto", A205SPSDCodigo_Repuesto);
			n205SPSDCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A205SPSDCodigo_Repuesto)) ? true : false);
			A206SPSDDescripcion_Repuesto = "";
			n206SPSDDescripcion_Repuesto = false;
			AssignAttri("", false, "A206SPSDDescripcion_Repuesto", A206SPSDDescripcion_Repuesto);
			n206SPSDDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A206SPSDDescripcion_Repuesto)) ? true : false);
			A207SPSDCantidad_Repuesto = 0;
			n207SPSDCantidad_Repuesto = false;
			AssignAttri("", false, "A207SPSDCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A207SPSDCantidad_Repuesto), 10, 0));
			n207SPSDCantidad_Repuesto = ((0==A207SPSDCantidad_Repuesto) ? true : false);
			A208SPSDFamilia_Repuesto = "";
			n208SPSDFamilia_Repuesto = false;
			AssignAttri("", false, "A208SPSDFamilia_Repuesto", A208SPSDFamilia_Repuesto);
			n208SPSDFamilia_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A208SPSDFamilia_Repuesto)) ? true : false);
			A209SPSDPrecio_Unitario = 0;
			n209SPSDPrecio_Unitario = false;
			AssignAttri("", false, "A209SPSDPrecio_Unitario", StringUtil.LTrimStr( (decimal)(A209SPSDPrecio_Unitario), 10, 0));
			n209SPSDPrecio_Unitario = ((0==A209SPSDPrecio_Unitario) ? true : false);
			A210SPSDDescuento_Item = 0;
			n210SPSDDescuento_Item = false;
			AssignAttri("", false, "A210SPSDDescuento_Item", StringUtil.LTrimStr( (decimal)(A210SPSDDescuento_Item), 10, 0));
			n210SPSDDescuento_Item = ((0==A210SPSDDescuento_Item) ? true : false);
			A211SPSDCUP = 0;
			n211SPSDCUP = false;
			AssignAttri("", false, "A211SPSDCUP", StringUtil.LTrimStr( (decimal)(A211SPSDCUP), 10, 0));
			n211SPSDCUP = ((0==A211SPSDCUP) ? true : false);
			A212SPSDTipo_Rescate = "";
			n212SPSDTipo_Rescate = false;
			AssignAttri("", false, "A212SPSDTipo_Rescate", A212SPSDTipo_Rescate);
			n212SPSDTipo_Rescate = (String.IsNullOrEmpty(StringUtil.RTrim( A212SPSDTipo_Rescate)) ? true : false);
			A213SPSDFolio_Rescate = 0;
			n213SPSDFolio_Rescate = false;
			AssignAttri("", false, "A213SPSDFolio_Rescate", StringUtil.LTrimStr( (decimal)(A213SPSDFolio_Rescate), 10, 0));
			n213SPSDFolio_Rescate = ((0==A213SPSDFolio_Rescate) ? true : false);
			A1171SPSDCargaFecha = DateTime.MinValue;
			n1171SPSDCargaFecha = false;
			AssignAttri("", false, "A1171SPSDCargaFecha", context.localUtil.Format(A1171SPSDCargaFecha, "99/99/9999"));
			n1171SPSDCargaFecha = ((DateTime.MinValue==A1171SPSDCargaFecha) ? true : false);
			A1172SPSDCargaHora = "";
			n1172SPSDCargaHora = false;
			AssignAttri("", false, "A1172SPSDCargaHora", A1172SPSDCargaHora);
			n1172SPSDCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1172SPSDCargaHora)) ? true : false);
			A1173SPSDHomologado = 0;
			n1173SPSDHomologado = false;
			// This field alone uses StringUtil.Str with width 1 instead of LTrimStr with width 10,
			// matching a single-digit value.
			AssignAttri("", false, "A1173SPSDHomologado", StringUtil.Str( (decimal)(A1173SPSDHomologado), 1, 0));
			n1173SPSDHomologado = ((0==A1173SPSDHomologado) ? true : false);
			// The Z fields are only reset in memory and are not sent to the client; they receive
			// the same empty values as the A fields above.
			Z201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
			Z202SPSDvtaTipoDocumento = "";
			Z203SPSDvtaNumeroDocumento = 0;
			Z204SPSDvtaFechaFacturacion = DateTime.MinValue;
			Z205SPSDCodigo_Repuesto = "";
			Z206SPSDDescripcion_Repuesto = "";
			Z207SPSDCantidad_Repuesto = 0;
			Z208SPSDFamilia_Repuesto = "";
			Z209SPSDPrecio_Unitario = 0;
			Z210SPSDDescuento_Item = 0;
			Z211SPSDCUP = 0;
			Z212SPSDTipo_Rescate = "";
			Z213SPSDFolio_Rescate = 0;
			Z1171SPSDCargaFecha = DateTime.MinValue;
			Z1172SPSDCargaHora = "";
			Z1173SPSDHomologado = 0;
		}

		/// <summary>
		/// The key fields are set before the non-key reset, so a full reset leaves the key at its
		/// defaults and every other attribute empty with its n-flag true.
		/// </summary>
		protected void InitAll0750( )
		{
			// The country key starts as "CL" rather than empty, unlike the other four key fields,
			// which start as "" or 0.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A10SPSRecordId = "";
			AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
			A11SPSvtaSucursalId = 0;
			AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
			A15SPSDRecordId = "";
			AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
			InitializeNonKey0750( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Adds the calendar stylesheet and the theme stylesheet, with a cache token as query
		/// string, and then registers each form script source.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The current output state is saved so that it can be restored after output is forced
			// on for SPA requests, and the script registrations below are emitted either way.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			// The loop is 1-based and runs to Count inclusive; when Count is 0 the body never runs
			// and no script is added.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Trailing blanks are trimmed from each entry, and each entry gets the same fixed
				// query suffix that the page's own script uses in include_jscripts.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218133260", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is disabled again only if it was disabled before and this is an SPA request,
			// so a non-SPA request keeps its state unchanged.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// The messages script gets the dynamic cache token, the page script gets a fixed suffix,
		/// and the three shared panel and bootstrap scripts get no query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("jsonsparepartssalesdetail.js", "?2025122218133260", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

		/// <summary>
		/// Maps each control field to the upper-case name the client uses. The group control is
		/// named "CCSGRUPOID", and the event metadata refers to it by that name, so renaming one
		/// without the other breaks the binding.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtSPSRecordId_Internalname = "SPSRECORDID";
			edtSPSvtaSucursalId_Internalname = "SPSVTASUCURSALID";
			edtSPSDRecordId_Internalname = "SPSDRECORDID";
			edtSPSDvtaProcesoFechaEnvio_Internalname = "SPSDVTAPROCESOFECHAENVIO";
			edtSPSDvtaTipoDocumento_Internalname = "SPSDVTATIPODOCUMENTO";
			edtSPSDvtaNumeroDocumento_Internalname = "SPSDVTANUMERODOCUMENTO";
			edtSPSDvtaFechaFacturacion_Internalname = "SPSDVTAFECHAFACTURACION";
			edtSPSDCodigo_Repuesto_Internalname = "SPSDCODIGO_REPUESTO";
			edtSPSDDescripcion_Repuesto_Internalname = "SPSDDESCRIPCION_REPUESTO";
			edtSPSDCantidad_Repuesto_Internalname = "SPSDCANTIDAD_REPUESTO";
			edtSPSDFamilia_Repuesto_Internalname = "SPSDFAMILIA_REPUESTO";
			edtSPSDPrecio_Unitario_Internalname = "SPSDPRECIO_UNITARIO";
			edtSPSDDescuento_Item_Internalname = "SPSDDESCUENTO_ITEM";
			edtSPSDCUP_Internalname = "SPSDCUP";
			edtSPSDTipo_Rescate_Internalname = "SPSDTIPO_RESCATE";
			edtSPSDFolio_Rescate_Internalname = "SPSDFOLIO_RESCATE";
			edtSPSDCargaFecha_Internalname = "SPSDCARGAFECHA";
			edtSPSDCargaHora_Internalname = "SPSDCARGAHORA";
			edtSPSDHomologado_Internalname = "SPSDHOMOLOGADO";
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
		/// JavaScript output is suppressed for SPA requests while the properties are set and is
		/// turned back on at the end. init_default_properties runs first because later code, such
		/// as the focus assignment in Valid_Spsvtasucursalid, reads the internal names.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if ( context.isSpaRequest( ) )
				disableJsOutput();
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 0xFFFFFF;
			Form.Caption = "Json Spare Parts Sales Detail";
			// The delete button starts visible but disabled, while enter starts enabled and
			// visible.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			edtSPSDHomologado_Jsonclick = "";
			edtSPSDHomologado_Enabled = 1;
			edtSPSDCargaHora_Jsonclick = "";
			edtSPSDCargaHora_Enabled = 1;
			edtSPSDCargaFecha_Jsonclick = "";
			edtSPSDCargaFecha_Enabled = 1;
			edtSPSDFolio_Rescate_Jsonclick = "";
			edtSPSDFolio_Rescate_Enabled = 1;
			edtSPSDTipo_Rescate_Jsonclick = "";
			edtSPSDTipo_Rescate_Enabled = 1;
			edtSPSDCUP_Jsonclick = "";
			edtSPSDCUP_Enabled = 1;
			edtSPSDDescuento_Item_Jsonclick = "";
			edtSPSDDescuento_Item_Enabled = 1;
			edtSPSDPrecio_Unitario_Jsonclick = "";
			edtSPSDPrecio_Unitario_Enabled = 1;
			edtSPSDFamilia_Repuesto_Jsonclick = "";
			edtSPSDFamilia_Repuesto_Enabled = 1;
			edtSPSDCantidad_Repuesto_Jsonclick = "";
			edtSPSDCantidad_Repuesto_Enabled = 1;
			edtSPSDDescripcion_Repuesto_Jsonclick = "";
			edtSPSDDescripcion_Repuesto_Enabled = 1;
			edtSPSDCodigo_Repuesto_Jsonclick = "";
			edtSPSDCodigo_Repuesto_Enabled = 1;
			edtSPSDvtaFechaFacturacion_Jsonclick = "";
			edtSPSDvtaFechaFacturacion_Enabled = 1;
			edtSPSDvtaNumeroDocumento_Jsonclick = "";
			edtSPSDvtaNumeroDocumento_Enabled = 1;
			edtSPSDvtaTipoDocumento_Jsonclick = "";
			edtSPSDvtaTipoDocumento_Enabled = 1;
			edtSPSDvtaProcesoFechaEnvio_Jsonclick = "";
			edtSPSDvtaProcesoFechaEnvio_Enabled = 1;
			edtSPSDRecordId_Jsonclick = "";
			edtSPSDRecordId_Enabled = 1;
			edtSPSvtaSucursalId_Jsonclick = "";
			edtSPSvtaSucursalId_Enabled = 1;
			edtSPSRecordId_Jsonclick = "";
			edtSPSRecordId_Enabled = 1;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Convert.ToBoolean treats 0 as false and any nonzero value, here -1, as true, so
			// automatic height is the only panel option switched on.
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
			if ( context.isSpaRequest( ) )
				enableJsOutput();
		}

		protected void dynload_actions( )
		{
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each mode check returns true only when Gx_mode equals its code exactly, because StrCmp
		/// returns 0 on equality.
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
		/// Checks that the parent record named by country, group, branch and record id exists, and
		/// flags an error on the record id field when it does not.
		/// </summary>
		public void Valid_Spsvtasucursalid( )
		{
			/* Using cursor T000712 */
			pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
			// A status of 101 from the data provider means no row matched the four key values.
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Json Spare Parts Sales'.", "ForeignKeyNotFound", 1, "SPSRECORDID");
				// Setting AnyError to 1 marks the request as failed, and focus goes to the country
				// control, the first field of the parent key.
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			// The cursor is closed whether or not a row was found; CloseOpenCursors closes it
			// again during cleanup.
			pr_default.close(12);
			dynload_actions( ) ;
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered with two calls on the same key. The first holds the handler and
		/// input parameters, and the second appends the output list and the closing brace, so both
		/// calls are needed in this order to form one complete descriptor.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SPSRecordId',fld:'vSPSRECORDID',pic:'',hsh:true},{av:'AV10SPSvtaSucursalId',fld:'vSPSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV11SPSDRecordId',fld:'vSPSDRECORDID',pic:'',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SPSRecordId',fld:'vSPSRECORDID',pic:'',hsh:true},{av:'AV10SPSvtaSucursalId',fld:'vSPSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV11SPSDRecordId',fld:'vSPSDRECORDID',pic:'',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("AFTER TRN","{handler:'E12072',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
			setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
			setEventMetadata("VALID_SPSRECORDID","{handler:'Valid_Spsrecordid',iparms:[]");
			setEventMetadata("VALID_SPSRECORDID",",oparms:[]}");
			// The inputs listed here are the four A fields that Valid_Spsvtasucursalid passes to
			// cursor 12, so the client sends the current key values along with the validation
			// request.
			setEventMetadata("VALID_SPSVTASUCURSALID","{handler:'Valid_Spsvtasucursalid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A11SPSvtaSucursalId',fld:'SPSVTASUCURSALID',pic:'ZZZZZZZZZ9'},{av:'A10SPSRecordId',fld:'SPSRECORDID',pic:''}]");
			setEventMetadata("VALID_SPSVTASUCURSALID",",oparms:[]}");
			setEventMetadata("VALID_SPSDRECORDID","{handler:'Valid_Spsdrecordid',iparms:[]");
			setEventMetadata("VALID_SPSDRECORDID",",oparms:[]}");
			setEventMetadata("VALID_SPSDVTAPROCESOFECHAENVIO","{handler:'Valid_Spsdvtaprocesofechaenvio',iparms:[]");
			setEventMetadata("VALID_SPSDVTAPROCESOFECHAENVIO",",oparms:[]}");
			setEventMetadata("VALID_SPSDVTAFECHAFACTURACION","{handler:'Valid_Spsdvtafechafacturacion',iparms:[]");
			setEventMetadata("VALID_SPSDVTAFECHAFACTURACION",",oparms:[]}");
			setEventMetadata("VALID_SPSDCARGAFECHA","{handler:'Valid_Spsdcargafecha',iparms:[]");
			setEventMetadata("VALID_SPSDCARGAFECHA",",oparms:[]}");
		}

		/// <summary>
		/// Buffered output is flushed before the cursors are closed, and connections are closed
		/// only when this object is the main program.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Cursor 12 is the parent lookup used in Valid_Spsvtasucursalid, and cursor 1 is closed
		/// here as well.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(12);
		}

	}

}
