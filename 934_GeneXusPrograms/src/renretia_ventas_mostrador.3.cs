/*
 * Serves a web transaction form over one counter-sales record, read by cursor 3 using five key
 * attributes: country, group, dealer code, warehouse code and serial number. Process decodes the
 * posted event name and sends START, AFTER TRN and ENTER to their handlers. On load, each column
 * is copied into its A field and null flag, and ZM0B47 then snapshots those values into the Z
 * fields. Confirmation runs CheckExtendedTable0B47, which checks the country/group reference, the
 * email pattern and the date range, and raises IsConfirmed only if AnyError stays 0. The
 * standalone routines lock key fields that the context variables already supply and apply the
 * country default on insert; Gx_mode, AnyError and Gx_BScreen carry state between these steps.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Net.Security;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
namespace GeneXus.Programs {
	public partial class renretia_ventas_mostrador : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Acts only on POST requests that name an event. The first character of the event name is
		/// its type, and type "M" is ignored. For type "E", a trailing "." marks a named event and
		/// is stripped before matching. Any other non-"M" type is still marked handled at the end,
		/// even if no handler ran.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The event name, grid id and row id come from hidden form fields; only the event
				// name is used below.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Example: "ESTART." gives type "E" and leaves "START." in sEvt.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused to hold the last character of the remaining name;
							// "START." gives ".", which marks a named event.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								// Removing the final "." turns "START." into "START" so it matches
								// the names below.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// Dynamic-load actions run before the user event, so any state
									// they set is ready for E110B2.
									dynload_actions( ) ;
									/* Execute user event: E110B2 */
									E110B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E120B2 */
									E120B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// ENTER does nothing in display mode, so a read-only view
									// cannot submit changes.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only once a transaction has ended (trnEnded == 1). It shows any pending end
		/// message, runs the after-transaction event, and reapplies the standalone rules. In insert
		/// mode it also clears all fields and applies the rules again, so the form is ready for a
		/// new record. endTrnMsgTxt is cleared on every call, so a message is shown at most once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E120B2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0B47( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// No content info is given for this object.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// The delete button is hidden in every mode. In display or delete mode the attribute
		/// fields are also disabled, and display mode additionally hides the enter button, leaving
		/// the record read-only.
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
				DisableAttributes0B47( ) ;
			}
		}

		/// <summary>
		/// Adds a message only after a confirmation that raised no error. Delete mode asks the user
		/// to confirm the deletion; other modes show the must-confirm message.
		/// </summary>
		protected void set_caption( )
		{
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
		/// Delete mode runs the delete controls. Other modes validate the extended table and then
		/// close its cursor. Either step can set AnyError, so IsConfirmed becomes 1 and is sent to
		/// the client only if no error came up.
		/// </summary>
		protected void CONFIRM_0B0( )
		{
			BeforeValidate0B47( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0B47( ) ;
				}
				else
				{
					CheckExtendedTable0B47( ) ;
					CloseExtendedTableCursors0B47( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0B0( )
		{
		}

		/// <summary>
		/// Loads the WWP context and rebuilds the transaction context from the "TrnContext"
		/// web-session entry. E120B2 later reads Callerondelete from that object, so this must run
		/// first.
		/// </summary>
		protected void E110B2( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV12WWPContext) ;
			AV15TrnContext.FromXml(AV16WebSession.Get("TrnContext"), null, "", "");
		}

		protected void E120B2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// After a delete, the user is sent to the list page unless the caller handles deletes
			// itself.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV15TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("renretia_ventas_mostradorww.aspx") );
				context.wjLocDisableFrm = 1;
			}
			// Returns to the caller with no parameters and the form disabled; nUserReturn = 1
			// marks the return as a user return.
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Records the Z (old) values used to compare against the current A values. For JID 18 or
		/// 0, the non-key columns come from the T000B3 buffer when a row exists (not insert), and
		/// from the current A values on insert. For JID -18, which is used right after Load0B47,
		/// every column, including the five keys, is copied from the current A values.
		/// </summary>
		protected void ZM0B47( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z338VM_NombreAlmacen = T000B3_A338VM_NombreAlmacen[0];
					Z339VM_ImporteTotal = T000B3_A339VM_ImporteTotal[0];
					Z457VM_NombreCliente = T000B3_A457VM_NombreCliente[0];
					Z458VM_PrimerApellido = T000B3_A458VM_PrimerApellido[0];
					Z459VM_SegundoApellido = T000B3_A459VM_SegundoApellido[0];
					Z460VM_NombreEmpresa = T000B3_A460VM_NombreEmpresa[0];
					Z461VM_DireccionCompleta = T000B3_A461VM_DireccionCompleta[0];
					Z346VM_CP = T000B3_A346VM_CP[0];
					Z462VM_Comuna = T000B3_A462VM_Comuna[0];
					Z463VM_Localidad = T000B3_A463VM_Localidad[0];
					Z464VM_Provincia = T000B3_A464VM_Provincia[0];
					Z465VM_Pais = T000B3_A465VM_Pais[0];
					Z466VM_TelefonoFijoCliente = T000B3_A466VM_TelefonoFijoCliente[0];
					Z467VM_TelefonoMovilCliente = T000B3_A467VM_TelefonoMovilCliente[0];
					Z468VM_EmailCliente = T000B3_A468VM_EmailCliente[0];
					Z469VM_RutCliente = T000B3_A469VM_RutCliente[0];
					Z470VM_AutorizacionTDP = T000B3_A470VM_AutorizacionTDP[0];
					Z356VM_Codigorepuesto = T000B3_A356VM_Codigorepuesto[0];
					Z357VM_NombreRepuesto = T000B3_A357VM_NombreRepuesto[0];
					Z358VM_FamiliaRepuesto = T000B3_A358VM_FamiliaRepuesto[0];
					Z331VM_Cantidad = T000B3_A331VM_Cantidad[0];
					Z359VM_PrecioUnitario = T000B3_A359VM_PrecioUnitario[0];
					Z1184VM_CargaFecha = T000B3_A1184VM_CargaFecha[0];
					Z1185VM_CargaHora = T000B3_A1185VM_CargaHora[0];
					Z1186VM_Homologado = T000B3_A1186VM_Homologado[0];
				}
				else
				{
					Z338VM_NombreAlmacen = A338VM_NombreAlmacen;
					Z339VM_ImporteTotal = A339VM_ImporteTotal;
					Z457VM_NombreCliente = A457VM_NombreCliente;
					Z458VM_PrimerApellido = A458VM_PrimerApellido;
					Z459VM_SegundoApellido = A459VM_SegundoApellido;
					Z460VM_NombreEmpresa = A460VM_NombreEmpresa;
					Z461VM_DireccionCompleta = A461VM_DireccionCompleta;
					Z346VM_CP = A346VM_CP;
					Z462VM_Comuna = A462VM_Comuna;
					Z463VM_Localidad = A463VM_Localidad;
					Z464VM_Provincia = A464VM_Provincia;
					Z465VM_Pais = A465VM_Pais;
					Z466VM_TelefonoFijoCliente = A466VM_TelefonoFijoCliente;
					Z467VM_TelefonoMovilCliente = A467VM_TelefonoMovilCliente;
					Z468VM_EmailCliente = A468VM_EmailCliente;
					Z469VM_RutCliente = A469VM_RutCliente;
					Z470VM_AutorizacionTDP = A470VM_AutorizacionTDP;
					Z356VM_Codigorepuesto = A356VM_Codigorepuesto;
					Z357VM_NombreRepuesto = A357VM_NombreRepuesto;
					Z358VM_FamiliaRepuesto = A358VM_FamiliaRepuesto;
					Z331VM_Cantidad = A331VM_Cantidad;
					Z359VM_PrecioUnitario = A359VM_PrecioUnitario;
					Z1184VM_CargaFecha = A1184VM_CargaFecha;
					Z1185VM_CargaHora = A1185VM_CargaHora;
					Z1186VM_Homologado = A1186VM_Homologado;
				}
			}
			if ( GX_JID == -18 )
			{
				Z456VM_CodigoDealer = A456VM_CodigoDealer;
				Z337VM_CodigoAlmacen = A337VM_CodigoAlmacen;
				Z340VM_SerieNumero = A340VM_SerieNumero;
				Z338VM_NombreAlmacen = A338VM_NombreAlmacen;
				Z339VM_ImporteTotal = A339VM_ImporteTotal;
				Z457VM_NombreCliente = A457VM_NombreCliente;
				Z458VM_PrimerApellido = A458VM_PrimerApellido;
				Z459VM_SegundoApellido = A459VM_SegundoApellido;
				Z460VM_NombreEmpresa = A460VM_NombreEmpresa;
				Z461VM_DireccionCompleta = A461VM_DireccionCompleta;
				Z346VM_CP = A346VM_CP;
				Z462VM_Comuna = A462VM_Comuna;
				Z463VM_Localidad = A463VM_Localidad;
				Z464VM_Provincia = A464VM_Provincia;
				Z465VM_Pais = A465VM_Pais;
				Z466VM_TelefonoFijoCliente = A466VM_TelefonoFijoCliente;
				Z467VM_TelefonoMovilCliente = A467VM_TelefonoMovilCliente;
				Z468VM_EmailCliente = A468VM_EmailCliente;
				Z469VM_RutCliente = A469VM_RutCliente;
				Z470VM_AutorizacionTDP = A470VM_AutorizacionTDP;
				Z356VM_Codigorepuesto = A356VM_Codigorepuesto;
				Z357VM_NombreRepuesto = A357VM_NombreRepuesto;
				Z358VM_FamiliaRepuesto = A358VM_FamiliaRepuesto;
				Z331VM_Cantidad = A331VM_Cantidad;
				Z359VM_PrecioUnitario = A359VM_PrecioUnitario;
				Z1184VM_CargaFecha = A1184VM_CargaFecha;
				Z1185VM_CargaHora = A1185VM_CargaHora;
				Z1186VM_Homologado = A1186VM_Homologado;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			}
		}

		/// <summary>
		/// Gx_BScreen is reset to 0 so standaloneModal may default the country. For each context
		/// variable AV8 to AV11, a non-blank value is copied into its key attribute and the
		/// matching field is locked; a blank value leaves the field editable. The repeated checks
		/// lead to the same final state. The delete button is always disabled here.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// AV7tbCountry only controls whether the field is enabled here; standaloneModal copies
			// its value into A1tbCountry.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			else
			{
				edttbCountry_Enabled = 1;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
			{
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			else
			{
				edtVELRANEXGrupoID_Enabled = 1;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9VM_CodigoDealer)) ) )
			{
				A456VM_CodigoDealer = AV9VM_CodigoDealer;
				AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9VM_CodigoDealer)) ) )
			{
				edtVM_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtVM_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoDealer_Enabled), 5, 0), true);
			}
			else
			{
				edtVM_CodigoDealer_Enabled = 1;
				AssignProp("", false, edtVM_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoDealer_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9VM_CodigoDealer)) ) )
			{
				edtVM_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtVM_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoDealer_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VM_CodigoAlmacen)) ) )
			{
				A337VM_CodigoAlmacen = AV10VM_CodigoAlmacen;
				AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VM_CodigoAlmacen)) ) )
			{
				edtVM_CodigoAlmacen_Enabled = 0;
				AssignProp("", false, edtVM_CodigoAlmacen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoAlmacen_Enabled), 5, 0), true);
			}
			else
			{
				edtVM_CodigoAlmacen_Enabled = 1;
				AssignProp("", false, edtVM_CodigoAlmacen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoAlmacen_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VM_CodigoAlmacen)) ) )
			{
				edtVM_CodigoAlmacen_Enabled = 0;
				AssignProp("", false, edtVM_CodigoAlmacen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_CodigoAlmacen_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11VM_SerieNumero)) ) )
			{
				A340VM_SerieNumero = AV11VM_SerieNumero;
				AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11VM_SerieNumero)) ) )
			{
				edtVM_SerieNumero_Enabled = 0;
				AssignProp("", false, edtVM_SerieNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_SerieNumero_Enabled), 5, 0), true);
			}
			else
			{
				edtVM_SerieNumero_Enabled = 1;
				AssignProp("", false, edtVM_SerieNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_SerieNumero_Enabled), 5, 0), true);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11VM_SerieNumero)) ) )
			{
				edtVM_SerieNumero_Enabled = 0;
				AssignProp("", false, edtVM_SerieNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVM_SerieNumero_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// The enter button is disabled only in display mode. The country comes from AV7tbCountry
		/// when that is non-blank. Otherwise a blank country on insert defaults to "CL", but only
		/// while Gx_BScreen is 0, so the validation pass in CheckExtendedTable0B47, which sets it
		/// to 1, does not fill in the default.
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
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
			{
				A1tbCountry = AV7tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
		}

		/// <summary>
		/// Reads the record through cursor 3 using the five key attributes; status 101 means no row
		/// was found and nothing is copied. For a found row, each column and its null flag (the n
		/// field) are stored and the formatted value is sent to the client. The Z snapshot is then
		/// taken with JID -18. The cursor is closed whether or not a row was found.
		/// </summary>
		protected void Load0B47( )
		{
			/* Using cursor T000B5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound47 = 1;
				A338VM_NombreAlmacen = T000B5_A338VM_NombreAlmacen[0];
				n338VM_NombreAlmacen = T000B5_n338VM_NombreAlmacen[0];
				AssignAttri("", false, "A338VM_NombreAlmacen", A338VM_NombreAlmacen);
				A339VM_ImporteTotal = T000B5_A339VM_ImporteTotal[0];
				n339VM_ImporteTotal = T000B5_n339VM_ImporteTotal[0];
				// LTrimStr(value, 12, 2) formats to a width of 12 with 2 decimals and no leading
				// blanks; for example, 1500.5 is sent as "1500.50".
				AssignAttri("", false, "A339VM_ImporteTotal", StringUtil.LTrimStr( A339VM_ImporteTotal, 12, 2));
				A457VM_NombreCliente = T000B5_A457VM_NombreCliente[0];
				n457VM_NombreCliente = T000B5_n457VM_NombreCliente[0];
				AssignAttri("", false, "A457VM_NombreCliente", A457VM_NombreCliente);
				A458VM_PrimerApellido = T000B5_A458VM_PrimerApellido[0];
				n458VM_PrimerApellido = T000B5_n458VM_PrimerApellido[0];
				AssignAttri("", false, "A458VM_PrimerApellido", A458VM_PrimerApellido);
				A459VM_SegundoApellido = T000B5_A459VM_SegundoApellido[0];
				n459VM_SegundoApellido = T000B5_n459VM_SegundoApellido[0];
				AssignAttri("", false, "A459VM_SegundoApellido", A459VM_SegundoApellido);
				A460VM_NombreEmpresa = T000B5_A460VM_NombreEmpresa[0];
				n460VM_NombreEmpresa = T000B5_n460VM_NombreEmpresa[0];
				AssignAttri("", false, "A460VM_NombreEmpresa", A460VM_NombreEmpresa);
				A461VM_DireccionCompleta = T000B5_A461VM_DireccionCompleta[0];
				n461VM_DireccionCompleta = T000B5_n461VM_DireccionCompleta[0];
				AssignAttri("", false, "A461VM_DireccionCompleta", A461VM_DireccionCompleta);
				A346VM_CP = T000B5_A346VM_CP[0];
				n346VM_CP = T000B5_n346VM_CP[0];
				// Postal code and comuna are whole numbers sent with up to 5 digits and no
				// decimals.
				AssignAttri("", false, "A346VM_CP", StringUtil.LTrimStr( (decimal)(A346VM_CP), 5, 0));
				A462VM_Comuna = T000B5_A462VM_Comuna[0];
				n462VM_Comuna = T000B5_n462VM_Comuna[0];
				AssignAttri("", false, "A462VM_Comuna", StringUtil.LTrimStr( (decimal)(A462VM_Comuna), 5, 0));
				A463VM_Localidad = T000B5_A463VM_Localidad[0];
				n463VM_Localidad = T000B5_n463VM_Localidad[0];
				AssignAttri("", false, "A463VM_Localidad", A463VM_Localidad);
				A464VM_Provincia = T000B5_A464VM_Provincia[0];
				n464VM_Provincia = T000B5_n464VM_Provincia[0];
				AssignAttri("", false, "A464VM_Provincia", A464VM_Provincia);
				A465VM_Pais = T000B5_A465VM_Pais[0];
				n465VM_Pais = T000B5_n465VM_Pais[0];
				AssignAttri("", false, "A465VM_Pais", A465VM_Pais);
				A466VM_TelefonoFijoCliente = T000B5_A466VM_TelefonoFijoCliente[0];
				n466VM_TelefonoFijoCliente = T000B5_n466VM_TelefonoFijoCliente[0];
				AssignAttri("", false, "A466VM_TelefonoFijoCliente", A466VM_TelefonoFijoCliente);
				A467VM_TelefonoMovilCliente = T000B5_A467VM_TelefonoMovilCliente[0];
				n467VM_TelefonoMovilCliente = T000B5_n467VM_TelefonoMovilCliente[0];
				AssignAttri("", false, "A467VM_TelefonoMovilCliente", A467VM_TelefonoMovilCliente);
				A468VM_EmailCliente = T000B5_A468VM_EmailCliente[0];
				n468VM_EmailCliente = T000B5_n468VM_EmailCliente[0];
				AssignAttri("", false, "A468VM_EmailCliente", A468VM_EmailCliente);
				A469VM_RutCliente = T000B5_A469VM_RutCliente[0];
				n469VM_RutCliente = T000B5_n469VM_RutCliente[0];
				AssignAttri("", false, "A469VM_RutCliente", A469VM_RutCliente);
				A470VM_AutorizacionTDP = T000B5_A470VM_AutorizacionTDP[0];
				n470VM_AutorizacionTDP = T000B5_n470VM_AutorizacionTDP[0];
				AssignAttri("", false, "A470VM_AutorizacionTDP", A470VM_AutorizacionTDP);
				A356VM_Codigorepuesto = T000B5_A356VM_Codigorepuesto[0];
				n356VM_Codigorepuesto = T000B5_n356VM_Codigorepuesto[0];
				AssignAttri("", false, "A356VM_Codigorepuesto", A356VM_Codigorepuesto);
				A357VM_NombreRepuesto = T000B5_A357VM_NombreRepuesto[0];
				n357VM_NombreRepuesto = T000B5_n357VM_NombreRepuesto[0];
				AssignAttri("", false, "A357VM_NombreRepuesto", A357VM_NombreRepuesto);
				A358VM_FamiliaRepuesto = T000B5_A358VM_FamiliaRepuesto[0];
				n358VM_FamiliaRepuesto = T000B5_n358VM_FamiliaRepuesto[0];
				AssignAttri("", false, "A358VM_FamiliaRepuesto", A358VM_FamiliaRepuesto);
				A331VM_Cantidad = T000B5_A331VM_Cantidad[0];
				n331VM_Cantidad = T000B5_n331VM_Cantidad[0];
				// The quantity allows 2 decimals within a width of 7, so 3 is sent as "3.00".
				AssignAttri("", false, "A331VM_Cantidad", StringUtil.LTrimStr( A331VM_Cantidad, 7, 2));
				A359VM_PrecioUnitario = T000B5_A359VM_PrecioUnitario[0];
				n359VM_PrecioUnitario = T000B5_n359VM_PrecioUnitario[0];
				AssignAttri("", false, "A359VM_PrecioUnitario", StringUtil.LTrimStr( A359VM_PrecioUnitario, 12, 2));
				A1184VM_CargaFecha = T000B5_A1184VM_CargaFecha[0];
				n1184VM_CargaFecha = T000B5_n1184VM_CargaFecha[0];
				// The load date is sent using the "99/99/9999" picture of the local format.
				AssignAttri("", false, "A1184VM_CargaFecha", context.localUtil.Format(A1184VM_CargaFecha, "99/99/9999"));
				A1185VM_CargaHora = T000B5_A1185VM_CargaHora[0];
				n1185VM_CargaHora = T000B5_n1185VM_CargaHora[0];
				AssignAttri("", false, "A1185VM_CargaHora", A1185VM_CargaHora);
				A1186VM_Homologado = T000B5_A1186VM_Homologado[0];
				n1186VM_Homologado = T000B5_n1186VM_Homologado[0];
				// Homologado is sent as a single digit with no decimals.
				AssignAttri("", false, "A1186VM_Homologado", StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0));
				// JID -18 copies every A value, keys included, into Z, so later comparisons start
				// from the row as it was loaded.
				ZM0B47( -18) ;
			}
			pr_default.close(3);
			OnLoadActions0B47( ) ;
		}

		/// <summary>
		/// No actions run after a load; Load0B47 calls this only as a hook.
		/// </summary>
		protected void OnLoadActions0B47( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and sets Gx_BScreen to 1 before reapplying standaloneModal, so the
		/// insert default for the country is not applied during validation. Every check below runs
		/// even after an earlier one fails. Each failure adds a message, sets AnyError and moves
		/// focus to its field, so the field of the last failure ends up with focus.
		/// </summary>
		protected void CheckExtendedTable0B47( )
		{
			nIsDirty_47 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000B4 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// Status 101 means the cursor found no row. The country and group pair must exist as a
			// PrideRix row, or the save is blocked.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(2);
			// The second alternative of the pattern accepts an empty or whitespace-only value. A
			// non-empty value needs word characters, optionally joined by "-", "+", "." or "'",
			// then "@", then a domain containing at least one dot.
			if ( ! ( GxRegex.IsMatch(A468VM_EmailCliente,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A468VM_EmailCliente)) ) )
			{
				GX_msglist.addItem("El valor de Emai Cliente no coincide con el patrón especificado", "OutOfRange", 1, "VM_EMAILCLIENTE");
				AnyError = 1;
				GX_FocusControl = edtVM_EmailCliente_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The empty date (DateTime.MinValue) is accepted. Any other value is compared without
			// its time part against the lower bound built by YMDToD, and a value even one day
			// earlier fails.
			if ( ! ( (DateTime.MinValue==A1184VM_CargaFecha) || ( DateTimeUtil.ResetTime ( A1184VM_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "VM_CARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtVM_CargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2 again after validation; CheckExtendedTable0B47 has already closed it
		/// once.
		/// </summary>
		protected void CloseExtendedTableCursors0B47( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// No fields are enabled or disabled here; the standalone routines set field states
		/// instead.
		/// </summary>
		protected void enableDisable( )
		{
		}
	}
}
