/*
 * Runs the server-side logic of a form that edits one vehicle record, keyed by country, group ID,
 * branch ID and record ID. Process decodes the posted event name and dispatches it to the start,
 * after-transaction or enter handler. standaloneNotModal and standaloneModal run in that order:
 * they lock key fields that arrive preset in the AV variables, copy those values into the A
 * attributes, and set the enter button and the default country. CONFIRM_030 runs validation and
 * sets IsConfirmed. Load0326 reads one row through a cursor into the A fields, sends them to the
 * client and snapshots them into the Z fields through ZM0326.
 */
using System;
using System.Diagnostics;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicle : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Decodes a posted event name of the form type letter, name, and a trailing dot. For
		/// example, "ESTART." gives type "E", then "START." and finally "START", which runs E11032.
		/// Requests that are not POST, or that have an empty event name, are left untouched here.
		/// </summary>
		protected void Process( )
		{
			// Only posted requests carry an event, so any other method falls through without
			// marking the request handled.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the event name, so the
					// name is split off before it is compared.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are skipped entirely, and wbHandled stays unset for them.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// Only names that end in "." are dispatched, and the dot is stripped
							// so that the exact comparisons below can match.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// dynload_actions runs before the user event, so the event
									// sees whatever state it prepares.
									dynload_actions( ) ;
									/* Execute user event: E11032 */
									E11032 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E12032 */
									E12032 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// In display mode the enter button does nothing, so a posted
									// ENTER cannot change the record.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// Every event that is not of type "M" is marked handled, even when its
						// name matched no branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Finishes a completed transaction. It shows the end message if one is set, runs the
		/// after-transaction event and resets the mode-dependent state. In insert mode it also
		/// clears the form for the next record.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// The message is trimmed before the length check, so a message that is only blanks
				// is never shown.
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E12032 */
				E12032 ();
				// Clearing the flag before rerunning the standalone steps means a second call does
				// nothing until another transaction ends.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0326( ) ;
					// The standalone steps run again after InitAll0326 so that preset keys and the
					// "CL" country default are applied again to the cleared record.
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared whether or not a transaction ended, so it is shown at
			// most once.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Sets button visibility by mode. The delete button is always hidden, the enter button is
		/// also hidden in display mode, and attributes are disabled in both display and delete
		/// modes.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtntrn_delete_Visible = 0;
			// LTrimStr turns the 0/1 flag into a left-trimmed numeric string with width 5 and no
			// decimals, which is the form AssignProp sends to the client.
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
				DisableAttributes0326( ) ;
			}
		}

		/// <summary>
		/// Adds a prompt message only after a confirmation that raised no error. Delete mode gets
		/// the delete confirmation text and every other mode gets the must-confirm text.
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
		/// Validates before confirming. BeforeValidate0326 runs first, then either the delete
		/// checks or the extended table checks. IsConfirmed becomes 1 only if AnyError is still 0
		/// after all of them.
		/// </summary>
		protected void CONFIRM_030( )
		{
			BeforeValidate0326( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0326( ) ;
				}
				else
				{
					CheckExtendedTable0326( ) ;
					// The extended table cursors are closed right after the check so that no
					// cursor stays open after validation.
					CloseExtendedTableCursors0326( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption030( )
		{
		}

		/// <summary>
		/// Start event. It loads the shared context object and rebuilds AV14TrnContext from the XML
		/// held in the web session under "TrnContext". E12032 reads this object later.
		/// </summary>
		protected void E11032( )
		{
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
			AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		/// <summary>
		/// After-transaction event. After a delete, it redirects to the list page unless the
		/// transaction context says the caller handles deletes. In every mode it then returns with
		/// an empty parameter list and marks the subroutine as returned.
		/// </summary>
		protected void E12032( )
		{
			returnInSub = false;
			// The redirect depends on AV14TrnContext, so E11032 must have loaded it earlier in the
			// request for this check to see the caller's setting.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("jsonstockvehicleww.aspx") );
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Copies the current record into the Z fields. With GX_JID 17 or 0, the values come from
		/// the T00033 cursor buffers when not inserting, and from the A attributes when inserting.
		/// With -17, which Load0326 uses, every A field, including the four key fields, is copied.
		/// </summary>
		protected void ZM0326( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				// When not inserting, the values come from the first row of the T00033 buffers
				// rather than from the possibly edited A attributes.
				if ( ! IsIns( ) )
				{
					Z27SVvehiEmpresaId = T00033_A27SVvehiEmpresaId[0];
					Z26SVvehiEmpresa = T00033_A26SVvehiEmpresa[0];
					Z35SVvehiSucursal = T00033_A35SVvehiSucursal[0];
					Z36SVvehiSucursalComuna = T00033_A36SVvehiSucursalComuna[0];
					Z24SVvehiCondicionId = T00033_A24SVvehiCondicionId[0];
					Z23SVvehiCondicion = T00033_A23SVvehiCondicion[0];
					Z31SVvehiNuevo_Usado = T00033_A31SVvehiNuevo_Usado[0];
					Z33SVvehiNumero_VIN = T00033_A33SVvehiNumero_VIN[0];
					Z32SVvehiNumero_Motor = T00033_A32SVvehiNumero_Motor[0];
					Z34SVvehiPlaca_Patente = T00033_A34SVvehiPlaca_Patente[0];
					Z21SVvehiCodigo_Interno = T00033_A21SVvehiCodigo_Interno[0];
					Z22SVvehiColor = T00033_A22SVvehiColor[0];
					Z29SVvehiMarca = T00033_A29SVvehiMarca[0];
					Z30SVvehiModelo = T00033_A30SVvehiModelo[0];
					Z37SVvehiVersion = T00033_A37SVvehiVersion[0];
					Z20SVvehiAgno = T00033_A20SVvehiAgno[0];
					Z25SVvehiCosto_Compra = T00033_A25SVvehiCosto_Compra[0];
					Z28SVvehiEstado = T00033_A28SVvehiEstado[0];
					Z38SVvehiDocumento_Compra = T00033_A38SVvehiDocumento_Compra[0];
					Z43SVvehiNumero_Documento = T00033_A43SVvehiNumero_Documento[0];
					Z39SVvehiFecha_Documento = T00033_A39SVvehiFecha_Documento[0];
					Z40SVvehiFecha_Ingreso = T00033_A40SVvehiFecha_Ingreso[0];
					Z41SVvehiFechaProceso = T00033_A41SVvehiFechaProceso[0];
					Z42SVvehiGastos = T00033_A42SVvehiGastos[0];
					Z44SVvehiNumero_Serie = T00033_A44SVvehiNumero_Serie[0];
					Z1164SVVehCargaFecha = T00033_A1164SVVehCargaFecha[0];
					Z1165SVvehCargaHora = T00033_A1165SVvehCargaHora[0];
					Z1170SvvehHomologado = T00033_A1170SvvehHomologado[0];
				}
				else
				{
					Z27SVvehiEmpresaId = A27SVvehiEmpresaId;
					Z26SVvehiEmpresa = A26SVvehiEmpresa;
					Z35SVvehiSucursal = A35SVvehiSucursal;
					Z36SVvehiSucursalComuna = A36SVvehiSucursalComuna;
					Z24SVvehiCondicionId = A24SVvehiCondicionId;
					Z23SVvehiCondicion = A23SVvehiCondicion;
					Z31SVvehiNuevo_Usado = A31SVvehiNuevo_Usado;
					Z33SVvehiNumero_VIN = A33SVvehiNumero_VIN;
					Z32SVvehiNumero_Motor = A32SVvehiNumero_Motor;
					Z34SVvehiPlaca_Patente = A34SVvehiPlaca_Patente;
					Z21SVvehiCodigo_Interno = A21SVvehiCodigo_Interno;
					Z22SVvehiColor = A22SVvehiColor;
					Z29SVvehiMarca = A29SVvehiMarca;
					Z30SVvehiModelo = A30SVvehiModelo;
					Z37SVvehiVersion = A37SVvehiVersion;
					Z20SVvehiAgno = A20SVvehiAgno;
					Z25SVvehiCosto_Compra = A25SVvehiCosto_Compra;
					Z28SVvehiEstado = A28SVvehiEstado;
					Z38SVvehiDocumento_Compra = A38SVvehiDocumento_Compra;
					Z43SVvehiNumero_Documento = A43SVvehiNumero_Documento;
					Z39SVvehiFecha_Documento = A39SVvehiFecha_Documento;
					Z40SVvehiFecha_Ingreso = A40SVvehiFecha_Ingreso;
					Z41SVvehiFechaProceso = A41SVvehiFechaProceso;
					Z42SVvehiGastos = A42SVvehiGastos;
					Z44SVvehiNumero_Serie = A44SVvehiNumero_Serie;
					Z1164SVVehCargaFecha = A1164SVVehCargaFecha;
					Z1165SVvehCargaHora = A1165SVvehCargaHora;
					Z1170SvvehHomologado = A1170SvvehHomologado;
				}
			}
			// Only this branch copies the key fields (branch ID, record ID, country and group ID),
			// because it runs right after a row is loaded by its key.
			if ( GX_JID == -17 )
			{
				Z7SVvehiSucursalId = A7SVvehiSucursalId;
				Z6SVRecordId = A6SVRecordId;
				Z27SVvehiEmpresaId = A27SVvehiEmpresaId;
				Z26SVvehiEmpresa = A26SVvehiEmpresa;
				Z35SVvehiSucursal = A35SVvehiSucursal;
				Z36SVvehiSucursalComuna = A36SVvehiSucursalComuna;
				Z24SVvehiCondicionId = A24SVvehiCondicionId;
				Z23SVvehiCondicion = A23SVvehiCondicion;
				Z31SVvehiNuevo_Usado = A31SVvehiNuevo_Usado;
				Z33SVvehiNumero_VIN = A33SVvehiNumero_VIN;
				Z32SVvehiNumero_Motor = A32SVvehiNumero_Motor;
				Z34SVvehiPlaca_Patente = A34SVvehiPlaca_Patente;
				Z21SVvehiCodigo_Interno = A21SVvehiCodigo_Interno;
				Z22SVvehiColor = A22SVvehiColor;
				Z29SVvehiMarca = A29SVvehiMarca;
				Z30SVvehiModelo = A30SVvehiModelo;
				Z37SVvehiVersion = A37SVvehiVersion;
				Z20SVvehiAgno = A20SVvehiAgno;
				Z25SVvehiCosto_Compra = A25SVvehiCosto_Compra;
				Z28SVvehiEstado = A28SVvehiEstado;
				Z38SVvehiDocumento_Compra = A38SVvehiDocumento_Compra;
				Z43SVvehiNumero_Documento = A43SVvehiNumero_Documento;
				Z39SVvehiFecha_Documento = A39SVvehiFecha_Documento;
				Z40SVvehiFecha_Ingreso = A40SVvehiFecha_Ingreso;
				Z41SVvehiFechaProceso = A41SVvehiFechaProceso;
				Z42SVvehiGastos = A42SVvehiGastos;
				Z44SVvehiNumero_Serie = A44SVvehiNumero_Serie;
				Z1164SVVehCargaFecha = A1164SVVehCargaFecha;
				Z1165SVvehCargaHora = A1165SVvehCargaHora;
				Z1170SvvehHomologado = A1170SvvehHomologado;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			}
		}

		/// <summary>
		/// Applies settings that do not depend on mode. Each key passed in through an AV variable
		/// is copied into its attribute and its input is locked; when the AV value is blank or zero
		/// the input stays editable. Gx_BScreen is reset to 0, which standaloneModal needs before
		/// it applies the country default.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// Country is only locked here. Its value is copied into A1tbCountry later, in
			// standaloneModal.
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
			// A group ID made of blanks counts as empty after RTrim, so it neither overwrites
			// A2VELRANEXGrupoID nor locks the field.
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
			// For the numeric branch ID, 0 means that no preset was passed.
			if ( ! (0==AV9SVvehiSucursalId) )
			{
				A7SVvehiSucursalId = AV9SVvehiSucursalId;
				AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
			}
			if ( ! (0==AV9SVvehiSucursalId) )
			{
				edtSVvehiSucursalId_Enabled = 0;
				AssignProp("", false, edtSVvehiSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVvehiSucursalId_Enabled), 5, 0), true);
			}
			else
			{
				edtSVvehiSucursalId_Enabled = 1;
				AssignProp("", false, edtSVvehiSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVvehiSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV9SVvehiSucursalId) )
			{
				edtSVvehiSucursalId_Enabled = 0;
				AssignProp("", false, edtSVvehiSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVvehiSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SVRecordId))) )
			{
				A6SVRecordId = AV10SVRecordId;
				AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SVRecordId))) )
			{
				edtSVRecordId_Enabled = 0;
				AssignProp("", false, edtSVRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVRecordId_Enabled), 5, 0), true);
			}
			else
			{
				edtSVRecordId_Enabled = 1;
				AssignProp("", false, edtSVRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVRecordId_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SVRecordId))) )
			{
				edtSVRecordId_Enabled = 0;
				AssignProp("", false, edtSVRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSVRecordId_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Applies settings that depend on mode. The enter button is disabled only in "DSP" mode.
		/// The country is taken from AV7tbCountry when one is given; otherwise a new record with an
		/// empty country gets "CL".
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
				// The default applies only when inserting, when the country is still blank and
				// when Gx_BScreen is 0, so a value the user already typed is never replaced.
				if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
		}

		/// <summary>
		/// Reads the record matching the four key attributes through cursor 3 (T00035). On a hit it
		/// copies each column and its null flag into the A and n fields, sends each value to the
		/// client, and snapshots the row into the Z fields.
		/// </summary>
		protected void Load0326( )
		{
			/* Using cursor T00035 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
			// A cursor status other than 101 is treated as a found row. RcdFound26 is set only on
			// this path.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound26 = 1;
				A27SVvehiEmpresaId = T00035_A27SVvehiEmpresaId[0];
				n27SVvehiEmpresaId = T00035_n27SVvehiEmpresaId[0];
				AssignAttri("", false, "A27SVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(A27SVvehiEmpresaId), 10, 0));
				A26SVvehiEmpresa = T00035_A26SVvehiEmpresa[0];
				n26SVvehiEmpresa = T00035_n26SVvehiEmpresa[0];
				AssignAttri("", false, "A26SVvehiEmpresa", A26SVvehiEmpresa);
				A35SVvehiSucursal = T00035_A35SVvehiSucursal[0];
				n35SVvehiSucursal = T00035_n35SVvehiSucursal[0];
				AssignAttri("", false, "A35SVvehiSucursal", A35SVvehiSucursal);
				A36SVvehiSucursalComuna = T00035_A36SVvehiSucursalComuna[0];
				n36SVvehiSucursalComuna = T00035_n36SVvehiSucursalComuna[0];
				AssignAttri("", false, "A36SVvehiSucursalComuna", A36SVvehiSucursalComuna);
				A24SVvehiCondicionId = T00035_A24SVvehiCondicionId[0];
				n24SVvehiCondicionId = T00035_n24SVvehiCondicionId[0];
				AssignAttri("", false, "A24SVvehiCondicionId", StringUtil.LTrimStr( (decimal)(A24SVvehiCondicionId), 10, 0));
				A23SVvehiCondicion = T00035_A23SVvehiCondicion[0];
				n23SVvehiCondicion = T00035_n23SVvehiCondicion[0];
				AssignAttri("", false, "A23SVvehiCondicion", A23SVvehiCondicion);
				A31SVvehiNuevo_Usado = T00035_A31SVvehiNuevo_Usado[0];
				n31SVvehiNuevo_Usado = T00035_n31SVvehiNuevo_Usado[0];
				AssignAttri("", false, "A31SVvehiNuevo_Usado", A31SVvehiNuevo_Usado);
				A33SVvehiNumero_VIN = T00035_A33SVvehiNumero_VIN[0];
				n33SVvehiNumero_VIN = T00035_n33SVvehiNumero_VIN[0];
				AssignAttri("", false, "A33SVvehiNumero_VIN", A33SVvehiNumero_VIN);
				A32SVvehiNumero_Motor = T00035_A32SVvehiNumero_Motor[0];
				n32SVvehiNumero_Motor = T00035_n32SVvehiNumero_Motor[0];
				AssignAttri("", false, "A32SVvehiNumero_Motor", A32SVvehiNumero_Motor);
				A34SVvehiPlaca_Patente = T00035_A34SVvehiPlaca_Patente[0];
				n34SVvehiPlaca_Patente = T00035_n34SVvehiPlaca_Patente[0];
				AssignAttri("", false, "A34SVvehiPlaca_Patente", A34SVvehiPlaca_Patente);
				A21SVvehiCodigo_Interno = T00035_A21SVvehiCodigo_Interno[0];
				n21SVvehiCodigo_Interno = T00035_n21SVvehiCodigo_Interno[0];
				AssignAttri("", false, "A21SVvehiCodigo_Interno", A21SVvehiCodigo_Interno);
				A22SVvehiColor = T00035_A22SVvehiColor[0];
				n22SVvehiColor = T00035_n22SVvehiColor[0];
				AssignAttri("", false, "A22SVvehiColor", A22SVvehiColor);
				A29SVvehiMarca = T00035_A29SVvehiMarca[0];
				n29SVvehiMarca = T00035_n29SVvehiMarca[0];
				AssignAttri("", false, "A29SVvehiMarca", A29SVvehiMarca);
				A30SVvehiModelo = T00035_A30SVvehiModelo[0];
				n30SVvehiModelo = T00035_n30SVvehiModelo[0];
				AssignAttri("", false, "A30SVvehiModelo", A30SVvehiModelo);
				A37SVvehiVersion = T00035_A37SVvehiVersion[0];
				n37SVvehiVersion = T00035_n37SVvehiVersion[0];
				AssignAttri("", false, "A37SVvehiVersion", A37SVvehiVersion);
				A20SVvehiAgno = T00035_A20SVvehiAgno[0];
				n20SVvehiAgno = T00035_n20SVvehiAgno[0];
				// Numeric values go to the client as left-trimmed strings of a fixed width: 10
				// digits for IDs and amounts, 4 for the year.
				AssignAttri("", false, "A20SVvehiAgno", StringUtil.LTrimStr( (decimal)(A20SVvehiAgno), 4, 0));
				A25SVvehiCosto_Compra = T00035_A25SVvehiCosto_Compra[0];
				n25SVvehiCosto_Compra = T00035_n25SVvehiCosto_Compra[0];
				AssignAttri("", false, "A25SVvehiCosto_Compra", StringUtil.LTrimStr( (decimal)(A25SVvehiCosto_Compra), 10, 0));
				A28SVvehiEstado = T00035_A28SVvehiEstado[0];
				n28SVvehiEstado = T00035_n28SVvehiEstado[0];
				AssignAttri("", false, "A28SVvehiEstado", A28SVvehiEstado);
				A38SVvehiDocumento_Compra = T00035_A38SVvehiDocumento_Compra[0];
				n38SVvehiDocumento_Compra = T00035_n38SVvehiDocumento_Compra[0];
				AssignAttri("", false, "A38SVvehiDocumento_Compra", A38SVvehiDocumento_Compra);
				A43SVvehiNumero_Documento = T00035_A43SVvehiNumero_Documento[0];
				n43SVvehiNumero_Documento = T00035_n43SVvehiNumero_Documento[0];
				AssignAttri("", false, "A43SVvehiNumero_Documento", StringUtil.LTrimStr( (decimal)(A43SVvehiNumero_Documento), 10, 0));
				A39SVvehiFecha_Documento = T00035_A39SVvehiFecha_Documento[0];
				n39SVvehiFecha_Documento = T00035_n39SVvehiFecha_Documento[0];
				// Dates go to the client formatted with the "99/99/9999" picture.
				AssignAttri("", false, "A39SVvehiFecha_Documento", context.localUtil.Format(A39SVvehiFecha_Documento, "99/99/9999"));
				A40SVvehiFecha_Ingreso = T00035_A40SVvehiFecha_Ingreso[0];
				n40SVvehiFecha_Ingreso = T00035_n40SVvehiFecha_Ingreso[0];
				AssignAttri("", false, "A40SVvehiFecha_Ingreso", context.localUtil.Format(A40SVvehiFecha_Ingreso, "99/99/9999"));
				A41SVvehiFechaProceso = T00035_A41SVvehiFechaProceso[0];
				n41SVvehiFechaProceso = T00035_n41SVvehiFechaProceso[0];
				AssignAttri("", false, "A41SVvehiFechaProceso", context.localUtil.Format(A41SVvehiFechaProceso, "99/99/9999"));
				A42SVvehiGastos = T00035_A42SVvehiGastos[0];
				n42SVvehiGastos = T00035_n42SVvehiGastos[0];
				AssignAttri("", false, "A42SVvehiGastos", StringUtil.LTrimStr( (decimal)(A42SVvehiGastos), 10, 0));
				A44SVvehiNumero_Serie = T00035_A44SVvehiNumero_Serie[0];
				n44SVvehiNumero_Serie = T00035_n44SVvehiNumero_Serie[0];
				AssignAttri("", false, "A44SVvehiNumero_Serie", A44SVvehiNumero_Serie);
				A1164SVVehCargaFecha = T00035_A1164SVVehCargaFecha[0];
				n1164SVVehCargaFecha = T00035_n1164SVVehCargaFecha[0];
				AssignAttri("", false, "A1164SVVehCargaFecha", context.localUtil.Format(A1164SVVehCargaFecha, "99/99/9999"));
				A1165SVvehCargaHora = T00035_A1165SVvehCargaHora[0];
				n1165SVvehCargaHora = T00035_n1165SVvehCargaHora[0];
				AssignAttri("", false, "A1165SVvehCargaHora", A1165SVvehCargaHora);
				A1170SvvehHomologado = T00035_A1170SvvehHomologado[0];
				n1170SvvehHomologado = T00035_n1170SvvehHomologado[0];
				// The homologated flag is sent as a one-digit string using Str with width 1 and no
				// decimals.
				AssignAttri("", false, "A1170SvvehHomologado", StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0));
				// The snapshot is taken only after every A field is filled, so the Z fields match
				// the row exactly as read.
				ZM0326( -17) ;
			}
			// The cursor is closed whether or not a row was found, before the on-load actions run.
			pr_default.close(3);
			OnLoadActions0326( ) ;
		}

		protected void OnLoadActions0326( )
		{
		}
	}
}
