/*
 * Backs the form of a sales record keyed by four strings (A1tbCountry, A2VELRANEXGrupoID,
 * A325VV_CodigoDealer, A371VV_VIN): it validates fields, fetches a row by key, steps to the
 * neighbouring key, and turns the Enter and Delete actions into insert, update or delete calls.
 * Each method runs a numbered pr_default cursor and treats status 101 as "no row". It closes the
 * cursor before returning. The methods share form state: RcdFound48 records whether the last
 * lookup hit, AnyError and GX_FocusControl carry validation failures to the page, and Gx_mode
 * holds the current mode. getByPrimaryKey copies the key into the Z fields. btn_enter and
 * btn_delete later compare the key against that copy, so a fetch must come before them.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Mime;
using GeneXus.XMLSerializer;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the checks that reach outside the row's own columns. It confirms that the parent
		/// row for country and group ID exists, range-checks two dates and pattern-checks the
		/// email. Each failure adds a message, sets AnyError to 1 and moves focus to the offending
		/// field. Later checks still run, so one pass can report several errors.
		/// </summary>
		protected void CheckExtendedTable0F48 ()
		{
			// Clears the dirty marker, then sets Gx_BScreen to 1 and pushes it to the client
			// before the modal defaults in standaloneModal are applied.
			nIsDirty_48 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// Cursor 2 takes only the first two key parts; the result is used only through its
			// status, so no columns are read from it.
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Closed here whether or not the parent row was found, so the cursor is never left
			// open after the check.
			pr_default.close(2);
			// DateTime.MinValue counts as an empty date and is never range-checked. Otherwise time
			// of day is dropped before comparing with 1 Jan 1753: 31 Dec 1752 23:59 fails, while 1
			// Jan 1753 00:00 passes.
			if ( ! (DateTime.MinValue==A411VV_FechaVenta) && ( DateTimeUtil.ResetTime ( A411VV_FechaVenta ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Venta fuera de rango", "OutOfRange", 1, "VV_FECHAVENTA");
				AnyError = 1;
				GX_FocusControl = edtVV_FechaVenta_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( GxRegex.IsMatch(A353VV_EmailCliente,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A353VV_EmailCliente)) ) )
			{
				GX_msglist.addItem("El valor de Email Cliente no coincide con el patrón especificado", "OutOfRange", 1, "VV_EMAILCLIENTE");
				AnyError = 1;
				GX_FocusControl = edtVV_EmailCliente_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same empty-date rule and 1753 floor as the sale date, applied to the load date.
			if ( ! (DateTime.MinValue==A1181VV_CargaFecha) && ( DateTimeUtil.ResetTime ( A1181VV_CargaFecha ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "VV_CARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtVV_CargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Releases cursor 2, the cursor used by the extended-table check.
		/// </summary>
		protected void CloseExtendedTableCursors0F48 ()
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client request that validates a country and group ID pair. The parameters hide
		/// the fields of the same name, so the lookup uses the passed values, not the form's
		/// current ones.
		/// </summary>
		protected void gxLoad_17( string A1tbCountry ,
		                          string A2VELRANEXGrupoID )
		{
			// Cursor 4 is a separate lookup on the same pair as cursor 2. On a miss the same error
			// is queued as in the full check.
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// Writes the reply piece by piece: a hit gives "[[]]", and a miss inserts ",101"
			// before the closing bracket, giving "[[],101]".
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Probes only for existence of the full four-part key through cursor 5. It sets RcdFound48
		/// to 1 on a hit and 0 on a miss, and loads no columns.
		/// </summary>
		protected void GetKey0F48 ()
		{
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound48 = 1;
			}
			else
			{
				RcdFound48 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the whole row for the current four-part key from cursor 1 into the A fields. It
		/// mirrors each field to the client and snapshots the key into the Z fields. On a miss it
		/// clears the non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000F3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0F48( 16) ;
				RcdFound48 = 1;
				// Every value comes from element 0 of the cursor's output buffer. The non-key
				// columns each also take an n-prefixed companion from the same row; the four key
				// columns have none.
				A325VV_CodigoDealer = T000F3_A325VV_CodigoDealer[0];
				AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
				A371VV_VIN = T000F3_A371VV_VIN[0];
				AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
				A344VV_NombreEmpresa = T000F3_A344VV_NombreEmpresa[0];
				n344VV_NombreEmpresa = T000F3_n344VV_NombreEmpresa[0];
				AssignAttri("", false, "A344VV_NombreEmpresa", A344VV_NombreEmpresa);
				A326VV_NombreVELRANEX = T000F3_A326VV_NombreVELRANEX[0];
				n326VV_NombreVELRANEX = T000F3_n326VV_NombreVELRANEX[0];
				AssignAttri("", false, "A326VV_NombreVELRANEX", A326VV_NombreVELRANEX);
				A400VV_Condicion = T000F3_A400VV_Condicion[0];
				n400VV_Condicion = T000F3_n400VV_Condicion[0];
				AssignAttri("", false, "A400VV_Condicion", A400VV_Condicion);
				A372VV_Patente = T000F3_A372VV_Patente[0];
				n372VV_Patente = T000F3_n372VV_Patente[0];
				AssignAttri("", false, "A372VV_Patente", A372VV_Patente);
				A364VV_CodigoMarca = T000F3_A364VV_CodigoMarca[0];
				n364VV_CodigoMarca = T000F3_n364VV_CodigoMarca[0];
				AssignAttri("", false, "A364VV_CodigoMarca", A364VV_CodigoMarca);
				A363VV_NombreMarca = T000F3_A363VV_NombreMarca[0];
				n363VV_NombreMarca = T000F3_n363VV_NombreMarca[0];
				AssignAttri("", false, "A363VV_NombreMarca", A363VV_NombreMarca);
				A365VV_CodigoModelo = T000F3_A365VV_CodigoModelo[0];
				n365VV_CodigoModelo = T000F3_n365VV_CodigoModelo[0];
				AssignAttri("", false, "A365VV_CodigoModelo", A365VV_CodigoModelo);
				A366VV_NombreModelo = T000F3_A366VV_NombreModelo[0];
				n366VV_NombreModelo = T000F3_n366VV_NombreModelo[0];
				AssignAttri("", false, "A366VV_NombreModelo", A366VV_NombreModelo);
				A368VV_Version = T000F3_A368VV_Version[0];
				n368VV_Version = T000F3_n368VV_Version[0];
				AssignAttri("", false, "A368VV_Version", A368VV_Version);
				A369VV_NombreColor = T000F3_A369VV_NombreColor[0];
				n369VV_NombreColor = T000F3_n369VV_NombreColor[0];
				AssignAttri("", false, "A369VV_NombreColor", A369VV_NombreColor);
				A410VV_ValorVenta = T000F3_A410VV_ValorVenta[0];
				n410VV_ValorVenta = T000F3_n410VV_ValorVenta[0];
				// Sent as text with two decimals within a width of 12, so 1500.5 reaches the
				// client as "1500.50".
				AssignAttri("", false, "A410VV_ValorVenta", StringUtil.LTrimStr( A410VV_ValorVenta, 12, 2));
				A411VV_FechaVenta = T000F3_A411VV_FechaVenta[0];
				n411VV_FechaVenta = T000F3_n411VV_FechaVenta[0];
				// Formatted with a two-digit year ("99/99/99"), unlike the load date below, which
				// uses "99/99/9999".
				AssignAttri("", false, "A411VV_FechaVenta", context.localUtil.Format(A411VV_FechaVenta, "99/99/99"));
				A412VV_CodigoCotizacion = T000F3_A412VV_CodigoCotizacion[0];
				n412VV_CodigoCotizacion = T000F3_n412VV_CodigoCotizacion[0];
				AssignAttri("", false, "A412VV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A412VV_CodigoCotizacion), 10, 0));
				A341VV_NombreCliente = T000F3_A341VV_NombreCliente[0];
				n341VV_NombreCliente = T000F3_n341VV_NombreCliente[0];
				AssignAttri("", false, "A341VV_NombreCliente", A341VV_NombreCliente);
				A342VV_PrimerApellido = T000F3_A342VV_PrimerApellido[0];
				n342VV_PrimerApellido = T000F3_n342VV_PrimerApellido[0];
				AssignAttri("", false, "A342VV_PrimerApellido", A342VV_PrimerApellido);
				A343VV_SegundoApellido = T000F3_A343VV_SegundoApellido[0];
				n343VV_SegundoApellido = T000F3_n343VV_SegundoApellido[0];
				AssignAttri("", false, "A343VV_SegundoApellido", A343VV_SegundoApellido);
				A414VV_NombreCEmpresa = T000F3_A414VV_NombreCEmpresa[0];
				n414VV_NombreCEmpresa = T000F3_n414VV_NombreCEmpresa[0];
				AssignAttri("", false, "A414VV_NombreCEmpresa", A414VV_NombreCEmpresa);
				A345VV_DireccionCompleta = T000F3_A345VV_DireccionCompleta[0];
				n345VV_DireccionCompleta = T000F3_n345VV_DireccionCompleta[0];
				AssignAttri("", false, "A345VV_DireccionCompleta", A345VV_DireccionCompleta);
				A393VV_CodigoPostal = T000F3_A393VV_CodigoPostal[0];
				n393VV_CodigoPostal = T000F3_n393VV_CodigoPostal[0];
				// Numeric columns go to the client as trimmed integers, with widths 10, 7, 5 and 1
				// for the quotation code, postal code, comuna and homologado fields.
				AssignAttri("", false, "A393VV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A393VV_CodigoPostal), 7, 0));
				A347VV_Comuna = T000F3_A347VV_Comuna[0];
				n347VV_Comuna = T000F3_n347VV_Comuna[0];
				AssignAttri("", false, "A347VV_Comuna", StringUtil.LTrimStr( (decimal)(A347VV_Comuna), 5, 0));
				A348VV_Localidad = T000F3_A348VV_Localidad[0];
				n348VV_Localidad = T000F3_n348VV_Localidad[0];
				AssignAttri("", false, "A348VV_Localidad", A348VV_Localidad);
				A349VV_Provincia = T000F3_A349VV_Provincia[0];
				n349VV_Provincia = T000F3_n349VV_Provincia[0];
				AssignAttri("", false, "A349VV_Provincia", A349VV_Provincia);
				A350VV_Pais = T000F3_A350VV_Pais[0];
				n350VV_Pais = T000F3_n350VV_Pais[0];
				AssignAttri("", false, "A350VV_Pais", A350VV_Pais);
				A351VV_TelefonoFijoCliente = T000F3_A351VV_TelefonoFijoCliente[0];
				n351VV_TelefonoFijoCliente = T000F3_n351VV_TelefonoFijoCliente[0];
				AssignAttri("", false, "A351VV_TelefonoFijoCliente", A351VV_TelefonoFijoCliente);
				A352VV_TelefonoMovilCliente = T000F3_A352VV_TelefonoMovilCliente[0];
				n352VV_TelefonoMovilCliente = T000F3_n352VV_TelefonoMovilCliente[0];
				AssignAttri("", false, "A352VV_TelefonoMovilCliente", A352VV_TelefonoMovilCliente);
				A353VV_EmailCliente = T000F3_A353VV_EmailCliente[0];
				n353VV_EmailCliente = T000F3_n353VV_EmailCliente[0];
				AssignAttri("", false, "A353VV_EmailCliente", A353VV_EmailCliente);
				A354VV_RutCliente = T000F3_A354VV_RutCliente[0];
				n354VV_RutCliente = T000F3_n354VV_RutCliente[0];
				AssignAttri("", false, "A354VV_RutCliente", A354VV_RutCliente);
				A355VV_AutorizacionTDP = T000F3_A355VV_AutorizacionTDP[0];
				n355VV_AutorizacionTDP = T000F3_n355VV_AutorizacionTDP[0];
				AssignAttri("", false, "A355VV_AutorizacionTDP", A355VV_AutorizacionTDP);
				A415VV_DocumentoVenta = T000F3_A415VV_DocumentoVenta[0];
				n415VV_DocumentoVenta = T000F3_n415VV_DocumentoVenta[0];
				AssignAttri("", false, "A415VV_DocumentoVenta", A415VV_DocumentoVenta);
				A1181VV_CargaFecha = T000F3_A1181VV_CargaFecha[0];
				n1181VV_CargaFecha = T000F3_n1181VV_CargaFecha[0];
				AssignAttri("", false, "A1181VV_CargaFecha", context.localUtil.Format(A1181VV_CargaFecha, "99/99/9999"));
				A1182VV_CargaHora = T000F3_A1182VV_CargaHora[0];
				n1182VV_CargaHora = T000F3_n1182VV_CargaHora[0];
				AssignAttri("", false, "A1182VV_CargaHora", A1182VV_CargaHora);
				A1183VV_Homologado = T000F3_A1183VV_Homologado[0];
				n1183VV_Homologado = T000F3_n1183VV_Homologado[0];
				AssignAttri("", false, "A1183VV_Homologado", StringUtil.Str( (decimal)(A1183VV_Homologado), 1, 0));
				A1tbCountry = T000F3_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000F3_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// This key snapshot is what btn_enter and btn_delete compare against. If the user
				// edits any key part after this fetch, those methods refuse to update or delete.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z325VV_CodigoDealer = A325VV_CodigoDealer;
				Z371VV_VIN = A371VV_VIN;
				// Load0F48 runs in display mode "DSP", and the caller's mode is restored after it
				// whether or not Load0F48 reports an error.
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0F48( ) ;
				// An error during the load downgrades the hit to a miss and blanks the non-key
				// fields, so the form shows no half-loaded row.
				if ( AnyError == 1 )
				{
					RcdFound48 = 0;
					InitializeNonKey0F48( ) ;
				}
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are cleared and the modal defaults are applied
				// under "DSP" as well, then the previous mode comes back.
				RcdFound48 = 0;
				InitializeNonKey0F48( ) ;
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs the cheap key probe and then the full fetch. getByPrimaryKey sets RcdFound48 again
		/// from its own cursor, so the final value comes from cursor 1.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0F48( ) ;
			if ( RcdFound48 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next key after the current one through cursor 6. Rows whose (country, group,
		/// dealer, VIN) tuple compares lower field by field are skipped, and the first row that
		/// compares strictly greater is taken. The &amp;&amp; inside each clause binds tighter than
		/// ||, so each clause is one level of that tuple comparison.
		/// </summary>
		protected void move_next( )
		{
			RcdFound48 = 0;
			/* Using cursor T000F8 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Example with current key (CL, G1, D1, V5): (CL, G1, D1, V3) is lower on VIN and
				// skipped, (CL, G1, D2, V1) is greater on dealer and is taken. A row equal to the
				// current key ends the loop but fails the next test.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A325VV_CodigoDealer[0], A325VV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000F8_A325VV_CodigoDealer[0], A325VV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A371VV_VIN[0], A371VV_VIN) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A325VV_CodigoDealer[0], A325VV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000F8_A325VV_CodigoDealer[0], A325VV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000F8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F8_A371VV_VIN[0], A371VV_VIN) > 0 ) ) )
				{
					// Only the four key fields are copied. The caller must fetch the rest, for
					// example through getByPrimaryKey.
					A1tbCountry = T000F8_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000F8_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A325VV_CodigoDealer = T000F8_A325VV_CodigoDealer[0];
					AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
					A371VV_VIN = T000F8_A371VV_VIN[0];
					AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
					RcdFound48 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next on cursor 7: rows comparing greater than the current key are
		/// skipped, and the first one strictly lower becomes the new key with RcdFound48 set to 1.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound48 = 0;
			/* Using cursor T000F9 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A325VV_CodigoDealer[0], A325VV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000F9_A325VV_CodigoDealer[0], A325VV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A371VV_VIN[0], A371VV_VIN) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A325VV_CodigoDealer[0], A325VV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000F9_A325VV_CodigoDealer[0], A325VV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000F9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000F9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F9_A371VV_VIN[0], A371VV_VIN) < 0 ) ) )
				{
					A1tbCountry = T000F9_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000F9_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A325VV_CodigoDealer = T000F9_A325VV_CodigoDealer[0];
					AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
					A371VV_VIN = T000F9_A371VV_VIN[0];
					AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
					RcdFound48 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles Enter. Insert mode always inserts; otherwise the result of GetKey0F48 and the Z
		/// snapshot together decide between update, delete, insert or an error.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0F48( ) ;
			// In insert mode the key probe's result is not consulted. A failed insert clears the
			// focus control instead of pointing it at the key field.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0F48( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound48 == 1 )
				{
					// The row exists but a key field no longer matches the fetched snapshot. The
					// old key is put back and GXM_getbeforeupd is reported, so a changed key never
					// updates or deletes the row that was fetched.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A325VV_CodigoDealer, Z325VV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A371VV_VIN, Z371VV_VIN) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A325VV_CodigoDealer = Z325VV_CodigoDealer;
						AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
						A371VV_VIN = Z371VV_VIN;
						AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update0F48( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row has this key. A key that differs from the snapshot is taken as a new
					// record and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A325VV_CodigoDealer, Z325VV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A371VV_VIN, Z371VV_VIN) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0F48( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged from the fetch but the row has vanished. In update
						// mode this is reported as GXM_recdeleted; in any other mode the record is
						// inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0F48( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch. A successful update or delete sets nUserReturn to 1, but an
			// insert does not.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Handles Delete without probing the database itself. It deletes only when all four key
		/// fields still equal the Z snapshot from the last fetch; otherwise it restores that key
		/// and reports GXM_getbeforedlt.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A325VV_CodigoDealer, Z325VV_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A371VV_VIN, Z371VV_VIN) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A325VV_CodigoDealer = Z325VV_CodigoDealer;
				AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
				A371VV_VIN = Z371VV_VIN;
				AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

	}

}
