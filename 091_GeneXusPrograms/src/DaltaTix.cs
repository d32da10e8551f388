/*
 * Implements a web component that, when its request is a POST, reads the posted event name, runs
 * the matching handler and, on refresh, loads at most one inventory row through cursor 0 into page
 * attributes. PA6L2 does one-time setup (session cookie, key, JavaScript output around control
 * initialisation), WS6L2 runs START6L2 and then EVT6L2, and WE6L2 refreshes and closes the form
 * unless a redirect is pending. Most steps branch on whether sPrefix is empty, and shared flags
 * decide what still runs: nDoneStart, nDonePA, wbErr, context.wbHandled and context.nUserReturn.
 */
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Resources;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class daltatix : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState{
		protected void START6L2( )
		{
			// Resets the write flags at the start of every pass, so no state from an earlier pass
			// carries over.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Form metadata is added only when sPrefix is empty and the request is not a SPA
				// request; the generator entry also needs ExposeMetadata.
				if ( ! (context.isSpaRequest()) )
				{
					if ( context.ExposeMetadata( ) )
					{
						((GeneXus.WebControls.GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
					}
					((GeneXus.WebControls.GXWebListControl)Form.Meta).addItem("description", "CALVIVAN_Inventario General", 0) ;
				}
				// Clears redirect location, user return and handled flag; EVT6L2 acts only while
				// wbHandled is 0 and nUserReturn is not 1, so these must be reset first.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
			}
			wbErr = false;
			// STRUP6L0 runs here only while nDoneStart is 0; with a non-empty sPrefix and nDraw
			// not 1 it is left for the event branches in EVT6L2.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP6L0( ) ;
				}
			}
		}

		protected void WS6L2( )
		{
			// Startup must come first, because EVT6L2 checks wbErr and nDoneStart, which START6L2
			// sets or relies on.
			START6L2( ) ;
			EVT6L2( ) ;
		}

		protected void EVT6L2( )
		{
			sXEvt = cgiGet( "_EventName");
			// Only POSTs on a component that was not just created are handled; with a non-empty
			// sPrefix the event name must also contain that prefix, because StringSearch returns 0
			// when it is absent.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							// These posted fields are read only when sPrefix is empty; otherwise
							// sEvt keeps whatever value it already held.
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The name is split step by step, e.g. "ELOAD.": the first character
							// "E" is taken off, leaving "LOAD."; the trailing "." is checked and
							// removed, giving "LOAD", which picks the LOAD branch.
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
										// Each branch runs the deferred STRUP6L0 when a prefixed
										// component has not started yet, then marks the event
										// handled unless a redirect or user return is pending.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP6L0( ) ;
										}
										if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
										{
											context.wbHandled = 1;
											if ( ! ( wbErr ) )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP6L0( ) ;
										}
										if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
										{
											context.wbHandled = 1;
											if ( ! ( wbErr ) )
											{
												// START runs dynload_actions and then the E116L2
												// handler, only when no error flag is set.
												dynload_actions( ) ;
												/* Execute user event: E116L2 */
												E116L2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP6L0( ) ;
										}
										if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
										{
											context.wbHandled = 1;
											if ( ! ( wbErr ) )
											{
												// LOAD runs the same E126L2 handler that RF6L2 calls
												// for a fetched row.
												dynload_actions( ) ;
												/* Execute user event: E126L2 */
												E126L2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP6L0( ) ;
										}
										if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
										{
											context.wbHandled = 1;
											if ( ! ( wbErr ) )
											{
												if ( ! ( wbErr ) )
												{
													/* Enter Routine */
													Rfr0gs = false;
													if ( ! Rfr0gs )
													{
													}
													dynload_actions( ) ;
												}
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP6L0( ) ;
										}
										if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
										{
											context.wbHandled = 1;
											if ( ! ( wbErr ) )
											{
												dynload_actions( ) ;
											}
										}
										/* Load Routine */
										dynload_actions( ) ;
									}
								}
							}
							// Any non-empty event is marked handled here, including ones that
							// matched no branch, such as names not starting with "E" or not ending
							// with ".".
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		protected void WE6L2( )
		{
			// The second gx_redirect check catches a redirect set while Refresh ran, so the form
			// is closed only when none is pending.
			if ( ! ( GxWebStd.gx_redirect( context) ) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! ( GxWebStd.gx_redirect( context) ) )
				{
					RenderHtmlCloseForm6L2( ) ;
				}
			}
		}

		protected void PA6L2( )
		{
			// nDonePA makes this setup run once; only the end of the block sets it to 1.
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// A missing or blank GX_SESSION_ID cookie is created from the encryption key,
					// encrypted with the server key; the next step decrypts the cookie back into
					// GXKey with that same server key.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// The current JS output setting is saved so that, for SPA requests, output turned
				// off during init_web_controls is turned back on only if it was on before.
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
				if ( ! context.isAjaxRequest( ) )
				{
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
			// Only Ajax requests re-run the dynamic actions and before_start_formulas.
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
			// Integrity hashes are sent before RF6L2 renders, and footer hashes afterwards only in
			// full Ajax mode.
			send_integrity_hashes( ) ;
			RF6L2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV16Pgmname = "DaltaTix";
			context.Gx_err = 0;
		}

		protected void RF6L2( )
		{
			// Formulas are set first so AV16Pgmname and a zeroed Gx_err are in place before the
			// query runs.
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// The cursor runs only when no redirect or user return is pending, and WB6L0 is called
			// only in that case too.
			if ( ! (context.WillRedirect()||(context.nUserReturn==1)) )
			{
				/* Using cursor H006L2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each column is taken from element 0 of its cursor buffer along with its null
					// flag, then sent to the page under its attribute name as formatted text.
					A1070CROINV_Homologado = H006L2_A1070CROINV_Homologado[0];
					n1070CROINV_Homologado = H006L2_n1070CROINV_Homologado[0];
					// Str with length 1 and 0 decimals renders this value as a single character.
					AssignAttri(sPrefix, false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
					A1069CROINV_CargaHora = H006L2_A1069CROINV_CargaHora[0];
					n1069CROINV_CargaHora = H006L2_n1069CROINV_CargaHora[0];
					AssignAttri(sPrefix, false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
					A1068CROINV_CargaFecha = H006L2_A1068CROINV_CargaFecha[0];
					n1068CROINV_CargaFecha = H006L2_n1068CROINV_CargaFecha[0];
					// CargaFecha uses a four-digit-year picture, while FechaRecepSocio and
					// UltimoVV below use "99/99/99".
					AssignAttri(sPrefix, false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
					A1067CROINV_CargaUsuario = H006L2_A1067CROINV_CargaUsuario[0];
					n1067CROINV_CargaUsuario = H006L2_n1067CROINV_CargaUsuario[0];
					AssignAttri(sPrefix, false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
					A1066CROINV_FechaRecepSocio = H006L2_A1066CROINV_FechaRecepSocio[0];
					n1066CROINV_FechaRecepSocio = H006L2_n1066CROINV_FechaRecepSocio[0];
					AssignAttri(sPrefix, false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
					A1065CROINV_SCProvPpal = H006L2_A1065CROINV_SCProvPpal[0];
					n1065CROINV_SCProvPpal = H006L2_n1065CROINV_SCProvPpal[0];
					// LTrimStr with length 6 and 0 decimals drops leading blanks, so 42 is sent as
					// "42".
					AssignAttri(sPrefix, false, "A1065CROINV_SCProvPpal", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
					A1064CROINV_UnidadMedida = H006L2_A1064CROINV_UnidadMedida[0];
					n1064CROINV_UnidadMedida = H006L2_n1064CROINV_UnidadMedida[0];
					AssignAttri(sPrefix, false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
					A1063CROINV_GrupoDscto = H006L2_A1063CROINV_GrupoDscto[0];
					n1063CROINV_GrupoDscto = H006L2_n1063CROINV_GrupoDscto[0];
					AssignAttri(sPrefix, false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
					A1062CROINV_PV = H006L2_A1062CROINV_PV[0];
					n1062CROINV_PV = H006L2_n1062CROINV_PV[0];
					AssignAttri(sPrefix, false, "A1062CROINV_PV", A1062CROINV_PV);
					A1061CROINV_UltimoVV = H006L2_A1061CROINV_UltimoVV[0];
					n1061CROINV_UltimoVV = H006L2_n1061CROINV_UltimoVV[0];
					AssignAttri(sPrefix, false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
					A1060CROINV_ProvPpalActual = H006L2_A1060CROINV_ProvPpalActual[0];
					n1060CROINV_ProvPpalActual = H006L2_n1060CROINV_ProvPpalActual[0];
					AssignAttri(sPrefix, false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
					A1059CROINV_PromPC = H006L2_A1059CROINV_PromPC[0];
					n1059CROINV_PromPC = H006L2_n1059CROINV_PromPC[0];
					AssignAttri(sPrefix, false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
					A1058CROINV_UltimoPC = H006L2_A1058CROINV_UltimoPC[0];
					n1058CROINV_UltimoPC = H006L2_n1058CROINV_UltimoPC[0];
					AssignAttri(sPrefix, false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
					A1057CROINV_MayorPC = H006L2_A1057CROINV_MayorPC[0];
					n1057CROINV_MayorPC = H006L2_n1057CROINV_MayorPC[0];
					AssignAttri(sPrefix, false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
					A1056CROINV_MenorPC = H006L2_A1056CROINV_MenorPC[0];
					n1056CROINV_MenorPC = H006L2_n1056CROINV_MenorPC[0];
					AssignAttri(sPrefix, false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
					A1055CROINV_SubBodega = H006L2_A1055CROINV_SubBodega[0];
					n1055CROINV_SubBodega = H006L2_n1055CROINV_SubBodega[0];
					AssignAttri(sPrefix, false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
					A1054CROINV_NListaConteo = H006L2_A1054CROINV_NListaConteo[0];
					n1054CROINV_NListaConteo = H006L2_n1054CROINV_NListaConteo[0];
					AssignAttri(sPrefix, false, "A1054CROINV_NListaConteo", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
					A1053CROINV_Descripcion = H006L2_A1053CROINV_Descripcion[0];
					n1053CROINV_Descripcion = H006L2_n1053CROINV_Descripcion[0];
					AssignAttri(sPrefix, false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
					A1052CROINV_NRep = H006L2_A1052CROINV_NRep[0];
					n1052CROINV_NRep = H006L2_n1052CROINV_NRep[0];
					AssignAttri(sPrefix, false, "A1052CROINV_NRep", A1052CROINV_NRep);
					A1051CROINV_CodigoMarca = H006L2_A1051CROINV_CodigoMarca[0];
					n1051CROINV_CodigoMarca = H006L2_n1051CROINV_CodigoMarca[0];
					AssignAttri(sPrefix, false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
					A1050CROINV_ModificaStockReal = H006L2_A1050CROINV_ModificaStockReal[0];
					n1050CROINV_ModificaStockReal = H006L2_n1050CROINV_ModificaStockReal[0];
					AssignAttri(sPrefix, false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
					A1049CROINV_SaltarStockReal = H006L2_A1049CROINV_SaltarStockReal[0];
					n1049CROINV_SaltarStockReal = H006L2_n1049CROINV_SaltarStockReal[0];
					AssignAttri(sPrefix, false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
					A1048CROINV_StockRealAnt = H006L2_A1048CROINV_StockRealAnt[0];
					n1048CROINV_StockRealAnt = H006L2_n1048CROINV_StockRealAnt[0];
					AssignAttri(sPrefix, false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
					A1047CROINV_StockReal = H006L2_A1047CROINV_StockReal[0];
					n1047CROINV_StockReal = H006L2_n1047CROINV_StockReal[0];
					AssignAttri(sPrefix, false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
					A1046CROINV_StockObj = H006L2_A1046CROINV_StockObj[0];
					n1046CROINV_StockObj = H006L2_n1046CROINV_StockObj[0];
					AssignAttri(sPrefix, false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
					A1045CROINV_NrepInt = H006L2_A1045CROINV_NrepInt[0];
					n1045CROINV_NrepInt = H006L2_n1045CROINV_NrepInt[0];
					AssignAttri(sPrefix, false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
					A1044CROINV_TipoProd = H006L2_A1044CROINV_TipoProd[0];
					n1044CROINV_TipoProd = H006L2_n1044CROINV_TipoProd[0];
					AssignAttri(sPrefix, false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
					A1043CROINV_GrupoMarca = H006L2_A1043CROINV_GrupoMarca[0];
					n1043CROINV_GrupoMarca = H006L2_n1043CROINV_GrupoMarca[0];
					AssignAttri(sPrefix, false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
					A1042CROINV_NsubBodega = H006L2_A1042CROINV_NsubBodega[0];
					n1042CROINV_NsubBodega = H006L2_n1042CROINV_NsubBodega[0];
					AssignAttri(sPrefix, false, "A1042CROINV_NsubBodega", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
					A1041CROINV_Lagerort2 = H006L2_A1041CROINV_Lagerort2[0];
					n1041CROINV_Lagerort2 = H006L2_n1041CROINV_Lagerort2[0];
					AssignAttri(sPrefix, false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
					A1040CROINV_SitioBodega = H006L2_A1040CROINV_SitioBodega[0];
					n1040CROINV_SitioBodega = H006L2_n1040CROINV_SitioBodega[0];
					AssignAttri(sPrefix, false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
					A1039CROINV_TipoREP = H006L2_A1039CROINV_TipoREP[0];
					n1039CROINV_TipoREP = H006L2_n1039CROINV_TipoREP[0];
					AssignAttri(sPrefix, false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
					A1072CROINV_Empresa = H006L2_A1072CROINV_Empresa[0];
					n1072CROINV_Empresa = H006L2_n1072CROINV_Empresa[0];
					AssignAttri(sPrefix, false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
					/* Execute user event: E126L2 */
					E126L2 ();
					// The break ends the loop after the first row, so at most one record is loaded
					// even if the cursor matches more.
					break;
				}
				// The cursor is closed whether or not a row was found, before WB6L0 runs.
				pr_default.close(0);
				WB6L0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes6L2( )
		{
		}

		protected void before_start_formulas( )
		{
			// Sets the same values as initialize_formulas and then calls fix_multi_value_controls,
			// which clear_multi_value_controls relies on for Ajax requests.
			AV16Pgmname = "DaltaTix";
			context.Gx_err = 0;
			fix_multi_value_controls();
		}
	}

}
