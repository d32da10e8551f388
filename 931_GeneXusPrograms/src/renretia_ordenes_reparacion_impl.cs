/*
 * Resets a repair-order entry form and its three nested line levels, and registers the form's
 * style sheets and scripts. InitAll0C46 sets the key fields first and then calls
 * InitializeNonKey0C46. That method clears every other header attribute, pushes each cleared value
 * to the client with AssignAttri, and sets most n-prefixed flags to true for empty values. It also
 * resets the matching Z-prefixed fields. Each line level (0C66, 0C67, 0C68) has the same
 * InitAll-then-InitializeNonKey pair, but only in memory. define_styles, include_jscripts and the
 * init_level_properties methods handle the page assets and the Enabled state of the line-number
 * fields.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key header attribute. Each attribute follows the same four steps: set
		/// it to its empty value (0, "" or DateTime.MinValue), set its n-flag to false, send the
		/// formatted value to the client, then recompute the n-flag from the value. Because the
		/// value was just cleared, the recompute leaves the flag true for every attribute except
		/// A980OR_Homologado, which has no recompute step. Keep the value assignment ahead of the
		/// recompute, or the flag would test the old value.
		/// </summary>
		protected void InitializeNonKey0C46( )
		{
			A361OR_CodigoTaller = 0;
			n361OR_CodigoTaller = false;
			// LTrimStr formats the value with 6 digits and 0 decimals and drops leading blanks, so
			// the cleared 0 reaches the client as "0" rather than a padded field.
			AssignAttri("", false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
			// The flag is derived from the value, not left as set two lines up: with
			// A361OR_CodigoTaller = 0 the test 0==0 yields true.
			n361OR_CodigoTaller = ((0==A361OR_CodigoTaller) ? true : false);
			A362OR_NombreTaller = "";
			n362OR_NombreTaller = false;
			AssignAttri("", false, "A362OR_NombreTaller", A362OR_NombreTaller);
			// RTrim runs before the emptiness test, so a value of only trailing blanks would also
			// set the flag. Here the value is "", so n362OR_NombreTaller becomes true.
			n362OR_NombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A362OR_NombreTaller)) ? true : false);
			A518OR_CodigoMarca = "";
			n518OR_CodigoMarca = false;
			AssignAttri("", false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
			n518OR_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A518OR_CodigoMarca)) ? true : false);
			A519OR_NombreMarca = "";
			n519OR_NombreMarca = false;
			AssignAttri("", false, "A519OR_NombreMarca", A519OR_NombreMarca);
			n519OR_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A519OR_NombreMarca)) ? true : false);
			A520OR_CodigoModelo = "";
			n520OR_CodigoModelo = false;
			AssignAttri("", false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
			n520OR_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A520OR_CodigoModelo)) ? true : false);
			A521OR_NombreModelo = "";
			n521OR_NombreModelo = false;
			AssignAttri("", false, "A521OR_NombreModelo", A521OR_NombreModelo);
			n521OR_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A521OR_NombreModelo)) ? true : false);
			A367OR_CodigoVersion = "";
			n367OR_CodigoVersion = false;
			AssignAttri("", false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
			n367OR_CodigoVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A367OR_CodigoVersion)) ? true : false);
			A522OR_Version = "";
			n522OR_Version = false;
			AssignAttri("", false, "A522OR_Version", A522OR_Version);
			n522OR_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A522OR_Version)) ? true : false);
			A523OR_NombreColor = "";
			n523OR_NombreColor = false;
			AssignAttri("", false, "A523OR_NombreColor", A523OR_NombreColor);
			n523OR_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A523OR_NombreColor)) ? true : false);
			A370OR_FechaIngreso = DateTime.MinValue;
			n370OR_FechaIngreso = false;
			// DateTime.MinValue is the empty date. The "99/99/99" picture shows a two-digit year,
			// while the load date at A1187OR_CargaFecha uses "99/99/9999".
			AssignAttri("", false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
			// The empty date is detected by equality with DateTime.MinValue, the value assigned
			// just above, so this flag also ends true.
			n370OR_FechaIngreso = ((DateTime.MinValue==A370OR_FechaIngreso) ? true : false);
			A524OR_VIN = "";
			n524OR_VIN = false;
			AssignAttri("", false, "A524OR_VIN", A524OR_VIN);
			n524OR_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A524OR_VIN)) ? true : false);
			A525OR_Patente = "";
			n525OR_Patente = false;
			AssignAttri("", false, "A525OR_Patente", A525OR_Patente);
			n525OR_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A525OR_Patente)) ? true : false);
			A373OR_Kilometraje = 0;
			n373OR_Kilometraje = false;
			AssignAttri("", false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
			n373OR_Kilometraje = ((0==A373OR_Kilometraje) ? true : false);
			A374OR_TipoOT = "";
			n374OR_TipoOT = false;
			AssignAttri("", false, "A374OR_TipoOT", A374OR_TipoOT);
			n374OR_TipoOT = (String.IsNullOrEmpty(StringUtil.RTrim( A374OR_TipoOT)) ? true : false);
			A377OR_MontoTotal_MOM = 0;
			n377OR_MontoTotal_MOM = false;
			// Amounts are sent with length 12 and 2 decimals. A385OR_CantidadLubricante uses
			// length 7 and A389OR_TotalHorasVendidas length 10, so widen the matching format if a
			// field's size changes.
			AssignAttri("", false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
			// The decimal fields compare against Convert.ToDecimal(0) instead of an integer
			// literal. A cleared 0 amount therefore sets the flag true.
			n377OR_MontoTotal_MOM = (Convert.ToDecimal(0)==A377OR_MontoTotal_MOM) ? true : false;
			A376OR_CodigoPos = "";
			n376OR_CodigoPos = false;
			AssignAttri("", false, "A376OR_CodigoPos", A376OR_CodigoPos);
			n376OR_CodigoPos = (String.IsNullOrEmpty(StringUtil.RTrim( A376OR_CodigoPos)) ? true : false);
			A378OR_Descripcion = "";
			n378OR_Descripcion = false;
			AssignAttri("", false, "A378OR_Descripcion", A378OR_Descripcion);
			n378OR_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A378OR_Descripcion)) ? true : false);
			A379OR_CantidadPos = "";
			n379OR_CantidadPos = false;
			AssignAttri("", false, "A379OR_CantidadPos", A379OR_CantidadPos);
			n379OR_CantidadPos = (String.IsNullOrEmpty(StringUtil.RTrim( A379OR_CantidadPos)) ? true : false);
			A380OR_ValorUnitPos = "";
			n380OR_ValorUnitPos = false;
			AssignAttri("", false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
			n380OR_ValorUnitPos = (String.IsNullOrEmpty(StringUtil.RTrim( A380OR_ValorUnitPos)) ? true : false);
			A381OR_MontoTotal_MODyP = 0;
			n381OR_MontoTotal_MODyP = false;
			AssignAttri("", false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
			n381OR_MontoTotal_MODyP = (Convert.ToDecimal(0)==A381OR_MontoTotal_MODyP) ? true : false;
			A382OR_MontoRepServ = 0;
			n382OR_MontoRepServ = false;
			AssignAttri("", false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
			n382OR_MontoRepServ = (Convert.ToDecimal(0)==A382OR_MontoRepServ) ? true : false;
			A383OR_MontoTotal_Lubricante = 0;
			n383OR_MontoTotal_Lubricante = false;
			AssignAttri("", false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
			n383OR_MontoTotal_Lubricante = (Convert.ToDecimal(0)==A383OR_MontoTotal_Lubricante) ? true : false;
			A384OR_CodigoLubricante = "";
			n384OR_CodigoLubricante = false;
			AssignAttri("", false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
			n384OR_CodigoLubricante = (String.IsNullOrEmpty(StringUtil.RTrim( A384OR_CodigoLubricante)) ? true : false);
			A385OR_CantidadLubricante = 0;
			n385OR_CantidadLubricante = false;
			AssignAttri("", false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
			n385OR_CantidadLubricante = (Convert.ToDecimal(0)==A385OR_CantidadLubricante) ? true : false;
			A386OR_ValorLubricante = 0;
			n386OR_ValorLubricante = false;
			AssignAttri("", false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
			n386OR_ValorLubricante = (Convert.ToDecimal(0)==A386OR_ValorLubricante) ? true : false;
			A387OR_MontoTotalExternos = 0;
			n387OR_MontoTotalExternos = false;
			AssignAttri("", false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
			n387OR_MontoTotalExternos = (Convert.ToDecimal(0)==A387OR_MontoTotalExternos) ? true : false;
			A388OR_MontoTotalDescuentos = 0;
			n388OR_MontoTotalDescuentos = false;
			AssignAttri("", false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
			n388OR_MontoTotalDescuentos = (Convert.ToDecimal(0)==A388OR_MontoTotalDescuentos) ? true : false;
			A389OR_TotalHorasVendidas = 0;
			n389OR_TotalHorasVendidas = false;
			AssignAttri("", false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
			n389OR_TotalHorasVendidas = (Convert.ToDecimal(0)==A389OR_TotalHorasVendidas) ? true : false;
			A390OR_NDocumentoVenta = 0;
			n390OR_NDocumentoVenta = false;
			// The sale document number is a whole number sent with 8 digits and no decimals, the
			// same picture used for the order number key.
			AssignAttri("", false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
			n390OR_NDocumentoVenta = ((0==A390OR_NDocumentoVenta) ? true : false);
			A391OR_TipoDocumento = "";
			n391OR_TipoDocumento = false;
			AssignAttri("", false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
			n391OR_TipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A391OR_TipoDocumento)) ? true : false);
			A392OR_FechaDocumentoVenta = DateTime.MinValue;
			n392OR_FechaDocumentoVenta = false;
			AssignAttri("", false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
			n392OR_FechaDocumentoVenta = ((DateTime.MinValue==A392OR_FechaDocumentoVenta) ? true : false);
			A526OR_NombreCliente = "";
			n526OR_NombreCliente = false;
			AssignAttri("", false, "A526OR_NombreCliente", A526OR_NombreCliente);
			n526OR_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A526OR_NombreCliente)) ? true : false);
			A527OR_PrimerApellido = "";
			n527OR_PrimerApellido = false;
			AssignAttri("", false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
			n527OR_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A527OR_PrimerApellido)) ? true : false);
			A528OR_SegundoApellido = "";
			n528OR_SegundoApellido = false;
			AssignAttri("", false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
			n528OR_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A528OR_SegundoApellido)) ? true : false);
			A529OR_NombreEmpresa = "";
			n529OR_NombreEmpresa = false;
			AssignAttri("", false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
			n529OR_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A529OR_NombreEmpresa)) ? true : false);
			A530OR_DireccionCompleta = "";
			n530OR_DireccionCompleta = false;
			AssignAttri("", false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
			n530OR_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A530OR_DireccionCompleta)) ? true : false);
			A531OR_CodigoPostal = "";
			n531OR_CodigoPostal = false;
			AssignAttri("", false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
			n531OR_CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A531OR_CodigoPostal)) ? true : false);
			A532OR_Comuna = "";
			n532OR_Comuna = false;
			AssignAttri("", false, "A532OR_Comuna", A532OR_Comuna);
			n532OR_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A532OR_Comuna)) ? true : false);
			A533OR_Localidad = "";
			n533OR_Localidad = false;
			AssignAttri("", false, "A533OR_Localidad", A533OR_Localidad);
			n533OR_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A533OR_Localidad)) ? true : false);
			A394OR_Ciudad = "";
			n394OR_Ciudad = false;
			AssignAttri("", false, "A394OR_Ciudad", A394OR_Ciudad);
			n394OR_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A394OR_Ciudad)) ? true : false);
			A534OR_Provincia = "";
			n534OR_Provincia = false;
			AssignAttri("", false, "A534OR_Provincia", A534OR_Provincia);
			n534OR_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A534OR_Provincia)) ? true : false);
			A535OR_Pais = "";
			n535OR_Pais = false;
			AssignAttri("", false, "A535OR_Pais", A535OR_Pais);
			n535OR_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A535OR_Pais)) ? true : false);
			A536OR_TelefonoFijoCliente = "";
			n536OR_TelefonoFijoCliente = false;
			AssignAttri("", false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
			n536OR_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A536OR_TelefonoFijoCliente)) ? true : false);
			A537OR_TelefonoMovilCliente = "";
			n537OR_TelefonoMovilCliente = false;
			AssignAttri("", false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
			n537OR_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A537OR_TelefonoMovilCliente)) ? true : false);
			A538OR_EmailCliente = "";
			n538OR_EmailCliente = false;
			AssignAttri("", false, "A538OR_EmailCliente", A538OR_EmailCliente);
			n538OR_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A538OR_EmailCliente)) ? true : false);
			A539OR_RutCliente = "";
			n539OR_RutCliente = false;
			AssignAttri("", false, "A539OR_RutCliente", A539OR_RutCliente);
			n539OR_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A539OR_RutCliente)) ? true : false);
			A540OR_AutorizacionTDP = "";
			n540OR_AutorizacionTDP = false;
			AssignAttri("", false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
			n540OR_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A540OR_AutorizacionTDP)) ? true : false);
			A395OR_RepuestosUtilizados = "";
			n395OR_RepuestosUtilizados = false;
			AssignAttri("", false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
			n395OR_RepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A395OR_RepuestosUtilizados)) ? true : false);
			A396OR_CantidadRepuestosUtilizados = "";
			n396OR_CantidadRepuestosUtilizados = false;
			AssignAttri("", false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
			n396OR_CantidadRepuestosUtilizados = (String.IsNullOrEmpty(StringUtil.RTrim( A396OR_CantidadRepuestosUtilizados)) ? true : false);
			A397OR_ValorUnitarioRepuestos = "";
			n397OR_ValorUnitarioRepuestos = false;
			AssignAttri("", false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
			n397OR_ValorUnitarioRepuestos = (String.IsNullOrEmpty(StringUtil.RTrim( A397OR_ValorUnitarioRepuestos)) ? true : false);
			A398OR_TotalInsumosPanol = 0;
			n398OR_TotalInsumosPanol = false;
			AssignAttri("", false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
			n398OR_TotalInsumosPanol = (Convert.ToDecimal(0)==A398OR_TotalInsumosPanol) ? true : false;
			A563OR_NombreAsesor = "";
			n563OR_NombreAsesor = false;
			AssignAttri("", false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
			n563OR_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A563OR_NombreAsesor)) ? true : false);
			A564OR_NombreTecnico = "";
			n564OR_NombreTecnico = false;
			AssignAttri("", false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
			n564OR_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A564OR_NombreTecnico)) ? true : false);
			A1187OR_CargaFecha = DateTime.MinValue;
			n1187OR_CargaFecha = false;
			AssignAttri("", false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
			n1187OR_CargaFecha = ((DateTime.MinValue==A1187OR_CargaFecha) ? true : false);
			A1188OR_CargaHora = "";
			n1188OR_CargaHora = false;
			AssignAttri("", false, "A1188OR_CargaHora", A1188OR_CargaHora);
			n1188OR_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1188OR_CargaHora)) ? true : false);
			// A980OR_Homologado differs from the rest: it is formatted with StringUtil.Str at
			// length 1, and its n-flag is left false instead of being recomputed.
			// StandaloneModalInsert later overwrites it with a default.
			A980OR_Homologado = 0;
			n980OR_Homologado = false;
			AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
			// The Z-prefixed fields mirror the attributes above and are reset to the same empty
			// values. They are not sent to the client, and they have no n-flags.
			Z361OR_CodigoTaller = 0;
			Z362OR_NombreTaller = "";
			Z518OR_CodigoMarca = "";
			Z519OR_NombreMarca = "";
			Z520OR_CodigoModelo = "";
			Z521OR_NombreModelo = "";
			Z367OR_CodigoVersion = "";
			Z522OR_Version = "";
			Z523OR_NombreColor = "";
			Z370OR_FechaIngreso = DateTime.MinValue;
			Z524OR_VIN = "";
			Z525OR_Patente = "";
			Z373OR_Kilometraje = 0;
			Z374OR_TipoOT = "";
			Z377OR_MontoTotal_MOM = 0;
			Z376OR_CodigoPos = "";
			Z378OR_Descripcion = "";
			Z379OR_CantidadPos = "";
			Z380OR_ValorUnitPos = "";
			Z381OR_MontoTotal_MODyP = 0;
			Z382OR_MontoRepServ = 0;
			Z383OR_MontoTotal_Lubricante = 0;
			Z384OR_CodigoLubricante = "";
			Z385OR_CantidadLubricante = 0;
			Z386OR_ValorLubricante = 0;
			Z387OR_MontoTotalExternos = 0;
			Z388OR_MontoTotalDescuentos = 0;
			Z389OR_TotalHorasVendidas = 0;
			Z390OR_NDocumentoVenta = 0;
			Z391OR_TipoDocumento = "";
			Z392OR_FechaDocumentoVenta = DateTime.MinValue;
			Z526OR_NombreCliente = "";
			Z527OR_PrimerApellido = "";
			Z528OR_SegundoApellido = "";
			Z529OR_NombreEmpresa = "";
			Z530OR_DireccionCompleta = "";
			Z531OR_CodigoPostal = "";
			Z532OR_Comuna = "";
			Z533OR_Localidad = "";
			Z394OR_Ciudad = "";
			Z534OR_Provincia = "";
			Z535OR_Pais = "";
			Z536OR_TelefonoFijoCliente = "";
			Z537OR_TelefonoMovilCliente = "";
			Z538OR_EmailCliente = "";
			Z539OR_RutCliente = "";
			Z540OR_AutorizacionTDP = "";
			Z395OR_RepuestosUtilizados = "";
			Z396OR_CantidadRepuestosUtilizados = "";
			Z397OR_ValorUnitarioRepuestos = "";
			Z398OR_TotalInsumosPanol = 0;
			Z563OR_NombreAsesor = "";
			Z564OR_NombreTecnico = "";
			Z980OR_Homologado = 0;
			Z1187OR_CargaFecha = DateTime.MinValue;
			Z1188OR_CargaHora = "";
		}

		/// <summary>
		/// Full reset for the header. The four key fields are set first and sent to the client,
		/// then all non-key fields are cleared through InitializeNonKey0C46.
		/// </summary>
		protected void InitAll0C46( )
		{
			// Unlike the other keys, A1tbCountry is not cleared: it is reset to the fixed "CL", so
			// a new record starts with that value in place.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A517OR_CodigoDealer = "";
			AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
			A360OR_NOrden = 0;
			// The order number key is reset to 0 and sent with 8 digits and 0 decimals.
			AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
			InitializeNonKey0C46( ) ;
		}

		/// <summary>
		/// Applies the header's insert-mode default. A980OR_Homologado takes the value held in
		/// i980OR_Homologado, and its flag is cleared so the default counts as a present value. It
		/// is the only header attribute given a default here.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A980OR_Homologado = i980OR_Homologado;
			n980OR_Homologado = false;
			AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
		}

		/// <summary>
		/// Clears the non-key fields of level 0C66 lines. Unlike the header, nothing is sent to the
		/// client and the n-flags stay false; the Z-prefixed copies are reset to the same empty
		/// values.
		/// </summary>
		protected void InitializeNonKey0C66( )
		{
			A567ORD_PosCodigo = "";
			n567ORD_PosCodigo = false;
			A568ORD_PosDescripcion = "";
			n568ORD_PosDescripcion = false;
			A569ORD_PosCantidad = 0;
			n569ORD_PosCantidad = false;
			A570ORD_PosValor = 0;
			n570ORD_PosValor = false;
			Z567ORD_PosCodigo = "";
			Z568ORD_PosDescripcion = "";
			Z569ORD_PosCantidad = 0;
			Z570ORD_PosValor = 0;
		}

		/// <summary>
		/// Resets the line-number key A566ORD_PosLinea to 0 before clearing the rest of the line,
		/// in the same key-then-non-key order as InitAll0C46.
		/// </summary>
		protected void InitAll0C66( )
		{
			A566ORD_PosLinea = 0;
			InitializeNonKey0C66( ) ;
		}

		/// <summary>
		/// Level 0C66 has no insert-mode defaults, so this body is empty.
		/// </summary>
		protected void StandaloneModalInsert0C66( )
		{
		}

		/// <summary>
		/// Clears the non-key fields of level 0C67 lines: code, quantity and value. It only changes
		/// memory, and leaves each n-flag false.
		/// </summary>
		protected void InitializeNonKey0C67( )
		{
			A572ORD_RepuestoCodigo = "";
			n572ORD_RepuestoCodigo = false;
			A573ORD_RepuestoCantidad = 0;
			n573ORD_RepuestoCantidad = false;
			A574ORD_RepuestoValor = 0;
			n574ORD_RepuestoValor = false;
			Z572ORD_RepuestoCodigo = "";
			Z573ORD_RepuestoCantidad = 0;
			Z574ORD_RepuestoValor = 0;
		}

		/// <summary>
		/// Resets the line-number key A571ORD_RepuestoLinea, then delegates the remaining fields to
		/// InitializeNonKey0C67.
		/// </summary>
		protected void InitAll0C67( )
		{
			A571ORD_RepuestoLinea = 0;
			InitializeNonKey0C67( ) ;
		}

		/// <summary>
		/// Level 0C67 defines no insert-mode defaults.
		/// </summary>
		protected void StandaloneModalInsert0C67( )
		{
		}

		/// <summary>
		/// Level 0C68 lines have a single non-key attribute. It is cleared along with its
		/// Z-prefixed copy, and its n-flag is left false.
		/// </summary>
		protected void InitializeNonKey0C68( )
		{
			A576ORD_TecnicoNombre = "";
			n576ORD_TecnicoNombre = false;
			Z576ORD_TecnicoNombre = "";
		}

		/// <summary>
		/// Resets the line-number key A575ORD_TecnicoLinea, then clears the single non-key field.
		/// </summary>
		protected void InitAll0C68( )
		{
			A575ORD_TecnicoLinea = 0;
			InitializeNonKey0C68( ) ;
		}

		/// <summary>
		/// Level 0C68 defines no insert-mode defaults.
		/// </summary>
		protected void StandaloneModalInsert0C68( )
		{
		}

		/// <summary>
		/// Registers the calendar and theme style sheets and each script listed in Form.Jscriptsrc.
		/// The theme sheet carries the cache-invalidation token as its query string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The current output state is saved first so that it can be restored after scripts are
			// registered for an SPA request.
			bool outputEnabled = isOutputEnabled( );
			// For SPA requests, output is turned on while the scripts are added. The check after
			// the loop turns it back off only when it was off on entry, so a request that began
			// with output on is left unchanged.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// idxLst counts from 1 up to Count inclusive. An empty Jscriptsrc collection skips the
			// loop, and no scripts are added.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each listed script is right-trimmed and added with a fixed literal query suffix
				// instead of the cache-invalidation token.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512260125293", true, true);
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

		/// <summary>
		/// Adds the page's scripts. The messages script carries the cache-invalidation token, the
		/// form's own script carries a fixed suffix, and the three DVelop scripts are added with no
		/// suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("renretia_ordenes_reparacion.js", "?202512260125294", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

		/// <summary>
		/// Restores the Enabled state of the level 0C66 line-number field from its stored default
		/// defedtORD_PosLinea_Enabled and sends it to the client. The last AssignProp argument is
		/// true only when bGXsfl_293_Refreshing is false.
		/// </summary>
		protected void init_level_properties66( )
		{
			edtORD_PosLinea_Enabled = defedtORD_PosLinea_Enabled;
			AssignProp("", false, edtORD_PosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosLinea_Enabled), 5, 0), !bGXsfl_293_Refreshing);
		}

		/// <summary>
		/// Same as init_level_properties66, but for the level 0C67 line-number field, tied to
		/// bGXsfl_304_Refreshing.
		/// </summary>
		protected void init_level_properties67( )
		{
			edtORD_RepuestoLinea_Enabled = defedtORD_RepuestoLinea_Enabled;
			AssignProp("", false, edtORD_RepuestoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0), !bGXsfl_304_Refreshing);
		}

		/// <summary>
		/// Same again for the level 0C68 line-number field, with the Enabled value taken from
		/// defedtORD_TecnicoLinea_Enabled and the last argument tied to bGXsfl_314_Refreshing.
		/// </summary>
		protected void init_level_properties68( )
		{
			edtORD_TecnicoLinea_Enabled = defedtORD_TecnicoLinea_Enabled;
			AssignProp("", false, edtORD_TecnicoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0), !bGXsfl_314_Refreshing);
		}
	}
}
