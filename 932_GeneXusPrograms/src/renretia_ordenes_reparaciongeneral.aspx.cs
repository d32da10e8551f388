/*
 * Shows one repair-order record as a web component that can run as its own page (empty sPrefix) or
 * be embedded in another page (non-empty sPrefix). A request goes through PA422 for one-time setup
 * of the session cookie and controls. WS422 then runs START422 and EVT422, which decode and
 * dispatch the posted event. WE422 ends the request by refreshing. The refresh opens cursor 0 with
 * four key values, copies the first matching row's columns into attributes, sends each one to the
 * client and then calls E12422 and WB420. The methods share the flags nDonePA, nDoneStart, wbErr,
 * Rfr0gs and context.wbHandled, so the order of calls matters.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparaciongeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets the load and start flags. Page-level setup runs only when there is no prefix.
		/// STRUP420 runs at most once per instance, because nDoneStart guards it.
		/// </summary>
		protected void START422( ) {
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// An empty sPrefix means this component is the top-level page, so meta tags and
			// context state belong to it; an embedded instance skips this block.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Meta tags are written only on full page loads, not on single-page-application
				// requests, and the generator tag also needs metadata exposure to be enabled.
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
					}
					Form.Meta.addItem("description", "RENRETIA_ORDENES_REPARACIONGeneral", 0) ;
				}
				// Clears any pending redirect location, user-return request and handled flag, so
				// EVT422 starts this request with no event marked as handled.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ( GetJustCreated( ) || StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
					{
					}
				}
			}
			wbErr = false;
			// Startup runs when this is the page itself, or when it is embedded and nDraw equals
			// 1; for example, an embedded instance with nDraw 0 skips STRUP420 here.
			if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP420( ) ;
				}
			}
		}

		protected void WS422( )
		{
			// START422 must run first: it clears wbErr and may run STRUP420, and EVT422 checks
			// both.
			this.START422();
			this.EVT422();
		}

		protected void EVT422( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events are handled only on a POST that is not the first creation. An embedded
			// instance also needs its prefix inside the event name (a search result above 0), so
			// events for other components are ignored.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && !GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched while a redirect or user return is pending, or after an
				// error has been flagged.
				if ( ! ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) || ( wbErr ) ) )
				{
					if ( context.wbHandled == 0 )
					{
						// A standalone page re-reads the event name and the grid and row ids from
						// the request; an embedded instance keeps the sEvt value it already has.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Decoding works like this: a posted "ESTART." gives type "E" and
							// leaves "START."; its last character is "." so it is stripped to
							// "START", which picks the branch below. Lengths are cast to short.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Each branch follows the same steps: an embedded instance
									// that has not started yet runs STRUP420 first; then, unless a
									// redirect or user return is pending, the event is marked
									// handled and, if there is no error, dynload_actions runs
									// followed by the branch's user event.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP420( ) ;
										}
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
											STRUP420( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// Of these branches, only START runs a user event
												// (E11422) and only LOAD runs E12422; RFR, ENTER and
												// LSCR run dynload_actions alone.
												dynload_actions( ) ;
												/* Execute user event: E11422 */
												E11422 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP420( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E12422 */
												E12422 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP420( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												if ( ! wbErr )
												{
													// ENTER clears Rfr0gs; WE422 sets it back to true
													// just before it calls Refresh.
													Rfr0gs = false;
												}
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP420( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
										// This call sits outside the redirect, user-return and
										// error checks, so for LSCR it runs even when those checks
										// skip the call inside.
										dynload_actions( ) ;
									}
								}
								else
								{
								}
							}
							// Any non-empty event is marked handled here whether or not a branch
							// matched, including names that do not start with "E" or do not end
							// with ".".
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends the request. Unless a redirect is already set, it refreshes and then writes the
		/// closing form markup. The redirect test is repeated because Refresh runs RF422, which
		/// calls E12422 and WB420 after the first test.
		/// </summary>
		protected void WE422( )
		{
			if ( ! ( GxWebStd.gx_redirect( context) ) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! ( GxWebStd.gx_redirect( context) ) )
				{
					RenderHtmlCloseForm422( ) ;
				}
			}
		}

		protected void PA422( )
		{
			// nDonePA makes this setup run once per instance, even if PA422 is called again.
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// The session cookie is created only when it is missing or blank after
					// right-trimming. Its value is the encryption key encrypted with the server
					// key.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				// Decrypting the cookie with the server key recovers the stored encryption key
				// into GXKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// For single-page-application requests, JS output is turned off while the controls
				// are set up. It is turned back on only if it was enabled before, so an output
				// that was already off stays off.
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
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

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Only AJAX requests re-run dynload_actions and before_start_formulas here. This
			// resets AV16Pgmname and the error code before the data is loaded.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		public void Refresh( )
		{
			// Integrity hashes are sent first (the method is empty here), then RF422 loads and
			// renders the record; footer hashes are sent only in full AJAX mode.
			send_integrity_hashes( ) ;
			RF422( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV16Pgmname = "RENRETIA_ORDENES_REPARACIONGeneral";
			// Resets the error code to 0 so an error from earlier in the request does not carry
			// into this refresh.
			context.Gx_err = 0;
		}

		protected void RF422( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is
			// false again before the data is read.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// When a redirect or user return is pending, the query is skipped along with WB420.
			// Otherwise cursor 0 opens with A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer
			// and A360OR_NOrden as its parameters.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Using cursor H00422 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
				// Status 101 marks the end of the cursor. If no row matches, the loop body never
				// runs: the attributes keep their earlier values and E12422 is not called, but the
				// cursor is still closed and WB420 still runs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Every column is handled the same way: it is copied from slot 0 of its buffer
					// into the A-field, its null flag is copied into the matching n-field, and
					// AssignAttri sends the value to the client under the attribute's name.
					A1188OR_CargaHora = H00422_A1188OR_CargaHora[0];
					n1188OR_CargaHora = H00422_n1188OR_CargaHora[0];
					AssignAttri(sPrefix, false, "A1188OR_CargaHora", A1188OR_CargaHora);
					A1187OR_CargaFecha = H00422_A1187OR_CargaFecha[0];
					n1187OR_CargaFecha = H00422_n1187OR_CargaFecha[0];
					// This date is shown with a four-digit year ("99/99/9999"), while the
					// document-sale and entry dates further down use "99/99/99".
					AssignAttri(sPrefix, false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
					A980OR_Homologado = H00422_A980OR_Homologado[0];
					n980OR_Homologado = H00422_n980OR_Homologado[0];
					// The value is cast to decimal and written as a single character with no
					// decimals, so 1 is sent as "1".
					AssignAttri(sPrefix, false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
					A564OR_NombreTecnico = H00422_A564OR_NombreTecnico[0];
					n564OR_NombreTecnico = H00422_n564OR_NombreTecnico[0];
					AssignAttri(sPrefix, false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
					A563OR_NombreAsesor = H00422_A563OR_NombreAsesor[0];
					n563OR_NombreAsesor = H00422_n563OR_NombreAsesor[0];
					AssignAttri(sPrefix, false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
					A398OR_TotalInsumosPanol = H00422_A398OR_TotalInsumosPanol[0];
					n398OR_TotalInsumosPanol = H00422_n398OR_TotalInsumosPanol[0];
					// Amounts are sent as left-trimmed text up to 12 characters long with 2
					// decimals, so 1500.5 becomes "1500.50"; hours use length 10 and lubricant
					// quantity length 7.
					AssignAttri(sPrefix, false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
					A397OR_ValorUnitarioRepuestos = H00422_A397OR_ValorUnitarioRepuestos[0];
					n397OR_ValorUnitarioRepuestos = H00422_n397OR_ValorUnitarioRepuestos[0];
					AssignAttri(sPrefix, false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
					A396OR_CantidadRepuestosUtilizados = H00422_A396OR_CantidadRepuestosUtilizados[0];
					n396OR_CantidadRepuestosUtilizados = H00422_n396OR_CantidadRepuestosUtilizados[0];
					AssignAttri(sPrefix, false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
					A395OR_RepuestosUtilizados = H00422_A395OR_RepuestosUtilizados[0];
					n395OR_RepuestosUtilizados = H00422_n395OR_RepuestosUtilizados[0];
					AssignAttri(sPrefix, false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
					A540OR_AutorizacionTDP = H00422_A540OR_AutorizacionTDP[0];
					n540OR_AutorizacionTDP = H00422_n540OR_AutorizacionTDP[0];
					AssignAttri(sPrefix, false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
					A539OR_RutCliente = H00422_A539OR_RutCliente[0];
					n539OR_RutCliente = H00422_n539OR_RutCliente[0];
					AssignAttri(sPrefix, false, "A539OR_RutCliente", A539OR_RutCliente);
					A538OR_EmailCliente = H00422_A538OR_EmailCliente[0];
					n538OR_EmailCliente = H00422_n538OR_EmailCliente[0];
					AssignAttri(sPrefix, false, "A538OR_EmailCliente", A538OR_EmailCliente);
					A537OR_TelefonoMovilCliente = H00422_A537OR_TelefonoMovilCliente[0];
					n537OR_TelefonoMovilCliente = H00422_n537OR_TelefonoMovilCliente[0];
					AssignAttri(sPrefix, false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
					A536OR_TelefonoFijoCliente = H00422_A536OR_TelefonoFijoCliente[0];
					n536OR_TelefonoFijoCliente = H00422_n536OR_TelefonoFijoCliente[0];
					AssignAttri(sPrefix, false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
					A535OR_Pais = H00422_A535OR_Pais[0];
					n535OR_Pais = H00422_n535OR_Pais[0];
					AssignAttri(sPrefix, false, "A535OR_Pais", A535OR_Pais);
					A534OR_Provincia = H00422_A534OR_Provincia[0];
					n534OR_Provincia = H00422_n534OR_Provincia[0];
					AssignAttri(sPrefix, false, "A534OR_Provincia", A534OR_Provincia);
					A394OR_Ciudad = H00422_A394OR_Ciudad[0];
					n394OR_Ciudad = H00422_n394OR_Ciudad[0];
					AssignAttri(sPrefix, false, "A394OR_Ciudad", A394OR_Ciudad);
					A533OR_Localidad = H00422_A533OR_Localidad[0];
					n533OR_Localidad = H00422_n533OR_Localidad[0];
					AssignAttri(sPrefix, false, "A533OR_Localidad", A533OR_Localidad);
					A532OR_Comuna = H00422_A532OR_Comuna[0];
					n532OR_Comuna = H00422_n532OR_Comuna[0];
					AssignAttri(sPrefix, false, "A532OR_Comuna", A532OR_Comuna);
					A531OR_CodigoPostal = H00422_A531OR_CodigoPostal[0];
					n531OR_CodigoPostal = H00422_n531OR_CodigoPostal[0];
					AssignAttri(sPrefix, false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
					A530OR_DireccionCompleta = H00422_A530OR_DireccionCompleta[0];
					n530OR_DireccionCompleta = H00422_n530OR_DireccionCompleta[0];
					AssignAttri(sPrefix, false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
					A529OR_NombreEmpresa = H00422_A529OR_NombreEmpresa[0];
					n529OR_NombreEmpresa = H00422_n529OR_NombreEmpresa[0];
					AssignAttri(sPrefix, false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
					A528OR_SegundoApellido = H00422_A528OR_SegundoApellido[0];
					n528OR_SegundoApellido = H00422_n528OR_SegundoApellido[0];
					AssignAttri(sPrefix, false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
					A527OR_PrimerApellido = H00422_A527OR_PrimerApellido[0];
					n527OR_PrimerApellido = H00422_n527OR_PrimerApellido[0];
					AssignAttri(sPrefix, false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
					A526OR_NombreCliente = H00422_A526OR_NombreCliente[0];
					n526OR_NombreCliente = H00422_n526OR_NombreCliente[0];
					AssignAttri(sPrefix, false, "A526OR_NombreCliente", A526OR_NombreCliente);
					A392OR_FechaDocumentoVenta = H00422_A392OR_FechaDocumentoVenta[0];
					n392OR_FechaDocumentoVenta = H00422_n392OR_FechaDocumentoVenta[0];
					AssignAttri(sPrefix, false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
					A391OR_TipoDocumento = H00422_A391OR_TipoDocumento[0];
					n391OR_TipoDocumento = H00422_n391OR_TipoDocumento[0];
					AssignAttri(sPrefix, false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
					A390OR_NDocumentoVenta = H00422_A390OR_NDocumentoVenta[0];
					n390OR_NDocumentoVenta = H00422_n390OR_NDocumentoVenta[0];
					// The document number is an integer cast to decimal and sent as up to 8 digits
					// with no decimal part.
					AssignAttri(sPrefix, false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
					A389OR_TotalHorasVendidas = H00422_A389OR_TotalHorasVendidas[0];
					n389OR_TotalHorasVendidas = H00422_n389OR_TotalHorasVendidas[0];
					AssignAttri(sPrefix, false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
					A388OR_MontoTotalDescuentos = H00422_A388OR_MontoTotalDescuentos[0];
					n388OR_MontoTotalDescuentos = H00422_n388OR_MontoTotalDescuentos[0];
					AssignAttri(sPrefix, false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
					A387OR_MontoTotalExternos = H00422_A387OR_MontoTotalExternos[0];
					n387OR_MontoTotalExternos = H00422_n387OR_MontoTotalExternos[0];
					AssignAttri(sPrefix, false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
					A386OR_ValorLubricante = H00422_A386OR_ValorLubricante[0];
					n386OR_ValorLubricante = H00422_n386OR_ValorLubricante[0];
					AssignAttri(sPrefix, false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
					A385OR_CantidadLubricante = H00422_A385OR_CantidadLubricante[0];
					n385OR_CantidadLubricante = H00422_n385OR_CantidadLubricante[0];
					AssignAttri(sPrefix, false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
					A384OR_CodigoLubricante = H00422_A384OR_CodigoLubricante[0];
					n384OR_CodigoLubricante = H00422_n384OR_CodigoLubricante[0];
					AssignAttri(sPrefix, false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
					A383OR_MontoTotal_Lubricante = H00422_A383OR_MontoTotal_Lubricante[0];
					n383OR_MontoTotal_Lubricante = H00422_n383OR_MontoTotal_Lubricante[0];
					AssignAttri(sPrefix, false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
					A382OR_MontoRepServ = H00422_A382OR_MontoRepServ[0];
					n382OR_MontoRepServ = H00422_n382OR_MontoRepServ[0];
					AssignAttri(sPrefix, false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
					A381OR_MontoTotal_MODyP = H00422_A381OR_MontoTotal_MODyP[0];
					n381OR_MontoTotal_MODyP = H00422_n381OR_MontoTotal_MODyP[0];
					AssignAttri(sPrefix, false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
					A380OR_ValorUnitPos = H00422_A380OR_ValorUnitPos[0];
					n380OR_ValorUnitPos = H00422_n380OR_ValorUnitPos[0];
					AssignAttri(sPrefix, false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
					A379OR_CantidadPos = H00422_A379OR_CantidadPos[0];
					n379OR_CantidadPos = H00422_n379OR_CantidadPos[0];
					AssignAttri(sPrefix, false, "A379OR_CantidadPos", A379OR_CantidadPos);
					A378OR_Descripcion = H00422_A378OR_Descripcion[0];
					n378OR_Descripcion = H00422_n378OR_Descripcion[0];
					AssignAttri(sPrefix, false, "A378OR_Descripcion", A378OR_Descripcion);
					A376OR_CodigoPos = H00422_A376OR_CodigoPos[0];
					n376OR_CodigoPos = H00422_n376OR_CodigoPos[0];
					AssignAttri(sPrefix, false, "A376OR_CodigoPos", A376OR_CodigoPos);
					A377OR_MontoTotal_MOM = H00422_A377OR_MontoTotal_MOM[0];
					n377OR_MontoTotal_MOM = H00422_n377OR_MontoTotal_MOM[0];
					AssignAttri(sPrefix, false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
					A374OR_TipoOT = H00422_A374OR_TipoOT[0];
					n374OR_TipoOT = H00422_n374OR_TipoOT[0];
					AssignAttri(sPrefix, false, "A374OR_TipoOT", A374OR_TipoOT);
					A373OR_Kilometraje = H00422_A373OR_Kilometraje[0];
					n373OR_Kilometraje = H00422_n373OR_Kilometraje[0];
					// Mileage is sent as up to 6 digits, and the workshop code below uses the same
					// format.
					AssignAttri(sPrefix, false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
					A525OR_Patente = H00422_A525OR_Patente[0];
					n525OR_Patente = H00422_n525OR_Patente[0];
					AssignAttri(sPrefix, false, "A525OR_Patente", A525OR_Patente);
					A524OR_VIN = H00422_A524OR_VIN[0];
					n524OR_VIN = H00422_n524OR_VIN[0];
					AssignAttri(sPrefix, false, "A524OR_VIN", A524OR_VIN);
					A370OR_FechaIngreso = H00422_A370OR_FechaIngreso[0];
					n370OR_FechaIngreso = H00422_n370OR_FechaIngreso[0];
					AssignAttri(sPrefix, false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
					A523OR_NombreColor = H00422_A523OR_NombreColor[0];
					n523OR_NombreColor = H00422_n523OR_NombreColor[0];
					AssignAttri(sPrefix, false, "A523OR_NombreColor", A523OR_NombreColor);
					A522OR_Version = H00422_A522OR_Version[0];
					n522OR_Version = H00422_n522OR_Version[0];
					AssignAttri(sPrefix, false, "A522OR_Version", A522OR_Version);
					A367OR_CodigoVersion = H00422_A367OR_CodigoVersion[0];
					n367OR_CodigoVersion = H00422_n367OR_CodigoVersion[0];
					AssignAttri(sPrefix, false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
					A521OR_NombreModelo = H00422_A521OR_NombreModelo[0];
					n521OR_NombreModelo = H00422_n521OR_NombreModelo[0];
					AssignAttri(sPrefix, false, "A521OR_NombreModelo", A521OR_NombreModelo);
					A520OR_CodigoModelo = H00422_A520OR_CodigoModelo[0];
					n520OR_CodigoModelo = H00422_n520OR_CodigoModelo[0];
					AssignAttri(sPrefix, false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
					A519OR_NombreMarca = H00422_A519OR_NombreMarca[0];
					n519OR_NombreMarca = H00422_n519OR_NombreMarca[0];
					AssignAttri(sPrefix, false, "A519OR_NombreMarca", A519OR_NombreMarca);
					A518OR_CodigoMarca = H00422_A518OR_CodigoMarca[0];
					n518OR_CodigoMarca = H00422_n518OR_CodigoMarca[0];
					AssignAttri(sPrefix, false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
					A362OR_NombreTaller = H00422_A362OR_NombreTaller[0];
					n362OR_NombreTaller = H00422_n362OR_NombreTaller[0];
					AssignAttri(sPrefix, false, "A362OR_NombreTaller", A362OR_NombreTaller);
					A361OR_CodigoTaller = H00422_A361OR_CodigoTaller[0];
					n361OR_CodigoTaller = H00422_n361OR_CodigoTaller[0];
					AssignAttri(sPrefix, false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
					// E12422 runs after all columns of the first row are loaded and sent; the
					// break stops reading after that one row.
					E12422 ();
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed whether or not a row was found, and only then is WB420
				// called.
				pr_default.close(0);
				WB420( ) ;
			}
		}

		protected void send_integrity_lvl_hashes422( )
		{
		}

		/// <summary>
		/// Does the same as initialize_formulas and also calls fix_multi_value_controls, so an AJAX
		/// reset also covers the multi-value controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			AV16Pgmname = "RENRETIA_ORDENES_REPARACIONGeneral";
			context.Gx_err = 0;
			fix_multi_value_controls();
		}
	}
}
