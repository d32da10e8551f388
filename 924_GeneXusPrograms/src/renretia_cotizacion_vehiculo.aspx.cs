/*
 * Handles a web form for one record keyed by country, group ID, dealer code and quotation code,
 * and moves it between posted events, the database cursor and the page fields. Process reads the
 * posted event name and sends START, AFTER TRN and ENTER to their handlers. Load0E58 reads the row
 * through cursor 3 into the A fields, publishes each one to the page, and then calls ZM0E58(-16)
 * to keep a Z copy of the loaded values. standaloneNotModal and standaloneModal take key values
 * from the AV context variables, lock the matching inputs and default the country; AfterTrn runs
 * them again once a transaction ends.
 */
using System;
using System.Runtime;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculo : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Acts only on POST requests. The first character of the event name is its type, and a
		/// trailing dot is stripped. Example: "ESTART." has length 7, so Left 1 gives "E", Right 6
		/// gives "START.", the last character is ".", and Left 5 gives "START", which is dispatched
		/// to E110E2.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request untouched, and wbHandled is not set.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" skip all dispatching here, including the wbHandled flag
					// set at the end of this block.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// dynload_actions runs before the user event, the same as in
									// the AFTER TRN branch.
									dynload_actions( ) ;
									/* Execute user event: E110E2 */
									E110E2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E120E2 */
									E120E2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// In display mode ENTER is marked handled but btn_enter is not
									// called, so nothing is submitted.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// Every event of a type other than "M" is marked handled here, even when
						// its name matched none of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing unless trnEnded is 1. It resets that flag to 0 after running E120E2, so a
		/// second call does not repeat the after-transaction work.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// The end message is added only when it is not blank after trimming trailing
				// spaces.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E120E2 */
				E120E2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After InitAll0E58 clears the fields for a new insert, both standalone routines
				// run again so the context key values, input locks and default country come back.
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0E58( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared whether or not a transaction ended, so a stale message never carries into a
			// later call.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Returns an empty string rather than any record data.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// The delete button is hidden first in every mode. Display mode also hides the enter
		/// button, and both display and delete modes call DisableAttributes0E58.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtntrn_delete_Visible = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
			if ( IsDsp( ) || IsDlt( ) )
			{
				bttBtntrn_delete_Visible = 0;
				AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
				if ( IsDsp( ) )
				{
					bttBtntrn_enter_Visible = 0;
					AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0E58( ) ;
			}
		}

		protected void set_caption( )
		{
			// Adds a message only after a confirmation that found no errors. Delete mode gets the
			// GXM_confdelete text and every other mode gets GXM_mustconfirm.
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
		/// Runs BeforeValidate0E58 first. If that leaves no error, delete mode runs only the delete
		/// controls, and other modes check the extended table and then close its cursors.
		/// </summary>
		protected void CONFIRM_0E0( )
		{
			BeforeValidate0E58( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0E58( ) ;
				}
				else
				{
					CheckExtendedTable0E58( ) ;
					CloseExtendedTableCursors0E58( ) ;
				}
			}
			// IsConfirmed becomes 1 and is sent to the page only when no step raised an error; on
			// an error it keeps its earlier value.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0E0( )
		{
		}

		/// <summary>
		/// Start event. It fills AV11WWPContext and rebuilds AV14TrnContext from the XML stored
		/// under the session key "TrnContext"; E120E2 later reads the Callerondelete flag from that
		/// object.
		/// </summary>
		protected void E110E2( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
			AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		protected void E120E2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// After a delete, the list page is opened only when the transaction context does not
			// set Callerondelete. In every case the steps that follow return to the caller with no
			// return parameters.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("renretia_cotizacion_vehiculoww.aspx") );
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			// nUserReturn and returnInSub mark the after-transaction routine as finished with a
			// return to the caller.
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Fills the Z fields, the old-value copies of the record. JID 16 or 0 copies the non-key
		/// columns; JID -16 also copies the four key fields.
		/// </summary>
		protected void ZM0E58( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the old values come from the T000E3 row buffers, which hold
				// the stored row. In insert mode they come from the current A fields.
				if ( ! IsIns( ) )
				{
					Z473OV_NombreEmpresa = T000E3_A473OV_NombreEmpresa[0];
					Z474OV_NombreVELRANEX = T000E3_A474OV_NombreVELRANEX[0];
					Z475OV_Condicion = T000E3_A475OV_Condicion[0];
					Z476OV_Patente = T000E3_A476OV_Patente[0];
					Z477OV_VIN = T000E3_A477OV_VIN[0];
					Z478OV_CodigoMarca = T000E3_A478OV_CodigoMarca[0];
					Z479OV_NombreMarca = T000E3_A479OV_NombreMarca[0];
					Z480OV_CodigoModelo = T000E3_A480OV_CodigoModelo[0];
					Z481OV_NombreModelo = T000E3_A481OV_NombreModelo[0];
					Z482OV_Version = T000E3_A482OV_Version[0];
					Z409OV_CodigoColor = T000E3_A409OV_CodigoColor[0];
					Z483OV_NombreColor = T000E3_A483OV_NombreColor[0];
					Z484OV_ValorVenta = T000E3_A484OV_ValorVenta[0];
					Z485OV_FechaVenta = T000E3_A485OV_FechaVenta[0];
					Z487OV_NombreCliente = T000E3_A487OV_NombreCliente[0];
					Z488OV_PrimerApellido = T000E3_A488OV_PrimerApellido[0];
					Z489OV_SegundoApellido = T000E3_A489OV_SegundoApellido[0];
					Z413OV_NombreCompleto = T000E3_A413OV_NombreCompleto[0];
					Z490OV_DireccionCompleta = T000E3_A490OV_DireccionCompleta[0];
					Z491OV_CodigoPostal = T000E3_A491OV_CodigoPostal[0];
					Z492OV_Comuna = T000E3_A492OV_Comuna[0];
					Z493OV_Localidad = T000E3_A493OV_Localidad[0];
					Z494OV_Provincia = T000E3_A494OV_Provincia[0];
					Z495OV_Pais = T000E3_A495OV_Pais[0];
					Z496OV_TelefonoFijoCliente = T000E3_A496OV_TelefonoFijoCliente[0];
					Z497OV_TelefonoMovilCliente = T000E3_A497OV_TelefonoMovilCliente[0];
					Z498OV_EmailCliente = T000E3_A498OV_EmailCliente[0];
					Z499OV_RutCliente = T000E3_A499OV_RutCliente[0];
					Z500OV_AutorizacionTDP = T000E3_A500OV_AutorizacionTDP[0];
					Z1194OV_CargaFecha = T000E3_A1194OV_CargaFecha[0];
					Z1195OV_CargaHora = T000E3_A1195OV_CargaHora[0];
					Z1196OV_Homologado = T000E3_A1196OV_Homologado[0];
				}
				else
				{
					Z473OV_NombreEmpresa = A473OV_NombreEmpresa;
					Z474OV_NombreVELRANEX = A474OV_NombreVELRANEX;
					Z475OV_Condicion = A475OV_Condicion;
					Z476OV_Patente = A476OV_Patente;
					Z477OV_VIN = A477OV_VIN;
					Z478OV_CodigoMarca = A478OV_CodigoMarca;
					Z479OV_NombreMarca = A479OV_NombreMarca;
					Z480OV_CodigoModelo = A480OV_CodigoModelo;
					Z481OV_NombreModelo = A481OV_NombreModelo;
					Z482OV_Version = A482OV_Version;
					Z409OV_CodigoColor = A409OV_CodigoColor;
					Z483OV_NombreColor = A483OV_NombreColor;
					Z484OV_ValorVenta = A484OV_ValorVenta;
					Z485OV_FechaVenta = A485OV_FechaVenta;
					Z487OV_NombreCliente = A487OV_NombreCliente;
					Z488OV_PrimerApellido = A488OV_PrimerApellido;
					Z489OV_SegundoApellido = A489OV_SegundoApellido;
					Z413OV_NombreCompleto = A413OV_NombreCompleto;
					Z490OV_DireccionCompleta = A490OV_DireccionCompleta;
					Z491OV_CodigoPostal = A491OV_CodigoPostal;
					Z492OV_Comuna = A492OV_Comuna;
					Z493OV_Localidad = A493OV_Localidad;
					Z494OV_Provincia = A494OV_Provincia;
					Z495OV_Pais = A495OV_Pais;
					Z496OV_TelefonoFijoCliente = A496OV_TelefonoFijoCliente;
					Z497OV_TelefonoMovilCliente = A497OV_TelefonoMovilCliente;
					Z498OV_EmailCliente = A498OV_EmailCliente;
					Z499OV_RutCliente = A499OV_RutCliente;
					Z500OV_AutorizacionTDP = A500OV_AutorizacionTDP;
					Z1194OV_CargaFecha = A1194OV_CargaFecha;
					Z1195OV_CargaHora = A1195OV_CargaHora;
					Z1196OV_Homologado = A1196OV_Homologado;
				}
			}
			// Load0E58 uses this branch right after it reads a row, so every Z field, including
			// the keys, matches what was loaded.
			if ( GX_JID == -16 )
			{
				Z471OV_CodigoDealer = A471OV_CodigoDealer;
				Z486OV_CodigoCotizacion = A486OV_CodigoCotizacion;
				Z473OV_NombreEmpresa = A473OV_NombreEmpresa;
				Z474OV_NombreVELRANEX = A474OV_NombreVELRANEX;
				Z475OV_Condicion = A475OV_Condicion;
				Z476OV_Patente = A476OV_Patente;
				Z477OV_VIN = A477OV_VIN;
				Z478OV_CodigoMarca = A478OV_CodigoMarca;
				Z479OV_NombreMarca = A479OV_NombreMarca;
				Z480OV_CodigoModelo = A480OV_CodigoModelo;
				Z481OV_NombreModelo = A481OV_NombreModelo;
				Z482OV_Version = A482OV_Version;
				Z409OV_CodigoColor = A409OV_CodigoColor;
				Z483OV_NombreColor = A483OV_NombreColor;
				Z484OV_ValorVenta = A484OV_ValorVenta;
				Z485OV_FechaVenta = A485OV_FechaVenta;
				Z487OV_NombreCliente = A487OV_NombreCliente;
				Z488OV_PrimerApellido = A488OV_PrimerApellido;
				Z489OV_SegundoApellido = A489OV_SegundoApellido;
				Z413OV_NombreCompleto = A413OV_NombreCompleto;
				Z490OV_DireccionCompleta = A490OV_DireccionCompleta;
				Z491OV_CodigoPostal = A491OV_CodigoPostal;
				Z492OV_Comuna = A492OV_Comuna;
				Z493OV_Localidad = A493OV_Localidad;
				Z494OV_Provincia = A494OV_Provincia;
				Z495OV_Pais = A495OV_Pais;
				Z496OV_TelefonoFijoCliente = A496OV_TelefonoFijoCliente;
				Z497OV_TelefonoMovilCliente = A497OV_TelefonoMovilCliente;
				Z498OV_EmailCliente = A498OV_EmailCliente;
				Z499OV_RutCliente = A499OV_RutCliente;
				Z500OV_AutorizacionTDP = A500OV_AutorizacionTDP;
				Z1194OV_CargaFecha = A1194OV_CargaFecha;
				Z1195OV_CargaHora = A1195OV_CargaHora;
				Z1196OV_Homologado = A1196OV_Homologado;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which standaloneModal needs before it will apply the country
		/// default, and disables the delete button. Each key value supplied in an AV context
		/// variable locks its input.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// A country value of only spaces counts as empty after RTrim, so the input stays
			// enabled. The country is copied into A1tbCountry in standaloneModal, not here.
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
			// A non-blank group ID from the context becomes the record key. Example:
			// AV8VELRANEXGrupoID "  " trims to empty, so A2VELRANEXGrupoID keeps its value and the
			// input stays enabled.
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
			// A dealer code from the context is handled like the group ID: it is copied into the
			// key and its input is locked.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9OV_CodigoDealer))) )
			{
				A471OV_CodigoDealer = AV9OV_CodigoDealer;
				AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9OV_CodigoDealer))) )
			{
				edtOV_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtOV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoDealer_Enabled), 5, 0), true);
			}
			else
			{
				edtOV_CodigoDealer_Enabled = 1;
				AssignProp("", false, edtOV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoDealer_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9OV_CodigoDealer))) )
			{
				edtOV_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtOV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoDealer_Enabled), 5, 0), true);
			}
			// For the numeric quotation code, zero means no value was supplied, so the key is left
			// alone and the input stays enabled.
			if ( ! (0==AV10OV_CodigoCotizacion) )
			{
				A486OV_CodigoCotizacion = AV10OV_CodigoCotizacion;
				AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
			}
			if ( ! (0==AV10OV_CodigoCotizacion) )
			{
				edtOV_CodigoCotizacion_Enabled = 0;
				AssignProp("", false, edtOV_CodigoCotizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoCotizacion_Enabled), 5, 0), true);
			}
			else
			{
				edtOV_CodigoCotizacion_Enabled = 1;
				AssignProp("", false, edtOV_CodigoCotizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoCotizacion_Enabled), 5, 0), true);
			}
			if ( ! (0==AV10OV_CodigoCotizacion) )
			{
				edtOV_CodigoCotizacion_Enabled = 0;
				AssignProp("", false, edtOV_CodigoCotizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOV_CodigoCotizacion_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Enter is disabled only in DSP mode. A country from the context always wins; without one,
		/// an insert whose country is blank gets "CL", but only while Gx_BScreen is 0.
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
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				A1tbCountry = AV7tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				// Because standaloneNotModal sets Gx_BScreen to 0, it must run before this routine
				// for the default to apply, which is the order used in AfterTrn.
				if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
		}

		/// <summary>
		/// Cursor 3 takes the four key fields as parameters in this order: country, group ID,
		/// dealer code, quotation code. Every column read sets both the A value and its n null
		/// flag.
		/// </summary>
		protected void Load0E58( )
		{
			/* Using cursor T000E5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
			// Any status other than 101 is treated as a row found. On 101 no field changes, and
			// RcdFound58 is not reset here, so it keeps whatever value it had before.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound58 = 1;
				A473OV_NombreEmpresa = T000E5_A473OV_NombreEmpresa[0];
				n473OV_NombreEmpresa = T000E5_n473OV_NombreEmpresa[0];
				AssignAttri("", false, "A473OV_NombreEmpresa", A473OV_NombreEmpresa);
				A474OV_NombreVELRANEX = T000E5_A474OV_NombreVELRANEX[0];
				n474OV_NombreVELRANEX = T000E5_n474OV_NombreVELRANEX[0];
				AssignAttri("", false, "A474OV_NombreVELRANEX", A474OV_NombreVELRANEX);
				A475OV_Condicion = T000E5_A475OV_Condicion[0];
				n475OV_Condicion = T000E5_n475OV_Condicion[0];
				AssignAttri("", false, "A475OV_Condicion", A475OV_Condicion);
				A476OV_Patente = T000E5_A476OV_Patente[0];
				n476OV_Patente = T000E5_n476OV_Patente[0];
				AssignAttri("", false, "A476OV_Patente", A476OV_Patente);
				A477OV_VIN = T000E5_A477OV_VIN[0];
				n477OV_VIN = T000E5_n477OV_VIN[0];
				AssignAttri("", false, "A477OV_VIN", A477OV_VIN);
				A478OV_CodigoMarca = T000E5_A478OV_CodigoMarca[0];
				n478OV_CodigoMarca = T000E5_n478OV_CodigoMarca[0];
				AssignAttri("", false, "A478OV_CodigoMarca", A478OV_CodigoMarca);
				A479OV_NombreMarca = T000E5_A479OV_NombreMarca[0];
				n479OV_NombreMarca = T000E5_n479OV_NombreMarca[0];
				AssignAttri("", false, "A479OV_NombreMarca", A479OV_NombreMarca);
				A480OV_CodigoModelo = T000E5_A480OV_CodigoModelo[0];
				n480OV_CodigoModelo = T000E5_n480OV_CodigoModelo[0];
				AssignAttri("", false, "A480OV_CodigoModelo", A480OV_CodigoModelo);
				A481OV_NombreModelo = T000E5_A481OV_NombreModelo[0];
				n481OV_NombreModelo = T000E5_n481OV_NombreModelo[0];
				AssignAttri("", false, "A481OV_NombreModelo", A481OV_NombreModelo);
				A482OV_Version = T000E5_A482OV_Version[0];
				n482OV_Version = T000E5_n482OV_Version[0];
				AssignAttri("", false, "A482OV_Version", A482OV_Version);
				A409OV_CodigoColor = T000E5_A409OV_CodigoColor[0];
				n409OV_CodigoColor = T000E5_n409OV_CodigoColor[0];
				AssignAttri("", false, "A409OV_CodigoColor", A409OV_CodigoColor);
				A483OV_NombreColor = T000E5_A483OV_NombreColor[0];
				n483OV_NombreColor = T000E5_n483OV_NombreColor[0];
				AssignAttri("", false, "A483OV_NombreColor", A483OV_NombreColor);
				A484OV_ValorVenta = T000E5_A484OV_ValorVenta[0];
				n484OV_ValorVenta = T000E5_n484OV_ValorVenta[0];
				// The sale value is sent with up to 12 digits and 2 decimals. The sale date uses a
				// two-digit-year mask, while the load date at CargaFecha uses a four-digit year.
				AssignAttri("", false, "A484OV_ValorVenta", StringUtil.LTrimStr( A484OV_ValorVenta, 12, 2));
				A485OV_FechaVenta = T000E5_A485OV_FechaVenta[0];
				n485OV_FechaVenta = T000E5_n485OV_FechaVenta[0];
				AssignAttri("", false, "A485OV_FechaVenta", context.localUtil.Format(A485OV_FechaVenta, "99/99/99"));
				A487OV_NombreCliente = T000E5_A487OV_NombreCliente[0];
				n487OV_NombreCliente = T000E5_n487OV_NombreCliente[0];
				AssignAttri("", false, "A487OV_NombreCliente", A487OV_NombreCliente);
				A488OV_PrimerApellido = T000E5_A488OV_PrimerApellido[0];
				n488OV_PrimerApellido = T000E5_n488OV_PrimerApellido[0];
				AssignAttri("", false, "A488OV_PrimerApellido", A488OV_PrimerApellido);
				A489OV_SegundoApellido = T000E5_A489OV_SegundoApellido[0];
				n489OV_SegundoApellido = T000E5_n489OV_SegundoApellido[0];
				AssignAttri("", false, "A489OV_SegundoApellido", A489OV_SegundoApellido);
				A413OV_NombreCompleto = T000E5_A413OV_NombreCompleto[0];
				n413OV_NombreCompleto = T000E5_n413OV_NombreCompleto[0];
				AssignAttri("", false, "A413OV_NombreCompleto", A413OV_NombreCompleto);
				A490OV_DireccionCompleta = T000E5_A490OV_DireccionCompleta[0];
				n490OV_DireccionCompleta = T000E5_n490OV_DireccionCompleta[0];
				AssignAttri("", false, "A490OV_DireccionCompleta", A490OV_DireccionCompleta);
				A491OV_CodigoPostal = T000E5_A491OV_CodigoPostal[0];
				n491OV_CodigoPostal = T000E5_n491OV_CodigoPostal[0];
				// Postal code and Comuna are numeric and go out as left-trimmed text of up to 7
				// and 5 digits.
				AssignAttri("", false, "A491OV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A491OV_CodigoPostal), 7, 0));
				A492OV_Comuna = T000E5_A492OV_Comuna[0];
				n492OV_Comuna = T000E5_n492OV_Comuna[0];
				AssignAttri("", false, "A492OV_Comuna", StringUtil.LTrimStr( (decimal)(A492OV_Comuna), 5, 0));
				A493OV_Localidad = T000E5_A493OV_Localidad[0];
				n493OV_Localidad = T000E5_n493OV_Localidad[0];
				AssignAttri("", false, "A493OV_Localidad", A493OV_Localidad);
				A494OV_Provincia = T000E5_A494OV_Provincia[0];
				n494OV_Provincia = T000E5_n494OV_Provincia[0];
				AssignAttri("", false, "A494OV_Provincia", A494OV_Provincia);
				A495OV_Pais = T000E5_A495OV_Pais[0];
				n495OV_Pais = T000E5_n495OV_Pais[0];
				AssignAttri("", false, "A495OV_Pais", A495OV_Pais);
				A496OV_TelefonoFijoCliente = T000E5_A496OV_TelefonoFijoCliente[0];
				n496OV_TelefonoFijoCliente = T000E5_n496OV_TelefonoFijoCliente[0];
				AssignAttri("", false, "A496OV_TelefonoFijoCliente", A496OV_TelefonoFijoCliente);
				A497OV_TelefonoMovilCliente = T000E5_A497OV_TelefonoMovilCliente[0];
				n497OV_TelefonoMovilCliente = T000E5_n497OV_TelefonoMovilCliente[0];
				AssignAttri("", false, "A497OV_TelefonoMovilCliente", A497OV_TelefonoMovilCliente);
				A498OV_EmailCliente = T000E5_A498OV_EmailCliente[0];
				n498OV_EmailCliente = T000E5_n498OV_EmailCliente[0];
				AssignAttri("", false, "A498OV_EmailCliente", A498OV_EmailCliente);
				A499OV_RutCliente = T000E5_A499OV_RutCliente[0];
				n499OV_RutCliente = T000E5_n499OV_RutCliente[0];
				AssignAttri("", false, "A499OV_RutCliente", A499OV_RutCliente);
				A500OV_AutorizacionTDP = T000E5_A500OV_AutorizacionTDP[0];
				n500OV_AutorizacionTDP = T000E5_n500OV_AutorizacionTDP[0];
				AssignAttri("", false, "A500OV_AutorizacionTDP", A500OV_AutorizacionTDP);
				A1194OV_CargaFecha = T000E5_A1194OV_CargaFecha[0];
				n1194OV_CargaFecha = T000E5_n1194OV_CargaFecha[0];
				AssignAttri("", false, "A1194OV_CargaFecha", context.localUtil.Format(A1194OV_CargaFecha, "99/99/9999"));
				A1195OV_CargaHora = T000E5_A1195OV_CargaHora[0];
				n1195OV_CargaHora = T000E5_n1195OV_CargaHora[0];
				AssignAttri("", false, "A1195OV_CargaHora", A1195OV_CargaHora);
				A1196OV_Homologado = T000E5_A1196OV_Homologado[0];
				n1196OV_Homologado = T000E5_n1196OV_Homologado[0];
				// The one-digit Homologado value is sent through Str with width 1 and no decimals.
				AssignAttri("", false, "A1196OV_Homologado", StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0));
				ZM0E58( -16) ;
			}
			// The cursor is closed, and OnLoadActions0E58 is called, whether or not a row was
			// found.
			pr_default.close(3);
			OnLoadActions0E58( ) ;
		}

		protected void OnLoadActions0E58( )
		{
		}
	}
}
