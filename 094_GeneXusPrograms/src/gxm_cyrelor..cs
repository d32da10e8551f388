/*
 * Rebuilds the server-side state of an edit form at the start of each request, for one record
 * keyed by country, type, number, folio and HDL. On a POST it reads the previous key values and
 * hidden settings, then the edited field values, and sets a null flag for each optional attribute.
 * It then rebuilds a name/value list whose text must match the posted hash before the non-modal
 * standalone step runs. On any other method it runs standaloneNotModal first, then either loads
 * the record for read-only viewing or applies the country default, runs standaloneModal and,
 * outside insert mode, fetches the record by key. AnyError, Gx_mode and the A, Z and n fields are
 * the shared state these steps read and set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Standalone Startup Server
		/// <summary>
		/// Entry point for the request. It branches on the HTTP method, and the whole body is
		/// skipped once AnyError is nonzero after the defaults are assigned.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is held at 0 while E111D2 runs and is set to 1 right after, so code
			// that reads the flag can tell whether the start step has finished.
			context.wbGlbDoneStart = 0;
			E111D2 ();
			context.wbGlbDoneStart = 1;
			// Defaults are assigned after the start step and before any posted value is read, so
			// posted values overwrite them.
			assign_properties_default( ) ;
			// Everything below, including the hash check, runs only when neither the start step
			// nor the defaults raised an error.
			if ( AnyError == 0 )
			{
				// A POST carries the full form: hidden Z copies of the values as they were last
				// sent, then the visible fields. Any other method takes the key from URL
				// parameters instead.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0)
				{
					// The Z fields hold the values as they were when the page was rendered. The
					// five key ones are compared with the newly read A values at the hash check to
					// detect a key change.
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z1073Mi_Type = cgiGet( "Z1073Mi_Type");
					Z1074Mi_Number = cgiGet( "Z1074Mi_Number");
					Z1075Mi_SIIFolio = cgiGet( "Z1075Mi_SIIFolio");
					Z1076Mi_HDL = cgiGet( "Z1076Mi_HDL");
					Z1077Mi_Rut = cgiGet( "Z1077Mi_Rut");
					// Each n flag is computed from the A attribute as it stands here, before the
					// form field is read. The later read of the field sets the flag back to false.
					n1077Mi_Rut = (String.IsNullOrEmpty(StringUtil.RTrim( A1077Mi_Rut)) ? true : false);
					Z1078Mi_Empresa = cgiGet( "Z1078Mi_Empresa");
					n1078Mi_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1078Mi_Empresa)) ? true : false);
					Z1079Mi_HDLNombre = cgiGet( "Z1079Mi_HDLNombre");
					n1079Mi_HDLNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1079Mi_HDLNombre)) ? true : false);
					Z1080Mi_Nombres = cgiGet( "Z1080Mi_Nombres");
					n1080Mi_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A1080Mi_Nombres)) ? true : false);
					Z1081Mi_Apellidos = cgiGet( "Z1081Mi_Apellidos");
					n1081Mi_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A1081Mi_Apellidos)) ? true : false);
					Z1082Mi_Giro = cgiGet( "Z1082Mi_Giro");
					n1082Mi_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A1082Mi_Giro)) ? true : false);
					Z1083Mi_Correo = cgiGet( "Z1083Mi_Correo");
					n1083Mi_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A1083Mi_Correo)) ? true : false);
					Z1084Mi_Fono = cgiGet( "Z1084Mi_Fono");
					n1084Mi_Fono = (String.IsNullOrEmpty(StringUtil.RTrim( A1084Mi_Fono)) ? true : false);
					Z1085Mi_Celular = cgiGet( "Z1085Mi_Celular");
					n1085Mi_Celular = (String.IsNullOrEmpty(StringUtil.RTrim( A1085Mi_Celular)) ? true : false);
					Z1086Mi_Direccion = cgiGet( "Z1086Mi_Direccion");
					n1086Mi_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A1086Mi_Direccion)) ? true : false);
					Z1087Mi_Tratamiento = cgiGet( "Z1087Mi_Tratamiento");
					n1087Mi_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A1087Mi_Tratamiento)) ? true : false);
					Z1088Mi_Comuna = cgiGet( "Z1088Mi_Comuna");
					n1088Mi_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A1088Mi_Comuna)) ? true : false);
					Z1089Mi_Ciudad = cgiGet( "Z1089Mi_Ciudad");
					n1089Mi_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A1089Mi_Ciudad)) ? true : false);
					// Numeric hidden values are parsed with CToN using the two separator
					// characters given, then narrowed by a cast to the attribute's own type: short
					// here, long or int further down.
					Z1090Mi_SIICodigo = (short)(context.localUtil.CToN( cgiGet( "Z1090Mi_SIICodigo"), ",", "."));
					n1090Mi_SIICodigo = ((0==A1090Mi_SIICodigo) ? true : false);
					// Hidden dates are parsed with format argument 0, while the visible date
					// fields below use 2. The two parses are not interchangeable.
					Z1091Mi_SIIFecha = context.localUtil.CToD( cgiGet( "Z1091Mi_SIIFecha"), 0);
					n1091Mi_SIIFecha = ((DateTime.MinValue==A1091Mi_SIIFecha) ? true : false);
					Z1092Mi_Descuento = (long)(context.localUtil.CToN( cgiGet( "Z1092Mi_Descuento"), ",", "."));
					n1092Mi_Descuento = ((0==A1092Mi_Descuento) ? true : false);
					Z1093Mi_Neto = (long)(context.localUtil.CToN( cgiGet( "Z1093Mi_Neto"), ",", "."));
					n1093Mi_Neto = ((0==A1093Mi_Neto) ? true : false);
					Z1094Mi_Iva = (long)(context.localUtil.CToN( cgiGet( "Z1094Mi_Iva"), ",", "."));
					n1094Mi_Iva = ((0==A1094Mi_Iva) ? true : false);
					Z1095Mi_Bruto = (long)(context.localUtil.CToN( cgiGet( "Z1095Mi_Bruto"), ",", "."));
					n1095Mi_Bruto = ((0==A1095Mi_Bruto) ? true : false);
					Z1096Mi_Contacto = cgiGet( "Z1096Mi_Contacto");
					n1096Mi_Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A1096Mi_Contacto)) ? true : false);
					Z1097Mi_Asesor = cgiGet( "Z1097Mi_Asesor");
					n1097Mi_Asesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1097Mi_Asesor)) ? true : false);
					Z1098Mi_Estado = cgiGet( "Z1098Mi_Estado");
					n1098Mi_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A1098Mi_Estado)) ? true : false);
					Z1099Mi_CarAdvisor = (short)(context.localUtil.CToN( cgiGet( "Z1099Mi_CarAdvisor"), ",", "."));
					n1099Mi_CarAdvisor = ((0==A1099Mi_CarAdvisor) ? true : false);
					Z1100Mi_Vin = cgiGet( "Z1100Mi_Vin");
					n1100Mi_Vin = (String.IsNullOrEmpty(StringUtil.RTrim( A1100Mi_Vin)) ? true : false);
					Z1101Mi_Servicio = cgiGet( "Z1101Mi_Servicio");
					n1101Mi_Servicio = (String.IsNullOrEmpty(StringUtil.RTrim( A1101Mi_Servicio)) ? true : false);
					Z1102Mi_Kilometraje = (int)(context.localUtil.CToN( cgiGet( "Z1102Mi_Kilometraje"), ",", "."));
					n1102Mi_Kilometraje = ((0==A1102Mi_Kilometraje) ? true : false);
					Z1103Mi_Patente = cgiGet( "Z1103Mi_Patente");
					n1103Mi_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A1103Mi_Patente)) ? true : false);
					Z1104Mi_Marca = cgiGet( "Z1104Mi_Marca");
					n1104Mi_Marca = (String.IsNullOrEmpty(StringUtil.RTrim( A1104Mi_Marca)) ? true : false);
					Z1105Mi_Modelo = cgiGet( "Z1105Mi_Modelo");
					n1105Mi_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1105Mi_Modelo)) ? true : false);
					Z1106Mi_Version = cgiGet( "Z1106Mi_Version");
					n1106Mi_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1106Mi_Version)) ? true : false);
					Z1107Mi_Aak = (short)(context.localUtil.CToN( cgiGet( "Z1107Mi_Aak"), ",", "."));
					n1107Mi_Aak = ((0==A1107Mi_Aak) ? true : false);
					Z1108Mi_FechaCarga = context.localUtil.CToD( cgiGet( "Z1108Mi_FechaCarga"), 0);
					n1108Mi_FechaCarga = ((DateTime.MinValue==A1108Mi_FechaCarga) ? true : false);
					Z1109Mi_HoraCarga = cgiGet( "Z1109Mi_HoraCarga");
					n1109Mi_HoraCarga = (String.IsNullOrEmpty(StringUtil.RTrim( A1109Mi_HoraCarga)) ? true : false);
					Z1110Mi_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1110Mi_Homologado"), ",", "."));
					n1110Mi_Homologado = ((0==A1110Mi_Homologado) ? true : false);
					Z1199Mi_SeccionBase = cgiGet( "Z1199Mi_SeccionBase");
					n1199Mi_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1199Mi_SeccionBase)) ? true : false);
					Z1200Mi_TipoFacturacion = cgiGet( "Z1200Mi_TipoFacturacion");
					n1200Mi_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1200Mi_TipoFacturacion)) ? true : false);
					// IsConfirmed, IsModified and Mode round-trip through hidden fields. Gx_mode
					// taken from "Mode" decides whether the hash check below applies in insert
					// mode.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// The v-prefixed hidden fields restore the AV parameter copies of the key,
					// which the non-POST branch also uses for the country default.
					AV7tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV8Mi_Type = cgiGet( "vMI_TYPE");
					AV9Mi_Number = cgiGet( "vMI_NUMBER");
					AV10Mi_SIIFolio = cgiGet( "vMI_SIIFOLIO");
					AV11Mi_HDL = cgiGet( "vMI_HDL");
					// The attribute panel's display settings are posted back as hidden fields.
					// Flags go through StrToBool, and the control type goes through CToN.
					Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
					Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
					Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
					Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
					Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
					Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
					Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
					Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
					Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
					Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
					Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
					Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
					Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
					Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
					Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
					Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					// Each AssignAttri call passes the attribute's name and its current value as
					// text. Numbers are first turned into text with LTrimStr or Str at the field's
					// length.
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A1073Mi_Type = cgiGet( edtMi_Type_Internalname);
					AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
					A1074Mi_Number = cgiGet( edtMi_Number_Internalname);
					AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
					A1075Mi_SIIFolio = cgiGet( edtMi_SIIFolio_Internalname);
					AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
					A1076Mi_HDL = cgiGet( edtMi_HDL_Internalname);
					AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
					A1077Mi_Rut = cgiGet( edtMi_Rut_Internalname);
					n1077Mi_Rut = false;
					AssignAttri("", false, "A1077Mi_Rut", A1077Mi_Rut);
					A1078Mi_Empresa = cgiGet( edtMi_Empresa_Internalname);
					n1078Mi_Empresa = false;
					AssignAttri("", false, "A1078Mi_Empresa", A1078Mi_Empresa);
					A1079Mi_HDLNombre = cgiGet( edtMi_HDLNombre_Internalname);
					n1079Mi_HDLNombre = false;
					AssignAttri("", false, "A1079Mi_HDLNombre", A1079Mi_HDLNombre);
					A1080Mi_Nombres = cgiGet( edtMi_Nombres_Internalname);
					n1080Mi_Nombres = false;
					AssignAttri("", false, "A1080Mi_Nombres", A1080Mi_Nombres);
					A1081Mi_Apellidos = cgiGet( edtMi_Apellidos_Internalname);
					n1081Mi_Apellidos = false;
					AssignAttri("", false, "A1081Mi_Apellidos", A1081Mi_Apellidos);
					A1082Mi_Giro = cgiGet( edtMi_Giro_Internalname);
					n1082Mi_Giro = false;
					AssignAttri("", false, "A1082Mi_Giro", A1082Mi_Giro);
					A1083Mi_Correo = cgiGet( edtMi_Correo_Internalname);
					n1083Mi_Correo = false;
					AssignAttri("", false, "A1083Mi_Correo", A1083Mi_Correo);
					A1084Mi_Fono = cgiGet( edtMi_Fono_Internalname);
					n1084Mi_Fono = false;
					AssignAttri("", false, "A1084Mi_Fono", A1084Mi_Fono);
					A1085Mi_Celular = cgiGet( edtMi_Celular_Internalname);
					n1085Mi_Celular = false;
					AssignAttri("", false, "A1085Mi_Celular", A1085Mi_Celular);
					A1086Mi_Direccion = cgiGet( edtMi_Direccion_Internalname);
					n1086Mi_Direccion = false;
					AssignAttri("", false, "A1086Mi_Direccion", A1086Mi_Direccion);
					A1087Mi_Tratamiento = cgiGet( edtMi_Tratamiento_Internalname);
					n1087Mi_Tratamiento = false;
					AssignAttri("", false, "A1087Mi_Tratamiento", A1087Mi_Tratamiento);
					A1088Mi_Comuna = cgiGet( edtMi_Comuna_Internalname);
					n1088Mi_Comuna = false;
					AssignAttri("", false, "A1088Mi_Comuna", A1088Mi_Comuna);
					A1089Mi_Ciudad = cgiGet( edtMi_Ciudad_Internalname);
					n1089Mi_Ciudad = false;
					AssignAttri("", false, "A1089Mi_Ciudad", A1089Mi_Ciudad);
					// Example: a posted "42" becomes short 42, and LTrimStr(42, 3, 0) gives the
					// text "42" handed to AssignAttri.
					A1090Mi_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtMi_SIICodigo_Internalname), ",", "."));
					n1090Mi_SIICodigo = false;
					AssignAttri("", false, "A1090Mi_SIICodigo", StringUtil.LTrimStr( (decimal)(A1090Mi_SIICodigo), 3, 0));
					A1091Mi_SIIFecha = context.localUtil.CToD( cgiGet( edtMi_SIIFecha_Internalname), 2);
					n1091Mi_SIIFecha = false;
					AssignAttri("", false, "A1091Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
					A1092Mi_Descuento = (long)(context.localUtil.CToN( cgiGet( edtMi_Descuento_Internalname), ",", "."));
					n1092Mi_Descuento = false;
					AssignAttri("", false, "A1092Mi_Descuento", StringUtil.LTrimStr( (decimal)(A1092Mi_Descuento), 12, 0));
					A1093Mi_Neto = (long)(context.localUtil.CToN( cgiGet( edtMi_Neto_Internalname), ",", "."));
					n1093Mi_Neto = false;
					AssignAttri("", false, "A1093Mi_Neto", StringUtil.LTrimStr( (decimal)(A1093Mi_Neto), 12, 0));
					A1094Mi_Iva = (long)(context.localUtil.CToN( cgiGet( edtMi_Iva_Internalname), ",", "."));
					n1094Mi_Iva = false;
					AssignAttri("", false, "A1094Mi_Iva", StringUtil.LTrimStr( (decimal)(A1094Mi_Iva), 12, 0));
					A1095Mi_Bruto = (long)(context.localUtil.CToN( cgiGet( edtMi_Bruto_Internalname), ",", "."));
					n1095Mi_Bruto = false;
					AssignAttri("", false, "A1095Mi_Bruto", StringUtil.LTrimStr( (decimal)(A1095Mi_Bruto), 12, 0));
					A1096Mi_Contacto = cgiGet( edtMi_Contacto_Internalname);
					n1096Mi_Contacto = false;
					AssignAttri("", false, "A1096Mi_Contacto", A1096Mi_Contacto);
					A1097Mi_Asesor = cgiGet( edtMi_Asesor_Internalname);
					n1097Mi_Asesor = false;
					AssignAttri("", false, "A1097Mi_Asesor", A1097Mi_Asesor);
					// The combo's CurrentValue and the attribute are both set from the same posted
					// field, so the control and A1098Mi_Estado hold the same text.
					cmbMi_Estado.CurrentValue = cgiGet( cmbMi_Estado_Internalname);
					A1098Mi_Estado = cgiGet( cmbMi_Estado_Internalname);
					n1098Mi_Estado = false;
					AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
					A1099Mi_CarAdvisor = (short)(context.localUtil.CToN( cgiGet( edtMi_CarAdvisor_Internalname), ",", "."));
					n1099Mi_CarAdvisor = false;
					// CarAdvisor is one digit wide, so Str(value, 1, 0) is used rather than
					// LTrimStr.
					AssignAttri("", false, "A1099Mi_CarAdvisor", StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0));
					A1100Mi_Vin = cgiGet( edtMi_Vin_Internalname);
					n1100Mi_Vin = false;
					AssignAttri("", false, "A1100Mi_Vin", A1100Mi_Vin);
					A1101Mi_Servicio = cgiGet( edtMi_Servicio_Internalname);
					n1101Mi_Servicio = false;
					AssignAttri("", false, "A1101Mi_Servicio", A1101Mi_Servicio);
					A1102Mi_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtMi_Kilometraje_Internalname), ",", "."));
					n1102Mi_Kilometraje = false;
					AssignAttri("", false, "A1102Mi_Kilometraje", StringUtil.LTrimStr( (decimal)(A1102Mi_Kilometraje), 7, 0));
					A1103Mi_Patente = cgiGet( edtMi_Patente_Internalname);
					n1103Mi_Patente = false;
					AssignAttri("", false, "A1103Mi_Patente", A1103Mi_Patente);
					A1104Mi_Marca = cgiGet( edtMi_Marca_Internalname);
					n1104Mi_Marca = false;
					AssignAttri("", false, "A1104Mi_Marca", A1104Mi_Marca);
					A1105Mi_Modelo = cgiGet( edtMi_Modelo_Internalname);
					n1105Mi_Modelo = false;
					AssignAttri("", false, "A1105Mi_Modelo", A1105Mi_Modelo);
					A1106Mi_Version = cgiGet( edtMi_Version_Internalname);
					n1106Mi_Version = false;
					AssignAttri("", false, "A1106Mi_Version", A1106Mi_Version);
					A1107Mi_Aak = (short)(context.localUtil.CToN( cgiGet( edtMi_Aak_Internalname), ",", "."));
					n1107Mi_Aak = false;
					AssignAttri("", false, "A1107Mi_Aak", StringUtil.LTrimStr( (decimal)(A1107Mi_Aak), 4, 0));
					A1108Mi_FechaCarga = context.localUtil.CToD( cgiGet( edtMi_FechaCarga_Internalname), 2);
					n1108Mi_FechaCarga = false;
					AssignAttri("", false, "A1108Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
					A1109Mi_HoraCarga = cgiGet( edtMi_HoraCarga_Internalname);
					n1109Mi_HoraCarga = false;
					AssignAttri("", false, "A1109Mi_HoraCarga", A1109Mi_HoraCarga);
					// The checkbox posts "1" when ticked, and anything else maps to 0. The range
					// test compares that 0 or 1 against the bounds 0 and 9.
					if ( ( ( ((StringUtil.StrCmp(cgiGet( chkMi_Homologado_Internalname), "1")==0) ? 1 : 0) < 0 ) ) || ( ( ((StringUtil.StrCmp(cgiGet( chkMi_Homologado_Internalname), "1")==0) ? 1 : 0) > 9 ) ) )
					{
						// On this branch the error is flagged with GXM_badnum against
						// MI_HOMOLOGADO, focus moves to the checkbox, and the attribute is stored
						// as 0.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MI_HOMOLOGADO");
						AnyError = 1;
						GX_FocusControl = chkMi_Homologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1110Mi_Homologado = 0;
						n1110Mi_Homologado = false;
						AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
					}
					else
					{
						A1110Mi_Homologado = (short)(((StringUtil.StrCmp(cgiGet( chkMi_Homologado_Internalname), "1")==0) ? 1 : 0));
						n1110Mi_Homologado = false;
						AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
					}
					n1110Mi_Homologado = ((0==A1110Mi_Homologado) ? true : false);
					A1199Mi_SeccionBase = cgiGet( edtMi_SeccionBase_Internalname);
					n1199Mi_SeccionBase = false;
					AssignAttri("", false, "A1199Mi_SeccionBase", A1199Mi_SeccionBase);
					// SeccionBase and TipoFacturacion recompute their null flag right after the
					// read, so a blank posted value ends up null rather than an empty string.
					n1199Mi_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1199Mi_SeccionBase)) ? true : false);
					A1200Mi_TipoFacturacion = cgiGet( edtMi_TipoFacturacion_Internalname);
					n1200Mi_TipoFacturacion = false;
					AssignAttri("", false, "A1200Mi_TipoFacturacion", A1200Mi_TipoFacturacion);
					n1200Mi_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1200Mi_TipoFacturacion)) ? true : false);
					/* Read variables values. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// Collects name/value pairs whose combined text is hashed. It starts with a
					// fixed salt entry, then the country, the mode and each editable attribute.
					forbiddenHiddens = new PrireNor();
					// The hashed text is built from these entries, so every name, value and
					// formatting picture added here must be reproduced exactly for the comparison
					// to pass.
					forbiddenHiddens.Add("hshsalt", "hshCyreLor");
					A1tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					// Text values are formatted with a picture and right-trimmed before being
					// added, so trailing blanks never change the hashed text.
					forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					A1077Mi_Rut = cgiGet( edtMi_Rut_Internalname);
					n1077Mi_Rut = false;
					AssignAttri("", false, "A1077Mi_Rut", A1077Mi_Rut);
					forbiddenHiddens.Add("Mi_Rut", StringUtil.RTrim( context.localUtil.Format( A1077Mi_Rut, "")));
					A1078Mi_Empresa = cgiGet( edtMi_Empresa_Internalname);
					n1078Mi_Empresa = false;
					AssignAttri("", false, "A1078Mi_Empresa", A1078Mi_Empresa);
					forbiddenHiddens.Add("Mi_Empresa", StringUtil.RTrim( context.localUtil.Format( A1078Mi_Empresa, "")));
					A1079Mi_HDLNombre = cgiGet( edtMi_HDLNombre_Internalname);
					n1079Mi_HDLNombre = false;
					AssignAttri("", false, "A1079Mi_HDLNombre", A1079Mi_HDLNombre);
					forbiddenHiddens.Add("Mi_HDLNombre", StringUtil.RTrim( context.localUtil.Format( A1079Mi_HDLNombre, "")));
					A1080Mi_Nombres = cgiGet( edtMi_Nombres_Internalname);
					n1080Mi_Nombres = false;
					AssignAttri("", false, "A1080Mi_Nombres", A1080Mi_Nombres);
					forbiddenHiddens.Add("Mi_Nombres", StringUtil.RTrim( context.localUtil.Format( A1080Mi_Nombres, "")));
					A1081Mi_Apellidos = cgiGet( edtMi_Apellidos_Internalname);
					n1081Mi_Apellidos = false;
					AssignAttri("", false, "A1081Mi_Apellidos", A1081Mi_Apellidos);
					forbiddenHiddens.Add("Mi_Apellidos", StringUtil.RTrim( context.localUtil.Format( A1081Mi_Apellidos, "")));
					A1082Mi_Giro = cgiGet( edtMi_Giro_Internalname);
					n1082Mi_Giro = false;
					AssignAttri("", false, "A1082Mi_Giro", A1082Mi_Giro);
					forbiddenHiddens.Add("Mi_Giro", StringUtil.RTrim( context.localUtil.Format( A1082Mi_Giro, "")));
					A1083Mi_Correo = cgiGet( edtMi_Correo_Internalname);
					n1083Mi_Correo = false;
					AssignAttri("", false, "A1083Mi_Correo", A1083Mi_Correo);
					forbiddenHiddens.Add("Mi_Correo", StringUtil.RTrim( context.localUtil.Format( A1083Mi_Correo, "")));
					A1084Mi_Fono = cgiGet( edtMi_Fono_Internalname);
					n1084Mi_Fono = false;
					AssignAttri("", false, "A1084Mi_Fono", A1084Mi_Fono);
					forbiddenHiddens.Add("Mi_Fono", StringUtil.RTrim( context.localUtil.Format( A1084Mi_Fono, "")));
					A1085Mi_Celular = cgiGet( edtMi_Celular_Internalname);
					n1085Mi_Celular = false;
					AssignAttri("", false, "A1085Mi_Celular", A1085Mi_Celular);
					forbiddenHiddens.Add("Mi_Celular", StringUtil.RTrim( context.localUtil.Format( A1085Mi_Celular, "")));
					A1086Mi_Direccion = cgiGet( edtMi_Direccion_Internalname);
					n1086Mi_Direccion = false;
					AssignAttri("", false, "A1086Mi_Direccion", A1086Mi_Direccion);
					forbiddenHiddens.Add("Mi_Direccion", StringUtil.RTrim( context.localUtil.Format( A1086Mi_Direccion, "")));
					A1087Mi_Tratamiento = cgiGet( edtMi_Tratamiento_Internalname);
					n1087Mi_Tratamiento = false;
					AssignAttri("", false, "A1087Mi_Tratamiento", A1087Mi_Tratamiento);
					forbiddenHiddens.Add("Mi_Tratamiento", StringUtil.RTrim( context.localUtil.Format( A1087Mi_Tratamiento, "")));
					A1088Mi_Comuna = cgiGet( edtMi_Comuna_Internalname);
					n1088Mi_Comuna = false;
					AssignAttri("", false, "A1088Mi_Comuna", A1088Mi_Comuna);
					forbiddenHiddens.Add("Mi_Comuna", StringUtil.RTrim( context.localUtil.Format( A1088Mi_Comuna, "")));
					A1089Mi_Ciudad = cgiGet( edtMi_Ciudad_Internalname);
					n1089Mi_Ciudad = false;
					AssignAttri("", false, "A1089Mi_Ciudad", A1089Mi_Ciudad);
					forbiddenHiddens.Add("Mi_Ciudad", StringUtil.RTrim( context.localUtil.Format( A1089Mi_Ciudad, "")));
					A1090Mi_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtMi_SIICodigo_Internalname), ",", "."));
					n1090Mi_SIICodigo = false;
					AssignAttri("", false, "A1090Mi_SIICodigo", StringUtil.LTrimStr( (decimal)(A1090Mi_SIICodigo), 3, 0));
					// Numeric values go in formatted with a fixed picture, for example "ZZ9" for
					// SIICodigo, so 7 and 007 add the same text.
					forbiddenHiddens.Add("Mi_SIICodigo", context.localUtil.Format( (decimal)(A1090Mi_SIICodigo), "ZZ9"));
					A1091Mi_SIIFecha = context.localUtil.CToD( cgiGet( edtMi_SIIFecha_Internalname), 2);
					n1091Mi_SIIFecha = false;
					AssignAttri("", false, "A1091Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
					// Dates go in formatted as 99/99/9999, so the hashed text follows the
					// formatted date rather than the raw posted string.
					forbiddenHiddens.Add("Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
					A1092Mi_Descuento = (long)(context.localUtil.CToN( cgiGet( edtMi_Descuento_Internalname), ",", "."));
					n1092Mi_Descuento = false;
					AssignAttri("", false, "A1092Mi_Descuento", StringUtil.LTrimStr( (decimal)(A1092Mi_Descuento), 12, 0));
					forbiddenHiddens.Add("Mi_Descuento", context.localUtil.Format( (decimal)(A1092Mi_Descuento), "ZZZZZZZZZZZ9"));
					A1093Mi_Neto = (long)(context.localUtil.CToN( cgiGet( edtMi_Neto_Internalname), ",", "."));
					n1093Mi_Neto = false;
					AssignAttri("", false, "A1093Mi_Neto", StringUtil.LTrimStr( (decimal)(A1093Mi_Neto), 12, 0));
					forbiddenHiddens.Add("Mi_Neto", context.localUtil.Format( (decimal)(A1093Mi_Neto), "ZZZZZZZZZZZ9"));
					A1094Mi_Iva = (long)(context.localUtil.CToN( cgiGet( edtMi_Iva_Internalname), ",", "."));
					n1094Mi_Iva = false;
					AssignAttri("", false, "A1094Mi_Iva", StringUtil.LTrimStr( (decimal)(A1094Mi_Iva), 12, 0));
					forbiddenHiddens.Add("Mi_Iva", context.localUtil.Format( (decimal)(A1094Mi_Iva), "ZZZZZZZZZZZ9"));
					A1095Mi_Bruto = (long)(context.localUtil.CToN( cgiGet( edtMi_Bruto_Internalname), ",", "."));
					n1095Mi_Bruto = false;
					AssignAttri("", false, "A1095Mi_Bruto", StringUtil.LTrimStr( (decimal)(A1095Mi_Bruto), 12, 0));
					forbiddenHiddens.Add("Mi_Bruto", context.localUtil.Format( (decimal)(A1095Mi_Bruto), "ZZZZZZZZZZZ9"));
					A1096Mi_Contacto = cgiGet( edtMi_Contacto_Internalname);
					n1096Mi_Contacto = false;
					AssignAttri("", false, "A1096Mi_Contacto", A1096Mi_Contacto);
					forbiddenHiddens.Add("Mi_Contacto", StringUtil.RTrim( context.localUtil.Format( A1096Mi_Contacto, "")));
					A1097Mi_Asesor = cgiGet( edtMi_Asesor_Internalname);
					n1097Mi_Asesor = false;
					AssignAttri("", false, "A1097Mi_Asesor", A1097Mi_Asesor);
					forbiddenHiddens.Add("Mi_Asesor", StringUtil.RTrim( context.localUtil.Format( A1097Mi_Asesor, "")));
					A1098Mi_Estado = cgiGet( cmbMi_Estado_Internalname);
					n1098Mi_Estado = false;
					AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
					// Estado is read from the combo's internal name, not from an edit field.
					forbiddenHiddens.Add("Mi_Estado", StringUtil.RTrim( context.localUtil.Format( A1098Mi_Estado, "")));
					A1099Mi_CarAdvisor = (short)(context.localUtil.CToN( cgiGet( edtMi_CarAdvisor_Internalname), ",", "."));
					n1099Mi_CarAdvisor = false;
					AssignAttri("", false, "A1099Mi_CarAdvisor", StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0));
					forbiddenHiddens.Add("Mi_CarAdvisor", context.localUtil.Format( (decimal)(A1099Mi_CarAdvisor), "9"));
					A1100Mi_Vin = cgiGet( edtMi_Vin_Internalname);
					n1100Mi_Vin = false;
					AssignAttri("", false, "A1100Mi_Vin", A1100Mi_Vin);
					forbiddenHiddens.Add("Mi_Vin", StringUtil.RTrim( context.localUtil.Format( A1100Mi_Vin, "")));
					A1101Mi_Servicio = cgiGet( edtMi_Servicio_Internalname);
					n1101Mi_Servicio = false;
					AssignAttri("", false, "A1101Mi_Servicio", A1101Mi_Servicio);
					forbiddenHiddens.Add("Mi_Servicio", StringUtil.RTrim( context.localUtil.Format( A1101Mi_Servicio, "")));
					A1102Mi_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtMi_Kilometraje_Internalname), ",", "."));
					n1102Mi_Kilometraje = false;
					AssignAttri("", false, "A1102Mi_Kilometraje", StringUtil.LTrimStr( (decimal)(A1102Mi_Kilometraje), 7, 0));
					forbiddenHiddens.Add("Mi_Kilometraje", context.localUtil.Format( (decimal)(A1102Mi_Kilometraje), "ZZZZZZ9"));
					A1103Mi_Patente = cgiGet( edtMi_Patente_Internalname);
					n1103Mi_Patente = false;
					AssignAttri("", false, "A1103Mi_Patente", A1103Mi_Patente);
					forbiddenHiddens.Add("Mi_Patente", StringUtil.RTrim( context.localUtil.Format( A1103Mi_Patente, "")));
					A1104Mi_Marca = cgiGet( edtMi_Marca_Internalname);
					n1104Mi_Marca = false;
					AssignAttri("", false, "A1104Mi_Marca", A1104Mi_Marca);
					forbiddenHiddens.Add("Mi_Marca", StringUtil.RTrim( context.localUtil.Format( A1104Mi_Marca, "")));
					A1105Mi_Modelo = cgiGet( edtMi_Modelo_Internalname);
					n1105Mi_Modelo = false;
					AssignAttri("", false, "A1105Mi_Modelo", A1105Mi_Modelo);
					forbiddenHiddens.Add("Mi_Modelo", StringUtil.RTrim( context.localUtil.Format( A1105Mi_Modelo, "")));
					A1106Mi_Version = cgiGet( edtMi_Version_Internalname);
					n1106Mi_Version = false;
					AssignAttri("", false, "A1106Mi_Version", A1106Mi_Version);
					forbiddenHiddens.Add("Mi_Version", StringUtil.RTrim( context.localUtil.Format( A1106Mi_Version, "")));
					A1107Mi_Aak = (short)(context.localUtil.CToN( cgiGet( edtMi_Aak_Internalname), ",", "."));
					n1107Mi_Aak = false;
					AssignAttri("", false, "A1107Mi_Aak", StringUtil.LTrimStr( (decimal)(A1107Mi_Aak), 4, 0));
					forbiddenHiddens.Add("Mi_Aak", context.localUtil.Format( (decimal)(A1107Mi_Aak), "ZZZ9"));
					A1108Mi_FechaCarga = context.localUtil.CToD( cgiGet( edtMi_FechaCarga_Internalname), 2);
					n1108Mi_FechaCarga = false;
					AssignAttri("", false, "A1108Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
					forbiddenHiddens.Add("Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
					A1109Mi_HoraCarga = cgiGet( edtMi_HoraCarga_Internalname);
					n1109Mi_HoraCarga = false;
					AssignAttri("", false, "A1109Mi_HoraCarga", A1109Mi_HoraCarga);
					forbiddenHiddens.Add("Mi_HoraCarga", StringUtil.RTrim( context.localUtil.Format( A1109Mi_HoraCarga, "")));
					// hsh is the hash value posted with the form. It is compared with the list
					// above.
					hsh = cgiGet( "hsh");
					// The check applies when all five key fields still equal their Z copies, or
					// when the mode is INS. Example: mode UPD with unchanged keys and a hash
					// mismatch returns 403. If any key field differs and the mode is not INS, the
					// check is skipped.
					if ( ( ( (StringUtil.StrCmp(A1tbCountry, Z1tbCountry)==0) && (StringUtil.StrCmp(A1073Mi_Type, Z1073Mi_Type)==0) && (StringUtil.StrCmp(A1074Mi_Number, Z1074Mi_Number)==0) && (StringUtil.StrCmp(A1075Mi_SIIFolio, Z1075Mi_SIIFolio)==0) && (StringUtil.StrCmp(A1076Mi_HDL, Z1076Mi_HDL)==0) ) || (StringUtil.StrCmp(Gx_mode,"INS")==0) ) && !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// The logged JSON of the list shows which values were hashed when the
						// comparison failed.
						GXUtil.WriteLogError("cyrelor:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						// GxWebError is set, the response gets status 403 with a short HTML body,
						// and AnyError becomes 1. The early return then skips standaloneNotModal
						// and every later step.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Reached only when the hash check passed or did not apply.
					standaloneNotModal( ) ;
				}
				else
				{
					// Without a POST, the non-modal setup runs before the key is taken from the
					// URL, the reverse of the POST order.
					standaloneNotModal( ) ;
					// A first web parameter of "viewer" opens the record read-only. The mode is
					// forced to DSP and the key comes from the URL.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A1073Mi_Type = GetPar( "Mi_Type");
						AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
						A1074Mi_Number = GetPar( "Mi_Number");
						AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
						A1075Mi_SIIFolio = GetPar( "Mi_SIIFolio");
						AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
						A1076Mi_HDL = GetPar( "Mi_HDL");
						AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
						// getEqualNoModal is called once all five key attributes are set from the
						// parameters.
						getEqualNoModal( ) ;
						// Country default rule: a non-blank AV7tbCountry always wins. Otherwise
						// "CL" is used only in insert mode with a blank country and Gx_BScreen
						// equal to 0.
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
						// The mode is set to DSP again after the default and before the buttons
						// are disabled and standaloneModal runs.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the country default is applied under a temporary UPD
						// mode. Example: "DSP" is saved in sMode102, UPD is set, the default is
						// applied, then DSP is restored.
						if ( IsDsp( ) )
						{
							sMode102 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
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
							Gx_mode = sMode102;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs in this branch whether or not the mode was display.
						standaloneModal( ) ;
						// Outside insert mode the record must exist. getByPrimaryKey sets
						// RcdFound102 to 1 when it finds it.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound102 == 1 )
							{
								// For a delete, CONFIRM_1D0 runs straight away. If it raises no
								// error, focus goes to the confirm button so the user only has to
								// submit.
								if ( IsDlt( ) )
								{
									CONFIRM_1D0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								/* Not found. */
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								// A missing record sets AnyError and puts focus on the country
								// field, the first key field.
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
		#endregion

	}

}
