/*
 * Handles posted events and record-level steps for a web transaction form over inventory rows
 * keyed by tbCountry, VELRANEX, Mandante, Modulo, NINV and NC. Process decodes the posted event
 * name and sends START, AFTER TRN and ENTER to E111C2, E121C2 and btn_enter. After a finished
 * transaction, AfterTrn shows the end message and runs E121C2, which redirects or returns to the
 * caller. It then reapplies standaloneNotModal and standaloneModal, which copy non-empty context
 * values (AV13 to AV18) into the key attributes and lock those fields. CONFIRM_1C0 validates and
 * sets IsConfirmed, and ZM1C100 snapshots attribute values into the Z fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
	public partial class cro_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Acts only on POST requests, reading the event name, grid id and row id from form fields.
		/// The first character of the event name is its type and the rest is the name. For example,
		/// "ESTART." gives type "E" and "START.", and the trailing dot is then cut to leave
		/// "START".
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request unhandled.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" skip all handling here and leave wbHandled unchanged.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Only names ending in "." are dispatched, so "EENTER" without the dot
							// reaches no routine but is still marked handled below.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
                           // dynload_actions runs before the user routine in both the START and
                           // AFTER TRN branches.
                           dynload_actions( ) ;
									E111C2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
                           dynload_actions( ) ;
									E121C2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// In display mode ENTER is marked handled but btn_enter is not
									// called, so nothing is saved.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// Marks the request handled for every non-"M" type, including unknown
						// types and unmatched names.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only when trnEnded is 1. It queues the end message if that message is not blank,
		/// runs the after-transaction routine, and reapplies both standalone routines. In insert
		/// mode it clears the record with InitAll1C100 and applies the standalone routines again,
		/// so context values and the "CL" country default are set on the blank record.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E121C2 */
				E121C2 ();
				// Reset before the standalone routines so a later call does not repeat this block.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					/* Clear variables for new insertion. */
					InitAll1C100();
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared whether or not a transaction ended, so an old message cannot be shown on a
			// later pass.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// Supplies no content information for this object.
			return (GeneXus.Utils.GxContentInfo)(null);
		}

		/// <summary>
		/// Hides the delete button in every mode. Display and delete modes also disable the
		/// attributes, and display mode alone hides the enter button as well.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtntrn_delete_Visible = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
			if ( IsDsp() || IsDlt() )
			{
				bttBtntrn_delete_Visible = 0;
				AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
				if ( IsDsp( ) )
				{
					bttBtntrn_enter_Visible = 0;
					AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
				}
				// Runs in both display and delete modes, so fields are read-only while a deletion
				// is pending.
				DisableAttributes1C100( ) ;
			}
		}

		protected void set_caption( )
		{
			// Adds a message only once the record is confirmed with no errors: GXM_confdelete for
			// a delete and GXM_mustconfirm otherwise.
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
		/// Runs BeforeValidate1C100 first. If that reports no error, a delete runs
		/// OnDeleteControls1C100, while other modes check the extended table and then close its
		/// cursors.
		/// </summary>
		protected void CONFIRM_1C0( )
		{
			BeforeValidate1C100( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1C100( ) ;
				}
				else
				{
					CheckExtendedTable1C100( ) ;
					CloseExtendedTableCursors1C100( ) ;
				}
			}
			// Checked again so that errors raised by the delete controls or the extended-table
			// check keep IsConfirmed from being set.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				// Sent to the client so the confirmed state survives the next post.
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption1C0( )
		{
		}

		/// <summary>
		/// Start routine. It loads the WWP context into AV8WWPContext and restores AV11TrnContext
		/// from the XML stored under the session key "TrnContext". E121C2 later reads that object's
		/// Callerondelete flag, so this routine needs to run first.
		/// </summary>
		protected void E111C2( )
		{
			/* Start Routine */
			returnInSub = false;
			new loadwwpcontext(context ).execute( out  AV8WWPContext) ;
			AV11TrnContext.FromXml(AV12WebSession.Get("TrnContext"), null, "", "");
		}

		protected void E121C2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// After a delete whose caller does not handle deletion itself, the user is sent to
			// cro_inventarioww.aspx.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV11TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("cro_inventarioww.aspx") );
				context.wjLocDisableFrm = 1;
			}
			// In every mode the object returns with no return parameters, the form disabled and
			// nUserReturn set to 1.
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Stores reference values in the Z fields. GX_JID 22 or 0 covers the non-key attributes:
		/// outside insert mode they come from the first element of the T001C3_ arrays, and in
		/// insert mode from the current A attributes. GX_JID -22 copies from the A attributes and
		/// includes the key fields. Any other GX_JID value copies nothing.
		/// </summary>
		protected void ZM1C100( short GX_JID )
		{
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z1072CROINV_Empresa = T001C3_A1072CROINV_Empresa[0];
					Z1039CROINV_TipoREP = T001C3_A1039CROINV_TipoREP[0];
					Z1040CROINV_SitioBodega = T001C3_A1040CROINV_SitioBodega[0];
					Z1041CROINV_Lagerort2 = T001C3_A1041CROINV_Lagerort2[0];
					Z1042CROINV_NsubBodega = T001C3_A1042CROINV_NsubBodega[0];
					Z1043CROINV_GrupoMarca = T001C3_A1043CROINV_GrupoMarca[0];
					Z1044CROINV_TipoProd = T001C3_A1044CROINV_TipoProd[0];
					Z1045CROINV_NrepInt = T001C3_A1045CROINV_NrepInt[0];
					Z1046CROINV_StockObj = T001C3_A1046CROINV_StockObj[0];
					Z1047CROINV_StockReal = T001C3_A1047CROINV_StockReal[0];
					Z1048CROINV_StockRealAnt = T001C3_A1048CROINV_StockRealAnt[0];
					Z1049CROINV_SaltarStockReal = T001C3_A1049CROINV_SaltarStockReal[0];
					Z1050CROINV_ModificaStockReal = T001C3_A1050CROINV_ModificaStockReal[0];
					Z1051CROINV_CodigoMarca = T001C3_A1051CROINV_CodigoMarca[0];
					Z1052CROINV_NRep = T001C3_A1052CROINV_NRep[0];
					Z1053CROINV_Descripcion = T001C3_A1053CROINV_Descripcion[0];
					Z1054CROINV_NListaConteo = T001C3_A1054CROINV_NListaConteo[0];
					Z1055CROINV_SubBodega = T001C3_A1055CROINV_SubBodega[0];
					Z1056CROINV_MenorPC = T001C3_A1056CROINV_MenorPC[0];
					Z1057CROINV_MayorPC = T001C3_A1057CROINV_MayorPC[0];
					Z1058CROINV_UltimoPC = T001C3_A1058CROINV_UltimoPC[0];
					Z1059CROINV_PromPC = T001C3_A1059CROINV_PromPC[0];
					Z1060CROINV_ProvPpalActual = T001C3_A1060CROINV_ProvPpalActual[0];
					Z1061CROINV_UltimoVV = T001C3_A1061CROINV_UltimoVV[0];
					Z1062CROINV_PV = T001C3_A1062CROINV_PV[0];
					Z1063CROINV_GrupoDscto = T001C3_A1063CROINV_GrupoDscto[0];
					Z1064CROINV_UnidadMedida = T001C3_A1064CROINV_UnidadMedida[0];
					Z1065CROINV_SCProvPpal = T001C3_A1065CROINV_SCProvPpal[0];
					Z1066CROINV_FechaRecepSocio = T001C3_A1066CROINV_FechaRecepSocio[0];
					Z1067CROINV_CargaUsuario = T001C3_A1067CROINV_CargaUsuario[0];
					Z1068CROINV_CargaFecha = T001C3_A1068CROINV_CargaFecha[0];
					Z1069CROINV_CargaHora = T001C3_A1069CROINV_CargaHora[0];
					Z1070CROINV_Homologado = T001C3_A1070CROINV_Homologado[0];
				}
				else
				{
					Z1072CROINV_Empresa = A1072CROINV_Empresa;
					Z1039CROINV_TipoREP = A1039CROINV_TipoREP;
					Z1040CROINV_SitioBodega = A1040CROINV_SitioBodega;
					Z1041CROINV_Lagerort2 = A1041CROINV_Lagerort2;
					Z1042CROINV_NsubBodega = A1042CROINV_NsubBodega;
					Z1043CROINV_GrupoMarca = A1043CROINV_GrupoMarca;
					Z1044CROINV_TipoProd = A1044CROINV_TipoProd;
					Z1045CROINV_NrepInt = A1045CROINV_NrepInt;
					Z1046CROINV_StockObj = A1046CROINV_StockObj;
					Z1047CROINV_StockReal = A1047CROINV_StockReal;
					Z1048CROINV_StockRealAnt = A1048CROINV_StockRealAnt;
					Z1049CROINV_SaltarStockReal = A1049CROINV_SaltarStockReal;
					Z1050CROINV_ModificaStockReal = A1050CROINV_ModificaStockReal;
					Z1051CROINV_CodigoMarca = A1051CROINV_CodigoMarca;
					Z1052CROINV_NRep = A1052CROINV_NRep;
					Z1053CROINV_Descripcion = A1053CROINV_Descripcion;
					Z1054CROINV_NListaConteo = A1054CROINV_NListaConteo;
					Z1055CROINV_SubBodega = A1055CROINV_SubBodega;
					Z1056CROINV_MenorPC = A1056CROINV_MenorPC;
					Z1057CROINV_MayorPC = A1057CROINV_MayorPC;
					Z1058CROINV_UltimoPC = A1058CROINV_UltimoPC;
					Z1059CROINV_PromPC = A1059CROINV_PromPC;
					Z1060CROINV_ProvPpalActual = A1060CROINV_ProvPpalActual;
					Z1061CROINV_UltimoVV = A1061CROINV_UltimoVV;
					Z1062CROINV_PV = A1062CROINV_PV;
					Z1063CROINV_GrupoDscto = A1063CROINV_GrupoDscto;
					Z1064CROINV_UnidadMedida = A1064CROINV_UnidadMedida;
					Z1065CROINV_SCProvPpal = A1065CROINV_SCProvPpal;
					Z1066CROINV_FechaRecepSocio = A1066CROINV_FechaRecepSocio;
					Z1067CROINV_CargaUsuario = A1067CROINV_CargaUsuario;
					Z1068CROINV_CargaFecha = A1068CROINV_CargaFecha;
					Z1069CROINV_CargaHora = A1069CROINV_CargaHora;
					Z1070CROINV_Homologado = A1070CROINV_Homologado;
				}
			}
			// Only this branch copies the key fields tbCountry, VELRANEX, Mandante, Modulo, NINV
			// and NC into Z values.
			if ( GX_JID == -22 )
			{
				Z1tbCountry = A1tbCountry;
				Z1071CROINV_VELRANEX = A1071CROINV_VELRANEX;
				Z1035CROINV_Mandante = A1035CROINV_Mandante;
				Z1036CROINV_Modulo = A1036CROINV_Modulo;
				Z1037CROINV_NINV = A1037CROINV_NINV;
				Z1038CROINV_NC = A1038CROINV_NC;
				Z1072CROINV_Empresa = A1072CROINV_Empresa;
				Z1039CROINV_TipoREP = A1039CROINV_TipoREP;
				Z1040CROINV_SitioBodega = A1040CROINV_SitioBodega;
				Z1041CROINV_Lagerort2 = A1041CROINV_Lagerort2;
				Z1042CROINV_NsubBodega = A1042CROINV_NsubBodega;
				Z1043CROINV_GrupoMarca = A1043CROINV_GrupoMarca;
				Z1044CROINV_TipoProd = A1044CROINV_TipoProd;
				Z1045CROINV_NrepInt = A1045CROINV_NrepInt;
				Z1046CROINV_StockObj = A1046CROINV_StockObj;
				Z1047CROINV_StockReal = A1047CROINV_StockReal;
				Z1048CROINV_StockRealAnt = A1048CROINV_StockRealAnt;
				Z1049CROINV_SaltarStockReal = A1049CROINV_SaltarStockReal;
				Z1050CROINV_ModificaStockReal = A1050CROINV_ModificaStockReal;
				Z1051CROINV_CodigoMarca = A1051CROINV_CodigoMarca;
				Z1052CROINV_NRep = A1052CROINV_NRep;
				Z1053CROINV_Descripcion = A1053CROINV_Descripcion;
				Z1054CROINV_NListaConteo = A1054CROINV_NListaConteo;
				Z1055CROINV_SubBodega = A1055CROINV_SubBodega;
				Z1056CROINV_MenorPC = A1056CROINV_MenorPC;
				Z1057CROINV_MayorPC = A1057CROINV_MayorPC;
				Z1058CROINV_UltimoPC = A1058CROINV_UltimoPC;
				Z1059CROINV_PromPC = A1059CROINV_PromPC;
				Z1060CROINV_ProvPpalActual = A1060CROINV_ProvPpalActual;
				Z1061CROINV_UltimoVV = A1061CROINV_UltimoVV;
				Z1062CROINV_PV = A1062CROINV_PV;
				Z1063CROINV_GrupoDscto = A1063CROINV_GrupoDscto;
				Z1064CROINV_UnidadMedida = A1064CROINV_UnidadMedida;
				Z1065CROINV_SCProvPpal = A1065CROINV_SCProvPpal;
				Z1066CROINV_FechaRecepSocio = A1066CROINV_FechaRecepSocio;
				Z1067CROINV_CargaUsuario = A1067CROINV_CargaUsuario;
				Z1068CROINV_CargaFecha = A1068CROINV_CargaFecha;
				Z1069CROINV_CargaHora = A1069CROINV_CargaHora;
				Z1070CROINV_Homologado = A1070CROINV_Homologado;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and disables the delete button. For each context key, a non-empty
		/// or non-zero value is copied into its attribute and the field is locked. An empty or zero
		/// value leaves the attribute unchanged and enables the field. For example, AV15CROINV_NINV
		/// = 7 sets A1037CROINV_NINV to 7 and disables its field, while 0 leaves A1037 as it was
		/// and editable.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// Only the field's enabled state is set here; standaloneModal copies AV18tbCountry
			// into A1tbCountry.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			else
			{
				edttbCountry_Enabled = 1;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			// Repeats the lock when a country is given, so the result matches the if/else above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			// For the numeric keys, zero means no value was supplied by the context.
			if ( ! (0==AV17CROINV_VELRANEX) )
			{
				A1071CROINV_VELRANEX = AV17CROINV_VELRANEX;
				AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
			}
			if ( ! (0==AV17CROINV_VELRANEX) )
			{
				edtCROINV_VELRANEX_Enabled = 0;
				AssignProp("", false, edtCROINV_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_VELRANEX_Enabled), 5, 0), true);
			}
			else
			{
				edtCROINV_VELRANEX_Enabled = 1;
				AssignProp("", false, edtCROINV_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_VELRANEX_Enabled), 5, 0), true);
			}
			if ( ! (0==AV17CROINV_VELRANEX) )
			{
				edtCROINV_VELRANEX_Enabled = 0;
				AssignProp("", false, edtCROINV_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_VELRANEX_Enabled), 5, 0), true);
			}
			if ( ! (0==AV13CROINV_Mandante) )
			{
				A1035CROINV_Mandante = AV13CROINV_Mandante;
				AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
			}
			if ( ! (0==AV13CROINV_Mandante) )
			{
				edtCROINV_Mandante_Enabled = 0;
				AssignProp("", false, edtCROINV_Mandante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Mandante_Enabled), 5, 0), true);
			}
			else
			{
				edtCROINV_Mandante_Enabled = 1;
				AssignProp("", false, edtCROINV_Mandante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Mandante_Enabled), 5, 0), true);
			}
			if ( ! (0==AV13CROINV_Mandante) )
			{
				edtCROINV_Mandante_Enabled = 0;
				AssignProp("", false, edtCROINV_Mandante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Mandante_Enabled), 5, 0), true);
			}
			if ( ! (0==AV14CROINV_Modulo) )
			{
				A1036CROINV_Modulo = AV14CROINV_Modulo;
				AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
			}
			if ( ! (0==AV14CROINV_Modulo) )
			{
				edtCROINV_Modulo_Enabled = 0;
				AssignProp("", false, edtCROINV_Modulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Modulo_Enabled), 5, 0), true);
			}
			else
			{
				edtCROINV_Modulo_Enabled = 1;
				AssignProp("", false, edtCROINV_Modulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Modulo_Enabled), 5, 0), true);
			}
			if ( ! (0==AV14CROINV_Modulo) )
			{
				edtCROINV_Modulo_Enabled = 0;
				AssignProp("", false, edtCROINV_Modulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Modulo_Enabled), 5, 0), true);
			}
			if ( ! (0==AV15CROINV_NINV) )
			{
				A1037CROINV_NINV = AV15CROINV_NINV;
				AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
			}
			if ( ! (0==AV15CROINV_NINV) )
			{
				edtCROINV_NINV_Enabled = 0;
				AssignProp("", false, edtCROINV_NINV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NINV_Enabled), 5, 0), true);
			}
			else
			{
				edtCROINV_NINV_Enabled = 1;
				AssignProp("", false, edtCROINV_NINV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NINV_Enabled), 5, 0), true);
			}
			if ( ! (0==AV15CROINV_NINV) )
			{
				edtCROINV_NINV_Enabled = 0;
				AssignProp("", false, edtCROINV_NINV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NINV_Enabled), 5, 0), true);
			}
			if ( ! (0==AV16CROINV_NC) )
			{
				A1038CROINV_NC = AV16CROINV_NC;
				AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
			}
			if ( ! (0==AV16CROINV_NC) )
			{
				edtCROINV_NC_Enabled = 0;
				AssignProp("", false, edtCROINV_NC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NC_Enabled), 5, 0), true);
			}
			else
			{
				edtCROINV_NC_Enabled = 1;
				AssignProp("", false, edtCROINV_NC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NC_Enabled), 5, 0), true);
			}
			if ( ! (0==AV16CROINV_NC) )
			{
				edtCROINV_NC_Enabled = 0;
				AssignProp("", false, edtCROINV_NC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NC_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Enables the enter button in every mode except DSP. A non-blank AV18tbCountry always
		/// replaces A1tbCountry. Otherwise "CL" is used, but only on insert when the country is
		/// blank and Gx_BScreen is 0. Because standaloneNotModal sets Gx_BScreen to 0, calling it
		/// first lets this default apply.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				bttBtntrn_enter_Enabled = 1;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtntrn_enter_Enabled = 0;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18tbCountry))) )
			{
				A1tbCountry = AV18tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				// All three conditions are needed: in update mode, or when a country is already
				// set, A1tbCountry keeps its value.
				if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
		}
	}
}
