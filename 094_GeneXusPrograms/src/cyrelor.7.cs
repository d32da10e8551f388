/*
 * Handles setup for the CyreLor web transaction form: it resets record attributes, registers its
 * stylesheets and scripts, names and configures its controls, and reports the current transaction
 * mode. InitAll1D102 sets the key attributes first and then calls InitializeNonKey1D102, so one
 * call clears the whole record. Each attribute change is pushed to the client by name through
 * AssignAttri, as a formatted string. initialize_properties calls init_default_properties before
 * setting anything else, so control internal names exist before later code such as
 * init_web_controls uses them. The mode checks compare the shared Gx_mode field against fixed
 * codes.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Job;
using GeneXus.Json;
using GeneXus.Sockets;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class cyrelor : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key attribute with the same four steps each time: set an empty value,
		/// clear its n flag, push the formatted value to the client, then recompute the n flag from
		/// the value. Strings become "", numbers 0 and dates DateTime.MinValue, so every recomputed
		/// flag ends up true. For example, A1090Mi_SIICodigo = 0 gives n1090Mi_SIICodigo = (0 == 0)
		/// = true. The Z-prefixed fields are reset at the end and are not sent to the client.
		/// </summary>
		protected void InitializeNonKey1D102( )
		{
			A1077Mi_Rut = "";
			n1077Mi_Rut = false;
			AssignAttri("", false, "A1077Mi_Rut", A1077Mi_Rut);
			// The flag is computed from the right-trimmed text, so a value of only spaces would
			// also count as empty; here the value is "", so the flag is true.
			n1077Mi_Rut = String.IsNullOrEmpty(StringUtil.RTrim( A1077Mi_Rut));
			A1078Mi_Empresa = "";
			n1078Mi_Empresa = false;
			AssignAttri("", false, "A1078Mi_Empresa", A1078Mi_Empresa);
			n1078Mi_Empresa = String.IsNullOrEmpty(StringUtil.RTrim( A1078Mi_Empresa));
			A1079Mi_HDLNombre = "";
			n1079Mi_HDLNombre = false;
			AssignAttri("", false, "A1079Mi_HDLNombre", A1079Mi_HDLNombre);
			n1079Mi_HDLNombre = String.IsNullOrEmpty(StringUtil.RTrim( A1079Mi_HDLNombre));
			A1080Mi_Nombres = "";
			n1080Mi_Nombres = false;
			AssignAttri("", false, "A1080Mi_Nombres", A1080Mi_Nombres);
			n1080Mi_Nombres = String.IsNullOrEmpty(StringUtil.RTrim( A1080Mi_Nombres));
			A1081Mi_Apellidos = "";
			n1081Mi_Apellidos = false;
			AssignAttri("", false, "A1081Mi_Apellidos", A1081Mi_Apellidos);
			n1081Mi_Apellidos = String.IsNullOrEmpty(StringUtil.RTrim( A1081Mi_Apellidos));
			A1082Mi_Giro = "";
			n1082Mi_Giro = false;
			AssignAttri("", false, "A1082Mi_Giro", A1082Mi_Giro);
			n1082Mi_Giro = String.IsNullOrEmpty(StringUtil.RTrim( A1082Mi_Giro));
			A1083Mi_Correo = "";
			n1083Mi_Correo = false;
			AssignAttri("", false, "A1083Mi_Correo", A1083Mi_Correo);
			n1083Mi_Correo = String.IsNullOrEmpty(StringUtil.RTrim( A1083Mi_Correo));
			A1084Mi_Fono = "";
			n1084Mi_Fono = false;
			AssignAttri("", false, "A1084Mi_Fono", A1084Mi_Fono);
			n1084Mi_Fono = String.IsNullOrEmpty(StringUtil.RTrim( A1084Mi_Fono));
			A1085Mi_Celular = "";
			n1085Mi_Celular = false;
			AssignAttri("", false, "A1085Mi_Celular", A1085Mi_Celular);
			n1085Mi_Celular = String.IsNullOrEmpty(StringUtil.RTrim( A1085Mi_Celular));
			A1086Mi_Direccion = "";
			n1086Mi_Direccion = false;
			AssignAttri("", false, "A1086Mi_Direccion", A1086Mi_Direccion);
			n1086Mi_Direccion = String.IsNullOrEmpty(StringUtil.RTrim( A1086Mi_Direccion));
			A1087Mi_Tratamiento = "";
			n1087Mi_Tratamiento = false;
			AssignAttri("", false, "A1087Mi_Tratamiento", A1087Mi_Tratamiento);
			n1087Mi_Tratamiento = String.IsNullOrEmpty(StringUtil.RTrim( A1087Mi_Tratamiento));
			A1088Mi_Comuna = "";
			n1088Mi_Comuna = false;
			AssignAttri("", false, "A1088Mi_Comuna", A1088Mi_Comuna);
			n1088Mi_Comuna = String.IsNullOrEmpty(StringUtil.RTrim( A1088Mi_Comuna));
			A1089Mi_Ciudad = "";
			n1089Mi_Ciudad = false;
			AssignAttri("", false, "A1089Mi_Ciudad", A1089Mi_Ciudad);
			n1089Mi_Ciudad = String.IsNullOrEmpty(StringUtil.RTrim( A1089Mi_Ciudad));
			A1090Mi_SIICodigo = 0;
			n1090Mi_SIICodigo = false;
			// LTrimStr(value, 3, 0) formats with a length of 3 and no decimals, so 0 reaches the
			// client as "0". The lengths vary by field: 12 for the amount fields and 7 for the
			// mileage field.
			AssignAttri("", false, "A1090Mi_SIICodigo", StringUtil.LTrimStr( (decimal)(A1090Mi_SIICodigo), 3, 0));
			n1090Mi_SIICodigo = (0==A1090Mi_SIICodigo);
			A1091Mi_SIIFecha = DateTime.MinValue;
			n1091Mi_SIIFecha = false;
			// The date is formatted with the "99/99/9999" mask; the value sent is the formatted
			// form of DateTime.MinValue, not an empty string.
			AssignAttri("", false, "A1091Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
			// Null-ness of a date is tested against DateTime.MinValue, the same value just
			// assigned, so this is true.
			n1091Mi_SIIFecha = (DateTime.MinValue==A1091Mi_SIIFecha);
			A1092Mi_Descuento = 0;
			n1092Mi_Descuento = false;
			AssignAttri("", false, "A1092Mi_Descuento", StringUtil.LTrimStr( (decimal)(A1092Mi_Descuento), 12, 0));
			n1092Mi_Descuento = (0==A1092Mi_Descuento);
			A1093Mi_Neto = 0;
			n1093Mi_Neto = false;
			AssignAttri("", false, "A1093Mi_Neto", StringUtil.LTrimStr( (decimal)(A1093Mi_Neto), 12, 0));
			n1093Mi_Neto = (0==A1093Mi_Neto);
			A1094Mi_Iva = 0;
			n1094Mi_Iva = false;
			AssignAttri("", false, "A1094Mi_Iva", StringUtil.LTrimStr( (decimal)(A1094Mi_Iva), 12, 0));
			n1094Mi_Iva = (0==A1094Mi_Iva);
			A1095Mi_Bruto = 0;
			n1095Mi_Bruto = false;
			AssignAttri("", false, "A1095Mi_Bruto", StringUtil.LTrimStr( (decimal)(A1095Mi_Bruto), 12, 0));
			n1095Mi_Bruto = (0==A1095Mi_Bruto);
			A1096Mi_Contacto = "";
			n1096Mi_Contacto = false;
			AssignAttri("", false, "A1096Mi_Contacto", A1096Mi_Contacto);
			n1096Mi_Contacto = String.IsNullOrEmpty(StringUtil.RTrim( A1096Mi_Contacto));
			A1097Mi_Asesor = "";
			n1097Mi_Asesor = false;
			AssignAttri("", false, "A1097Mi_Asesor", A1097Mi_Asesor);
			n1097Mi_Asesor = String.IsNullOrEmpty(StringUtil.RTrim( A1097Mi_Asesor));
			A1098Mi_Estado = "";
			n1098Mi_Estado = false;
			AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
			n1098Mi_Estado = String.IsNullOrEmpty(StringUtil.RTrim( A1098Mi_Estado));
			A1099Mi_CarAdvisor = 0;
			n1099Mi_CarAdvisor = false;
			// This flag-like field uses Str with length 1 rather than LTrimStr, so it is sent as a
			// single character.
			AssignAttri("", false, "A1099Mi_CarAdvisor", StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0));
			n1099Mi_CarAdvisor = (0==A1099Mi_CarAdvisor);
			A1100Mi_Vin = "";
			n1100Mi_Vin = false;
			AssignAttri("", false, "A1100Mi_Vin", A1100Mi_Vin);
			n1100Mi_Vin = String.IsNullOrEmpty(StringUtil.RTrim( A1100Mi_Vin));
			A1101Mi_Servicio = "";
			n1101Mi_Servicio = false;
			AssignAttri("", false, "A1101Mi_Servicio", A1101Mi_Servicio);
			n1101Mi_Servicio = String.IsNullOrEmpty(StringUtil.RTrim( A1101Mi_Servicio));
			A1102Mi_Kilometraje = 0;
			n1102Mi_Kilometraje = false;
			AssignAttri("", false, "A1102Mi_Kilometraje", StringUtil.LTrimStr( (decimal)(A1102Mi_Kilometraje), 7, 0));
			n1102Mi_Kilometraje = (0==A1102Mi_Kilometraje);
			A1103Mi_Patente = "";
			n1103Mi_Patente = false;
			AssignAttri("", false, "A1103Mi_Patente", A1103Mi_Patente);
			n1103Mi_Patente = String.IsNullOrEmpty(StringUtil.RTrim( A1103Mi_Patente));
			A1104Mi_Marca = "";
			n1104Mi_Marca = false;
			AssignAttri("", false, "A1104Mi_Marca", A1104Mi_Marca);
			n1104Mi_Marca = String.IsNullOrEmpty(StringUtil.RTrim( A1104Mi_Marca));
			A1105Mi_Modelo = "";
			n1105Mi_Modelo = false;
			AssignAttri("", false, "A1105Mi_Modelo", A1105Mi_Modelo);
			n1105Mi_Modelo = String.IsNullOrEmpty(StringUtil.RTrim( A1105Mi_Modelo));
			A1106Mi_Version = "";
			n1106Mi_Version = false;
			AssignAttri("", false, "A1106Mi_Version", A1106Mi_Version);
			n1106Mi_Version = String.IsNullOrEmpty(StringUtil.RTrim( A1106Mi_Version));
			A1107Mi_Aak = 0;
			n1107Mi_Aak = false;
			AssignAttri("", false, "A1107Mi_Aak", StringUtil.LTrimStr( (decimal)(A1107Mi_Aak), 4, 0));
			n1107Mi_Aak = (0==A1107Mi_Aak);
			A1108Mi_FechaCarga = DateTime.MinValue;
			n1108Mi_FechaCarga = false;
			AssignAttri("", false, "A1108Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
			n1108Mi_FechaCarga = (DateTime.MinValue==A1108Mi_FechaCarga);
			A1109Mi_HoraCarga = "";
			n1109Mi_HoraCarga = false;
			AssignAttri("", false, "A1109Mi_HoraCarga", A1109Mi_HoraCarga);
			n1109Mi_HoraCarga = String.IsNullOrEmpty(StringUtil.RTrim( A1109Mi_HoraCarga));
			A1199Mi_SeccionBase = "";
			n1199Mi_SeccionBase = false;
			AssignAttri("", false, "A1199Mi_SeccionBase", A1199Mi_SeccionBase);
			n1199Mi_SeccionBase = String.IsNullOrEmpty(StringUtil.RTrim( A1199Mi_SeccionBase));
			A1200Mi_TipoFacturacion = "";
			n1200Mi_TipoFacturacion = false;
			AssignAttri("", false, "A1200Mi_TipoFacturacion", A1200Mi_TipoFacturacion);
			n1200Mi_TipoFacturacion = String.IsNullOrEmpty(StringUtil.RTrim( A1200Mi_TipoFacturacion));
			// Unlike the other fields, this one has no recompute step after AssignAttri, so
			// n1110Mi_Homologado stays false even though the value is 0.
			A1110Mi_Homologado = 0;
			n1110Mi_Homologado = false;
			AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
			// The Z-prefixed fields are set to the same empty values as their A counterparts, so
			// after this call both sets match.
			Z1077Mi_Rut = "";
			Z1078Mi_Empresa = "";
			Z1079Mi_HDLNombre = "";
			Z1080Mi_Nombres = "";
			Z1081Mi_Apellidos = "";
			Z1082Mi_Giro = "";
			Z1083Mi_Correo = "";
			Z1084Mi_Fono = "";
			Z1085Mi_Celular = "";
			Z1086Mi_Direccion = "";
			Z1087Mi_Tratamiento = "";
			Z1088Mi_Comuna = "";
			Z1089Mi_Ciudad = "";
			Z1090Mi_SIICodigo = 0;
			Z1091Mi_SIIFecha = DateTime.MinValue;
			Z1092Mi_Descuento = 0;
			Z1093Mi_Neto = 0;
			Z1094Mi_Iva = 0;
			Z1095Mi_Bruto = 0;
			Z1096Mi_Contacto = "";
			Z1097Mi_Asesor = "";
			Z1098Mi_Estado = "";
			Z1099Mi_CarAdvisor = 0;
			Z1100Mi_Vin = "";
			Z1101Mi_Servicio = "";
			Z1102Mi_Kilometraje = 0;
			Z1103Mi_Patente = "";
			Z1104Mi_Marca = "";
			Z1105Mi_Modelo = "";
			Z1106Mi_Version = "";
			Z1107Mi_Aak = 0;
			Z1108Mi_FechaCarga = DateTime.MinValue;
			Z1109Mi_HoraCarga = "";
			Z1110Mi_Homologado = 0;
			Z1199Mi_SeccionBase = "";
			Z1200Mi_TipoFacturacion = "";
		}

		/// <summary>
		/// Resets the key attributes and then calls InitializeNonKey1D102, so callers get a fully
		/// cleared record from one call. The key attributes have no n flags and get no Z reset
		/// here.
		/// </summary>
		protected void InitAll1D102( )
		{
			// The country key starts as "CL" instead of empty, so a cleared record still carries
			// that country.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A1073Mi_Type = "";
			AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
			A1074Mi_Number = "";
			AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
			A1075Mi_SIIFolio = "";
			AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
			A1076Mi_HDL = "";
			AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
			InitializeNonKey1D102( ) ;
		}

		/// <summary>
		/// In insert mode, only the checkbox attribute is given a starting value, copied from
		/// i1110Mi_Homologado. It is marked not null and sent to the client so the form shows it.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1110Mi_Homologado = i1110Mi_Homologado;
			n1110Mi_Homologado = false;
			AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
		}

		/// <summary>
		/// Registers the calendar and theme stylesheets and each script listed in Form.Jscriptsrc.
		/// For SPA requests, output is enabled while sources are added, then disabled again if it
		/// was off on entry. Without this save-and-restore, an SPA request would leave output in a
		/// different state than before the call.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			// The theme stylesheet name comes from the current theme plus ".css", with a
			// cache-invalidation token as its query string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is walked 1-based with an inclusive upper bound. With Count = 3,
			// idxLst takes the values 1, 2 and 3; with Count = 0, the loop body never runs.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each script name is right-trimmed before it is added, and every entry gets the
				// same fixed query-string token.
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122218293652", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			// The messages script uses the runtime cache token, while the form's own script uses a
			// fixed token. The three shared panel scripts are added with an empty query string.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("cyrelor.js", "?2025122218293653", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

		/// <summary>
		/// Sets the upper-case internal name for each control field. These strings identify the
		/// controls in calls such as AssignProp in init_web_controls. Renaming one here changes the
		/// name every later reference to that control uses.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			edtMi_Type_Internalname = "MI_TYPE";
			edtMi_Number_Internalname = "MI_NUMBER";
			edtMi_SIIFolio_Internalname = "MI_SIIFOLIO";
			edtMi_HDL_Internalname = "MI_HDL";
			edtMi_Rut_Internalname = "MI_RUT";
			edtMi_Empresa_Internalname = "MI_EMPRESA";
			edtMi_HDLNombre_Internalname = "MI_HDLNOMBRE";
			edtMi_Nombres_Internalname = "MI_NOMBRES";
			edtMi_Apellidos_Internalname = "MI_APELLIDOS";
			edtMi_Giro_Internalname = "MI_GIRO";
			edtMi_Correo_Internalname = "MI_CORREO";
			edtMi_Fono_Internalname = "MI_FONO";
			edtMi_Celular_Internalname = "MI_CELULAR";
			edtMi_Direccion_Internalname = "MI_DIRECCION";
			edtMi_Tratamiento_Internalname = "MI_TRATAMIENTO";
			edtMi_Comuna_Internalname = "MI_COMUNA";
			edtMi_Ciudad_Internalname = "MI_CIUDAD";
			edtMi_SIICodigo_Internalname = "MI_SIICODIGO";
			edtMi_SIIFecha_Internalname = "MI_SIIFECHA";
			edtMi_Descuento_Internalname = "MI_DESCUENTO";
			edtMi_Neto_Internalname = "MI_NETO";
			edtMi_Iva_Internalname = "MI_IVA";
			edtMi_Bruto_Internalname = "MI_BRUTO";
			edtMi_Contacto_Internalname = "MI_CONTACTO";
			edtMi_Asesor_Internalname = "MI_ASESOR";
			cmbMi_Estado_Internalname = "MI_ESTADO";
			edtMi_CarAdvisor_Internalname = "MI_CARADVISOR";
			edtMi_Vin_Internalname = "MI_VIN";
			edtMi_Servicio_Internalname = "MI_SERVICIO";
			edtMi_Kilometraje_Internalname = "MI_KILOMETRAJE";
			edtMi_Patente_Internalname = "MI_PATENTE";
			edtMi_Marca_Internalname = "MI_MARCA";
			edtMi_Modelo_Internalname = "MI_MODELO";
			edtMi_Version_Internalname = "MI_VERSION";
			edtMi_Aak_Internalname = "MI_AAK";
			edtMi_FechaCarga_Internalname = "MI_FECHACARGA";
			edtMi_HoraCarga_Internalname = "MI_HORACARGA";
			chkMi_Homologado_Internalname = "MI_HOMOLOGADO";
			edtMi_SeccionBase_Internalname = "MI_SECCIONBASE";
			edtMi_TipoFacturacion_Internalname = "MI_TIPOFACTURACION";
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
		/// For SPA requests, JS output is turned off while properties are set and turned back on at
		/// the end. init_default_properties runs first so internal names exist before any property
		/// depends on them. Only the TipoFacturacion and SeccionBase fields and the Homologado
		/// checkbox are left enabled; every other attribute field, including all key fields, is set
		/// to Enabled = 0.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "CyreLor";
			// The delete button is visible but disabled, while the Enter button is both visible
			// and enabled.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			edtMi_TipoFacturacion_Jsonclick = "";
			edtMi_TipoFacturacion_Enabled = 1;
			edtMi_SeccionBase_Jsonclick = "";
			edtMi_SeccionBase_Enabled = 1;
			// The checkbox is enabled through its control object, not through an edt…_Enabled
			// field; the Estado combo, a few lines below, is handled the same way.
			chkMi_Homologado.Enabled = 1;
			edtMi_HoraCarga_Jsonclick = "";
			edtMi_HoraCarga_Enabled = 0;
			edtMi_FechaCarga_Jsonclick = "";
			edtMi_FechaCarga_Enabled = 0;
			edtMi_Aak_Jsonclick = "";
			edtMi_Aak_Enabled = 0;
			edtMi_Version_Jsonclick = "";
			edtMi_Version_Enabled = 0;
			edtMi_Modelo_Jsonclick = "";
			edtMi_Modelo_Enabled = 0;
			edtMi_Marca_Jsonclick = "";
			edtMi_Marca_Enabled = 0;
			edtMi_Patente_Jsonclick = "";
			edtMi_Patente_Enabled = 0;
			edtMi_Kilometraje_Jsonclick = "";
			edtMi_Kilometraje_Enabled = 0;
			edtMi_Servicio_Enabled = 0;
			edtMi_Vin_Jsonclick = "";
			edtMi_Vin_Enabled = 0;
			edtMi_CarAdvisor_Jsonclick = "";
			edtMi_CarAdvisor_Enabled = 0;
			cmbMi_Estado_Jsonclick = "";
			cmbMi_Estado.Enabled = 0;
			edtMi_Asesor_Jsonclick = "";
			edtMi_Asesor_Enabled = 0;
			edtMi_Contacto_Jsonclick = "";
			edtMi_Contacto_Enabled = 0;
			edtMi_Bruto_Jsonclick = "";
			edtMi_Bruto_Enabled = 0;
			edtMi_Iva_Jsonclick = "";
			edtMi_Iva_Enabled = 0;
			edtMi_Neto_Jsonclick = "";
			edtMi_Neto_Enabled = 0;
			edtMi_Descuento_Jsonclick = "";
			edtMi_Descuento_Enabled = 0;
			edtMi_SIIFecha_Jsonclick = "";
			edtMi_SIIFecha_Enabled = 0;
			edtMi_SIICodigo_Jsonclick = "";
			edtMi_SIICodigo_Enabled = 0;
			edtMi_Ciudad_Jsonclick = "";
			edtMi_Ciudad_Enabled = 0;
			edtMi_Comuna_Jsonclick = "";
			edtMi_Comuna_Enabled = 0;
			edtMi_Tratamiento_Jsonclick = "";
			edtMi_Tratamiento_Enabled = 0;
			edtMi_Direccion_Jsonclick = "";
			edtMi_Direccion_Enabled = 0;
			edtMi_Celular_Jsonclick = "";
			edtMi_Celular_Enabled = 0;
			edtMi_Fono_Jsonclick = "";
			edtMi_Fono_Enabled = 0;
			edtMi_Correo_Jsonclick = "";
			edtMi_Correo_Enabled = 0;
			edtMi_Giro_Jsonclick = "";
			edtMi_Giro_Enabled = 0;
			edtMi_Apellidos_Jsonclick = "";
			edtMi_Apellidos_Enabled = 0;
			edtMi_Nombres_Jsonclick = "";
			edtMi_Nombres_Enabled = 0;
			edtMi_HDLNombre_Jsonclick = "";
			edtMi_HDLNombre_Enabled = 0;
			edtMi_Empresa_Jsonclick = "";
			edtMi_Empresa_Enabled = 0;
			edtMi_Rut_Jsonclick = "";
			edtMi_Rut_Enabled = 0;
			edtMi_HDL_Jsonclick = "";
			edtMi_HDL_Enabled = 0;
			edtMi_SIIFolio_Jsonclick = "";
			edtMi_SIIFolio_Enabled = 0;
			edtMi_Number_Jsonclick = "";
			edtMi_Number_Enabled = 0;
			edtMi_Type_Jsonclick = "";
			edtMi_Type_Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			// Convert.ToBoolean turns 0 into false and any nonzero value into true. So the panel
			// gets auto-height (from -1) but no auto-scroll, collapse or auto-width.
			Dvpanel_tableattributes_Autoscroll = (bool)(Convert.ToBoolean(0));
			Dvpanel_tableattributes_Iconposition = "Right";
			Dvpanel_tableattributes_Showcollapseicon = (bool)(Convert.ToBoolean(0));
			Dvpanel_tableattributes_Collapsed = (bool)(Convert.ToBoolean(0));
			Dvpanel_tableattributes_Collapsible = (bool)(Convert.ToBoolean(0));
			Dvpanel_tableattributes_Title = "Información General";
			Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableattributes_Autoheight = (bool)(Convert.ToBoolean(-1));
			Dvpanel_tableattributes_Autowidth = (bool)(Convert.ToBoolean(0));
			// The panel spans the full width and is titled "Información General". It uses the
			// given two CSS classes.
			Dvpanel_tableattributes_Width = "100%";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sets the name and tags of the Estado combo and the Homologado checkbox. When the combo
		/// has items, the current A1098Mi_Estado is replaced by getValidValue's result, so the
		/// attribute matches an entry the combo accepts. With an empty combo, the attribute is left
		/// unchanged.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbMi_Estado.Name = "MI_ESTADO";
			cmbMi_Estado.WebTags = "";
			if ( cmbMi_Estado.ItemCount > 0 )
			{
				A1098Mi_Estado = cmbMi_Estado.getValidValue(A1098Mi_Estado);
				n1098Mi_Estado = false;
				AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
			}
			chkMi_Homologado.Name = "MI_HOMOLOGADO";
			chkMi_Homologado.WebTags = "";
			chkMi_Homologado.Caption = "";
			// The checkbox caption is set to "" and then sent to the client as the "TitleCaption"
			// property, using the internal name from init_default_properties.
			AssignProp("", false, chkMi_Homologado_Internalname, "TitleCaption", chkMi_Homologado.Caption, true);
			chkMi_Homologado.CheckedValue = "0";
			// In insert mode, a value of 0 is kept at 0 but marked not null and sent again. This
			// way the client gets an explicit value even when nothing else set one.
			if ( IsIns() )
			{
				if ( 0 == A1110Mi_Homologado )
				{
					A1110Mi_Homologado = 0;
					n1110Mi_Homologado = false;
					AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
				}
			}
		}

		/// <summary>
		/// Each mode check compares Gx_mode with a fixed code; this one returns true only for
		/// "INS".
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
		/// Always returns true, so this form reports that it supports AJAX events for every
		/// request.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

	}
}
