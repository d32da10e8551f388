/*
 * Routines of a paged web grid that filters through three dynamic filter rows and many per-column
 * filters, and that persists its filter state. S142 shows only the editor that matches the third
 * row's selector. S212 resets rows two and three. S232 clears every filter. S162 restores the
 * saved grid state from the session or from a stored copy. The routines share the returnInSub
 * flag: each one resets it to false on entry, and callers check it after every nested call and
 * return early when it is set. Each value change is followed by AssignAttri or AssignProp, which
 * send the new value to the client.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class garnerencleanningww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles row 3 in two passes. First it hides all ten value editors and the operator
		/// combo, then it shows only the editor named by AV43DynamicFiltersSelector3, together with
		/// the combo. For example, "INT_RUT" leaves only edtavInt_rut3 and the combo visible. A
		/// selector that matches none of the ten strings leaves the whole row hidden, combo
		/// included.
		/// </summary>
		protected void S142( )
		{
			// Cleared on entry so that a caller checking returnInSub after this call sees only
			// this routine's outcome.
			returnInSub = false;
			// Hiding every editor first means a change of selector, say from CCSCODIGO to INT_RUT,
			// leaves no stale editor on screen. LTrimStr with 5 digits and 0 decimals sends the
			// flag as plain "0" or "1".
			edtavCcsgrupoid3_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
			edtavCcscodigo3_Visible = 0;
			AssignProp("", false, edtavCcscodigo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo3_Visible), 5, 0), true);
			edtavInt_agente3_Visible = 0;
			AssignProp("", false, edtavInt_agente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente3_Visible), 5, 0), true);
			edtavInt_tipodocto3_Visible = 0;
			AssignProp("", false, edtavInt_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto3_Visible), 5, 0), true);
			edtavInt_numero3_Visible = 0;
			AssignProp("", false, edtavInt_numero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero3_Visible), 5, 0), true);
			edtavInt_rut3_Visible = 0;
			AssignProp("", false, edtavInt_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut3_Visible), 5, 0), true);
			edtavInt_ccsnombre3_Visible = 0;
			AssignProp("", false, edtavInt_ccsnombre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre3_Visible), 5, 0), true);
			edtavInt_nombres3_Visible = 0;
			AssignProp("", false, edtavInt_nombres3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres3_Visible), 5, 0), true);
			edtavInt_eventocampo3_Visible = 0;
			AssignProp("", false, edtavInt_eventocampo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_eventocampo3_Visible), 5, 0), true);
			edtavInt_eventook3_Visible = 0;
			AssignProp("", false, edtavInt_eventook3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_eventook3_Visible), 5, 0), true);
			// The operator combo is hidden as well and is shown again only inside a matching
			// branch below.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			// StrCmp returns 0 only for equal strings, so at most one branch runs for a given
			// selector.
			if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				edtavCcsgrupoid3_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSCODIGO") == 0 )
			{
				edtavCcscodigo3_Visible = 1;
				AssignProp("", false, edtavCcscodigo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_AGENTE") == 0 )
			{
				edtavInt_agente3_Visible = 1;
				AssignProp("", false, edtavInt_agente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
			{
				edtavInt_tipodocto3_Visible = 1;
				AssignProp("", false, edtavInt_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NUMERO") == 0 )
			{
				edtavInt_numero3_Visible = 1;
				AssignProp("", false, edtavInt_numero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_RUT") == 0 )
			{
				edtavInt_rut3_Visible = 1;
				AssignProp("", false, edtavInt_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
			{
				edtavInt_ccsnombre3_Visible = 1;
				AssignProp("", false, edtavInt_ccsnombre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
			{
				edtavInt_nombres3_Visible = 1;
				AssignProp("", false, edtavInt_nombres3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOCAMPO") == 0 )
			{
				edtavInt_eventocampo3_Visible = 1;
				AssignProp("", false, edtavInt_eventocampo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_eventocampo3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOOK") == 0 )
			{
				edtavInt_eventook3_Visible = 1;
				AssignProp("", false, edtavInt_eventook3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_eventook3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Puts rows 2 and 3 back to their defaults: disabled, selector "CCSGRUPOID", operator 0
		/// and an empty group value. After each row it calls that row's visibility routine. The
		/// values are set before the call so the routine sees the new selector.
		/// </summary>
		protected void S212( )
		{
			returnInSub = false;
			AV29DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV29DynamicFiltersEnabled2", AV29DynamicFiltersEnabled2);
			AV30DynamicFiltersSelector2 = "CCSGRUPOID";
			AssignAttri("", false, "AV30DynamicFiltersSelector2", AV30DynamicFiltersSelector2);
			AV31DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV31DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV31DynamicFiltersOperator2), 4, 0));
			AV32VELRANEXGrupoID2 = "";
			AssignAttri("", false, "AV32VELRANEXGrupoID2", AV32VELRANEXGrupoID2);
			// If S132 sets returnInSub, row 3 is left as it was.
			S132 ();
			if (returnInSub) return;
			AV42DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV42DynamicFiltersEnabled3", AV42DynamicFiltersEnabled3);
			AV43DynamicFiltersSelector3 = "CCSGRUPOID";
			AssignAttri("", false, "AV43DynamicFiltersSelector3", AV43DynamicFiltersSelector3);
			AV44DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV44DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV44DynamicFiltersOperator3), 4, 0));
			AV45VELRANEXGrupoID3 = "";
			AssignAttri("", false, "AV45VELRANEXGrupoID3", AV45VELRANEXGrupoID3);
			// With the selector now "CCSGRUPOID", S142 makes edtavCcsgrupoid3 and the row 3
			// operator combo visible and hides the other editors.
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV64ManageFiltersData, the options of the manage-filters dropdown, through a
		/// temporary out variable.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV64ManageFiltersData;
			// Loads the saved filter sets listed under the "GARNERENCLEANNINGWWFilters" key
			// into the manage-filters dropdown; the script template receives the dynamic filters
			// table name and the count of 3 dynamic filter rows.
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "GARNERENCLEANNINGWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			// The collection returned through the out parameter replaces the field's contents.
			AV64ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		/// <summary>
		/// Resets every column filter and both ends of every range filter: strings to "", numbers
		/// to 0 and dates to DateTime.MinValue. It also clears the grid dropdown control and row 1,
		/// then runs S122, S212 and S222 in that order, emptying the grid state's dynamic filter
		/// list before S222.
		/// </summary>
		protected void S232( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			AV67TFCCSGrupoID = "";
			AssignAttri("", false, "AV67TFCCSGrupoID", AV67TFCCSGrupoID);
			AV68TFCCSGrupoID_Sel = "";
			AssignAttri("", false, "AV68TFCCSGrupoID_Sel", AV68TFCCSGrupoID_Sel);
			// Both ends of the range are zeroed and sent with 6 integer digits, so the client
			// receives "0".
			AV69TFCCSCodigo = 0;
			AssignAttri("", false, "AV69TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV69TFCCSCodigo), 6, 0));
			AV70TFCCSCodigo_To = 0;
			AssignAttri("", false, "AV70TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV70TFCCSCodigo_To), 6, 0));
			AV71TFINT_TipoDocto = "";
			AssignAttri("", false, "AV71TFINT_TipoDocto", AV71TFINT_TipoDocto);
			AV72TFINT_TipoDocto_Sel = "";
			AssignAttri("", false, "AV72TFINT_TipoDocto_Sel", AV72TFINT_TipoDocto_Sel);
			AV73TFINT_Agente = 0;
			AssignAttri("", false, "AV73TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV73TFINT_Agente), 6, 0));
			AV74TFINT_Agente_To = 0;
			AssignAttri("", false, "AV74TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV74TFINT_Agente_To), 6, 0));
			AV75TFINT_Numero = "";
			AssignAttri("", false, "AV75TFINT_Numero", AV75TFINT_Numero);
			AV76TFINT_Numero_Sel = "";
			AssignAttri("", false, "AV76TFINT_Numero_Sel", AV76TFINT_Numero_Sel);
			AV77TFINT_Rut = "";
			AssignAttri("", false, "AV77TFINT_Rut", AV77TFINT_Rut);
			AV78TFINT_Rut_Sel = "";
			AssignAttri("", false, "AV78TFINT_Rut_Sel", AV78TFINT_Rut_Sel);
			AV79TFINT_VELRANEXNombre = "";
			AssignAttri("", false, "AV79TFINT_VELRANEXNombre", AV79TFINT_VELRANEXNombre);
			AV80TFINT_VELRANEXNombre_Sel = "";
			AssignAttri("", false, "AV80TFINT_VELRANEXNombre_Sel", AV80TFINT_VELRANEXNombre_Sel);
			AV81TFINT_Nombres = "";
			AssignAttri("", false, "AV81TFINT_Nombres", AV81TFINT_Nombres);
			AV82TFINT_Nombres_Sel = "";
			AssignAttri("", false, "AV82TFINT_Nombres_Sel", AV82TFINT_Nombres_Sel);
			// These are short fields, so they are formatted with 4 digits instead of 6.
			AV83TFINT_EventoLinea = 0;
			AssignAttri("", false, "AV83TFINT_EventoLinea", StringUtil.LTrimStr( (decimal)(AV83TFINT_EventoLinea), 4, 0));
			AV84TFINT_EventoLinea_To = 0;
			AssignAttri("", false, "AV84TFINT_EventoLinea_To", StringUtil.LTrimStr( (decimal)(AV84TFINT_EventoLinea_To), 4, 0));
			AV85TFINT_EventoCampo = "";
			AssignAttri("", false, "AV85TFINT_EventoCampo", AV85TFINT_EventoCampo);
			AV86TFINT_EventoCampo_Sel = "";
			AssignAttri("", false, "AV86TFINT_EventoCampo_Sel", AV86TFINT_EventoCampo_Sel);
			AV87TFINT_EventoOriginal = "";
			AssignAttri("", false, "AV87TFINT_EventoOriginal", AV87TFINT_EventoOriginal);
			AV88TFINT_EventoOriginal_Sel = "";
			AssignAttri("", false, "AV88TFINT_EventoOriginal_Sel", AV88TFINT_EventoOriginal_Sel);
			AV89TFINT_EventoCorregido = "";
			AssignAttri("", false, "AV89TFINT_EventoCorregido", AV89TFINT_EventoCorregido);
			AV90TFINT_EventoCorregido_Sel = "";
			AssignAttri("", false, "AV90TFINT_EventoCorregido_Sel", AV90TFINT_EventoCorregido_Sel);
			AV91TFINT_EventoUsuario = "";
			AssignAttri("", false, "AV91TFINT_EventoUsuario", AV91TFINT_EventoUsuario);
			AV92TFINT_EventoUsuario_Sel = "";
			AssignAttri("", false, "AV92TFINT_EventoUsuario_Sel", AV92TFINT_EventoUsuario_Sel);
			// The empty date is DateTime.MinValue, sent through the "99/99/9999" picture of the
			// local format.
			AV93TFINT_EventoFecha = DateTime.MinValue;
			AssignAttri("", false, "AV93TFINT_EventoFecha", context.localUtil.Format(AV93TFINT_EventoFecha, "99/99/9999"));
			AV94TFINT_EventoFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV94TFINT_EventoFecha_To", context.localUtil.Format(AV94TFINT_EventoFecha_To, "99/99/9999"));
			AV98TFINT_EventoHora = "";
			AssignAttri("", false, "AV98TFINT_EventoHora", AV98TFINT_EventoHora);
			AV99TFINT_EventoHora_Sel = "";
			AssignAttri("", false, "AV99TFINT_EventoHora_Sel", AV99TFINT_EventoHora_Sel);
			AV100TFINT_EventoOK = "";
			AssignAttri("", false, "AV100TFINT_EventoOK", AV100TFINT_EventoOK);
			AV101TFINT_EventoOK_Sel = "";
			AssignAttri("", false, "AV101TFINT_EventoOK_Sel", AV101TFINT_EventoOK_Sel);
			// The three "_set" properties go to the grid dropdown user control through
			// SendProperty, so its client widget drops any selected value and filter texts.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// Row 1 gets the same defaults as rows 2 and 3 (selector "CCSGRUPOID", operator 0,
			// empty value), but its enabled flag is not touched here.
			AV17DynamicFiltersSelector1 = "CCSGRUPOID";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV19VELRANEXGrupoID1 = "";
			AssignAttri("", false, "AV19VELRANEXGrupoID1", AV19VELRANEXGrupoID1);
			S122 ();
			if (returnInSub) return;
			S212 ();
			if (returnInSub) return;
			// The dynamic filter list is emptied after rows 2 and 3 are reset and before S222
			// runs.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S222 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Restores grid state. The session key is AV115Pgmname followed by "GridState". If the
		/// session holds an empty string under that key, the XML comes from loadgridstate with the
		/// same key; otherwise the session XML is parsed. Ordering is applied first, then S172,
		/// S242 and S222, then page size and current page.
		/// </summary>
		protected void S162( )
		{
			/* 'LOADSAVEDFILTERS' Routine */
			returnInSub = false;
			// StrCmp against "" picks the stored copy when the session value is empty.
			if ( StringUtil.StrCmp(AV63Session.Get(AV115Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV115Pgmname+"GridState"), null, "", "");
			}
			else
			{
				AV11GridState.FromXml(AV63Session.Get(AV115Pgmname+"GridState"), null, "", "");
			}
			// Sort column and direction are copied out of the state before the routines that
			// follow run.
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
			S172 ();
			if (returnInSub) return;
			S242 ();
			if (returnInSub) return;
			S222 ();
			if (returnInSub) return;
			// Page size is applied only when it is non-blank after right-trimming. For example,
			// "25" sets subGrid_Rows to 25 and the GRID_Rows hidden field to "25". A blank value
			// keeps the current row count.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11GridState.gxTpr_Pagesize))) )
			{
				// NumberUtil.Val reads the text with "." as the decimal separator, and the result
				// is cast to int.
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// Moves to the saved current page in every case, whether or not the page size changed.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}

		/// <summary>
		/// Operator chosen for each dynamic filter row; the reset routines set each to 0.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		private short AV31DynamicFiltersOperator2 ;
		private short AV44DynamicFiltersOperator3 ;
		private short AV83TFINT_EventoLinea ;
		private short AV84TFINT_EventoLinea_To ;
		private short AV14OrderedBy ;
		/// <summary>
		/// Rows per grid page, restored from the saved state and mirrored in the GRID_Rows hidden
		/// field.
		/// </summary>
		private int subGrid_Rows ;
		private int AV69TFCCSCodigo ;
		private int AV70TFCCSCodigo_To ;
		private int AV73TFINT_Agente ;
		private int AV74TFINT_Agente_To ;
		/// <summary>
		/// Visibility flags for the row 3 editors: 0 hidden, 1 shown, set only by S142 in this
		/// code.
		/// </summary>
		private int edtavCcsgrupoid3_Visible ;
		private int edtavCcscodigo3_Visible ;
		private int edtavInt_agente3_Visible ;
		private int edtavInt_tipodocto3_Visible ;
		private int edtavInt_numero3_Visible ;
		private int edtavInt_rut3_Visible ;
		private int edtavInt_ccsnombre3_Visible ;
		private int edtavInt_nombres3_Visible ;
		private int edtavInt_eventocampo3_Visible ;
		private int edtavInt_eventook3_Visible ;
		private string AV19VELRANEXGrupoID1 ;
		private string AV32VELRANEXGrupoID2 ;
		private string AV45VELRANEXGrupoID3 ;
		private string AV100TFINT_EventoOK ;
		private string AV101TFINT_EventoOK_Sel ;
		/// <summary>
		/// Prefix of the session key under which the grid state XML is looked up.
		/// </summary>
		private string AV115Pgmname ;
		private string AV67TFCCSGrupoID ;
		private string AV68TFCCSGrupoID_Sel ;
		private string AV71TFINT_TipoDocto ;
		private string AV72TFINT_TipoDocto_Sel ;
		private string AV75TFINT_Numero ;
		private string AV76TFINT_Numero_Sel ;
		private string AV77TFINT_Rut ;
		private string AV78TFINT_Rut_Sel ;
		private string AV85TFINT_EventoCampo ;
		private string AV86TFINT_EventoCampo_Sel ;
		private string AV91TFINT_EventoUsuario ;
		private string AV92TFINT_EventoUsuario_Sel ;
		private string AV98TFINT_EventoHora ;
		private string AV99TFINT_EventoHora_Sel ;
		private string Ddo_grid_Filteredtext_set ;
		private string Ddo_grid_Filteredtextto_set ;
		private string Ddo_grid_Selectedvalue_set ;
		private string Ddo_grid_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		private string edtavCcsgrupoid3_Internalname ;
		private string edtavCcscodigo3_Internalname ;
		private string edtavInt_agente3_Internalname ;
		private string edtavInt_tipodocto3_Internalname ;
		private string edtavInt_numero3_Internalname ;
		private string edtavInt_rut3_Internalname ;
		private string edtavInt_ccsnombre3_Internalname ;
		private string edtavInt_nombres3_Internalname ;
		private string edtavInt_eventocampo3_Internalname ;
		private string edtavInt_eventook3_Internalname ;
		private string divTabledynamicfilters_Internalname ;
		private DateTime AV93TFINT_EventoFecha ;
		private DateTime AV94TFINT_EventoFecha_To ;
		private bool AV29DynamicFiltersEnabled2 ;
		private bool AV42DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		/// <summary>
		/// Early-exit flag shared by the routines: set false on entry, checked after each nested
		/// call.
		/// </summary>
		private bool returnInSub ;
		private string AV17DynamicFiltersSelector1 ;
		private string AV30DynamicFiltersSelector2 ;
		private string AV43DynamicFiltersSelector3 ;
		private string AV79TFINT_VELRANEXNombre ;
		private string AV80TFINT_VELRANEXNombre_Sel ;
		private string AV81TFINT_Nombres ;
		private string AV82TFINT_Nombres_Sel ;
		private string AV87TFINT_EventoOriginal ;
		private string AV88TFINT_EventoOriginal_Sel ;
		private string AV89TFINT_EventoCorregido ;
		private string AV90TFINT_EventoCorregido_Sel ;
		/// <summary>
		/// Session read for the serialized grid state.
		/// </summary>
		private IGxSession AV63Session ;
		private GXUserControl ucDdo_grid ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// Options for the manage-filters dropdown, filled by S112.
		/// </summary>
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV64ManageFiltersData ;
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
		/// <summary>
		/// Grid state holding order, page size, current page and the dynamic filter list, loaded
		/// from XML in S162.
		/// </summary>
		private SdtWWPGridState AV11GridState ;
	}
}
