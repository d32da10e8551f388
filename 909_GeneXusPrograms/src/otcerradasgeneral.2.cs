/*
 * Runs one request cycle of a web component that shows the fields of a single record. PA932
 * prepares the session cookie and the controls once. START932 resets the render flags and, when
 * sPrefix is empty, adds page metadata. EVT932 decodes the posted event name and dispatches it.
 * WE932 then refreshes the data and closes the form. Refresh goes through RF932, which runs cursor
 * 0 keyed by four attributes, copies each column and its null flag into the A fields, sends each
 * value to the client with AssignAttri, and raises the Load event E12932 for every row.
 */
using GeneXus.Programs.Common;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class otcerradasgeneral : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Resets the load, start and end markers and wbErr before any event handling reads them,
		/// so each request starts unerrored.
		/// </summary>
		protected void START932( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Metadata, the context resets and the direct read of _EventName happen only when
			// sPrefix is empty; with a prefix, these are left to the surrounding page.
			if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
					}
					Form.Meta.addItem("description", "OTCerradas General", 0) ;
				}
				// Clears the redirect location, user-return flag and handled flag, so that EVT932
				// treats the request as not yet handled.
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
				context.wbHandled = 0 ;
				if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			// STRUP930 runs only while nDoneStart is 0, and only when sPrefix is empty or nDraw is
			// 1.
			if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP930 ();
				}
			}
		}

		/// <summary>
		/// START932 must run first: it resets wbErr and context.wbHandled, which EVT932 tests
		/// before it dispatches anything.
		/// </summary>
		protected void WS932( )
		{
			START932 ();
			EVT932 ();
		}

		/// <summary>
		/// Dispatches the posted event to its handler, or to none if the name is not one of RFR,
		/// START, LOAD, ENTER or LSCR.
		/// </summary>
		protected void EVT932( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events are processed only for POST requests on a component that was not just
			// created, and only if sPrefix is empty or appears in the event name (StringSearch
			// gives a 1-based position, so 0 means not found).
			if ( ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ( ! wbErr ) )
				{
					// A handled flag of 1, set by an earlier handler in the same request, skips
					// all dispatch here.
					if ( context.wbHandled == 0 )
					{
						if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
						{
							// Only the top-level case reads sEvt from the request; with a
							// non-empty prefix, sEvt keeps whatever value it already holds.
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character is the event type and is cut off. For example,
							// "ERFR." gives type "E" and leaves "RFR."; the trailing "." is then
							// checked and stripped to give "RFR".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// With a prefix, STRUP930 has not been run by START932, so
										// each branch runs it here before handling the event if
										// nDoneStart is still 0.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP930 ();
										}
										// A pending redirect or user return makes the branch skip
										// its handler and leaves wbHandled unchanged.
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP930 ();
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												// START runs the user event E11932 after the
												// dynamic-load hook, and only when wbErr is false.
												E11932 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP930 ();
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												// LOAD runs the same user event E12932 that RF932
												// raises for each fetched row.
												E12932 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP930 ();
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												if ( ! wbErr )
												{
													// ENTER clears Rfr0gs; WE932 sets it back to true
													// before it refreshes.
													Rfr0gs = false;
													dynload_actions( ) ;
												}
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP930 ();
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
										// LSCR calls the hook once more, outside the redirect and
										// error checks.
										dynload_actions( ) ;
									}
								}
							}
							// Any non-empty event name marks the request as handled, whether or
							// not it matched a branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks for a redirect both before and after Refresh, so the form is never closed after a
		/// redirect has been issued.
		/// </summary>
		protected void WE932( )
		{
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			Rfr0gs = true;
			Refresh();
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			RenderHtmlCloseForm932( ) ;
		}

		/// <summary>
		/// Runs its body once per instance; nDonePA set to 1 blocks repeat calls.
		/// </summary>
		protected void PA932( )
		{
			if ( nDonePA == 0 )
			{
				// An embedded component (non-empty sPrefix) initializes its properties here.
				if ( GeneXus.Utils.StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
				{
					// If the session cookie is missing or blank, it is created holding the
					// encryption key encrypted with the server key, with no expiry date
					// (DateTime.MinValue) and the secure flag taken from the current connection.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				// Decrypting the cookie with the same server key yields GXKey; when the cookie was
				// just set above, this is the encryption key itself.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Saves the current JS-output state; for SPA requests, output is switched off
				// during init_web_controls and switched back on only if it was on before.
				toggleJsOutput = isJsOutputEnabled( );
				if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty hook, called by each event branch and by clear_multi_value_controls.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Does anything only for Ajax requests, where it runs the hook and resets the formulas
		/// before a refresh.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Integrity hashes are sent before the data is rendered; footer hashes are sent only in
		/// full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF932( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV14Pgmname = "OTCerradasGeneral";
			// Resets the context error code at the start of each refresh.
			context.Gx_err = 0;
		}

		protected void RF932( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// The refreshing flag is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Nothing is fetched or rendered if a redirect or user return is pending; in that case
			// WB930 is also skipped.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Using cursor H00932 */
				pr_default.execute(0, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
				// Reads rows until the cursor status is 101, which ends the loop.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each column is copied together with its n-prefixed null flag, then sent to
					// the client as a formatted string.
					A1452OTC_Homologado = H00932_A1452OTC_Homologado[0];
					n1452OTC_Homologado = H00932_n1452OTC_Homologado[0];
					// The numeric value is cast to decimal and formatted with length 1 and no
					// decimals.
					AssignAttri(sPrefix, false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
					A1451OTC_TipoFacturacion = H00932_A1451OTC_TipoFacturacion[0];
					n1451OTC_TipoFacturacion = H00932_n1451OTC_TipoFacturacion[0];
					AssignAttri(sPrefix, false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
					A1450OTC_SeccionBase = H00932_A1450OTC_SeccionBase[0];
					n1450OTC_SeccionBase = H00932_n1450OTC_SeccionBase[0];
					AssignAttri(sPrefix, false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
					A1449OTC_UploadHora = H00932_A1449OTC_UploadHora[0];
					n1449OTC_UploadHora = H00932_n1449OTC_UploadHora[0];
					AssignAttri(sPrefix, false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
					A1448OTC_UploadFecha = H00932_A1448OTC_UploadFecha[0];
					n1448OTC_UploadFecha = H00932_n1448OTC_UploadFecha[0];
					// Dates are formatted with the picture "99/99/9999".
					AssignAttri(sPrefix, false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
					A1447OTC_TotalBruto = H00932_A1447OTC_TotalBruto[0];
					n1447OTC_TotalBruto = H00932_n1447OTC_TotalBruto[0];
					// Amounts are formatted with length 12 and 2 decimals, with leading spaces
					// trimmed; for example, 1234.5 becomes "1234.50".
					AssignAttri(sPrefix, false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
					A1446OTC_TotalNeto = H00932_A1446OTC_TotalNeto[0];
					n1446OTC_TotalNeto = H00932_n1446OTC_TotalNeto[0];
					AssignAttri(sPrefix, false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
					A1445OTC_TotalDescuento = H00932_A1445OTC_TotalDescuento[0];
					n1445OTC_TotalDescuento = H00932_n1445OTC_TotalDescuento[0];
					AssignAttri(sPrefix, false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
					A1444OTC_TotalAdicional = H00932_A1444OTC_TotalAdicional[0];
					n1444OTC_TotalAdicional = H00932_n1444OTC_TotalAdicional[0];
					AssignAttri(sPrefix, false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
					A1443OTC_TotalLubricante = H00932_A1443OTC_TotalLubricante[0];
					n1443OTC_TotalLubricante = H00932_n1443OTC_TotalLubricante[0];
					AssignAttri(sPrefix, false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
					A1442OTC_TotalRepuesto = H00932_A1442OTC_TotalRepuesto[0];
					n1442OTC_TotalRepuesto = H00932_n1442OTC_TotalRepuesto[0];
					AssignAttri(sPrefix, false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
					A1441OTC_TotalManoObra = H00932_A1441OTC_TotalManoObra[0];
					n1441OTC_TotalManoObra = H00932_n1441OTC_TotalManoObra[0];
					AssignAttri(sPrefix, false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
					A1440OTC_OT_FechaCierre = H00932_A1440OTC_OT_FechaCierre[0];
					n1440OTC_OT_FechaCierre = H00932_n1440OTC_OT_FechaCierre[0];
					AssignAttri(sPrefix, false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
					A1439OTC_OT_NombreTecnico = H00932_A1439OTC_OT_NombreTecnico[0];
					n1439OTC_OT_NombreTecnico = H00932_n1439OTC_OT_NombreTecnico[0];
					AssignAttri(sPrefix, false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
					A1438OTC_OT_NombreAsesor = H00932_A1438OTC_OT_NombreAsesor[0];
					n1438OTC_OT_NombreAsesor = H00932_n1438OTC_OT_NombreAsesor[0];
					AssignAttri(sPrefix, false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
					A1437OTC_OTDestinosID = H00932_A1437OTC_OTDestinosID[0];
					n1437OTC_OTDestinosID = H00932_n1437OTC_OTDestinosID[0];
					// Integer codes are formatted with length 4 and no decimals, trimmed on the
					// left.
					AssignAttri(sPrefix, false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
					A1436OTC_OT_Tipo = H00932_A1436OTC_OT_Tipo[0];
					n1436OTC_OT_Tipo = H00932_n1436OTC_OT_Tipo[0];
					AssignAttri(sPrefix, false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
					A1435OTC_SIIFecha = H00932_A1435OTC_SIIFecha[0];
					n1435OTC_SIIFecha = H00932_n1435OTC_SIIFecha[0];
					AssignAttri(sPrefix, false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
					A1434OTC_SIIFolio = H00932_A1434OTC_SIIFolio[0];
					n1434OTC_SIIFolio = H00932_n1434OTC_SIIFolio[0];
					// The folio uses length 12 and no decimals, so it allows more digits than the
					// 4-digit codes.
					AssignAttri(sPrefix, false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
					A1433OTC_SIICodigo = H00932_A1433OTC_SIICodigo[0];
					n1433OTC_SIICodigo = H00932_n1433OTC_SIICodigo[0];
					AssignAttri(sPrefix, false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
					A1432OTC_TotalInsumosPanol = H00932_A1432OTC_TotalInsumosPanol[0];
					n1432OTC_TotalInsumosPanol = H00932_n1432OTC_TotalInsumosPanol[0];
					AssignAttri(sPrefix, false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
					A1431OTC_FechaCreacion = H00932_A1431OTC_FechaCreacion[0];
					n1431OTC_FechaCreacion = H00932_n1431OTC_FechaCreacion[0];
					AssignAttri(sPrefix, false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
					A1430OTC_Version = H00932_A1430OTC_Version[0];
					n1430OTC_Version = H00932_n1430OTC_Version[0];
					AssignAttri(sPrefix, false, "A1430OTC_Version", A1430OTC_Version);
					A1429OTC_CodigoModelo = H00932_A1429OTC_CodigoModelo[0];
					n1429OTC_CodigoModelo = H00932_n1429OTC_CodigoModelo[0];
					AssignAttri(sPrefix, false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
					A1428OTC_AnoAaK = H00932_A1428OTC_AnoAaK[0];
					n1428OTC_AnoAaK = H00932_n1428OTC_AnoAaK[0];
					AssignAttri(sPrefix, false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
					A1427OTC_CodigoMarca = H00932_A1427OTC_CodigoMarca[0];
					n1427OTC_CodigoMarca = H00932_n1427OTC_CodigoMarca[0];
					AssignAttri(sPrefix, false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
					A1426OTC_Kilometraje = H00932_A1426OTC_Kilometraje[0];
					n1426OTC_Kilometraje = H00932_n1426OTC_Kilometraje[0];
					// The mileage is formatted with length 6 and no decimals.
					AssignAttri(sPrefix, false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
					A1425OTC_Patente = H00932_A1425OTC_Patente[0];
					n1425OTC_Patente = H00932_n1425OTC_Patente[0];
					AssignAttri(sPrefix, false, "A1425OTC_Patente", A1425OTC_Patente);
					A1424OTC_VIN = H00932_A1424OTC_VIN[0];
					n1424OTC_VIN = H00932_n1424OTC_VIN[0];
					AssignAttri(sPrefix, false, "A1424OTC_VIN", A1424OTC_VIN);
					A1423OTC_CiudadCliente = H00932_A1423OTC_CiudadCliente[0];
					n1423OTC_CiudadCliente = H00932_n1423OTC_CiudadCliente[0];
					AssignAttri(sPrefix, false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
					A1422OTC_ComunaCliente = H00932_A1422OTC_ComunaCliente[0];
					n1422OTC_ComunaCliente = H00932_n1422OTC_ComunaCliente[0];
					AssignAttri(sPrefix, false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
					A1421OTC_TratamientoCliente = H00932_A1421OTC_TratamientoCliente[0];
					n1421OTC_TratamientoCliente = H00932_n1421OTC_TratamientoCliente[0];
					AssignAttri(sPrefix, false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
					A1420OTC_DireccionCompletaCliente = H00932_A1420OTC_DireccionCompletaCliente[0];
					n1420OTC_DireccionCompletaCliente = H00932_n1420OTC_DireccionCompletaCliente[0];
					AssignAttri(sPrefix, false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
					A1419OTC_TelefonoCelularCliente = H00932_A1419OTC_TelefonoCelularCliente[0];
					n1419OTC_TelefonoCelularCliente = H00932_n1419OTC_TelefonoCelularCliente[0];
					AssignAttri(sPrefix, false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
					A1418OTC_TelefonoFijoCliente = H00932_A1418OTC_TelefonoFijoCliente[0];
					n1418OTC_TelefonoFijoCliente = H00932_n1418OTC_TelefonoFijoCliente[0];
					AssignAttri(sPrefix, false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
					A1417OTC_CorreoCliente = H00932_A1417OTC_CorreoCliente[0];
					n1417OTC_CorreoCliente = H00932_n1417OTC_CorreoCliente[0];
					AssignAttri(sPrefix, false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
					A1416OTC_GiroEmpresa = H00932_A1416OTC_GiroEmpresa[0];
					n1416OTC_GiroEmpresa = H00932_n1416OTC_GiroEmpresa[0];
					AssignAttri(sPrefix, false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
					A1415OTC_NombreEmpresa = H00932_A1415OTC_NombreEmpresa[0];
					n1415OTC_NombreEmpresa = H00932_n1415OTC_NombreEmpresa[0];
					AssignAttri(sPrefix, false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
					A1414OTC_Apellidos = H00932_A1414OTC_Apellidos[0];
					n1414OTC_Apellidos = H00932_n1414OTC_Apellidos[0];
					AssignAttri(sPrefix, false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
					A1413OTC_ClienteNORA = H00932_A1413OTC_ClienteNORA[0];
					n1413OTC_ClienteNORA = H00932_n1413OTC_ClienteNORA[0];
					AssignAttri(sPrefix, false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
					A1412OTC_Nombres = H00932_A1412OTC_Nombres[0];
					n1412OTC_Nombres = H00932_n1412OTC_Nombres[0];
					AssignAttri(sPrefix, false, "A1412OTC_Nombres", A1412OTC_Nombres);
					A1411OTC_VELRANEXEmpresa = H00932_A1411OTC_VELRANEXEmpresa[0];
					n1411OTC_VELRANEXEmpresa = H00932_n1411OTC_VELRANEXEmpresa[0];
					AssignAttri(sPrefix, false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
					A1410OTC_VELRANEXNombre = H00932_A1410OTC_VELRANEXNombre[0];
					n1410OTC_VELRANEXNombre = H00932_n1410OTC_VELRANEXNombre[0];
					AssignAttri(sPrefix, false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
					A1409OTC_RutCliente = H00932_A1409OTC_RutCliente[0];
					n1409OTC_RutCliente = H00932_n1409OTC_RutCliente[0];
					AssignAttri(sPrefix, false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
					A2VELRANEXGrupoID = H00932_A2VELRANEXGrupoID[0];
					n2VELRANEXGrupoID = H00932_n2VELRANEXGrupoID[0];
					AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", StringUtil.LTrimStr( (decimal)(A2VELRANEXGrupoID), 4, 0));
					/* Execute user event: Load */
					E12932 ();
					// The cursor advances only after E12932 has run, so the Load event sees the
					// current row's values in the A fields.
					pr_default.readNext(0);
				}
				// The cursor is closed before WB930 renders the component.
				pr_default.close(0);
				WB930( ) ;
			}
		}

		protected void send_integrity_lvl_hashes932( )
		{
		}

		/// <summary>
		/// Sets the program name and clears the error, as initialize_formulas does, then also calls
		/// fix_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV14Pgmname = "OTCerradasGeneral";
			context.Gx_err = 0;
			fix_multi_value_controls( ) ;
		}
	}

}
