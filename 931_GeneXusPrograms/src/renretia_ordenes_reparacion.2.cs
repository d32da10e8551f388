/*
 * Rebuilds, at server startup for one request, the state of a data-entry form whose record is
 * keyed by tbCountry, VELRANEXGrupoID, OR_CodigoDealer and OR_NOrden, and decides how the page
 * goes on. It runs E110C2 and assign_properties_default first. A POST request then reads the saved
 * Z values and hidden settings. It reads, range-checks and reformats each visible field into its A
 * attribute, setting the paired n flag when the value is blank, zero or DateTime.MinValue, and
 * checks a posted hash before calling standaloneNotModal. A non-POST request calls
 * standaloneNotModal first and then either opens the record named by GetPar values in display mode
 * or applies the country default, calls standaloneModal and looks the record up by key. AnyError,
 * wbErr, Gx_mode and GX_FocusControl carry the outcome between these steps.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XtendedProvider;
using GeneXus.Reorg;

namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the startup sequence for one request. It returns early, before standaloneNotModal,
		/// only when the hash comparison fails on a POST. Otherwise it ends with the A attributes,
		/// Gx_mode, the focus control and AnyError set for the later stages of the request.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E110C2 */
			E110C2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// When AnyError is already nonzero here, after E110C2 and assign_properties_default,
			// the rest of the method is skipped: no form value is read, no hash is checked and no
			// record is looked up.
			if ( AnyError == 0 )
			{
				// A POST carries the submitted form, so values come from cgiGet on field names.
				// Any other request method takes its key values from GetPar parameters in the else
				// branch further down.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
					Z517OR_CodigoDealer = cgiGet( "Z517OR_CodigoDealer");
					// Numeric Z values go through CToN with the two separator arguments and then a
					// cast. A fractional result such as 12.7 becomes 12 after the int cast,
					// because the cast drops the fraction.
					Z360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( "Z360OR_NOrden"), ",", "."));
					Z361OR_CodigoTaller = (int)(context.localUtil.CToN( cgiGet( "Z361OR_CodigoTaller"), ",", "."));
					// These n flags test the A fields as they stand before the form is read, not
					// the Z value just parsed. Each flag is set again after its A value is read
					// below, so on this path the results here are replaced.
					n361OR_CodigoTaller = ((0==A361OR_CodigoTaller) ? true : false);
					Z362OR_NombreTaller = cgiGet( "Z362OR_NombreTaller");
					n362OR_NombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A362OR_NombreTaller)) ? true : false);
					Z518OR_CodigoMarca = cgiGet( "Z518OR_CodigoMarca");
					n518OR_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A518OR_CodigoMarca)) ? true : false);
					Z519OR_NombreMarca = cgiGet( "Z519OR_NombreMarca");
					n519OR_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A519OR_NombreMarca)) ? true : false);
					Z520OR_CodigoModelo = cgiGet( "Z520OR_CodigoModelo");
					n520OR_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A520OR_CodigoModelo)) ? true : false);
					Z521OR_NombreModelo = cgiGet( "Z521OR_NombreModelo");
					n521OR_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A521OR_NombreModelo)) ? true : false);
					Z367OR_CodigoVersion = cgiGet( "Z367OR_CodigoVersion");
					n367OR_CodigoVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A367OR_CodigoVersion)) ? true : false);
					Z522OR_Version = cgiGet( "Z522OR_Version");
					n522OR_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A522OR_Version)) ? true : false);
					Z523OR_NombreColor = cgiGet( "Z523OR_NombreColor");
					n523OR_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A523OR_NombreColor)) ? true : false);
					// A date n flag counts DateTime.MinValue as empty, in the same way that
					// numeric flags count 0 and string flags count a value that is blank after
					// RTrim.
					Z370OR_FechaIngreso = context.localUtil.CToD( cgiGet( "Z370OR_FechaIngreso"), 0);
					n370OR_FechaIngreso = ((DateTime.MinValue==A370OR_FechaIngreso) ? true : false);
					Z524OR_VIN = cgiGet( "Z524OR_VIN");
					n524OR_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A524OR_VIN)) ? true : false);
					Z525OR_Patente = cgiGet( "Z525OR_Patente");
					n525OR_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A525OR_Patente)) ? true : false);
					Z373OR_Kilometraje = (int)(context.localUtil.CToN( cgiGet( "Z373OR_Kilometraje"), ",", "."));
					n373OR_Kilometraje = ((0==A373OR_Kilometraje) ? true : false);
					Z374OR_TipoOT = cgiGet( "Z374OR_TipoOT");
					n374OR_TipoOT = (String.IsNullOrEmpty(StringUtil.RTrim( A374OR_TipoOT)) ? true : false);
					Z377OR_MontoTotal_MOM = context.localUtil.CToN( cgiGet( "Z377OR_MontoTotal_MOM"), ",", ".");
					n377OR_MontoTotal_MOM = ((Convert.ToDecimal(0)==A377OR_MontoTotal_MOM) ? true : false);
					Z376OR_CodigoPos = cgiGet( "Z376OR_CodigoPos");
					n376OR_CodigoPos = (String.IsNullOrEmpty(StringUtil.RTrim( A376OR_CodigoPos)) ? true : false);
					Z378OR_Descripcion = cgiGet( "Z378OR_Descripcion");
					n378OR_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A378OR_Descripcion)) ? true : false);
					Z379OR_CantidadPos = cgiGet( "Z379OR_CantidadPos");
					n379OR_CantidadPos = (String.IsNullOrEmpty(StringUtil.RTrim( A379OR_CantidadPos)) ? true : false);
					Z380OR_ValorUnitPos = cgiGet( "Z380OR_ValorUnitPos");
					n380OR_ValorUnitPos = (String.IsNullOrEmpty(StringUtil.RTrim( A380OR_ValorUnitPos)) ? true : false);
					Z381OR_MontoTotal_MODyP = context.localUtil.CToN( cgiGet( "Z381OR_MontoTotal_MODyP"), ",", ".");
					n381OR_MontoTotal_MODyP = ((Convert.ToDecimal(0)==A381OR_MontoTotal_MODyP) ? true : false);
					Z382OR_MontoRepServ = context.localUtil.CToN( cgiGet( "Z382OR_MontoRepServ"), ",", ".");
					n382OR_MontoRepServ = ((Convert.ToDecimal(0)==A382OR_MontoRepServ) ? true : false);
					Z383OR_MontoTotal_Lubricante = context.localUtil.CToN( cgiGet( "Z383OR_MontoTotal_Lubricante"), ",", ".");
					n383OR_MontoTotal_Lubricante = ((Convert.ToDecimal(0)==A383OR_MontoTotal_Lubricante) ? true : false);
					Z384OR_CodigoLubricante = cgiGet( "Z384OR_CodigoLubricante");
					n384OR_CodigoLubricante = (String.IsNullOrEmpty(StringUtil.RTrim( A384OR_CodigoLubricante)) ? true : false);
					Z385OR_CantidadLubricante = context.localUtil.CToN( cgiGet( "Z385OR_CantidadLubricante"), ",", ".");
					n385OR_CantidadLubricante = ((Convert.ToDecimal(0)==A385OR_CantidadLubricante) ? true : false);
					Z386OR_ValorLubricante = context.localUtil.CToN( cgiGet( "Z386OR_ValorLubricante"), ",", ".");
					n386OR_ValorLubricante = ((Convert.ToDecimal(0)==A386OR_ValorLubricante) ? true : false);
					Z387OR_MontoTotalExternos = context.localUtil.CToN( cgiGet( "Z387OR_MontoTotalExternos"), ",", ".");
					n387OR_MontoTotalExternos = ((Convert.ToDecimal(0)==A387OR_MontoTotalExternos) ? true : false);
					Z388OR_MontoTotalDescuentos = context.localUtil.CToN( cgiGet( "Z388OR_MontoTotalDescuentos"), ",", ".");
					n388OR_MontoTotalDescuentos = ((Convert.ToDecimal(0)==A388OR_MontoTotalDescuentos) ? true : false);
					Z389OR_TotalHorasVendidas = context.localUtil.CToN( cgiGet( "Z389OR_TotalHorasVendidas"), ",", ".");
					n389OR_TotalHorasVendidas = ((Convert.ToDecimal(0)==A389OR_TotalHorasVendidas) ? true : false);
					Z390OR_NDocumentoVenta = (int)(context.localUtil.CToN( cgiGet( "Z390OR_NDocumentoVenta"), ",", "."));
					n390OR_NDocumentoVenta = ((0==A390OR_NDocumentoVenta) ? true : false);
					Z391OR_TipoDocumento = cgiGet( "Z391OR_TipoDocumento");
					n391OR_TipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A391OR_TipoDocumento)) ? true : false);
					Z392OR_FechaDocumentoVenta = context.localUtil.CToD( cgiGet( "Z392OR_FechaDocumentoVenta"), 0);
					n392OR_FechaDocumentoVenta = ((DateTime.MinValue==A392OR_FechaDocumentoVenta) ? true : false);
					Z526OR_NombreCliente = cgiGet( "Z526OR_NombreCliente");
					n526OR_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A526OR_NombreCliente)) ? true : false);
					Z527OR_PrimerApellido = cgiGet( "Z527OR_PrimerApellido");
					n527OR_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A527OR_PrimerApellido)) ? true : false);
					Z528OR_SegundoApellido = cgiGet( "Z528OR_SegundoApellido");
					n528OR_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A528OR_SegundoApellido)) ? true : false);
					Z529OR_NombreEmpresa = cgiGet( "Z529OR_NombreEmpresa");
					n529OR_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A529OR_NombreEmpresa)) ? true : false);
					Z530OR_DireccionCompleta = cgiGet( "Z530OR_DireccionCompleta");
					n530OR_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A530OR_DireccionCompleta)) ? true : false);
					Z531OR_CodigoPostal = cgiGet( "Z531OR_CodigoPostal");
					n531OR_CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A531OR_CodigoPostal)) ? true : false);
					Z532OR_Comuna = cgiGet( "Z532OR_Comuna");
					n532OR_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A532OR_Comuna)) ? true : false);
					Z533OR_Localidad = cgiGet( "Z533OR_Localidad");
					n533OR_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A533OR_Localidad)) ? true : false);
					Z394OR_Ciudad = cgiGet( "Z394OR_Ciudad");
					n394OR_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A394OR_Ciudad)) ? true : false);
					Z534OR_Provincia = cgiGet( "Z534OR_Provincia");
					n534OR_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A534OR_Provincia)) ? true : false);
					Z535OR_Pais = cgiGet( "Z535OR_Pais");
					n535OR_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A535OR_Pais)) ? true : false);
					Z536OR_TelefonoFijoCliente = cgiGet( "Z536OR_TelefonoFijoCliente");
					n536OR_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A536OR_TelefonoFijoCliente)) ? true : false);
					Z537OR_TelefonoMovilCliente = cgiGet( "Z537OR_TelefonoMovilCliente");
					n537OR_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A537OR_TelefonoMovilCliente)) ? true : false);
					Z538OR_EmailCliente = cgiGet( "Z538OR_EmailCliente");
					n538OR_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A538OR_EmailCliente)) ? true : false);
					Z539OR_RutCliente = cgiGet( "Z539OR_RutCliente");
					n539OR_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A539OR_RutCliente)) ? true : false);
					Z540OR_AutorizacionTDP = cgiGet( "Z540OR_AutorizacionTDP");
					n540OR_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A540OR_AutorizacionTDP)) ? true : false);
					Z395OR_RepuestosUtilizados = cgiGet( "Z395OR_RepuestosUtilizados");
					n395OR_RepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A395OR_RepuestosUtilizados)) ? true : false);
					Z396OR_CantidadRepuestosUtilizados = cgiGet( "Z396OR_CantidadRepuestosUtilizados");
					n396OR_CantidadRepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A396OR_CantidadRepuestosUtilizados)) ? true : false);
					Z397OR_ValorUnitarioRepuestos = cgiGet( "Z397OR_ValorUnitarioRepuestos");
					n397OR_ValorUnitarioRepuestos = (String.IsNullOrEmpty(StringUtil.RTrim( A397OR_ValorUnitarioRepuestos)) ? true : false);
					Z398OR_TotalInsumosPanol = context.localUtil.CToN( cgiGet( "Z398OR_TotalInsumosPanol"), ",", ".");
					n398OR_TotalInsumosPanol = ((Convert.ToDecimal(0)==A398OR_TotalInsumosPanol) ? true : false);
					Z563OR_NombreAsesor = cgiGet( "Z563OR_NombreAsesor");
					n563OR_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A563OR_NombreAsesor)) ? true : false);
					Z564OR_NombreTecnico = cgiGet( "Z564OR_NombreTecnico");
					n564OR_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A564OR_NombreTecnico)) ? true : false);
					Z980OR_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z980OR_Homologado"), ",", "."));
					n980OR_Homologado = ((0==A980OR_Homologado) ? true : false);
					Z1187OR_CargaFecha = context.localUtil.CToD( cgiGet( "Z1187OR_CargaFecha"), 0);
					n1187OR_CargaFecha = ((DateTime.MinValue==A1187OR_CargaFecha) ? true : false);
					Z1188OR_CargaHora = cgiGet( "Z1188OR_CargaHora");
					n1188OR_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1188OR_CargaHora)) ? true : false);
					// IsConfirmed and IsModified come back as numbers cast to short. Gx_mode is
					// taken from the posted "Mode" field, and its "INS" value decides later
					// whether the hash comparison runs.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// Three posted counters, named nRC_GXsfl_293, nRC_GXsfl_304 and nRC_GXsfl_314,
					// are parsed with CToN and cast to int.
					nRC_GXsfl_293 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_293"), ",", "."));
					nRC_GXsfl_304 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_304"), ",", "."));
					nRC_GXsfl_314 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_314"), ",", "."));
					// The v-prefixed hidden fields refill the AV variables. AV8VELRANEXGrupoID is
					// read from the key "vCCSGRUPOID", so renaming either the variable's field or
					// this key breaks the round trip. On this POST path AV7tbCountry feeds no
					// default, because the country default logic runs only on non-POST requests.
					AV7tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
					AV9OR_CodigoDealer = cgiGet( "vOR_CODIGODEALER");
					AV10OR_NOrden = (int)(context.localUtil.CToN( cgiGet( "vOR_NORDEN"), ",", "."));
					// The DVPANEL_TABLEATTRIBUTES_ hidden values restore the panel's settings.
					// Flag values go through StrToBool, Gxcontroltype goes through CToN with an
					// int cast, and the rest stay as strings.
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
					/* Read variables values. */
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					// After each A assignment, AssignAttri is called with the attribute's name and
					// its current value as text. Numbers are passed through LTrimStr or Str and
					// dates through Format, so the text follows the field's picture.
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A517OR_CodigoDealer = cgiGet( edtOR_CodigoDealer_Internalname);
					AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
					// OR_NOrden accepts 0 through 99999999 inclusive. The posted text is parsed by
					// CToN once for each bound and again in the else branch. For example,
					// "100000000" fails the upper bound, and "-1" fails the lower one.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_NOrden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_NOrden_Internalname), ",", ".") > Convert.ToDecimal( 99999999 ) ) )
					{
						// On a rejected number, the GXM_badnum message is queued against the
						// field's name, AnyError and wbErr are set, and focus moves to the field.
						// Reading continues with the next field, so several errors can be queued
						// in one request.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_NORDEN");
						AnyError = 1;
						GX_FocusControl = edtOR_NOrden_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected OR_NOrden is replaced by 0, which is then sent back through
						// AssignAttri like an accepted value.
						A360OR_NOrden = 0;
						// LTrimStr is called with width 8 and no decimals, which matches the eight
						// digits of the upper bound 99999999.
						AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
					}
					else
					{
						// OR_NOrden has no n flag. It is one of the four values compared with
						// their Z copies before the hash check.
						A360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( edtOR_NOrden_Internalname), ",", "."));
						AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
					}
					// OR_CodigoTaller accepts 0 through 999999 and is shown with LTrimStr width 6.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_CodigoTaller_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_CodigoTaller_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_CODIGOTALLER");
						AnyError = 1;
						GX_FocusControl = edtOR_CodigoTaller_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A361OR_CodigoTaller = 0;
						// n361OR_CodigoTaller is cleared in both branches and then set again from
						// the final value at the line after the if. So "-3" gives an error, the
						// value is reset to 0, and n361OR_CodigoTaller ends up true.
						n361OR_CodigoTaller = false;
						AssignAttri("", false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
					}
					else
					{
						A361OR_CodigoTaller = (int)(context.localUtil.CToN( cgiGet( edtOR_CodigoTaller_Internalname), ",", "."));
						n361OR_CodigoTaller = false;
						AssignAttri("", false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
					}
					n361OR_CodigoTaller = ((0==A361OR_CodigoTaller) ? true : false);
					// Text fields follow a three-step pattern: clear the n flag, report the value,
					// then set the flag true when RTrim leaves nothing. For example, a value of "
					// " ends with n362OR_NombreTaller true.
					A362OR_NombreTaller = StringUtil.Upper( cgiGet( edtOR_NombreTaller_Internalname));
					n362OR_NombreTaller = false;
					AssignAttri("", false, "A362OR_NombreTaller", A362OR_NombreTaller);
					n362OR_NombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A362OR_NombreTaller)) ? true : false);
					// Only tbCountry, OR_NombreTaller, OR_NombreModelo, OR_Version, OR_NombreColor
					// and OR_NombreEmpresa are upper-cased on read. Code fields such as this one
					// are kept exactly as posted.
					A518OR_CodigoMarca = cgiGet( edtOR_CodigoMarca_Internalname);
					n518OR_CodigoMarca = false;
					AssignAttri("", false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
					n518OR_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A518OR_CodigoMarca)) ? true : false);
					A519OR_NombreMarca = cgiGet( edtOR_NombreMarca_Internalname);
					n519OR_NombreMarca = false;
					AssignAttri("", false, "A519OR_NombreMarca", A519OR_NombreMarca);
					n519OR_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A519OR_NombreMarca)) ? true : false);
					A520OR_CodigoModelo = cgiGet( edtOR_CodigoModelo_Internalname);
					n520OR_CodigoModelo = false;
					AssignAttri("", false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
					n520OR_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A520OR_CodigoModelo)) ? true : false);
					A521OR_NombreModelo = StringUtil.Upper( cgiGet( edtOR_NombreModelo_Internalname));
					n521OR_NombreModelo = false;
					AssignAttri("", false, "A521OR_NombreModelo", A521OR_NombreModelo);
					n521OR_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A521OR_NombreModelo)) ? true : false);
					A367OR_CodigoVersion = cgiGet( edtOR_CodigoVersion_Internalname);
					n367OR_CodigoVersion = false;
					AssignAttri("", false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
					n367OR_CodigoVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A367OR_CodigoVersion)) ? true : false);
					A522OR_Version = StringUtil.Upper( cgiGet( edtOR_Version_Internalname));
					n522OR_Version = false;
					AssignAttri("", false, "A522OR_Version", A522OR_Version);
					n522OR_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A522OR_Version)) ? true : false);
					A523OR_NombreColor = StringUtil.Upper( cgiGet( edtOR_NombreColor_Internalname));
					n523OR_NombreColor = false;
					AssignAttri("", false, "A523OR_NombreColor", A523OR_NombreColor);
					n523OR_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A523OR_NombreColor)) ? true : false);
					// VCDate, called with argument 2, returns 0 for text it cannot accept as a
					// date. The GXM_faildate message then names the field by the label passed,
					// here "Fecha Ingreso".
					if ( context.localUtil.VCDate( cgiGet( edtOR_FechaIngreso_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso"}), 1, "OR_FECHAINGRESO");
						AnyError = 1;
						GX_FocusControl = edtOR_FechaIngreso_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected date becomes DateTime.MinValue, and the recomputation after
						// the if then sets n370OR_FechaIngreso true.
						A370OR_FechaIngreso = DateTime.MinValue;
						n370OR_FechaIngreso = false;
						// OR_FechaIngreso and OR_FechaDocumentoVenta are reported with the
						// "99/99/99" picture, while OR_CargaFecha uses "99/99/9999".
						AssignAttri("", false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
					}
					else
					{
						A370OR_FechaIngreso = context.localUtil.CToD( cgiGet( edtOR_FechaIngreso_Internalname), 2);
						n370OR_FechaIngreso = false;
						AssignAttri("", false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
					}
					n370OR_FechaIngreso = ((DateTime.MinValue==A370OR_FechaIngreso) ? true : false);
					// OR_VIN and OR_Patente are stored as posted, with no upper-casing and no
					// format check; their n flags are set only when they are blank.
					A524OR_VIN = cgiGet( edtOR_VIN_Internalname);
					n524OR_VIN = false;
					AssignAttri("", false, "A524OR_VIN", A524OR_VIN);
					n524OR_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A524OR_VIN)) ? true : false);
					A525OR_Patente = cgiGet( edtOR_Patente_Internalname);
					n525OR_Patente = false;
					AssignAttri("", false, "A525OR_Patente", A525OR_Patente);
					n525OR_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A525OR_Patente)) ? true : false);
					// OR_Kilometraje accepts 0 through 999999. For example, "1000000" is rejected,
					// the value is reset to 0, and n373OR_Kilometraje then becomes true.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_Kilometraje_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_Kilometraje_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_KILOMETRAJE");
						AnyError = 1;
						GX_FocusControl = edtOR_Kilometraje_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A373OR_Kilometraje = 0;
						n373OR_Kilometraje = false;
						AssignAttri("", false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
					}
					else
					{
						A373OR_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtOR_Kilometraje_Internalname), ",", "."));
						n373OR_Kilometraje = false;
						AssignAttri("", false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
					}
					// A mileage of 0, whether typed or produced by the reset, marks the field as
					// empty through its n flag.
					n373OR_Kilometraje = ((0==A373OR_Kilometraje) ? true : false);
					A374OR_TipoOT = cgiGet( edtOR_TipoOT_Internalname);
					n374OR_TipoOT = false;
					AssignAttri("", false, "A374OR_TipoOT", A374OR_TipoOT);
					n374OR_TipoOT = (String.IsNullOrEmpty(StringUtil.RTrim( A374OR_TipoOT)) ? true : false);
					// The amount fields accept 0 through 999999999.99. LTrimStr with width 12 and
					// 2 decimals fits the largest value: nine integer digits, a point and two
					// decimals make 12 characters.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MOM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MOM_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOTOTAL_MOM");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoTotal_MOM_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A377OR_MontoTotal_MOM = 0;
						n377OR_MontoTotal_MOM = false;
						AssignAttri("", false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
					}
					else
					{
						A377OR_MontoTotal_MOM = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MOM_Internalname), ",", ".");
						n377OR_MontoTotal_MOM = false;
						AssignAttri("", false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
					}
					// An amount of exactly 0 sets the n flag, so a zero amount is treated the same
					// as an empty one.
					n377OR_MontoTotal_MOM = ((Convert.ToDecimal(0)==A377OR_MontoTotal_MOM) ? true : false);
					// OR_CodigoPos, OR_Descripcion, OR_CantidadPos and OR_ValorUnitPos are read as
					// plain strings with no numeric range check, unlike the amount fields around
					// them.
					A376OR_CodigoPos = cgiGet( edtOR_CodigoPos_Internalname);
					n376OR_CodigoPos = false;
					AssignAttri("", false, "A376OR_CodigoPos", A376OR_CodigoPos);
					n376OR_CodigoPos = (String.IsNullOrEmpty(StringUtil.RTrim( A376OR_CodigoPos)) ? true : false);
					A378OR_Descripcion = cgiGet( edtOR_Descripcion_Internalname);
					n378OR_Descripcion = false;
					AssignAttri("", false, "A378OR_Descripcion", A378OR_Descripcion);
					n378OR_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A378OR_Descripcion)) ? true : false);
					A379OR_CantidadPos = cgiGet( edtOR_CantidadPos_Internalname);
					n379OR_CantidadPos = false;
					AssignAttri("", false, "A379OR_CantidadPos", A379OR_CantidadPos);
					n379OR_CantidadPos = (String.IsNullOrEmpty(StringUtil.RTrim( A379OR_CantidadPos)) ? true : false);
					A380OR_ValorUnitPos = cgiGet( edtOR_ValorUnitPos_Internalname);
					n380OR_ValorUnitPos = false;
					AssignAttri("", false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
					n380OR_ValorUnitPos = (String.IsNullOrEmpty(StringUtil.RTrim( A380OR_ValorUnitPos)) ? true : false);
					// OR_MontoTotal_MODyP uses the same 0 to 999999999.99 range and the same width
					// of 12 with 2 decimals as OR_MontoTotal_MOM.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MODyP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MODyP_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOTOTAL_MODYP");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoTotal_MODyP_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A381OR_MontoTotal_MODyP = 0;
						n381OR_MontoTotal_MODyP = false;
						AssignAttri("", false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
					}
					else
					{
						A381OR_MontoTotal_MODyP = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MODyP_Internalname), ",", ".");
						n381OR_MontoTotal_MODyP = false;
						AssignAttri("", false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
					}
					n381OR_MontoTotal_MODyP = ((Convert.ToDecimal(0)==A381OR_MontoTotal_MODyP) ? true : false);
					// OR_MontoRepServ follows the amount pattern. A rejected value leaves 0, which
					// in turn sets n382OR_MontoRepServ.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoRepServ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoRepServ_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOREPSERV");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoRepServ_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A382OR_MontoRepServ = 0;
						n382OR_MontoRepServ = false;
						AssignAttri("", false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
					}
					else
					{
						A382OR_MontoRepServ = context.localUtil.CToN( cgiGet( edtOR_MontoRepServ_Internalname), ",", ".");
						n382OR_MontoRepServ = false;
						AssignAttri("", false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
					}
					n382OR_MontoRepServ = ((Convert.ToDecimal(0)==A382OR_MontoRepServ) ? true : false);
					// OR_MontoTotal_Lubricante uses the same amount range. Note that it is checked
					// separately from OR_CantidadLubricante and OR_ValorLubricante, and no product
					// of those two is computed here.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_Lubricante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoTotal_Lubricante_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOTOTAL_LUBRICANTE");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoTotal_Lubricante_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A383OR_MontoTotal_Lubricante = 0;
						n383OR_MontoTotal_Lubricante = false;
						AssignAttri("", false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
					}
					else
					{
						A383OR_MontoTotal_Lubricante = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_Lubricante_Internalname), ",", ".");
						n383OR_MontoTotal_Lubricante = false;
						AssignAttri("", false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
					}
					n383OR_MontoTotal_Lubricante = ((Convert.ToDecimal(0)==A383OR_MontoTotal_Lubricante) ? true : false);
					// OR_CodigoLubricante is a plain string, so only a blank value sets its n
					// flag.
					A384OR_CodigoLubricante = cgiGet( edtOR_CodigoLubricante_Internalname);
					n384OR_CodigoLubricante = false;
					AssignAttri("", false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
					n384OR_CodigoLubricante = (String.IsNullOrEmpty(StringUtil.RTrim( A384OR_CodigoLubricante)) ? true : false);
					// OR_CantidadLubricante has a narrower range of 0 through 9999.99. Its width
					// of 7 is four integer digits, a point and two decimals. For example, 10000 is
					// rejected.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_CantidadLubricante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_CantidadLubricante_Internalname), ",", ".") > 9999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_CANTIDADLUBRICANTE");
						AnyError = 1;
						GX_FocusControl = edtOR_CantidadLubricante_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A385OR_CantidadLubricante = 0;
						n385OR_CantidadLubricante = false;
						AssignAttri("", false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
					}
					else
					{
						A385OR_CantidadLubricante = context.localUtil.CToN( cgiGet( edtOR_CantidadLubricante_Internalname), ",", ".");
						n385OR_CantidadLubricante = false;
						AssignAttri("", false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
					}
					n385OR_CantidadLubricante = ((Convert.ToDecimal(0)==A385OR_CantidadLubricante) ? true : false);
					// OR_ValorLubricante uses the full amount range of 0 through 999999999.99 with
					// width 12.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_ValorLubricante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_ValorLubricante_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_VALORLUBRICANTE");
						AnyError = 1;
						GX_FocusControl = edtOR_ValorLubricante_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A386OR_ValorLubricante = 0;
						n386OR_ValorLubricante = false;
						AssignAttri("", false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
					}
					else
					{
						A386OR_ValorLubricante = context.localUtil.CToN( cgiGet( edtOR_ValorLubricante_Internalname), ",", ".");
						n386OR_ValorLubricante = false;
						AssignAttri("", false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
					}
					n386OR_ValorLubricante = ((Convert.ToDecimal(0)==A386OR_ValorLubricante) ? true : false);
					// OR_MontoTotalExternos follows the amount pattern: a value outside the range
					// queues GXM_badnum under "OR_MONTOTOTALEXTERNOS".
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoTotalExternos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoTotalExternos_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOTOTALEXTERNOS");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoTotalExternos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A387OR_MontoTotalExternos = 0;
						n387OR_MontoTotalExternos = false;
						AssignAttri("", false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
					}
					else
					{
						A387OR_MontoTotalExternos = context.localUtil.CToN( cgiGet( edtOR_MontoTotalExternos_Internalname), ",", ".");
						n387OR_MontoTotalExternos = false;
						AssignAttri("", false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
					}
					n387OR_MontoTotalExternos = ((Convert.ToDecimal(0)==A387OR_MontoTotalExternos) ? true : false);
					// OR_MontoTotalDescuentos is checked against the same non-negative range, so a
					// negative discount such as -5 is rejected rather than stored.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_MontoTotalDescuentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_MontoTotalDescuentos_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_MONTOTOTALDESCUENTOS");
						AnyError = 1;
						GX_FocusControl = edtOR_MontoTotalDescuentos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A388OR_MontoTotalDescuentos = 0;
						n388OR_MontoTotalDescuentos = false;
						AssignAttri("", false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
					}
					else
					{
						A388OR_MontoTotalDescuentos = context.localUtil.CToN( cgiGet( edtOR_MontoTotalDescuentos_Internalname), ",", ".");
						n388OR_MontoTotalDescuentos = false;
						AssignAttri("", false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
					}
					n388OR_MontoTotalDescuentos = ((Convert.ToDecimal(0)==A388OR_MontoTotalDescuentos) ? true : false);
					// OR_TotalHorasVendidas allows 0 through 9999999.99. Its width of 10 is seven
					// integer digits, a point and two decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_TotalHorasVendidas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_TotalHorasVendidas_Internalname), ",", ".") > 9999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_TOTALHORASVENDIDAS");
						AnyError = 1;
						GX_FocusControl = edtOR_TotalHorasVendidas_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A389OR_TotalHorasVendidas = 0;
						n389OR_TotalHorasVendidas = false;
						AssignAttri("", false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
					}
					else
					{
						A389OR_TotalHorasVendidas = context.localUtil.CToN( cgiGet( edtOR_TotalHorasVendidas_Internalname), ",", ".");
						n389OR_TotalHorasVendidas = false;
						AssignAttri("", false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
					}
					n389OR_TotalHorasVendidas = ((Convert.ToDecimal(0)==A389OR_TotalHorasVendidas) ? true : false);
					// OR_NDocumentoVenta shares OR_NOrden's range of 0 through 99999999 and width
					// 8, but unlike OR_NOrden it carries an n flag that is true when the value is
					// 0.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_NDocumentoVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_NDocumentoVenta_Internalname), ",", ".") > Convert.ToDecimal( 99999999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_NDOCUMENTOVENTA");
						AnyError = 1;
						GX_FocusControl = edtOR_NDocumentoVenta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A390OR_NDocumentoVenta = 0;
						n390OR_NDocumentoVenta = false;
						AssignAttri("", false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
					}
					else
					{
						A390OR_NDocumentoVenta = (int)(context.localUtil.CToN( cgiGet( edtOR_NDocumentoVenta_Internalname), ",", "."));
						n390OR_NDocumentoVenta = false;
						AssignAttri("", false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
					}
					n390OR_NDocumentoVenta = ((0==A390OR_NDocumentoVenta) ? true : false);
					// OR_TipoDocumento is read as free text; nothing here ties it to the document
					// number or date next to it.
					A391OR_TipoDocumento = cgiGet( edtOR_TipoDocumento_Internalname);
					n391OR_TipoDocumento = false;
					AssignAttri("", false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
					n391OR_TipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A391OR_TipoDocumento)) ? true : false);
					// OR_FechaDocumentoVenta uses the same VCDate test. The message label passed
					// is "Fecha Documento Venta".
					if ( context.localUtil.VCDate( cgiGet( edtOR_FechaDocumentoVenta_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento Venta"}), 1, "OR_FECHADOCUMENTOVENTA");
						AnyError = 1;
						GX_FocusControl = edtOR_FechaDocumentoVenta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A392OR_FechaDocumentoVenta = DateTime.MinValue;
						n392OR_FechaDocumentoVenta = false;
						AssignAttri("", false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
					}
					else
					{
						A392OR_FechaDocumentoVenta = context.localUtil.CToD( cgiGet( edtOR_FechaDocumentoVenta_Internalname), 2);
						n392OR_FechaDocumentoVenta = false;
						AssignAttri("", false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
					}
					n392OR_FechaDocumentoVenta = ((DateTime.MinValue==A392OR_FechaDocumentoVenta) ? true : false);
					// The customer fields that follow are stored as posted, with blank-after-RTrim
					// as the only test, except that OR_NombreEmpresa is upper-cased.
					A526OR_NombreCliente = cgiGet( edtOR_NombreCliente_Internalname);
					n526OR_NombreCliente = false;
					AssignAttri("", false, "A526OR_NombreCliente", A526OR_NombreCliente);
					n526OR_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A526OR_NombreCliente)) ? true : false);
					A527OR_PrimerApellido = cgiGet( edtOR_PrimerApellido_Internalname);
					n527OR_PrimerApellido = false;
					AssignAttri("", false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
					n527OR_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A527OR_PrimerApellido)) ? true : false);
					A528OR_SegundoApellido = cgiGet( edtOR_SegundoApellido_Internalname);
					n528OR_SegundoApellido = false;
					AssignAttri("", false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
					n528OR_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A528OR_SegundoApellido)) ? true : false);
					A529OR_NombreEmpresa = StringUtil.Upper( cgiGet( edtOR_NombreEmpresa_Internalname));
					n529OR_NombreEmpresa = false;
					AssignAttri("", false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
					n529OR_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A529OR_NombreEmpresa)) ? true : false);
					A530OR_DireccionCompleta = cgiGet( edtOR_DireccionCompleta_Internalname);
					n530OR_DireccionCompleta = false;
					AssignAttri("", false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
					// (no comment; see 571)
					n530OR_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A530OR_DireccionCompleta)) ? true : false);
					A531OR_CodigoPostal = cgiGet( edtOR_CodigoPostal_Internalname);
					n531OR_CodigoPostal = false;
					AssignAttri("", false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
					n531OR_CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A531OR_CodigoPostal)) ? true : false);
					A532OR_Comuna = cgiGet( edtOR_Comuna_Internalname);
					n532OR_Comuna = false;
					AssignAttri("", false, "A532OR_Comuna", A532OR_Comuna);
					n532OR_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A532OR_Comuna)) ? true : false);
					A533OR_Localidad = cgiGet( edtOR_Localidad_Internalname);
					n533OR_Localidad = false;
					AssignAttri("", false, "A533OR_Localidad", A533OR_Localidad);
					n533OR_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A533OR_Localidad)) ? true : false);
					A394OR_Ciudad = cgiGet( edtOR_Ciudad_Internalname);
					n394OR_Ciudad = false;
					AssignAttri("", false, "A394OR_Ciudad", A394OR_Ciudad);
					n394OR_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A394OR_Ciudad)) ? true : false);
					A534OR_Provincia = cgiGet( edtOR_Provincia_Internalname);
					n534OR_Provincia = false;
					AssignAttri("", false, "A534OR_Provincia", A534OR_Provincia);
					n534OR_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A534OR_Provincia)) ? true : false);
					A535OR_Pais = cgiGet( edtOR_Pais_Internalname);
					n535OR_Pais = false;
					AssignAttri("", false, "A535OR_Pais", A535OR_Pais);
					n535OR_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A535OR_Pais)) ? true : false);
					A536OR_TelefonoFijoCliente = cgiGet( edtOR_TelefonoFijoCliente_Internalname);
					n536OR_TelefonoFijoCliente = false;
					AssignAttri("", false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
					n536OR_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A536OR_TelefonoFijoCliente)) ? true : false);
					A537OR_TelefonoMovilCliente = cgiGet( edtOR_TelefonoMovilCliente_Internalname);
					n537OR_TelefonoMovilCliente = false;
					AssignAttri("", false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
					n537OR_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A537OR_TelefonoMovilCliente)) ? true : false);
					// OR_EmailCliente, OR_RutCliente and the phone fields get no format validation
					// in this method; any text is accepted and only blankness sets the n flag.
					A538OR_EmailCliente = cgiGet( edtOR_EmailCliente_Internalname);
					n538OR_EmailCliente = false;
					AssignAttri("", false, "A538OR_EmailCliente", A538OR_EmailCliente);
					n538OR_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A538OR_EmailCliente)) ? true : false);
					A539OR_RutCliente = cgiGet( edtOR_RutCliente_Internalname);
					n539OR_RutCliente = false;
					AssignAttri("", false, "A539OR_RutCliente", A539OR_RutCliente);
					n539OR_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A539OR_RutCliente)) ? true : false);
					A540OR_AutorizacionTDP = cgiGet( edtOR_AutorizacionTDP_Internalname);
					n540OR_AutorizacionTDP = false;
					AssignAttri("", false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
					n540OR_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A540OR_AutorizacionTDP)) ? true : false);
					// OR_RepuestosUtilizados, OR_CantidadRepuestosUtilizados and
					// OR_ValorUnitarioRepuestos are kept as strings, so quantities and values in
					// them are not range-checked here.
					A395OR_RepuestosUtilizados = cgiGet( edtOR_RepuestosUtilizados_Internalname);
					n395OR_RepuestosUtilizados = false;
					AssignAttri("", false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
					n395OR_RepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A395OR_RepuestosUtilizados)) ? true : false);
					A396OR_CantidadRepuestosUtilizados = cgiGet( edtOR_CantidadRepuestosUtilizados_Internalname);
					n396OR_CantidadRepuestosUtilizados = false;
					AssignAttri("", false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
					n396OR_CantidadRepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A396OR_CantidadRepuestosUtilizados)) ? true : false);
					A397OR_ValorUnitarioRepuestos = cgiGet( edtOR_ValorUnitarioRepuestos_Internalname);
					n397OR_ValorUnitarioRepuestos = false;
					AssignAttri("", false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
					n397OR_ValorUnitarioRepuestos = (String.IsNullOrEmpty(StringUtil.RTrim( A397OR_ValorUnitarioRepuestos)) ? true : false);
					// OR_TotalInsumosPanol follows the amount pattern, with a range of 0 through
					// 999999999.99 and width 12 with 2 decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_TotalInsumosPanol_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_TotalInsumosPanol_Internalname), ",", ".") > 999999999.99M ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_TOTALINSUMOSPANOL");
						AnyError = 1;
						GX_FocusControl = edtOR_TotalInsumosPanol_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A398OR_TotalInsumosPanol = 0;
						n398OR_TotalInsumosPanol = false;
						AssignAttri("", false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
					}
					else
					{
						A398OR_TotalInsumosPanol = context.localUtil.CToN( cgiGet( edtOR_TotalInsumosPanol_Internalname), ",", ".");
						n398OR_TotalInsumosPanol = false;
						AssignAttri("", false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
					}
					n398OR_TotalInsumosPanol = ((Convert.ToDecimal(0)==A398OR_TotalInsumosPanol) ? true : false);
					// OR_NombreAsesor and OR_NombreTecnico are kept as typed; they are not
					// upper-cased like the other name fields listed above.
					A563OR_NombreAsesor = cgiGet( edtOR_NombreAsesor_Internalname);
					n563OR_NombreAsesor = false;
					AssignAttri("", false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
					n563OR_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A563OR_NombreAsesor)) ? true : false);
					A564OR_NombreTecnico = cgiGet( edtOR_NombreTecnico_Internalname);
					n564OR_NombreTecnico = false;
					AssignAttri("", false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
					n564OR_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A564OR_NombreTecnico)) ? true : false);
					// OR_Homologado accepts a single digit, 0 through 9. For example, "10" is
					// rejected and reset to 0, which then sets n980OR_Homologado.
					if ( ( context.localUtil.CToN( cgiGet( edtOR_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOR_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OR_HOMOLOGADO");
						AnyError = 1;
						GX_FocusControl = edtOR_Homologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A980OR_Homologado = 0;
						n980OR_Homologado = false;
						// Str with width 1 and no decimals is used here instead of LTrimStr,
						// matching the one-digit range.
						AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
					}
					else
					{
						A980OR_Homologado = (short)(context.localUtil.CToN( cgiGet( edtOR_Homologado_Internalname), ",", "."));
						n980OR_Homologado = false;
						AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
					}
					n980OR_Homologado = ((0==A980OR_Homologado) ? true : false);
					// OR_CargaFecha is validated like the other dates but reported with the
					// four-digit-year picture "99/99/9999".
					if ( context.localUtil.VCDate( cgiGet( edtOR_CargaFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "OR_CARGAFECHA");
						AnyError = 1;
						GX_FocusControl = edtOR_CargaFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1187OR_CargaFecha = DateTime.MinValue;
						n1187OR_CargaFecha = false;
						AssignAttri("", false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
					}
					else
					{
						A1187OR_CargaFecha = context.localUtil.CToD( cgiGet( edtOR_CargaFecha_Internalname), 2);
						n1187OR_CargaFecha = false;
						AssignAttri("", false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
					}
					n1187OR_CargaFecha = ((DateTime.MinValue==A1187OR_CargaFecha) ? true : false);
					// OR_CargaHora is stored as a plain string; no time parsing or validation is
					// applied to it.
					A1188OR_CargaHora = cgiGet( edtOR_CargaHora_Internalname);
					n1188OR_CargaHora = false;
					AssignAttri("", false, "A1188OR_CargaHora", A1188OR_CargaHora);
					n1188OR_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1188OR_CargaHora)) ? true : false);
					/* Read hidden variables. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens collects a fixed salt and Gx_mode formatted with the "@!"
					// picture and right-trimmed. Its ToString result is what is checked against
					// the posted "hsh" value.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hshRENRETIA_ORDENES_REPARACION");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The hash is checked only when all four key attributes equal their Z copies,
					// or when Gx_mode is "INS". For example, in "UPD" mode with OR_NOrden changed
					// from 5 to 6, this check is not run at this point.
					if ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(A517OR_CodigoDealer, Z517OR_CodigoDealer) == 0 ) && ( A360OR_NOrden == Z360OR_NOrden ) ) || StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						// On a mismatch, an error is logged with the JSON of the checked values,
						// the response is set to status 403 with a short HTML body, AnyError is
						// set, and the method returns before standaloneNotModal.
						if (!GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey))
						{
							GXUtil.WriteLogError("renretia_ordenes_reparacion:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
					}
					// On a POST, standaloneNotModal runs only after every field has been read and
					// the hash check has passed or been skipped.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request, standaloneNotModal runs before any mode or key
					// decision, which is the opposite order to the POST path.
					standaloneNotModal( ) ;
					// When the first web parameter is "viewer", the form is forced into "DSP" mode
					// and filled from the GetPar key values instead of the normal mode logic.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// The four keys come from GetPar. OR_NOrden is converted with
						// NumberUtil.Val using "." and cast to int, so a fractional parameter
						// loses its fraction.
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A517OR_CodigoDealer = GetPar( "OR_CodigoDealer");
						AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
						A360OR_NOrden = (int)(NumberUtil.Val( GetPar( "OR_NOrden"), "."));
						AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
						// getEqualNoModal is called after all four key attributes have been set,
						// and before the country default, which can overwrite A1tbCountry.
						getEqualNoModal( ) ;
						// A non-blank AV7tbCountry always replaces A1tbCountry. Only when it is
						// blank is the literal default considered, and then only for insert mode
						// with a blank A1tbCountry and Gx_BScreen equal to 0.
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
						{
							A1tbCountry = AV7tbCountry;
							AssignAttri("", false, "A1tbCountry", A1tbCountry);
						}
						else
						{
							if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
							{
								A1tbCountry = "CL";
								AssignAttri("", false, "A1tbCountry", A1tbCountry);
							}
						}
						// Gx_mode is set to "DSP" again, so display mode holds going into
						// disable_std_buttons and standaloneModal whatever the calls in between
						// left.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode, Gx_mode is switched to "UPD" only while the country
						// default is applied, and is then restored from sMode46. The saved value
						// must be taken before the switch, or the original mode would be lost.
						if ( IsDsp( ) )
						{
							sMode46 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
							{
								A1tbCountry = AV7tbCountry;
								AssignAttri("", false, "A1tbCountry", A1tbCountry);
							}
							else
							{
								if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
								{
									A1tbCountry = "CL";
									AssignAttri("", false, "A1tbCountry", A1tbCountry);
								}
							}
							Gx_mode = sMode46;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// For every non-viewer, non-POST request that reaches this point,
						// standaloneModal runs after the mode handling above and before the record
						// lookup.
						standaloneModal( ) ;
						// Any mode other than insert looks the record up by its key; insert mode
						// skips the lookup entirely.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							// RcdFound46 equal to 1 means the lookup matched. For a delete,
							// CONFIRM_0C0 runs first, and focus moves to the enter button only
							// when it queued no error.
							if ( RcdFound46 == 1 )
							{
								if ( IsDlt( ) )
								{
									/* Confirm record */
									CONFIRM_0C0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When no record matches, GXM_noinsert is queued under TBCOUNTRY,
								// AnyError is set and focus moves to the country field. This
								// happens in any non-insert mode.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
	}
}
