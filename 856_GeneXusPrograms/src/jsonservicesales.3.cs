/*
 * Handles the posted events and the mode-dependent screen state of a one-record maintenance form
 * over sales rows that carry order, vehicle, amount, client and document columns. Process reads
 * the posted event name and dispatches Start to E11082, After Trn to E12082 and Enter to
 * btn_enter. AfterTrn runs the After Trn event once a transaction has ended, then re-applies
 * screen defaults. ZM0821 copies attribute values (A fields) into the Z fields. standaloneNotModal
 * resets Gx_BScreen to 0 before standaloneModal tests it, so the two are called in that order.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.WebSession;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonservicesales : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Acts only on POST requests. The first character of _EventName is a type prefix and the
		/// rest is the name. For example, "EENTER." gives type "E" and rest "ENTER."; the trailing
		/// "." is then stripped, leaving "ENTER".
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The event name, grid id and row id are kept in fields of the class, so later
				// steps of the same request can read them.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// With an empty event name nothing is dispatched, and wbHandled keeps whatever
				// value it already had.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are skipped entirely and are not marked as handled.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused here to hold the last character of the name. Only
							// names ending in "." reach the dispatch below.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									/* Execute user event: Start */
									context.wbHandled = 1;
									dynload_actions( ) ;
									// Start loads the work context and the transaction context
									// from the web session; E12082 later reads that transaction
									// context.
									E11082 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									/* Execute user event: After Trn */
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12082 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter in display mode is marked as handled but never reaches
									// btn_enter, so a display-only form cannot save.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// Every non-"M" event is marked as handled here, including "E" events with
						// an unknown name or no trailing dot.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing unless trnEnded is 1. Otherwise it shows the end message, runs After Trn,
		/// clears trnEnded so a repeated call does nothing until another transaction ends, and
		/// re-applies defaults.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				// A message made only of spaces is blank after RTrim and is not shown.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: After Trn */
				E12082 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, InitAll0821 resets the record and the defaults are applied
				// again, so the form is ready for the next insert.
				if ( IsIns( )  )
				{
					InitAll0821( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared whether or not a transaction ended, so a message is never shown twice.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// The delete button is hidden in every mode. Display and delete modes also disable the
		/// attributes, and display mode additionally hides Enter.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtntrn_delete_Visible = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
			// Display and delete modes hide the delete button a second time before applying their
			// extra restrictions.
			if ( IsDsp( ) || IsDlt( ) )
			{
				bttBtntrn_delete_Visible = 0;
				AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
				if ( IsDsp( ) )
				{
					bttBtntrn_enter_Visible = 0;
					AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0821( ) ;
			}
		}

		protected void set_caption( )
		{
			// Adds a message only after a confirmation that raised no error. Delete mode gets
			// GXM_confdelete; any other mode gets GXM_mustconfirm. The text is looked up through
			// context.GetMessage.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Validates in steps and stops when one raises AnyError. BeforeValidate0821 runs first.
		/// Then delete mode runs the delete controls, and other modes check the extended table and
		/// close its cursors.
		/// </summary>
		protected void CONFIRM_080( )
		{
			BeforeValidate0821( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0821( ) ;
				}
				else
				{
					CheckExtendedTable0821( ) ;
					CloseExtendedTableCursors0821( ) ;
				}
			}
			// IsConfirmed becomes 1 only when every step above left AnyError at 0; set_caption
			// reads this flag.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption080( )
		{
		}

		/// <summary>
		/// Resets returnInSub. It fills AV11WWPContext and rebuilds AV14TrnContext from the XML
		/// stored under "TrnContext" in the web session.
		/// </summary>
		protected void E11082( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
			((GeneXus.Utils.GxUserType)AV14TrnContext).FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		/// <summary>
		/// In DLT mode, when the transaction context's Callerondelete flag is false, it redirects
		/// to the jsonservicesalesww.aspx list. In every mode it then sets empty return parameters
		/// and marks a user return.
		/// </summary>
		protected void E12082( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("jsonservicesalesww.aspx") );
				// wjLocDisableFrm is also set unconditionally below, so both the redirect path and
				// the plain return path end with it set to 1.
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			// returnInSub is set to true only at the end; E11082 leaves it false.
			returnInSub = true;
		}

		/// <summary>
		/// Fills the Z fields for the given job id; any id other than 20, 0 or -20 leaves them
		/// unchanged.
		/// </summary>
		protected void ZM0821( short GX_JID )
		{
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode, the Z values come from index 0 of the T00083 result arrays,
				// the first fetched row, so that cursor must have been read before this call.
				if ( ! IsIns( ) )
				{
					Z214SSotNumero = T00083_A214SSotNumero[0];
					Z322SSotProcesoFechaEnvio = T00083_A322SSotProcesoFechaEnvio[0];
					Z215SSotEmpresaId = T00083_A215SSotEmpresaId[0];
					Z216SSotEmpresa = T00083_A216SSotEmpresa[0];
					Z217SSotSucursal = T00083_A217SSotSucursal[0];
					Z218SSotSucursalComuna = T00083_A218SSotSucursalComuna[0];
					Z219SSotMarca = T00083_A219SSotMarca[0];
					Z220SSotModelo = T00083_A220SSotModelo[0];
					Z221SSotVersion = T00083_A221SSotVersion[0];
					Z222SSotColor = T00083_A222SSotColor[0];
					Z223SSotAG3o = T00083_A223SSotAG3o[0];
					Z224SSotFechaIngresoTaller = T00083_A224SSotFechaIngresoTaller[0];
					Z225SSotRecepcionista = T00083_A225SSotRecepcionista[0];
					Z226SSotRecepcionistaPaterno = T00083_A226SSotRecepcionistaPaterno[0];
					Z227SSotRecepcionistaMaterno = T00083_A227SSotRecepcionistaMaterno[0];
					Z228SSotRecepcionistaNombres = T00083_A228SSotRecepcionistaNombres[0];
					Z229SSotNumero_Vin = T00083_A229SSotNumero_Vin[0];
					Z230SSotNumero_Motor = T00083_A230SSotNumero_Motor[0];
					Z231SSotVehiculoPatente = T00083_A231SSotVehiculoPatente[0];
					Z232SSotVehiculoKilometrajeActual = T00083_A232SSotVehiculoKilometrajeActual[0];
					Z233SSotTipoCargo = T00083_A233SSotTipoCargo[0];
					Z234SSotMontoManoObra = T00083_A234SSotMontoManoObra[0];
					Z235SSotMontoManoObraDyp = T00083_A235SSotMontoManoObraDyp[0];
					Z236SSotMontoRepuestos = T00083_A236SSotMontoRepuestos[0];
					Z237SSotMontoLubricantes = T00083_A237SSotMontoLubricantes[0];
					Z238SSotMontoTrabajosTerceros = T00083_A238SSotMontoTrabajosTerceros[0];
					Z239SSotMontoMateriales = T00083_A239SSotMontoMateriales[0];
					Z240SSotMontoDescuentos = T00083_A240SSotMontoDescuentos[0];
					Z241SSotMontoOtros = T00083_A241SSotMontoOtros[0];
					Z242SSotMontoTotal = T00083_A242SSotMontoTotal[0];
					Z243SSotHorasVendidas = T00083_A243SSotHorasVendidas[0];
					Z244SSotClienteRut = T00083_A244SSotClienteRut[0];
					Z245SSotClienteRutDigVer = T00083_A245SSotClienteRutDigVer[0];
					Z246SSotClienteRazonSocial = T00083_A246SSotClienteRazonSocial[0];
					Z247SSotClientePaterno = T00083_A247SSotClientePaterno[0];
					Z248SSotClienteMaterno = T00083_A248SSotClienteMaterno[0];
					Z249SSotClienteNombres = T00083_A249SSotClienteNombres[0];
					Z266SSotClienteCodigo_Extranjero = T00083_A266SSotClienteCodigo_Extranjero[0];
					Z250SSotClienteSexo = T00083_A250SSotClienteSexo[0];
					Z251SSotClienteGiro = T00083_A251SSotClienteGiro[0];
					Z252SSotClienteMail = T00083_A252SSotClienteMail[0];
					Z253SSotClienteFechaNacimiento = T00083_A253SSotClienteFechaNacimiento[0];
					Z254SSotClienteComunaId = T00083_A254SSotClienteComunaId[0];
					Z255SSotClienteComuna = T00083_A255SSotClienteComuna[0];
					Z256SSotClienteCiudadId = T00083_A256SSotClienteCiudadId[0];
					Z257SSotClienteCiudad = T00083_A257SSotClienteCiudad[0];
					Z258SSotClienteDireccion = T00083_A258SSotClienteDireccion[0];
					Z259SSotClienteFonoComercial = T00083_A259SSotClienteFonoComercial[0];
					Z260SSotClienteFonoParticular = T00083_A260SSotClienteFonoParticular[0];
					Z261SSotClienteFonoCelular = T00083_A261SSotClienteFonoCelular[0];
					Z262SSotContactoPaterno = T00083_A262SSotContactoPaterno[0];
					Z263SSotContactoMaterno = T00083_A263SSotContactoMaterno[0];
					Z264SSotContactoNombres = T00083_A264SSotContactoNombres[0];
					Z265SSotContactoFono = T00083_A265SSotContactoFono[0];
					Z267SSotReversaTipoDocumento = T00083_A267SSotReversaTipoDocumento[0];
					Z268SSotReversaNumeroDocumento = T00083_A268SSotReversaNumeroDocumento[0];
					Z269SSotTipoDocumento = T00083_A269SSotTipoDocumento[0];
					Z270SSotReversaFechaDocumento = T00083_A270SSotReversaFechaDocumento[0];
					Z271SSotNumeroDocumento = T00083_A271SSotNumeroDocumento[0];
					Z272SSotFechaDocumento = T00083_A272SSotFechaDocumento[0];
					Z273SSSeccionBase = T00083_A273SSSeccionBase[0];
					Z274SSTipoFacturacion = T00083_A274SSTipoFacturacion[0];
					Z275SSotMontoDeducible = T00083_A275SSotMontoDeducible[0];
					Z276SSotMontoInsumos = T00083_A276SSotMontoInsumos[0];
					Z277SSotMontoSeguro = T00083_A277SSotMontoSeguro[0];
					Z982SSot_Homologado = T00083_A982SSot_Homologado[0];
					Z1179SSotCargaFecha = T00083_A1179SSotCargaFecha[0];
					Z1180SSotCargaHora = T00083_A1180SSotCargaHora[0];
				}
				else
				{
					// On insert no row was read, so the Z values are taken from the current
					// attribute values instead.
					Z214SSotNumero = A214SSotNumero;
					Z322SSotProcesoFechaEnvio = A322SSotProcesoFechaEnvio;
					Z215SSotEmpresaId = A215SSotEmpresaId;
					Z216SSotEmpresa = A216SSotEmpresa;
					Z217SSotSucursal = A217SSotSucursal;
					Z218SSotSucursalComuna = A218SSotSucursalComuna;
					Z219SSotMarca = A219SSotMarca;
					Z220SSotModelo = A220SSotModelo;
					Z221SSotVersion = A221SSotVersion;
					Z222SSotColor = A222SSotColor;
					Z223SSotAG3o = A223SSotAG3o;
					Z224SSotFechaIngresoTaller = A224SSotFechaIngresoTaller;
					Z225SSotRecepcionista = A225SSotRecepcionista;
					Z226SSotRecepcionistaPaterno = A226SSotRecepcionistaPaterno;
					Z227SSotRecepcionistaMaterno = A227SSotRecepcionistaMaterno;
					Z228SSotRecepcionistaNombres = A228SSotRecepcionistaNombres;
					Z229SSotNumero_Vin = A229SSotNumero_Vin;
					Z230SSotNumero_Motor = A230SSotNumero_Motor;
					Z231SSotVehiculoPatente = A231SSotVehiculoPatente;
					Z232SSotVehiculoKilometrajeActual = A232SSotVehiculoKilometrajeActual;
					Z233SSotTipoCargo = A233SSotTipoCargo;
					Z234SSotMontoManoObra = A234SSotMontoManoObra;
					Z235SSotMontoManoObraDyp = A235SSotMontoManoObraDyp;
					Z236SSotMontoRepuestos = A236SSotMontoRepuestos;
					Z237SSotMontoLubricantes = A237SSotMontoLubricantes;
					Z238SSotMontoTrabajosTerceros = A238SSotMontoTrabajosTerceros;
					Z239SSotMontoMateriales = A239SSotMontoMateriales;
					Z240SSotMontoDescuentos = A240SSotMontoDescuentos;
					Z241SSotMontoOtros = A241SSotMontoOtros;
					Z242SSotMontoTotal = A242SSotMontoTotal;
					Z243SSotHorasVendidas = A243SSotHorasVendidas;
					Z244SSotClienteRut = A244SSotClienteRut;
					Z245SSotClienteRutDigVer = A245SSotClienteRutDigVer;
					Z246SSotClienteRazonSocial = A246SSotClienteRazonSocial;
					Z247SSotClientePaterno = A247SSotClientePaterno;
					Z248SSotClienteMaterno = A248SSotClienteMaterno;
					Z249SSotClienteNombres = A249SSotClienteNombres;
					Z266SSotClienteCodigo_Extranjero = A266SSotClienteCodigo_Extranjero;
					Z250SSotClienteSexo = A250SSotClienteSexo;
					Z251SSotClienteGiro = A251SSotClienteGiro;
					Z252SSotClienteMail = A252SSotClienteMail;
					Z253SSotClienteFechaNacimiento = A253SSotClienteFechaNacimiento;
					Z254SSotClienteComunaId = A254SSotClienteComunaId;
					Z255SSotClienteComuna = A255SSotClienteComuna;
					Z256SSotClienteCiudadId = A256SSotClienteCiudadId;
					Z257SSotClienteCiudad = A257SSotClienteCiudad;
					Z258SSotClienteDireccion = A258SSotClienteDireccion;
					Z259SSotClienteFonoComercial = A259SSotClienteFonoComercial;
					Z260SSotClienteFonoParticular = A260SSotClienteFonoParticular;
					Z261SSotClienteFonoCelular = A261SSotClienteFonoCelular;
					Z262SSotContactoPaterno = A262SSotContactoPaterno;
					Z263SSotContactoMaterno = A263SSotContactoMaterno;
					Z264SSotContactoNombres = A264SSotContactoNombres;
					Z265SSotContactoFono = A265SSotContactoFono;
					Z267SSotReversaTipoDocumento = A267SSotReversaTipoDocumento;
					Z268SSotReversaNumeroDocumento = A268SSotReversaNumeroDocumento;
					Z269SSotTipoDocumento = A269SSotTipoDocumento;
					Z270SSotReversaFechaDocumento = A270SSotReversaFechaDocumento;
					Z271SSotNumeroDocumento = A271SSotNumeroDocumento;
					Z272SSotFechaDocumento = A272SSotFechaDocumento;
					Z273SSSeccionBase = A273SSSeccionBase;
					Z274SSTipoFacturacion = A274SSTipoFacturacion;
					Z275SSotMontoDeducible = A275SSotMontoDeducible;
					Z276SSotMontoInsumos = A276SSotMontoInsumos;
					Z277SSotMontoSeguro = A277SSotMontoSeguro;
					Z982SSot_Homologado = A982SSot_Homologado;
					Z1179SSotCargaFecha = A1179SSotCargaFecha;
					Z1180SSotCargaHora = A1180SSotCargaHora;
				}
			}
			// Id -20 also copies the key attributes SSotSucursalId and SSotRecordId plus tbCountry
			// and VELRANEXGrupoID, which the 20/0 branch does not copy.
			if ( GX_JID == -20 )
			{
				Z17SSotSucursalId = A17SSotSucursalId;
				Z16SSotRecordId = A16SSotRecordId;
				Z214SSotNumero = A214SSotNumero;
				Z322SSotProcesoFechaEnvio = A322SSotProcesoFechaEnvio;
				Z215SSotEmpresaId = A215SSotEmpresaId;
				Z216SSotEmpresa = A216SSotEmpresa;
				Z217SSotSucursal = A217SSotSucursal;
				Z218SSotSucursalComuna = A218SSotSucursalComuna;
				Z219SSotMarca = A219SSotMarca;
				Z220SSotModelo = A220SSotModelo;
				Z221SSotVersion = A221SSotVersion;
				Z222SSotColor = A222SSotColor;
				Z223SSotAG3o = A223SSotAG3o;
				Z224SSotFechaIngresoTaller = A224SSotFechaIngresoTaller;
				Z225SSotRecepcionista = A225SSotRecepcionista;
				Z226SSotRecepcionistaPaterno = A226SSotRecepcionistaPaterno;
				Z227SSotRecepcionistaMaterno = A227SSotRecepcionistaMaterno;
				Z228SSotRecepcionistaNombres = A228SSotRecepcionistaNombres;
				Z229SSotNumero_Vin = A229SSotNumero_Vin;
				Z230SSotNumero_Motor = A230SSotNumero_Motor;
				Z231SSotVehiculoPatente = A231SSotVehiculoPatente;
				Z232SSotVehiculoKilometrajeActual = A232SSotVehiculoKilometrajeActual;
				Z233SSotTipoCargo = A233SSotTipoCargo;
				Z234SSotMontoManoObra = A234SSotMontoManoObra;
				Z235SSotMontoManoObraDyp = A235SSotMontoManoObraDyp;
				Z236SSotMontoRepuestos = A236SSotMontoRepuestos;
				Z237SSotMontoLubricantes = A237SSotMontoLubricantes;
				Z238SSotMontoTrabajosTerceros = A238SSotMontoTrabajosTerceros;
				Z239SSotMontoMateriales = A239SSotMontoMateriales;
				Z240SSotMontoDescuentos = A240SSotMontoDescuentos;
				Z241SSotMontoOtros = A241SSotMontoOtros;
				Z242SSotMontoTotal = A242SSotMontoTotal;
				Z243SSotHorasVendidas = A243SSotHorasVendidas;
				Z244SSotClienteRut = A244SSotClienteRut;
				Z245SSotClienteRutDigVer = A245SSotClienteRutDigVer;
				Z246SSotClienteRazonSocial = A246SSotClienteRazonSocial;
				Z247SSotClientePaterno = A247SSotClientePaterno;
				Z248SSotClienteMaterno = A248SSotClienteMaterno;
				Z249SSotClienteNombres = A249SSotClienteNombres;
				Z266SSotClienteCodigo_Extranjero = A266SSotClienteCodigo_Extranjero;
				Z250SSotClienteSexo = A250SSotClienteSexo;
				Z251SSotClienteGiro = A251SSotClienteGiro;
				Z252SSotClienteMail = A252SSotClienteMail;
				Z253SSotClienteFechaNacimiento = A253SSotClienteFechaNacimiento;
				Z254SSotClienteComunaId = A254SSotClienteComunaId;
				Z255SSotClienteComuna = A255SSotClienteComuna;
				Z256SSotClienteCiudadId = A256SSotClienteCiudadId;
				Z257SSotClienteCiudad = A257SSotClienteCiudad;
				Z258SSotClienteDireccion = A258SSotClienteDireccion;
				Z259SSotClienteFonoComercial = A259SSotClienteFonoComercial;
				Z260SSotClienteFonoParticular = A260SSotClienteFonoParticular;
				Z261SSotClienteFonoCelular = A261SSotClienteFonoCelular;
				Z262SSotContactoPaterno = A262SSotContactoPaterno;
				Z263SSotContactoMaterno = A263SSotContactoMaterno;
				Z264SSotContactoNombres = A264SSotContactoNombres;
				Z265SSotContactoFono = A265SSotContactoFono;
				Z267SSotReversaTipoDocumento = A267SSotReversaTipoDocumento;
				Z268SSotReversaNumeroDocumento = A268SSotReversaNumeroDocumento;
				Z269SSotTipoDocumento = A269SSotTipoDocumento;
				Z270SSotReversaFechaDocumento = A270SSotReversaFechaDocumento;
				Z271SSotNumeroDocumento = A271SSotNumeroDocumento;
				Z272SSotFechaDocumento = A272SSotFechaDocumento;
				Z273SSSeccionBase = A273SSSeccionBase;
				Z274SSTipoFacturacion = A274SSTipoFacturacion;
				Z275SSotMontoDeducible = A275SSotMontoDeducible;
				Z276SSotMontoInsumos = A276SSotMontoInsumos;
				Z277SSotMontoSeguro = A277SSotMontoSeguro;
				Z982SSot_Homologado = A982SSot_Homologado;
				Z1179SSotCargaFecha = A1179SSotCargaFecha;
				Z1180SSotCargaHora = A1180SSotCargaHora;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and always disables the delete button. Each of the four AV
		/// values, when supplied, locks its input; otherwise the input stays editable.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// A tbCountry that is blank after RTrim counts as not supplied. In that case the input
			// stays editable, and standaloneModal copies or defaults the value.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			else
			{
				edttbCountry_Enabled = 1;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			// A supplied VELRANEXGrupoID is copied into the attribute and sent to the client
			// through AssignAttri before its input is locked.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			else
			{
				edtVELRANEXGrupoID_Enabled = 1;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			// Zero means no SSotSucursalId was supplied. For example, 12 is copied into
			// A17SSotSucursalId and locks the input, while 0 leaves both the attribute and the
			// input untouched.
			if ( ! (0==AV9SSotSucursalId) )
			{
				A17SSotSucursalId = AV9SSotSucursalId;
				AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
			}
			if ( ! (0==AV9SSotSucursalId) )
			{
				edtSSotSucursalId_Enabled = 0;
				AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
			}
			else
			{
				edtSSotSucursalId_Enabled = 1;
				AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV9SSotSucursalId) )
			{
				edtSSotSucursalId_Enabled = 0;
				AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
			}
			// A non-blank SSotRecordId is copied into the attribute and locks its input, the same
			// way as the group id above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId))) )
			{
				A16SSotRecordId = AV10SSotRecordId;
				AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId))) )
			{
				edtSSotRecordId_Enabled = 0;
				AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
			}
			else
			{
				edtSSotRecordId_Enabled = 1;
				AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId))) )
			{
				edtSSotRecordId_Enabled = 0;
				AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Enter is enabled in every mode except DSP. This method also sets the country and the
		/// homologado flag.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtntrn_enter_Enabled = 0;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtntrn_enter_Enabled = 1;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			// A supplied AV7tbCountry always wins. Otherwise, on insert with a blank country and
			// Gx_BScreen still 0, the country defaults to "CL"; a country already typed in is
			// kept.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				A1tbCountry = AV7tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
			// On insert, a homologado value of 0 is set explicitly to 0 and n982SSot_Homologado is
			// cleared, so the attribute is not left flagged as null.
			if ( IsIns( ) && (0==A982SSot_Homologado) && ( Gx_BScreen == 0 ) )
			{
				A982SSot_Homologado = 0;
				n982SSot_Homologado = false;
				AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
			}
		}
	}
}
