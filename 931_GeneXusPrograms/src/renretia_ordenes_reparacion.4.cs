/*
 * Loads one repair-order row, identified by country, group ID, dealer code and order number, into
 * the page's attribute fields and checks it before it is saved. Load0C46 runs cursor 9 and, when a
 * row comes back, copies each column and its null flag into the A/n fields and pushes a text form
 * of each to the client through AssignAttri. CheckExtendedTable0C46 confirms that the parent
 * country/group row exists through cursor 8 and checks three dates and the email field. gxLoad_19
 * repeats that parent lookup on cursor 10 and writes a small bracketed status response, while
 * GetKey0C46 only records in RcdFound46 whether the full key exists. All of them share the
 * pr_default cursors, the AnyError flag and GX_FocusControl.
 */
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacion : GXDataArea,
										  System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row whose four key fields are already set in A1tbCountry, A2VELRANEXGrupoID,
		/// A517OR_CodigoDealer and A360OR_NOrden, so those fields must be filled before the call.
		/// </summary>
		protected void Load0C46( )
		{
			/* Using cursor T000C11 */
			pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
			// A status of 101 is treated as no row; any other status takes the copy branch, so
			// RcdFound46 is left unchanged when nothing is found.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound46 = 1;
				// Each column comes as a pair: the value goes into the A-prefixed field and its
				// null indicator into the matching n-prefixed field, read from element 0 of the
				// cursor buffers.
				A361OR_CodigoTaller = T000C11_A361OR_CodigoTaller[0];
				n361OR_CodigoTaller = T000C11_n361OR_CodigoTaller[0];
				// Numeric fields are sent as left-trimmed text with a fixed length and decimal
				// count; here 6 digits and no decimals, so 1234 is sent as "1234".
				AssignAttri("", false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
				A362OR_NombreTaller = T000C11_A362OR_NombreTaller[0];
				n362OR_NombreTaller = T000C11_n362OR_NombreTaller[0];
				AssignAttri("", false, "A362OR_NombreTaller", A362OR_NombreTaller);
				A518OR_CodigoMarca = T000C11_A518OR_CodigoMarca[0];
				n518OR_CodigoMarca = T000C11_n518OR_CodigoMarca[0];
				AssignAttri("", false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
				A519OR_NombreMarca = T000C11_A519OR_NombreMarca[0];
				n519OR_NombreMarca = T000C11_n519OR_NombreMarca[0];
				AssignAttri("", false, "A519OR_NombreMarca", A519OR_NombreMarca);
				A520OR_CodigoModelo = T000C11_A520OR_CodigoModelo[0];
				n520OR_CodigoModelo = T000C11_n520OR_CodigoModelo[0];
				AssignAttri("", false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
				A521OR_NombreModelo = T000C11_A521OR_NombreModelo[0];
				n521OR_NombreModelo = T000C11_n521OR_NombreModelo[0];
				AssignAttri("", false, "A521OR_NombreModelo", A521OR_NombreModelo);
				A367OR_CodigoVersion = T000C11_A367OR_CodigoVersion[0];
				n367OR_CodigoVersion = T000C11_n367OR_CodigoVersion[0];
				AssignAttri("", false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
				A522OR_Version = T000C11_A522OR_Version[0];
				n522OR_Version = T000C11_n522OR_Version[0];
				AssignAttri("", false, "A522OR_Version", A522OR_Version);
				A523OR_NombreColor = T000C11_A523OR_NombreColor[0];
				n523OR_NombreColor = T000C11_n523OR_NombreColor[0];
				AssignAttri("", false, "A523OR_NombreColor", A523OR_NombreColor);
				A370OR_FechaIngreso = T000C11_A370OR_FechaIngreso[0];
				n370OR_FechaIngreso = T000C11_n370OR_FechaIngreso[0];
				// Dates from this row are shown with a two-digit year picture, unlike the carga
				// date further down, which uses a four-digit year.
				AssignAttri("", false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
				A524OR_VIN = T000C11_A524OR_VIN[0];
				n524OR_VIN = T000C11_n524OR_VIN[0];
				AssignAttri("", false, "A524OR_VIN", A524OR_VIN);
				A525OR_Patente = T000C11_A525OR_Patente[0];
				n525OR_Patente = T000C11_n525OR_Patente[0];
				AssignAttri("", false, "A525OR_Patente", A525OR_Patente);
				A373OR_Kilometraje = T000C11_A373OR_Kilometraje[0];
				n373OR_Kilometraje = T000C11_n373OR_Kilometraje[0];
				AssignAttri("", false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
				A374OR_TipoOT = T000C11_A374OR_TipoOT[0];
				n374OR_TipoOT = T000C11_n374OR_TipoOT[0];
				AssignAttri("", false, "A374OR_TipoOT", A374OR_TipoOT);
				A377OR_MontoTotal_MOM = T000C11_A377OR_MontoTotal_MOM[0];
				n377OR_MontoTotal_MOM = T000C11_n377OR_MontoTotal_MOM[0];
				// Money amounts use 12 digits with 2 decimals; for example, 1500.5 is sent as
				// "1500.50".
				AssignAttri("", false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
				A376OR_CodigoPos = T000C11_A376OR_CodigoPos[0];
				n376OR_CodigoPos = T000C11_n376OR_CodigoPos[0];
				AssignAttri("", false, "A376OR_CodigoPos", A376OR_CodigoPos);
				A378OR_Descripcion = T000C11_A378OR_Descripcion[0];
				n378OR_Descripcion = T000C11_n378OR_Descripcion[0];
				AssignAttri("", false, "A378OR_Descripcion", A378OR_Descripcion);
				A379OR_CantidadPos = T000C11_A379OR_CantidadPos[0];
				n379OR_CantidadPos = T000C11_n379OR_CantidadPos[0];
				AssignAttri("", false, "A379OR_CantidadPos", A379OR_CantidadPos);
				A380OR_ValorUnitPos = T000C11_A380OR_ValorUnitPos[0];
				n380OR_ValorUnitPos = T000C11_n380OR_ValorUnitPos[0];
				AssignAttri("", false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
				A381OR_MontoTotal_MODyP = T000C11_A381OR_MontoTotal_MODyP[0];
				n381OR_MontoTotal_MODyP = T000C11_n381OR_MontoTotal_MODyP[0];
				AssignAttri("", false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
				A382OR_MontoRepServ = T000C11_A382OR_MontoRepServ[0];
				n382OR_MontoRepServ = T000C11_n382OR_MontoRepServ[0];
				AssignAttri("", false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
				A383OR_MontoTotal_Lubricante = T000C11_A383OR_MontoTotal_Lubricante[0];
				n383OR_MontoTotal_Lubricante = T000C11_n383OR_MontoTotal_Lubricante[0];
				AssignAttri("", false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
				A384OR_CodigoLubricante = T000C11_A384OR_CodigoLubricante[0];
				n384OR_CodigoLubricante = T000C11_n384OR_CodigoLubricante[0];
				AssignAttri("", false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
				A385OR_CantidadLubricante = T000C11_A385OR_CantidadLubricante[0];
				n385OR_CantidadLubricante = T000C11_n385OR_CantidadLubricante[0];
				// Lubricant quantity uses a narrower picture of 7 digits with 2 decimals, so
				// larger values do not fit this display format.
				AssignAttri("", false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
				A386OR_ValorLubricante = T000C11_A386OR_ValorLubricante[0];
				n386OR_ValorLubricante = T000C11_n386OR_ValorLubricante[0];
				AssignAttri("", false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
				A387OR_MontoTotalExternos = T000C11_A387OR_MontoTotalExternos[0];
				n387OR_MontoTotalExternos = T000C11_n387OR_MontoTotalExternos[0];
				AssignAttri("", false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
				A388OR_MontoTotalDescuentos = T000C11_A388OR_MontoTotalDescuentos[0];
				n388OR_MontoTotalDescuentos = T000C11_n388OR_MontoTotalDescuentos[0];
				AssignAttri("", false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
				A389OR_TotalHorasVendidas = T000C11_A389OR_TotalHorasVendidas[0];
				n389OR_TotalHorasVendidas = T000C11_n389OR_TotalHorasVendidas[0];
				// Hours sold use 10 digits with 2 decimals.
				AssignAttri("", false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
				A390OR_NDocumentoVenta = T000C11_A390OR_NDocumentoVenta[0];
				n390OR_NDocumentoVenta = T000C11_n390OR_NDocumentoVenta[0];
				AssignAttri("", false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
				A391OR_TipoDocumento = T000C11_A391OR_TipoDocumento[0];
				n391OR_TipoDocumento = T000C11_n391OR_TipoDocumento[0];
				AssignAttri("", false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
				A392OR_FechaDocumentoVenta = T000C11_A392OR_FechaDocumentoVenta[0];
				n392OR_FechaDocumentoVenta = T000C11_n392OR_FechaDocumentoVenta[0];
				AssignAttri("", false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
				A526OR_NombreCliente = T000C11_A526OR_NombreCliente[0];
				n526OR_NombreCliente = T000C11_n526OR_NombreCliente[0];
				AssignAttri("", false, "A526OR_NombreCliente", A526OR_NombreCliente);
				A527OR_PrimerApellido = T000C11_A527OR_PrimerApellido[0];
				n527OR_PrimerApellido = T000C11_n527OR_PrimerApellido[0];
				AssignAttri("", false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
				A528OR_SegundoApellido = T000C11_A528OR_SegundoApellido[0];
				n528OR_SegundoApellido = T000C11_n528OR_SegundoApellido[0];
				AssignAttri("", false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
				A529OR_NombreEmpresa = T000C11_A529OR_NombreEmpresa[0];
				n529OR_NombreEmpresa = T000C11_n529OR_NombreEmpresa[0];
				AssignAttri("", false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
				A530OR_DireccionCompleta = T000C11_A530OR_DireccionCompleta[0];
				n530OR_DireccionCompleta = T000C11_n530OR_DireccionCompleta[0];
				AssignAttri("", false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
				A531OR_CodigoPostal = T000C11_A531OR_CodigoPostal[0];
				n531OR_CodigoPostal = T000C11_n531OR_CodigoPostal[0];
				AssignAttri("", false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
				A532OR_Comuna = T000C11_A532OR_Comuna[0];
				n532OR_Comuna = T000C11_n532OR_Comuna[0];
				AssignAttri("", false, "A532OR_Comuna", A532OR_Comuna);
				A533OR_Localidad = T000C11_A533OR_Localidad[0];
				n533OR_Localidad = T000C11_n533OR_Localidad[0];
				AssignAttri("", false, "A533OR_Localidad", A533OR_Localidad);
				A394OR_Ciudad = T000C11_A394OR_Ciudad[0];
				n394OR_Ciudad = T000C11_n394OR_Ciudad[0];
				AssignAttri("", false, "A394OR_Ciudad", A394OR_Ciudad);
				A534OR_Provincia = T000C11_A534OR_Provincia[0];
				n534OR_Provincia = T000C11_n534OR_Provincia[0];
				AssignAttri("", false, "A534OR_Provincia", A534OR_Provincia);
				A535OR_Pais = T000C11_A535OR_Pais[0];
				n535OR_Pais = T000C11_n535OR_Pais[0];
				AssignAttri("", false, "A535OR_Pais", A535OR_Pais);
				A536OR_TelefonoFijoCliente = T000C11_A536OR_TelefonoFijoCliente[0];
				n536OR_TelefonoFijoCliente = T000C11_n536OR_TelefonoFijoCliente[0];
				AssignAttri("", false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
				A537OR_TelefonoMovilCliente = T000C11_A537OR_TelefonoMovilCliente[0];
				n537OR_TelefonoMovilCliente = T000C11_n537OR_TelefonoMovilCliente[0];
				AssignAttri("", false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
				A538OR_EmailCliente = T000C11_A538OR_EmailCliente[0];
				n538OR_EmailCliente = T000C11_n538OR_EmailCliente[0];
				AssignAttri("", false, "A538OR_EmailCliente", A538OR_EmailCliente);
				A539OR_RutCliente = T000C11_A539OR_RutCliente[0];
				n539OR_RutCliente = T000C11_n539OR_RutCliente[0];
				AssignAttri("", false, "A539OR_RutCliente", A539OR_RutCliente);
				A540OR_AutorizacionTDP = T000C11_A540OR_AutorizacionTDP[0];
				n540OR_AutorizacionTDP = T000C11_n540OR_AutorizacionTDP[0];
				AssignAttri("", false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
				A395OR_RepuestosUtilizados = T000C11_A395OR_RepuestosUtilizados[0];
				n395OR_RepuestosUtilizados = T000C11_n395OR_RepuestosUtilizados[0];
				AssignAttri("", false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
				A396OR_CantidadRepuestosUtilizados = T000C11_A396OR_CantidadRepuestosUtilizados[0];
				n396OR_CantidadRepuestosUtilizados = T000C11_n396OR_CantidadRepuestosUtilizados[0];
				AssignAttri("", false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
				A397OR_ValorUnitarioRepuestos = T000C11_A397OR_ValorUnitarioRepuestos[0];
				n397OR_ValorUnitarioRepuestos = T000C11_n397OR_ValorUnitarioRepuestos[0];
				AssignAttri("", false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
				A398OR_TotalInsumosPanol = T000C11_A398OR_TotalInsumosPanol[0];
				n398OR_TotalInsumosPanol = T000C11_n398OR_TotalInsumosPanol[0];
				AssignAttri("", false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
				A563OR_NombreAsesor = T000C11_A563OR_NombreAsesor[0];
				n563OR_NombreAsesor = T000C11_n563OR_NombreAsesor[0];
				AssignAttri("", false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
				A564OR_NombreTecnico = T000C11_A564OR_NombreTecnico[0];
				n564OR_NombreTecnico = T000C11_n564OR_NombreTecnico[0];
				AssignAttri("", false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
				A980OR_Homologado = T000C11_A980OR_Homologado[0];
				n980OR_Homologado = T000C11_n980OR_Homologado[0];
				// Uses Str with one digit and no decimals, so this flag is sent as a single
				// character rather than a trimmed number.
				AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
				A1187OR_CargaFecha = T000C11_A1187OR_CargaFecha[0];
				n1187OR_CargaFecha = T000C11_n1187OR_CargaFecha[0];
				// Uses a four-digit year picture, unlike the other two dates.
				AssignAttri("", false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
				A1188OR_CargaHora = T000C11_A1188OR_CargaHora[0];
				n1188OR_CargaHora = T000C11_n1188OR_CargaHora[0];
				AssignAttri("", false, "A1188OR_CargaHora", A1188OR_CargaHora);
				// Runs only when a row was found, after every field has been copied.
				ZM0C46( -18) ;
			}
			// The cursor is closed on both paths before the post-load step runs.
			pr_default.close(9);
			// The method being called is empty, so at present nothing happens after the load.
			OnLoadActions0C46( ) ;
		}

		protected void OnLoadActions0C46( )
		{
		}

		/// <summary>
		/// Validates the current record against related data and field rules. Failures are
		/// collected, not returned: each one adds a message, sets AnyError to 1 and moves focus,
		/// and checking goes on, so one call can report several errors.
		/// </summary>
		protected void CheckExtendedTable0C46( )
		{
			// Clears the dirty flag and sets Gx_BScreen to 1 before any check, and sends that
			// value to the client.
			nIsDirty_46 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000C12 */
			pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				// The message is tied to the group ID control, but focus goes to the country
				// field.
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(8);
			// An empty date (DateTime.MinValue) is allowed. Otherwise the time part is dropped and
			// the date must be on or after 1753-01-01: 1752-12-31 fails, while 1753-01-01 at 10:00
			// passes because its time is reset first.
			if ( ! ( (DateTime.MinValue==A370OR_FechaIngreso) || ( DateTimeUtil.ResetTime ( A370OR_FechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Ingreso fuera de rango", "OutOfRange", 1, "OR_FECHAINGRESO");
				AnyError = 1;
				GX_FocusControl = edtOR_FechaIngreso_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A392OR_FechaDocumentoVenta) || ( DateTimeUtil.ResetTime ( A392OR_FechaDocumentoVenta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Documento Venta fuera de rango", "OutOfRange", 1, "OR_FECHADOCUMENTOVENTA");
				AnyError = 1;
				GX_FocusControl = edtOR_FechaDocumentoVenta_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( GxRegex.IsMatch(A538OR_EmailCliente,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A538OR_EmailCliente)) ) )
			{
				GX_msglist.addItem("El valor de Email Cliente no coincide con el patrón especificado", "OutOfRange", 1, "OR_EMAILCLIENTE");
				AnyError = 1;
				GX_FocusControl = edtOR_EmailCliente_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Applies the same empty-or-from-1753 rule as the other two dates.
			if ( ! ( (DateTime.MinValue==A1187OR_CargaFecha) || ( DateTimeUtil.ResetTime ( A1187OR_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "OR_CARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtOR_CargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 8, the parent lookup used in CheckExtendedTable0C46.
		/// </summary>
		protected void CloseExtendedTableCursors0C46( )
		{
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// The parameters hide the fields of the same name, so the lookup uses the values passed
		/// in, not the record's own fields. A missing parent also sets AnyError and focus, as in
		/// CheckExtendedTable0C46.
		/// </summary>
		protected void gxLoad_19( string A1tbCountry ,
								  string A2VELRANEXGrupoID )
		{
			/* Using cursor T000C13 */
			pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Writes the response body piece by piece after the HTML headers are set.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Traced output: a row found gives "[[", "]", "]" = "[[]]"; no row gives "[[", "]",
			// ",", "101", "]" = "[[],101]".
			AddString( "[[") ;
			AddString( "]") ;
			// Checks the status again here, so this must come before the cursor is closed below.
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ",") ;
				AddString( "101" ) ;
			}
			AddString( "]") ;
			// Closes the cursor only after the response is written, since the status is read twice
			// above.
			pr_default.close(10);
		}

		/// <summary>
		/// Checks whether the full four-part key exists. Unlike Load0C46, it copies no columns and
		/// sets RcdFound46 on both paths.
		/// </summary>
		protected void GetKey0C46( )
		{
			/* Using cursor T000C14 */
			pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
			if ( (pr_default.getStatus(11) != 101) )
			{
				// Set to 1 for any status other than 101.
				RcdFound46 = 1;
			}
			else
			{
				// Reset to 0 so that a found flag from an earlier call is not carried over.
				RcdFound46 = 0;
			}
			pr_default.close(11);
		}

	}
}
