/*
 * Reads and checks a posted form for one record keyed by tbCountry, VELRANEXGrupoID,
 * SSotSucursalId and SSotRecordId, or loads that record when the request is not a POST. On POST,
 * standaloneStartupServer first reads the Z copies and control settings from hidden fields. It
 * then reads every editable attribute into its A field, range-checks numbers, validates dates and
 * sets a matching n flag that marks the attribute empty. Next it verifies a hash over the mode
 * against a key decrypted from the GX_SESSION_ID cookie and answers 403 when that fails. On other
 * requests it either loads the record read-only in viewer mode or, depending on Gx_mode, fetches
 * the record by primary key and prepares delete confirmation. GX_msglist, AnyError, wbErr and
 * GX_FocusControl are shared by every step to report what went wrong and where.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class jsonservicesales : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the start event and applies defaults, then splits by request method. The POST path
		/// rebuilds state from the form. The other path loads data by parameters or by key. A
		/// failing check on the POST path sets AnyError to 1 but reading goes on, so every bad
		/// input in one post is reported together rather than only the first.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E11082 runs and is set to 1 right after it, so
			// anything that inspects the flag during that call sees the start phase as unfinished.
			context.wbGlbDoneStart = 0;
			E11082( ) ;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// If E11082 or assign_properties_default left AnyError non-zero, nothing else happens:
			// the form is not read and no record is looked up.
			if ( AnyError == 0 )
			{
				// Only a request method for which StrCmp with "POST" returns 0 takes the
				// form-reading path; every other method goes to the parameter or key lookup in the
				// else branch.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Each Z field is taken from the posted hidden field of the same name. The Z
					// copies of the four key attributes are compared with their freshly read A
					// values at the hash check further down.
					Z1tbCountry = cgiGet( "Z1tbCountry");
					// VELRANEXGrupoID's Z copy is kept exactly as posted, with no trimming or case
					// change, so the later StrCmp against the A value is character for character.
					Z2VELRANEXGrupoID = (String)(cgiGet( "Z2VELRANEXGrupoID"));
					// Numeric Z values are parsed with CToN and cast to long, and that cast drops
					// any fraction: if CToN yields 12.7 the field holds 12.
					Z17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z17SSotSucursalId"), ",", "."));
					// SSotRecordId's Z copy has no n flag, like the other key attributes, because
					// the key fields are never treated as empty.
					Z16SSotRecordId = cgiGet( "Z16SSotRecordId");
					Z214SSotNumero = (String)(cgiGet( "Z214SSotNumero"));
					// The n flags in this block test the A fields, which are read from the form
					// only further down. Each such flag is assigned again right after its A value
					// is read, so those later assignments decide the flag's value when the method
					// returns.
					n214SSotNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A214SSotNumero)) ? true : false);
					// Z dates are parsed by CToD with 0 as the second argument, while the editable
					// dates below use 2. For every date the n flag treats DateTime.MinValue as the
					// empty marker.
					Z322SSotProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z322SSotProcesoFechaEnvio"), 0);
					n322SSotProcesoFechaEnvio = ((DateTime.MinValue==A322SSotProcesoFechaEnvio) ? true : false);
					// For numeric attributes the n flag is true only when the value is 0, so a
					// posted 0 and a field left empty both end up flagged empty.
					Z215SSotEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z215SSotEmpresaId"), ",", "."));
					n215SSotEmpresaId = ((0==A215SSotEmpresaId) ? true : false);
					Z216SSotEmpresa = (String)(cgiGet( "Z216SSotEmpresa"));
					n216SSotEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A216SSotEmpresa)) ? true : false);
					Z217SSotSucursal = (String)(cgiGet( "Z217SSotSucursal"));
					n217SSotSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A217SSotSucursal)) ? true : false);
					Z218SSotSucursalComuna = (String)(cgiGet( "Z218SSotSucursalComuna"));
					n218SSotSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A218SSotSucursalComuna)) ? true : false);
					Z219SSotMarca = (String)(cgiGet( "Z219SSotMarca"));
					n219SSotMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A219SSotMarca)) ? true : false);
					Z220SSotModelo = (String)(cgiGet( "Z220SSotModelo"));
					n220SSotModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A220SSotModelo)) ? true : false);
					Z221SSotVersion = (String)(cgiGet( "Z221SSotVersion"));
					n221SSotVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A221SSotVersion)) ? true : false);
					Z222SSotColor = (String)(cgiGet( "Z222SSotColor"));
					n222SSotColor = (String.IsNullOrEmpty(StringUtil.RTrim( A222SSotColor)) ? true : false);
					// SSotAG3o follows the same numeric pattern as the ids: parsed, cast to long,
					// and flagged empty when its A value is 0.
					Z223SSotAG3o = (long)(context.localUtil.CToN( cgiGet( "Z223SSotAG3o"), ",", "."));
					n223SSotAG3o = ((0==A223SSotAG3o) ? true : false);
					// SSotFechaIngresoTaller's Z copy goes through CToD with 0, while its A value
					// is later parsed with 2 after a VCDate check.
					Z224SSotFechaIngresoTaller = context.localUtil.CToD( cgiGet( "Z224SSotFechaIngresoTaller"), 0);
					n224SSotFechaIngresoTaller = ((DateTime.MinValue==A224SSotFechaIngresoTaller) ? true : false);
					Z225SSotRecepcionista = (long)(context.localUtil.CToN( cgiGet( "Z225SSotRecepcionista"), ",", "."));
					n225SSotRecepcionista = ((0==A225SSotRecepcionista) ? true : false);
					Z226SSotRecepcionistaPaterno = (String)(cgiGet( "Z226SSotRecepcionistaPaterno"));
					n226SSotRecepcionistaPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A226SSotRecepcionistaPaterno)) ? true : false);
					Z227SSotRecepcionistaMaterno = (String)(cgiGet( "Z227SSotRecepcionistaMaterno"));
					n227SSotRecepcionistaMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A227SSotRecepcionistaMaterno)) ? true : false);
					Z228SSotRecepcionistaNombres = (String)(cgiGet( "Z228SSotRecepcionistaNombres"));
					n228SSotRecepcionistaNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A228SSotRecepcionistaNombres)) ? true : false);
					Z229SSotNumero_Vin = (String)(cgiGet( "Z229SSotNumero_Vin"));
					n229SSotNumero_Vin = (String.IsNullOrEmpty(StringUtil.RTrim( A229SSotNumero_Vin)) ? true : false);
					Z230SSotNumero_Motor = (String)(cgiGet( "Z230SSotNumero_Motor"));
					n230SSotNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A230SSotNumero_Motor)) ? true : false);
					Z231SSotVehiculoPatente = (String)(cgiGet( "Z231SSotVehiculoPatente"));
					n231SSotVehiculoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A231SSotVehiculoPatente)) ? true : false);
					Z232SSotVehiculoKilometrajeActual = (long)(context.localUtil.CToN( cgiGet( "Z232SSotVehiculoKilometrajeActual"), ",", "."));
					n232SSotVehiculoKilometrajeActual = ((0==A232SSotVehiculoKilometrajeActual) ? true : false);
					Z233SSotTipoCargo = (String)(cgiGet( "Z233SSotTipoCargo"));
					n233SSotTipoCargo = (String.IsNullOrEmpty(StringUtil.RTrim( A233SSotTipoCargo)) ? true : false);
					Z234SSotMontoManoObra = (long)(context.localUtil.CToN( cgiGet( "Z234SSotMontoManoObra"), ",", "."));
					n234SSotMontoManoObra = ((0==A234SSotMontoManoObra) ? true : false);
					Z235SSotMontoManoObraDyp = (long)(context.localUtil.CToN( cgiGet( "Z235SSotMontoManoObraDyp"), ",", "."));
					n235SSotMontoManoObraDyp = ((0==A235SSotMontoManoObraDyp) ? true : false);
					Z236SSotMontoRepuestos = (long)(context.localUtil.CToN( cgiGet( "Z236SSotMontoRepuestos"), ",", "."));
					n236SSotMontoRepuestos = ((0==A236SSotMontoRepuestos) ? true : false);
					Z237SSotMontoLubricantes = (long)(context.localUtil.CToN( cgiGet( "Z237SSotMontoLubricantes"), ",", "."));
					n237SSotMontoLubricantes = ((0==A237SSotMontoLubricantes) ? true : false);
					Z238SSotMontoTrabajosTerceros = (long)(context.localUtil.CToN( cgiGet( "Z238SSotMontoTrabajosTerceros"), ",", "."));
					n238SSotMontoTrabajosTerceros = ((0==A238SSotMontoTrabajosTerceros) ? true : false);
					Z239SSotMontoMateriales = (long)(context.localUtil.CToN( cgiGet( "Z239SSotMontoMateriales"), ",", "."));
					n239SSotMontoMateriales = ((0==A239SSotMontoMateriales) ? true : false);
					Z240SSotMontoDescuentos = (long)(context.localUtil.CToN( cgiGet( "Z240SSotMontoDescuentos"), ",", "."));
					n240SSotMontoDescuentos = ((0==A240SSotMontoDescuentos) ? true : false);
					Z241SSotMontoOtros = (long)(context.localUtil.CToN( cgiGet( "Z241SSotMontoOtros"), ",", "."));
					n241SSotMontoOtros = ((0==A241SSotMontoOtros) ? true : false);
					Z242SSotMontoTotal = (long)(context.localUtil.CToN( cgiGet( "Z242SSotMontoTotal"), ",", "."));
					n242SSotMontoTotal = ((0==A242SSotMontoTotal) ? true : false);
					Z243SSotHorasVendidas = (long)(context.localUtil.CToN( cgiGet( "Z243SSotHorasVendidas"), ",", "."));
					n243SSotHorasVendidas = ((0==A243SSotHorasVendidas) ? true : false);
					// SSotClienteRut and its SSotClienteRutDigVer companion are kept in separate
					// fields, one numeric and one text, each with its own n flag.
					Z244SSotClienteRut = (long)(context.localUtil.CToN( cgiGet( "Z244SSotClienteRut"), ",", "."));
					n244SSotClienteRut = ((0==A244SSotClienteRut) ? true : false);
					Z245SSotClienteRutDigVer = (String)(cgiGet( "Z245SSotClienteRutDigVer"));
					n245SSotClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A245SSotClienteRutDigVer)) ? true : false);
					Z246SSotClienteRazonSocial = (String)(cgiGet( "Z246SSotClienteRazonSocial"));
					n246SSotClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A246SSotClienteRazonSocial)) ? true : false);
					Z247SSotClientePaterno = (String)(cgiGet( "Z247SSotClientePaterno"));
					n247SSotClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A247SSotClientePaterno)) ? true : false);
					Z248SSotClienteMaterno = (String)(cgiGet( "Z248SSotClienteMaterno"));
					n248SSotClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A248SSotClienteMaterno)) ? true : false);
					Z249SSotClienteNombres = (String)(cgiGet( "Z249SSotClienteNombres"));
					n249SSotClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A249SSotClienteNombres)) ? true : false);
					Z266SSotClienteCodigo_Extranjero = (String)(cgiGet( "Z266SSotClienteCodigo_Extranjero"));
					n266SSotClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A266SSotClienteCodigo_Extranjero)) ? true : false);
					Z250SSotClienteSexo = (String)(cgiGet( "Z250SSotClienteSexo"));
					n250SSotClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A250SSotClienteSexo)) ? true : false);
					Z251SSotClienteGiro = (String)(cgiGet( "Z251SSotClienteGiro"));
					n251SSotClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A251SSotClienteGiro)) ? true : false);
					Z252SSotClienteMail = (String)(cgiGet( "Z252SSotClienteMail"));
					n252SSotClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A252SSotClienteMail)) ? true : false);
					// The birth date copy is parsed like every other Z date and is flagged empty
					// only when the A value equals DateTime.MinValue.
					Z253SSotClienteFechaNacimiento = context.localUtil.CToD( cgiGet( "Z253SSotClienteFechaNacimiento"), 0);
					n253SSotClienteFechaNacimiento = ((DateTime.MinValue==A253SSotClienteFechaNacimiento) ? true : false);
					Z254SSotClienteComunaId = (long)(context.localUtil.CToN( cgiGet( "Z254SSotClienteComunaId"), ",", "."));
					n254SSotClienteComunaId = ((0==A254SSotClienteComunaId) ? true : false);
					Z255SSotClienteComuna = (String)(cgiGet( "Z255SSotClienteComuna"));
					n255SSotClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A255SSotClienteComuna)) ? true : false);
					Z256SSotClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( "Z256SSotClienteCiudadId"), ",", "."));
					n256SSotClienteCiudadId = ((0==A256SSotClienteCiudadId) ? true : false);
					Z257SSotClienteCiudad = (String)(cgiGet( "Z257SSotClienteCiudad"));
					n257SSotClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A257SSotClienteCiudad)) ? true : false);
					Z258SSotClienteDireccion = (String)(cgiGet( "Z258SSotClienteDireccion"));
					n258SSotClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A258SSotClienteDireccion)) ? true : false);
					Z259SSotClienteFonoComercial = (String)(cgiGet( "Z259SSotClienteFonoComercial"));
					n259SSotClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A259SSotClienteFonoComercial)) ? true : false);
					Z260SSotClienteFonoParticular = (String)(cgiGet( "Z260SSotClienteFonoParticular"));
					n260SSotClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A260SSotClienteFonoParticular)) ? true : false);
					Z261SSotClienteFonoCelular = (String)(cgiGet( "Z261SSotClienteFonoCelular"));
					n261SSotClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A261SSotClienteFonoCelular)) ? true : false);
					Z262SSotContactoPaterno = (String)(cgiGet( "Z262SSotContactoPaterno"));
					n262SSotContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A262SSotContactoPaterno)) ? true : false);
					Z263SSotContactoMaterno = (String)(cgiGet( "Z263SSotContactoMaterno"));
					n263SSotContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A263SSotContactoMaterno)) ? true : false);
					Z264SSotContactoNombres = (String)(cgiGet( "Z264SSotContactoNombres"));
					n264SSotContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A264SSotContactoNombres)) ? true : false);
					Z265SSotContactoFono = (String)(cgiGet( "Z265SSotContactoFono"));
					n265SSotContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A265SSotContactoFono)) ? true : false);
					Z267SSotReversaTipoDocumento = (String)(cgiGet( "Z267SSotReversaTipoDocumento"));
					n267SSotReversaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A267SSotReversaTipoDocumento)) ? true : false);
					// SSotReversaNumeroDocumento and SSotNumeroDocumento are the two numeric
					// document numbers; their type fields and dates are separate attributes with
					// their own flags.
					Z268SSotReversaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z268SSotReversaNumeroDocumento"), ",", "."));
					n268SSotReversaNumeroDocumento = ((0==A268SSotReversaNumeroDocumento) ? true : false);
					Z269SSotTipoDocumento = (String)(cgiGet( "Z269SSotTipoDocumento"));
					n269SSotTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A269SSotTipoDocumento)) ? true : false);
					Z270SSotReversaFechaDocumento = context.localUtil.CToD( cgiGet( "Z270SSotReversaFechaDocumento"), 0);
					n270SSotReversaFechaDocumento = ((DateTime.MinValue==A270SSotReversaFechaDocumento) ? true : false);
					Z271SSotNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z271SSotNumeroDocumento"), ",", "."));
					n271SSotNumeroDocumento = ((0==A271SSotNumeroDocumento) ? true : false);
					Z272SSotFechaDocumento = context.localUtil.CToD( cgiGet( "Z272SSotFechaDocumento"), 0);
					n272SSotFechaDocumento = ((DateTime.MinValue==A272SSotFechaDocumento) ? true : false);
					Z273SSSeccionBase = (String)(cgiGet( "Z273SSSeccionBase"));
					n273SSSeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A273SSSeccionBase)) ? true : false);
					Z274SSTipoFacturacion = (String)(cgiGet( "Z274SSTipoFacturacion"));
					n274SSTipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A274SSTipoFacturacion)) ? true : false);
					Z275SSotMontoDeducible = (long)(context.localUtil.CToN( cgiGet( "Z275SSotMontoDeducible"), ",", "."));
					n275SSotMontoDeducible = ((0==A275SSotMontoDeducible) ? true : false);
					Z276SSotMontoInsumos = (long)(context.localUtil.CToN( cgiGet( "Z276SSotMontoInsumos"), ",", "."));
					n276SSotMontoInsumos = ((0==A276SSotMontoInsumos) ? true : false);
					Z277SSotMontoSeguro = (long)(context.localUtil.CToN( cgiGet( "Z277SSotMontoSeguro"), ",", "."));
					n277SSotMontoSeguro = ((0==A277SSotMontoSeguro) ? true : false);
					// Z982SSot_Homologado is the only attribute in this block cast to short. That
					// matches the 0 to 9 range enforced on A982SSot_Homologado below.
					Z982SSot_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z982SSot_Homologado"), ",", "."));
					n982SSot_Homologado = ((0==A982SSot_Homologado) ? true : false);
					// SSotCargaFecha is a date while SSotCargaHora, read just after it, is kept as
					// a plain string.
					Z1179SSotCargaFecha = context.localUtil.CToD( cgiGet( "Z1179SSotCargaFecha"), 0);
					n1179SSotCargaFecha = ((DateTime.MinValue==A1179SSotCargaFecha) ? true : false);
					Z1180SSotCargaHora = (String)(cgiGet( "Z1180SSotCargaHora"));
					n1180SSotCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1180SSotCargaHora)) ? true : false);
					// IsConfirmed and IsModified are parsed as numbers and cast to short, like the
					// other small flags read from the post.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// Gx_mode comes from the posted Mode field. Its value later decides whether an
					// INS request is always hash-checked, and it is itself one of the hashed
					// values.
					Gx_mode = cgiGet( "Mode");
					// AV7tbCountry and the other AV variables come from their own v-prefixed
					// hidden fields, separate from both the Z copies and the editable controls.
					AV7tbCountry = cgiGet( "vTBCOUNTRY");

					// Gx_BScreen is parsed and cast to short. The non-POST path compares it with 0
					// before it gives the country its default value.
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					// AV8VELRANEXGrupoID is read from the hidden field vCCSGRUPOID, whose name
					// differs from the attribute's.
					AV8VELRANEXGrupoID = (String)(cgiGet( "vCCSGRUPOID"));
					AV9SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSSOTSUCURSALID"), ",", "."));
					AV10SSotRecordId = cgiGet( "vSSOTRECORDID");
					// The DVPANEL_TABLEATTRIBUTES_* fields restore the panel control's settings
					// from the post: text settings are copied as strings, flags go through
					// StrToBool, and Gxcontroltype is parsed as an int.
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
					// Gxcontroltype is cast to int, unlike the attribute values, which are long or
					// short.
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
					/* Read variables values. */
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					// AssignAttri is called right after each A value is set, with the attribute
					// name and the value in its text form, so the recorded value always matches
					// what the server field now holds.
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					// The group id is copied as posted; any leading or trailing spaces remain part
					// of the key value.
					A2VELRANEXGrupoID = (String)(cgiGet( edtVELRANEXGrupoID_Internalname));
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					// The posted text is parsed by CToN twice for the bounds test and a third time
					// for the assignment. Anything below 0 or above 9999999999, the largest
					// ten-digit number, is rejected: "9999999999" passes and "10000000000" fails.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						// GXM_badnum is looked up through context.GetMessage and attached to the
						// control id SSOTSUCURSALID. Every validation error in this method uses
						// severity 1 in addItem.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTSUCURSALID");
						AnyError = 1;
						// Each failure overwrites GX_FocusControl, so after reading every field
						// the focus names the last failing control, not the first.
						GX_FocusControl = edtSSotSucursalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected key value is reset to 0 and that 0 is recorded with
						// AssignAttri, so the rejected text is not kept.
						A17SSotSucursalId = 0;
						AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
					}
					else
					{
						// Within range, the parsed decimal is cast to long. The width 10 and 0
						// decimals passed to LTrimStr match the ten-digit bound, and LTrimStr
						// drops the leading padding.
						A17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", "."));
						AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
					}
					// SSotRecordId is a key attribute with no n flag and no validation, so it is
					// taken exactly as posted.
					A16SSotRecordId = cgiGet( edtSSotRecordId_Internalname);
					AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
					// For optional text fields the n flag is first cleared, the value is recorded,
					// and then the flag is recomputed from the right-trimmed text. So "" and "   "
					// both leave n214SSotNumero true, while "A1" leaves it false.
					A214SSotNumero = (String)(cgiGet( edtSSotNumero_Internalname));
					n214SSotNumero = false;
					AssignAttri("", false, "A214SSotNumero", A214SSotNumero);
					n214SSotNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A214SSotNumero)) ? true : false);
					// When VCDate with format 2 returns 0, the text is treated as a bad date. The
					// same format code 2 is passed to CToD on the valid path, so the check and the
					// parsing use the same layout.
					if ( context.localUtil.VCDate( cgiGet( edtSSotProcesoFechaEnvio_Internalname), 2) == 0 )
					{
						// GXM_faildate gets the field caption "Fecha Envio" as its argument so the
						// message names the field. The control id is passed separately in upper
						// case.
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Envio"}), 1, "SSOTPROCESOFECHAENVIO");
						AnyError = 1;
						GX_FocusControl = edtSSotProcesoFechaEnvio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A bad date is replaced by DateTime.MinValue and formatted through the
						// "99/99/9999" picture. The n flag cleared here is recomputed just after
						// the branch and ends true, because MinValue is the empty-date marker.
						A322SSotProcesoFechaEnvio = DateTime.MinValue;
						n322SSotProcesoFechaEnvio = false;
						AssignAttri("", false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
					}
					else
					{
						// A valid date is parsed and its flag cleared. If CToD still yields
						// DateTime.MinValue, the recomputation after the branch sets the flag back
						// to true.
						A322SSotProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSSotProcesoFechaEnvio_Internalname), 2);
						n322SSotProcesoFechaEnvio = false;
						AssignAttri("", false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
					}
					// This recomputation runs after both branches, so the final flag depends only
					// on whether the date equals DateTime.MinValue, never on which branch ran.
					n322SSotProcesoFechaEnvio = ((DateTime.MinValue==A322SSotProcesoFechaEnvio) ? true : false);
					// SSotEmpresaId uses the same 0 to 9999999999 bounds as the branch id, but
					// unlike that key field it has an n flag.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTEMPRESAID");
						AnyError = 1;
						GX_FocusControl = edtSSotEmpresaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A215SSotEmpresaId = 0;
						n215SSotEmpresaId = false;
						AssignAttri("", false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
					}
					else
					{
						A215SSotEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSSotEmpresaId_Internalname), ",", "."));
						n215SSotEmpresaId = false;
						AssignAttri("", false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
					}
					// Worked case: a posted "-3" fails the lower bound, sets A215SSotEmpresaId to
					// 0 and clears n215SSotEmpresaId in the branch, and this line then sets the
					// flag true because the value is 0.
					n215SSotEmpresaId = ((0==A215SSotEmpresaId) ? true : false);
					// Text attributes such as SSotEmpresa are stored without a cast, trim or
					// length check. Only the n flag looks at the right-trimmed value.
					A216SSotEmpresa = cgiGet( edtSSotEmpresa_Internalname);
					n216SSotEmpresa = false;
					AssignAttri("", false, "A216SSotEmpresa", A216SSotEmpresa);
					n216SSotEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A216SSotEmpresa)) ? true : false);
					A217SSotSucursal = cgiGet( edtSSotSucursal_Internalname);
					n217SSotSucursal = false;
					AssignAttri("", false, "A217SSotSucursal", A217SSotSucursal);
					n217SSotSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A217SSotSucursal)) ? true : false);
					A218SSotSucursalComuna = cgiGet( edtSSotSucursalComuna_Internalname);
					n218SSotSucursalComuna = false;
					AssignAttri("", false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
					n218SSotSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A218SSotSucursalComuna)) ? true : false);
					// SSotMarca, SSotModelo, SSotVersion and SSotColor follow the same order:
					// clear the flag, store and record the value, then recompute the flag.
					// AssignAttri therefore runs before the flag is final.
					A219SSotMarca = cgiGet( edtSSotMarca_Internalname);
					n219SSotMarca = false;
					AssignAttri("", false, "A219SSotMarca", A219SSotMarca);
					n219SSotMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A219SSotMarca)) ? true : false);
					A220SSotModelo = cgiGet( edtSSotModelo_Internalname);
					n220SSotModelo = false;
					AssignAttri("", false, "A220SSotModelo", A220SSotModelo);
					n220SSotModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A220SSotModelo)) ? true : false);
					A221SSotVersion = cgiGet( edtSSotVersion_Internalname);
					n221SSotVersion = false;
					AssignAttri("", false, "A221SSotVersion", A221SSotVersion);
					n221SSotVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A221SSotVersion)) ? true : false);
					A222SSotColor = cgiGet( edtSSotColor_Internalname);
					n222SSotColor = false;
					AssignAttri("", false, "A222SSotColor", A222SSotColor);
					n222SSotColor = (String.IsNullOrEmpty(StringUtil.RTrim( A222SSotColor)) ? true : false);
					// Worked case: if CToN yields 1.5, the value passes the bounds, is cast to
					// long as 1, is recorded as "1" through LTrimStr, and leaves n223SSotAG3o
					// false.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotAG3o_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotAG3o_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTAG3O");
						AnyError = 1;
						GX_FocusControl = edtSSotAG3o_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A223SSotAG3o = 0;
						n223SSotAG3o = false;
						AssignAttri("", false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
					}
					else
					{
						A223SSotAG3o = (long)(context.localUtil.CToN( cgiGet( edtSSotAG3o_Internalname), ",", "."));
						n223SSotAG3o = false;
						AssignAttri("", false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
					}
					n223SSotAG3o = ((0==A223SSotAG3o) ? true : false);
					// Fecha Ingreso Taller is checked like Fecha Envio. Each bad date adds its own
					// entry, so two bad dates produce two messages in GX_msglist.
					if ( context.localUtil.VCDate( cgiGet( edtSSotFechaIngresoTaller_Internalname), 2) == 0 )
					{
						// The caption "Fecha Ingreso Taller" is what the message shows, while
						// SSOTFECHAINGRESOTALLER is the control id the message is attached to.
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso Taller"}), 1, "SSOTFECHAINGRESOTALLER");
						AnyError = 1;
						GX_FocusControl = edtSSotFechaIngresoTaller_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A224SSotFechaIngresoTaller = DateTime.MinValue;
						n224SSotFechaIngresoTaller = false;
						AssignAttri("", false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
					}
					else
					{
						A224SSotFechaIngresoTaller = context.localUtil.CToD( cgiGet( edtSSotFechaIngresoTaller_Internalname), 2);
						n224SSotFechaIngresoTaller = false;
						AssignAttri("", false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
					}
					n224SSotFechaIngresoTaller = ((DateTime.MinValue==A224SSotFechaIngresoTaller) ? true : false);
					// SSotRecepcionista is numeric and bounded like the ids, while the three name
					// fields that follow are free text.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotRecepcionista_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotRecepcionista_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTRECEPCIONISTA");
						AnyError = 1;
						GX_FocusControl = edtSSotRecepcionista_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A225SSotRecepcionista = 0;
						n225SSotRecepcionista = false;
						AssignAttri("", false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
					}
					else
					{
						A225SSotRecepcionista = (long)(context.localUtil.CToN( cgiGet( edtSSotRecepcionista_Internalname), ",", "."));
						n225SSotRecepcionista = false;
						AssignAttri("", false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
					}
					n225SSotRecepcionista = ((0==A225SSotRecepcionista) ? true : false);
					// The three receptionist name parts are stored independently, so any of them
					// can be empty while the numeric SSotRecepcionista is set.
					A226SSotRecepcionistaPaterno = cgiGet( edtSSotRecepcionistaPaterno_Internalname);
					n226SSotRecepcionistaPaterno = false;
					AssignAttri("", false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
					n226SSotRecepcionistaPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A226SSotRecepcionistaPaterno)) ? true : false);
					A227SSotRecepcionistaMaterno = cgiGet( edtSSotRecepcionistaMaterno_Internalname);
					n227SSotRecepcionistaMaterno = false;
					AssignAttri("", false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
					n227SSotRecepcionistaMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A227SSotRecepcionistaMaterno)) ? true : false);
					A228SSotRecepcionistaNombres = cgiGet( edtSSotRecepcionistaNombres_Internalname);
					n228SSotRecepcionistaNombres = false;
					AssignAttri("", false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
					n228SSotRecepcionistaNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A228SSotRecepcionistaNombres)) ? true : false);
					// SSotNumero_Vin, SSotNumero_Motor and SSotVehiculoPatente are free text with
					// no format check here. Any string is accepted and is only flagged empty when
					// blank after trimming.
					A229SSotNumero_Vin = cgiGet( edtSSotNumero_Vin_Internalname);
					n229SSotNumero_Vin = false;
					AssignAttri("", false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
					n229SSotNumero_Vin = (String.IsNullOrEmpty(StringUtil.RTrim( A229SSotNumero_Vin)) ? true : false);
					A230SSotNumero_Motor = cgiGet( edtSSotNumero_Motor_Internalname);
					n230SSotNumero_Motor = false;
					AssignAttri("", false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
					n230SSotNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A230SSotNumero_Motor)) ? true : false);
					A231SSotVehiculoPatente = cgiGet( edtSSotVehiculoPatente_Internalname);
					n231SSotVehiculoPatente = false;
					AssignAttri("", false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
					n231SSotVehiculoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A231SSotVehiculoPatente)) ? true : false);
					// Worked case: "123456" passes and is recorded as "123456"; "12345678901" has
					// eleven digits, exceeds 9999999999, and is reset to 0 with GXM_badnum on
					// SSOTVEHICULOKILOMETRAJEACTUAL.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotVehiculoKilometrajeActual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotVehiculoKilometrajeActual_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTVEHICULOKILOMETRAJEACTUAL");
						AnyError = 1;
						GX_FocusControl = edtSSotVehiculoKilometrajeActual_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A232SSotVehiculoKilometrajeActual = 0;
						n232SSotVehiculoKilometrajeActual = false;
						AssignAttri("", false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
					}
					else
					{
						A232SSotVehiculoKilometrajeActual = (long)(context.localUtil.CToN( cgiGet( edtSSotVehiculoKilometrajeActual_Internalname), ",", "."));
						n232SSotVehiculoKilometrajeActual = false;
						AssignAttri("", false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
					}
					n232SSotVehiculoKilometrajeActual = ((0==A232SSotVehiculoKilometrajeActual) ? true : false);
					// SSotTipoCargo is text and is not checked against any list of allowed values
					// in this method.
					A233SSotTipoCargo = cgiGet( edtSSotTipoCargo_Internalname);
					n233SSotTipoCargo = false;
					AssignAttri("", false, "A233SSotTipoCargo", A233SSotTipoCargo);
					n233SSotTipoCargo = (String.IsNullOrEmpty(StringUtil.RTrim( A233SSotTipoCargo)) ? true : false);
					// The amounts from SSotMontoManoObra through SSotMontoTotal share the 0 to
					// 9999999999 bounds. A negative amount of any kind is rejected and reset to 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoManoObra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoManoObra_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOMANOOBRA");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoManoObra_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A234SSotMontoManoObra = 0;
						n234SSotMontoManoObra = false;
						AssignAttri("", false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
					}
					else
					{
						A234SSotMontoManoObra = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObra_Internalname), ",", "."));
						n234SSotMontoManoObra = false;
						AssignAttri("", false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
					}
					n234SSotMontoManoObra = ((0==A234SSotMontoManoObra) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoManoObraDyp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoManoObraDyp_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOMANOOBRADYP");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoManoObraDyp_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A235SSotMontoManoObraDyp = 0;
						n235SSotMontoManoObraDyp = false;
						AssignAttri("", false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
					}
					else
					{
						A235SSotMontoManoObraDyp = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObraDyp_Internalname), ",", "."));
						n235SSotMontoManoObraDyp = false;
						AssignAttri("", false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
					}
					n235SSotMontoManoObraDyp = ((0==A235SSotMontoManoObraDyp) ? true : false);
					// SSotMontoRepuestos is checked on its own. A failure here does not stop the
					// following amounts from being read and checked.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoRepuestos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoRepuestos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOREPUESTOS");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoRepuestos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A236SSotMontoRepuestos = 0;
						n236SSotMontoRepuestos = false;
						AssignAttri("", false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
					}
					else
					{
						A236SSotMontoRepuestos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoRepuestos_Internalname), ",", "."));
						n236SSotMontoRepuestos = false;
						AssignAttri("", false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
					}
					n236SSotMontoRepuestos = ((0==A236SSotMontoRepuestos) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoLubricantes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoLubricantes_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOLUBRICANTES");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoLubricantes_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A237SSotMontoLubricantes = 0;
						n237SSotMontoLubricantes = false;
						AssignAttri("", false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
					}
					else
					{
						A237SSotMontoLubricantes = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoLubricantes_Internalname), ",", "."));
						n237SSotMontoLubricantes = false;
						AssignAttri("", false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
					}
					n237SSotMontoLubricantes = ((0==A237SSotMontoLubricantes) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoTrabajosTerceros_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoTrabajosTerceros_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOTRABAJOSTERCEROS");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoTrabajosTerceros_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A238SSotMontoTrabajosTerceros = 0;
						n238SSotMontoTrabajosTerceros = false;
						AssignAttri("", false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
					}
					else
					{
						A238SSotMontoTrabajosTerceros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTrabajosTerceros_Internalname), ",", "."));
						n238SSotMontoTrabajosTerceros = false;
						AssignAttri("", false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
					}
					n238SSotMontoTrabajosTerceros = ((0==A238SSotMontoTrabajosTerceros) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoMateriales_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoMateriales_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOMATERIALES");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoMateriales_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A239SSotMontoMateriales = 0;
						n239SSotMontoMateriales = false;
						AssignAttri("", false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
					}
					else
					{
						A239SSotMontoMateriales = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoMateriales_Internalname), ",", "."));
						n239SSotMontoMateriales = false;
						AssignAttri("", false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
					}
					n239SSotMontoMateriales = ((0==A239SSotMontoMateriales) ? true : false);
					// SSotMontoDescuentos is also bounded below by 0, so "-500" is rejected and
					// reset to 0 with GXM_badnum on SSOTMONTODESCUENTOS.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoDescuentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoDescuentos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTODESCUENTOS");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoDescuentos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A240SSotMontoDescuentos = 0;
						n240SSotMontoDescuentos = false;
						AssignAttri("", false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
					}
					else
					{
						A240SSotMontoDescuentos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDescuentos_Internalname), ",", "."));
						n240SSotMontoDescuentos = false;
						AssignAttri("", false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
					}
					n240SSotMontoDescuentos = ((0==A240SSotMontoDescuentos) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoOtros_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoOtros_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOOTROS");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoOtros_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A241SSotMontoOtros = 0;
						n241SSotMontoOtros = false;
						AssignAttri("", false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
					}
					else
					{
						A241SSotMontoOtros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoOtros_Internalname), ",", "."));
						n241SSotMontoOtros = false;
						AssignAttri("", false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
					}
					n241SSotMontoOtros = ((0==A241SSotMontoOtros) ? true : false);
					// SSotMontoTotal is taken from the form like the other amounts; this method
					// does not compute it from the individual amounts.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoTotal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOTOTAL");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoTotal_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A242SSotMontoTotal = 0;
						n242SSotMontoTotal = false;
						AssignAttri("", false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
					}
					else
					{
						A242SSotMontoTotal = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTotal_Internalname), ",", "."));
						n242SSotMontoTotal = false;
						AssignAttri("", false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
					}
					n242SSotMontoTotal = ((0==A242SSotMontoTotal) ? true : false);
					// SSotHorasVendidas is cast to long like the amounts, so a fractional value
					// from CToN is truncated: 2.75 becomes 2.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotHorasVendidas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotHorasVendidas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTHORASVENDIDAS");
						AnyError = 1;
						GX_FocusControl = edtSSotHorasVendidas_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A243SSotHorasVendidas = 0;
						n243SSotHorasVendidas = false;
						AssignAttri("", false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
					}
					else
					{
						A243SSotHorasVendidas = (long)(context.localUtil.CToN( cgiGet( edtSSotHorasVendidas_Internalname), ",", "."));
						n243SSotHorasVendidas = false;
						AssignAttri("", false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
					}
					n243SSotHorasVendidas = ((0==A243SSotHorasVendidas) ? true : false);
					// SSotClienteRut is bounded like the other numbers. Its companion
					// SSotClienteRutDigVer is read next as text, and nothing in this method checks
					// one against the other.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotClienteRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotClienteRut_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTCLIENTERUT");
						AnyError = 1;
						GX_FocusControl = edtSSotClienteRut_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A244SSotClienteRut = 0;
						n244SSotClienteRut = false;
						AssignAttri("", false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
					}
					else
					{
						A244SSotClienteRut = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteRut_Internalname), ",", "."));
						n244SSotClienteRut = false;
						AssignAttri("", false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
					}
					n244SSotClienteRut = ((0==A244SSotClienteRut) ? true : false);
					A245SSotClienteRutDigVer = cgiGet( edtSSotClienteRutDigVer_Internalname);
					n245SSotClienteRutDigVer = false;
					AssignAttri("", false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
					n245SSotClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A245SSotClienteRutDigVer)) ? true : false);
					// The client name parts and SSotClienteRazonSocial are independent text
					// fields, each with its own empty flag.
					A246SSotClienteRazonSocial = cgiGet( edtSSotClienteRazonSocial_Internalname);
					n246SSotClienteRazonSocial = false;
					AssignAttri("", false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
					n246SSotClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A246SSotClienteRazonSocial)) ? true : false);
					A247SSotClientePaterno = cgiGet( edtSSotClientePaterno_Internalname);
					n247SSotClientePaterno = false;
					AssignAttri("", false, "A247SSotClientePaterno", A247SSotClientePaterno);
					n247SSotClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A247SSotClientePaterno)) ? true : false);
					A248SSotClienteMaterno = cgiGet( edtSSotClienteMaterno_Internalname);
					n248SSotClienteMaterno = false;
					AssignAttri("", false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
					n248SSotClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A248SSotClienteMaterno)) ? true : false);
					A249SSotClienteNombres = cgiGet( edtSSotClienteNombres_Internalname);
					n249SSotClienteNombres = false;
					AssignAttri("", false, "A249SSotClienteNombres", A249SSotClienteNombres);
					n249SSotClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A249SSotClienteNombres)) ? true : false);
					// Reads are independent of each other, so their order only affects which
					// failing control ends up focused.
					A266SSotClienteCodigo_Extranjero = cgiGet( edtSSotClienteCodigo_Extranjero_Internalname);
					n266SSotClienteCodigo_Extranjero = false;
					AssignAttri("", false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
					n266SSotClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A266SSotClienteCodigo_Extranjero)) ? true : false);
					A250SSotClienteSexo = cgiGet( edtSSotClienteSexo_Internalname);
					n250SSotClienteSexo = false;
					AssignAttri("", false, "A250SSotClienteSexo", A250SSotClienteSexo);
					n250SSotClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A250SSotClienteSexo)) ? true : false);
					A251SSotClienteGiro = cgiGet( edtSSotClienteGiro_Internalname);
					n251SSotClienteGiro = false;
					AssignAttri("", false, "A251SSotClienteGiro", A251SSotClienteGiro);
					n251SSotClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A251SSotClienteGiro)) ? true : false);
					// SSotClienteMail is stored as text; its format is not validated here.
					A252SSotClienteMail = cgiGet( edtSSotClienteMail_Internalname);
					n252SSotClienteMail = false;
					AssignAttri("", false, "A252SSotClienteMail", A252SSotClienteMail);
					n252SSotClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A252SSotClienteMail)) ? true : false);
					// Fecha Nacimiento Cliente is validated only by VCDate, with no range such as
					// past dates only, so any date VCDate accepts is stored.
					if ( context.localUtil.VCDate( cgiGet( edtSSotClienteFechaNacimiento_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Nacimiento Cliente"}), 1, "SSOTCLIENTEFECHANACIMIENTO");
						AnyError = 1;
						GX_FocusControl = edtSSotClienteFechaNacimiento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A253SSotClienteFechaNacimiento = DateTime.MinValue;
						n253SSotClienteFechaNacimiento = false;
						AssignAttri("", false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
					}
					else
					{
						A253SSotClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtSSotClienteFechaNacimiento_Internalname), 2);
						n253SSotClienteFechaNacimiento = false;
						AssignAttri("", false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
					}
					n253SSotClienteFechaNacimiento = ((DateTime.MinValue==A253SSotClienteFechaNacimiento) ? true : false);
					// SSotClienteComunaId and SSotClienteCiudadId are numeric ids read next to
					// their text names. Ids and names are stored independently, with no lookup
					// linking them here.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotClienteComunaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotClienteComunaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTCLIENTECOMUNAID");
						AnyError = 1;
						GX_FocusControl = edtSSotClienteComunaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A254SSotClienteComunaId = 0;
						n254SSotClienteComunaId = false;
						AssignAttri("", false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
					}
					else
					{
						A254SSotClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteComunaId_Internalname), ",", "."));
						n254SSotClienteComunaId = false;
						AssignAttri("", false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
					}
					n254SSotClienteComunaId = ((0==A254SSotClienteComunaId) ? true : false);
					A255SSotClienteComuna = cgiGet( edtSSotClienteComuna_Internalname);
					n255SSotClienteComuna = false;
					AssignAttri("", false, "A255SSotClienteComuna", A255SSotClienteComuna);
					n255SSotClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A255SSotClienteComuna)) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotClienteCiudadId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotClienteCiudadId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTCLIENTECIUDADID");
						AnyError = 1;
						GX_FocusControl = edtSSotClienteCiudadId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A256SSotClienteCiudadId = 0;
						n256SSotClienteCiudadId = false;
						AssignAttri("", false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
					}
					else
					{
						A256SSotClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteCiudadId_Internalname), ",", "."));
						n256SSotClienteCiudadId = false;
						AssignAttri("", false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
					}
					n256SSotClienteCiudadId = ((0==A256SSotClienteCiudadId) ? true : false);
					A257SSotClienteCiudad = cgiGet( edtSSotClienteCiudad_Internalname);
					n257SSotClienteCiudad = false;
					AssignAttri("", false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
					n257SSotClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A257SSotClienteCiudad)) ? true : false);
					// Address and the three phone fields are plain text without format checks,
					// each flagged empty when blank.
					A258SSotClienteDireccion = cgiGet( edtSSotClienteDireccion_Internalname);
					n258SSotClienteDireccion = false;
					AssignAttri("", false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
					n258SSotClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A258SSotClienteDireccion)) ? true : false);
					A259SSotClienteFonoComercial = cgiGet( edtSSotClienteFonoComercial_Internalname);
					n259SSotClienteFonoComercial = false;
					AssignAttri("", false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
					n259SSotClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A259SSotClienteFonoComercial)) ? true : false);
					A260SSotClienteFonoParticular = cgiGet( edtSSotClienteFonoParticular_Internalname);
					n260SSotClienteFonoParticular = false;
					AssignAttri("", false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
					n260SSotClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A260SSotClienteFonoParticular)) ? true : false);
					A261SSotClienteFonoCelular = cgiGet( edtSSotClienteFonoCelular_Internalname);
					n261SSotClienteFonoCelular = false;
					AssignAttri("", false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
					n261SSotClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A261SSotClienteFonoCelular)) ? true : false);
					// The contact name parts and SSotContactoFono are a separate group from the
					// client fields and follow the same text pattern.
					A262SSotContactoPaterno = cgiGet( edtSSotContactoPaterno_Internalname);
					n262SSotContactoPaterno = false;
					AssignAttri("", false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
					n262SSotContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A262SSotContactoPaterno)) ? true : false);
					A263SSotContactoMaterno = cgiGet( edtSSotContactoMaterno_Internalname);
					n263SSotContactoMaterno = false;
					AssignAttri("", false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
					n263SSotContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A263SSotContactoMaterno)) ? true : false);
					A264SSotContactoNombres = cgiGet( edtSSotContactoNombres_Internalname);
					n264SSotContactoNombres = false;
					AssignAttri("", false, "A264SSotContactoNombres", A264SSotContactoNombres);
					n264SSotContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A264SSotContactoNombres)) ? true : false);
					A265SSotContactoFono = cgiGet( edtSSotContactoFono_Internalname);
					n265SSotContactoFono = false;
					AssignAttri("", false, "A265SSotContactoFono", A265SSotContactoFono);
					n265SSotContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A265SSotContactoFono)) ? true : false);
					// The reversal document fields mix a text type, a numeric number and a date.
					// Each keeps its own n flag, so any subset can be left empty.
					A267SSotReversaTipoDocumento = cgiGet( edtSSotReversaTipoDocumento_Internalname);
					n267SSotReversaTipoDocumento = false;
					AssignAttri("", false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
					n267SSotReversaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A267SSotReversaTipoDocumento)) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotReversaNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotReversaNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTREVERSANUMERODOCUMENTO");
						AnyError = 1;
						GX_FocusControl = edtSSotReversaNumeroDocumento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A268SSotReversaNumeroDocumento = 0;
						n268SSotReversaNumeroDocumento = false;
						AssignAttri("", false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
					}
					else
					{
						A268SSotReversaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotReversaNumeroDocumento_Internalname), ",", "."));
						n268SSotReversaNumeroDocumento = false;
						AssignAttri("", false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
					}
					n268SSotReversaNumeroDocumento = ((0==A268SSotReversaNumeroDocumento) ? true : false);
					A269SSotTipoDocumento = cgiGet( edtSSotTipoDocumento_Internalname);
					n269SSotTipoDocumento = false;
					AssignAttri("", false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
					n269SSotTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A269SSotTipoDocumento)) ? true : false);
					// The reversal date is checked with its own caption "Fecha Documento Reversa"
					// and its own control id.
					if ( context.localUtil.VCDate( cgiGet( edtSSotReversaFechaDocumento_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento Reversa"}), 1, "SSOTREVERSAFECHADOCUMENTO");
						AnyError = 1;
						GX_FocusControl = edtSSotReversaFechaDocumento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A270SSotReversaFechaDocumento = DateTime.MinValue;
						n270SSotReversaFechaDocumento = false;
						AssignAttri("", false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
					}
					else
					{
						A270SSotReversaFechaDocumento = context.localUtil.CToD( cgiGet( edtSSotReversaFechaDocumento_Internalname), 2);
						n270SSotReversaFechaDocumento = false;
						AssignAttri("", false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
					}
					n270SSotReversaFechaDocumento = ((DateTime.MinValue==A270SSotReversaFechaDocumento) ? true : false);
					// SSotNumeroDocumento is bounded like the other document number.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTNUMERODOCUMENTO");
						AnyError = 1;
						GX_FocusControl = edtSSotNumeroDocumento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A271SSotNumeroDocumento = 0;
						n271SSotNumeroDocumento = false;
						AssignAttri("", false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
					}
					else
					{
						A271SSotNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotNumeroDocumento_Internalname), ",", "."));
						n271SSotNumeroDocumento = false;
						AssignAttri("", false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
					}
					n271SSotNumeroDocumento = ((0==A271SSotNumeroDocumento) ? true : false);
					// SSotFechaDocumento is the last of the five editable dates checked with
					// VCDate format 2 before the carga date.
					if ( context.localUtil.VCDate( cgiGet( edtSSotFechaDocumento_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento"}), 1, "SSOTFECHADOCUMENTO");
						AnyError = 1;
						GX_FocusControl = edtSSotFechaDocumento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A272SSotFechaDocumento = DateTime.MinValue;
						n272SSotFechaDocumento = false;
						AssignAttri("", false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
					}
					else
					{
						A272SSotFechaDocumento = context.localUtil.CToD( cgiGet( edtSSotFechaDocumento_Internalname), 2);
						n272SSotFechaDocumento = false;
						AssignAttri("", false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
					}
					n272SSotFechaDocumento = ((DateTime.MinValue==A272SSotFechaDocumento) ? true : false);
					// SSSeccionBase is cast to String like the Z copies, while SSTipoFacturacion
					// next to it is assigned directly. Both end with the same blank check.
					A273SSSeccionBase = (String)(cgiGet( edtSSSeccionBase_Internalname));
					n273SSSeccionBase = false;
					AssignAttri("", false, "A273SSSeccionBase", A273SSSeccionBase);
					n273SSSeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A273SSSeccionBase)) ? true : false);
					A274SSTipoFacturacion = cgiGet( edtSSTipoFacturacion_Internalname);
					n274SSTipoFacturacion = false;
					AssignAttri("", false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
					n274SSTipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A274SSTipoFacturacion)) ? true : false);
					// SSotMontoDeducible, SSotMontoInsumos and SSotMontoSeguro repeat the amount
					// checks. A failure sets AnyError and wbErr, but reading still continues up to
					// the hash check.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoDeducible_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoDeducible_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTODEDUCIBLE");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoDeducible_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A275SSotMontoDeducible = 0;
						n275SSotMontoDeducible = false;
						AssignAttri("", false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
					}
					else
					{
						A275SSotMontoDeducible = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDeducible_Internalname), ",", "."));
						n275SSotMontoDeducible = false;
						AssignAttri("", false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
					}
					n275SSotMontoDeducible = ((0==A275SSotMontoDeducible) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoInsumos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoInsumos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOINSUMOS");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoInsumos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A276SSotMontoInsumos = 0;
						n276SSotMontoInsumos = false;
						AssignAttri("", false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
					}
					else
					{
						A276SSotMontoInsumos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoInsumos_Internalname), ",", "."));
						n276SSotMontoInsumos = false;
						AssignAttri("", false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
					}
					n276SSotMontoInsumos = ((0==A276SSotMontoInsumos) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSotMontoSeguro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSotMontoSeguro_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTMONTOSEGURO");
						AnyError = 1;
						GX_FocusControl = edtSSotMontoSeguro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A277SSotMontoSeguro = 0;
						n277SSotMontoSeguro = false;
						AssignAttri("", false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
					}
					else
					{
						A277SSotMontoSeguro = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoSeguro_Internalname), ",", "."));
						n277SSotMontoSeguro = false;
						AssignAttri("", false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
					}
					n277SSotMontoSeguro = ((0==A277SSotMontoSeguro) ? true : false);
					// SSot_Homologado is the one numeric field limited to 0 through 9: "7" passes,
					// "10" fails and is reset to 0. It is recorded with StringUtil.Str at width 1
					// instead of LTrimStr at width 10.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSSot_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSSot_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOT_HOMOLOGADO");
						AnyError = 1;
						GX_FocusControl = edtSSot_Homologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A982SSot_Homologado = 0;
						n982SSot_Homologado = false;
						AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
					}
					else
					{
						// The in-range value is cast to short, which is enough for the
						// single-digit range.
						A982SSot_Homologado = (short)(context.localUtil.CToN( cgiGet( edtSSot_Homologado_Internalname), ",", "."));
						n982SSot_Homologado = false;
						AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
					}
					n982SSot_Homologado = ((0==A982SSot_Homologado) ? true : false);
					// Fecha Carga is checked like the other dates. A bad value becomes
					// DateTime.MinValue and its flag ends true.
					if ( context.localUtil.VCDate( cgiGet( edtSSotCargaFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Carga"}), 1, "SSOTCARGAFECHA");
						AnyError = 1;
						GX_FocusControl = edtSSotCargaFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1179SSotCargaFecha = DateTime.MinValue;
						n1179SSotCargaFecha = false;
						AssignAttri("", false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
					}
					else
					{
						A1179SSotCargaFecha = context.localUtil.CToD( cgiGet( edtSSotCargaFecha_Internalname), 2);
						n1179SSotCargaFecha = false;
						AssignAttri("", false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
					}
					n1179SSotCargaFecha = ((DateTime.MinValue==A1179SSotCargaFecha) ? true : false);
					// SSotCargaHora is kept as text and is not parsed as a time, so its format is
					// not checked here.
					A1180SSotCargaHora = cgiGet( edtSSotCargaHora_Internalname);
					n1180SSotCargaHora = false;
					AssignAttri("", false, "A1180SSotCargaHora", A1180SSotCargaHora);
					n1180SSotCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1180SSotCargaHora)) ? true : false);
					/* Read saved values. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens holds the values covered by the hash: a fixed salt entry
					// and the mode formatted with "@!" and right-trimmed. Its ToString form is
					// what CheckEncryptedHash verifies, and its ToJSonString form is what gets
					// logged on failure.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hshJsonServiceSales");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					// hsh is the hash value posted with the form.
					hsh = cgiGet( "hsh");
					// The request is refused when CheckEncryptedHash fails and either the mode is
					// INS or all four key attributes equal their Z copies. Example: mode UPD, keys
					// unchanged and a mismatched hash gives 403.
					if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A17SSotSucursalId != Z17SSotSucursalId ) || ( StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// The log entry includes the hashed values as JSON, so a failure can be
						// matched to the mode that was posted.
						GXUtil.WriteLogError("jsonservicesales"+":[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						// Both GxWebError and AnyError are set, so later steps can tell this
						// request was refused.
						GxWebError = 1 ;
						// The status description is the text "403" from StringUtil.Str with width
						// 3, set next to the numeric status code.
						context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
						context.HttpContext.Response.StatusCode = 403;
						// A minimal HTML body is written directly, and the method returns before
						// standaloneNotModal runs.
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
						AnyError = 1 ;
						return  ;
					}
					// standaloneNotModal runs on the POST path only after every field has been
					// read and the hash accepted.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request standaloneNotModal runs first, before any parameter or
					// key is read.
					standaloneNotModal( ) ;
					// When gxfirstwebparm is "viewer", the record is loaded read-only: the mode is
					// forced to DSP and the four key attributes come from request parameters
					// instead of the form.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						// SSotSucursalId is parsed here with NumberUtil.Val and "." as the
						// separator, without the range check the POST path applies.
						A17SSotSucursalId = (long)(NumberUtil.Val( GetPar( "SSotSucursalId"), "."));
						AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
						A16SSotRecordId = GetPar( "SSotRecordId");
						AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
						// getEqualNoModal is called only after all four key attributes hold the
						// requested values.
						getEqualNoModal( ) ;
						// A non-blank AV7tbCountry replaces the country just loaded. Otherwise
						// "CL" is assigned only when IsIns() is true, the country is blank and
						// Gx_BScreen is 0.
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
						// The mode is set to DSP again after the country step, so the viewer
						// always reaches disable_std_buttons and standaloneModal in DSP mode.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In DSP mode the mode is switched to UPD around the country step and then
						// restored from sMode21, so the caller's mode is unchanged when
						// standaloneModal runs.
						if ( IsDsp( ) )
						{
							// sMode21 holds the mode only for the length of this block.
							sMode21 = Gx_mode;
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
							Gx_mode = sMode21;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs for every non-viewer request, before the lookup by
						// key.
						standaloneModal( ) ;
						// Insert requests skip the lookup. For any other mode getByPrimaryKey
						// runs, and RcdFound21 equal to 1 means a row matched.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound21 == 1 )
							{
								// Only a delete request whose record was found goes through
								// CONFIRM_080, and focus moves to the Enter button only if that
								// confirmation left AnyError at 0.
								if ( IsDlt( ) )
								{
									CONFIRM_080( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When no row matches, GXM_noinsert is reported on TBCOUNTRY,
								// AnyError is set, and focus goes to the tbCountry control.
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
