/*
 * Drives the dynamic-filter and column-filter state of a web grid page, and pushes each change to
 * the client as soon as a field is set. The routines share one returnInSub flag: each clears it on
 * entry, and after every nested call the caller checks it and stops if it is set. S142 decides
 * which editor of filter row 3 is shown from AV25DynamicFiltersSelector3, and for the two date
 * selectors it hands off to S282 or S292, which choose a default date or open a range cell based
 * on AV26DynamicFiltersOperator3. S222 resets rows 2 and 3 and then re-runs their visibility
 * routines. S302 clears every column filter and row 1, and then calls S122, S222 and S232 in that
 * order. S112 loads the saved filter sets into AV37ManageFiltersData.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using ExcelFormulaResolver;
using GeneXus.Programs;
using GAMWeb;
using GAMCommon;
using System.Web;

namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvoww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Shows only the editor of filter row 3 that matches AV25DynamicFiltersSelector3. It hides
		/// all fifteen value controls and the operator combo first, then shows one editor and the
		/// combo again. For example, the selector "VV_VIN" ends with only edtavVv_vin3 and the
		/// operator combo visible. A selector that matches no branch leaves the whole row hidden,
		/// operator combo included.
		/// </summary>
		protected void S142()
		{
			/* 'ENABLEDYNAMICFILTERSELECTOR(3)' Routine */
			returnInSub = false;
			// Every control is hidden before the selector is tested, so an editor shown for an
			// earlier selector never stays on screen next to the new one.
			edtavTbcountry3_Visible = 0;
			// Each visibility change is sent with AssignProp, with 0 or 1 formatted by LTrimStr as
			// "0" or "1"; setting only the field would leave the client unchanged.
			AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
			edtavCcsgrupoid3_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
			edtavVv_codigodealer3_Visible = 0;
			AssignProp("", false, edtavVv_codigodealer3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigodealer3_Visible), 5, 0), true);
			edtavVv_codigomarca3_Visible = 0;
			AssignProp("", false, edtavVv_codigomarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigomarca3_Visible), 5, 0), true);
			edtavVv_codigomodelo3_Visible = 0;
			AssignProp("", false, edtavVv_codigomodelo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigomodelo3_Visible), 5, 0), true);
			edtavVv_codigocotizacion3_Visible = 0;
			AssignProp("", false, edtavVv_codigocotizacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigocotizacion3_Visible), 5, 0), true);
			edtavVv_rutcliente3_Visible = 0;
			AssignProp("", false, edtavVv_rutcliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_rutcliente3_Visible), 5, 0), true);
			edtavVv_nombreempresa3_Visible = 0;
			AssignProp("", false, edtavVv_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_nombreempresa3_Visible), 5, 0), true);
			edtavVv_vin3_Visible = 0;
			AssignProp("", false, edtavVv_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_vin3_Visible), 5, 0), true);
			edtavVv_autorizaciontdp3_Visible = 0;
			AssignProp("", false, edtavVv_autorizaciontdp3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_autorizaciontdp3_Visible), 5, 0), true);
			edtavVv_homologado3_Visible = 0;
			AssignProp("", false, edtavVv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_homologado3_Visible), 5, 0), true);
			edtavVv_documentoventa3_Visible = 0;
			AssignProp("", false, edtavVv_documentoventa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_documentoventa3_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvv_fechaventa3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvv_fechaventa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvv_fechaventa3_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvv_cargafecha3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvv_cargafecha3_Visible), 5, 0), true);
			edtavVv_cargahora3_Visible = 0;
			AssignProp("", false, edtavVv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_cargahora3_Visible), 5, 0), true);
			// The operator combo is hidden as well, and each matching branch shows it again.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			// Selectors are compared with StrCmp, so a match needs the exact upper-case text
			// written in each branch.
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
			{
				// Each branch turns on exactly one value editor and the operator combo.
				edtavTbcountry3_Visible = 1;
				AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				edtavCcsgrupoid3_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGODEALER") == 0 )
			{
				edtavVv_codigodealer3_Visible = 1;
				AssignProp("", false, edtavVv_codigodealer3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigodealer3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOMARCA") == 0 )
			{
				edtavVv_codigomarca3_Visible = 1;
				AssignProp("", false, edtavVv_codigomarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigomarca3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOMODELO") == 0 )
			{
				edtavVv_codigomodelo3_Visible = 1;
				AssignProp("", false, edtavVv_codigomodelo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigomodelo3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOCOTIZACION") == 0 )
			{
				edtavVv_codigocotizacion3_Visible = 1;
				AssignProp("", false, edtavVv_codigocotizacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_codigocotizacion3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_RUTCLIENTE") == 0 )
			{
				edtavVv_rutcliente3_Visible = 1;
				AssignProp("", false, edtavVv_rutcliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_rutcliente3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_NOMBREEMPRESA") == 0 )
			{
				edtavVv_nombreempresa3_Visible = 1;
				AssignProp("", false, edtavVv_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_nombreempresa3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_VIN") == 0 )
			{
				edtavVv_vin3_Visible = 1;
				AssignProp("", false, edtavVv_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_vin3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_AUTORIZACIONTDP") == 0 )
			{
				edtavVv_autorizaciontdp3_Visible = 1;
				AssignProp("", false, edtavVv_autorizaciontdp3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_autorizaciontdp3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_HOMOLOGADO") == 0 )
			{
				edtavVv_homologado3_Visible = 1;
				AssignProp("", false, edtavVv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_homologado3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_DOCUMENTOVENTA") == 0 )
			{
				edtavVv_documentoventa3_Visible = 1;
				AssignProp("", false, edtavVv_documentoventa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_documentoventa3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_FECHAVENTA") == 0 )
			{
				// The two date selectors show a merged table rather than a single edit control,
				// because the table also holds the range cell that S282 or S292 may reveal.
				tblTablemergeddynamicfiltersvv_fechaventa3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvv_fechaventa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvv_fechaventa3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// S282 runs after the table is made visible, so it can then set the range cell's
				// class and default date from the current operator.
				S282( ) ;
				// Stops the rest of this routine if S282 set returnInSub.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfiltersvv_cargafecha3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvv_cargafecha3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				S292( ) ;
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CARGAHORA") == 0 )
			{
				// The load-time selector shows a plain edit control, with no range-cell step.
				edtavVv_cargahora3_Visible = 1;
				AssignProp("", false, edtavVv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVv_cargahora3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Sets up the sale-date filter of row 3 from AV26DynamicFiltersOperator3. The range cell
		/// is hidden first. Operators 0, 1 and 2 each set AV186VV_FechaVenta3 to Gx_date, and
		/// operator 3 instead clears the cell's class so the range is visible. Any other operator
		/// value leaves the cell hidden and the date unchanged.
		/// </summary>
		protected void S282( )
		{
			/* 'ENABLEDYNAMICFILTERRANGE_CELL(3)' Routine */
			returnInSub = false;
			// The range cell is hidden by setting the CSS class "Invisible", not through a Visible
			// property, so it is reset on every call before the operator is checked.
			cellVv_fechaventa_range_cell3_Class = "Invisible";
			AssignProp("", false, cellVv_fechaventa_range_cell3_Internalname, "Class", cellVv_fechaventa_range_cell3_Class, true);
			// For example, operator 1 puts Gx_date into AV186VV_FechaVenta3 and sends it to the
			// client with the two-digit-year picture "99/99/99".
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV186VV_FechaVenta3 = Gx_date;
				AssignAttri("", false, "AV186VV_FechaVenta3", context.localUtil.Format(AV186VV_FechaVenta3, "99/99/99"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV186VV_FechaVenta3 = Gx_date;
				AssignAttri("", false, "AV186VV_FechaVenta3", context.localUtil.Format(AV186VV_FechaVenta3, "99/99/99"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV186VV_FechaVenta3 = Gx_date;
				AssignAttri("", false, "AV186VV_FechaVenta3", context.localUtil.Format(AV186VV_FechaVenta3, "99/99/99"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				// Only operator 3 empties the class. This branch does not touch the date value, so
				// whatever was entered before stays in place.
				cellVv_fechaventa_range_cell3_Class = "";
				AssignProp("", false, cellVv_fechaventa_range_cell3_Internalname, "Class", cellVv_fechaventa_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Applies the same pattern as S282 to the load-date filter of row 3, using
		/// AV154VV_CargaFecha3 and its own range cell.
		/// </summary>
		protected void S292( )
		{
			/* 'ENABLEDYNAMICFILTERRANGE_CELL(3)' Routine */
			returnInSub = false;
			// The cell is hidden on every call, so only operator 3 leaves it showing when the
			// routine returns.
			cellVv_cargafecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellVv_cargafecha_range_cell3_Internalname, "Class", cellVv_cargafecha_range_cell3_Class, true);
			// Operators 0 to 2 each default the date to Gx_date.
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV154VV_CargaFecha3 = Gx_date;
				// The picture here is "99/99/9999", a four-digit year, unlike the "99/99/99" used
				// for the sale date; each date must keep the picture of its own field.
				AssignAttri("", false, "AV154VV_CargaFecha3", context.localUtil.Format(AV154VV_CargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV154VV_CargaFecha3 = Gx_date;
				AssignAttri("", false, "AV154VV_CargaFecha3", context.localUtil.Format(AV154VV_CargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV154VV_CargaFecha3 = Gx_date;
				AssignAttri("", false, "AV154VV_CargaFecha3", context.localUtil.Format(AV154VV_CargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellVv_cargafecha_range_cell3_Class = "";
				AssignProp("", false, cellVv_cargafecha_range_cell3_Internalname, "Class", cellVv_cargafecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Puts filter rows 2 and 3 back to their starting state: disabled, selector "TBCOUNTRY",
		/// operator 0 and an empty country value. After each row is reset, that row's visibility
		/// routine runs. The values are set before the routine is called so that it sees the new
		/// selector.
		/// </summary>
		protected void S222( )
		{
			/* 'RESETDYNAMICFILTERSDATA' Routine */
			returnInSub = false;
			// Each assignment is paired with AssignAttri so the client's copy of the row state is
			// updated too.
			AV20DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			// The selector is reset to "TBCOUNTRY", so after the visibility routine runs, the
			// country editor and the operator combo are the controls shown for the row.
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			AV22DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AV170tbCountry2 = "";
			AssignAttri("", false, "AV170tbCountry2", AV170tbCountry2);
			// S132 runs after row 2's fields are set and before row 3 is touched; if it sets
			// returnInSub, row 3 is not reset.
			S132( ) ;
			if (returnInSub) return;
			// Row 3 is reset the same way as row 2.
			AV24DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			AV26DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AV179tbCountry3 = "";
			AssignAttri("", false, "AV179tbCountry3", AV179tbCountry3);
			// S142 then hides all of row 3 except the country editor and the operator combo,
			// because the selector is now "TBCOUNTRY".
			S142( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV37ManageFiltersData with the saved filter sets stored under
		/// "RENRETIA_VENTAS_VNVOWWFilters". That key has to stay the same as the one used when saving,
		/// or earlier saves will not load.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADDYNAMICFILTERS' Routine */
			returnInSub = false;
			// The collection is copied into a temporary because the procedure returns its result
			// through an out parameter.
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
			// The arguments are the storage key, a script template containing the placeholder
			// '%1', the internal name of the dynamic filters container, and false; the loaded list
			// arrives in the temporary.
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "RENRETIA_VENTAS_VNVOWWFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)",  divTabledynamicfilters_Internalname,  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			// The list the procedure produced replaces AV37ManageFiltersData.
			AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		/// <summary>
		/// Clears every column filter, resets the grid's drop-down filter control and filter row 1,
		/// and then runs the routines that rebuild the dynamic filter rows and the grid state. Each
		/// text filter is cleared together with its _Sel partner, and each numeric or date filter
		/// together with its _To bound.
		/// </summary>
		protected void S302( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			// Text column filters are set to the empty string, and the matching _Sel value is
			// cleared on the next line.
			AV40TFtbCountry = "";
			AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
			AV41TFtbCountry_Sel = "";
			AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
			AV42TFCCSGrupoID = "";
			AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
			AV43TFCCSGrupoID_Sel = "";
			AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
			AV44TFVV_CodigoDealer = "";
			AssignAttri("", false, "AV44TFVV_CodigoDealer", AV44TFVV_CodigoDealer);
			AV45TFVV_CodigoDealer_Sel = "";
			AssignAttri("", false, "AV45TFVV_CodigoDealer_Sel", AV45TFVV_CodigoDealer_Sel);
			AV56TFVV_CodigoMarca = "";
			AssignAttri("", false, "AV56TFVV_CodigoMarca", AV56TFVV_CodigoMarca);
			AV57TFVV_CodigoMarca_Sel = "";
			AssignAttri("", false, "AV57TFVV_CodigoMarca_Sel", AV57TFVV_CodigoMarca_Sel);
			AV60TFVV_CodigoModelo = "";
			AssignAttri("", false, "AV60TFVV_CodigoModelo", AV60TFVV_CodigoModelo);
			AV61TFVV_CodigoModelo_Sel = "";
			AssignAttri("", false, "AV61TFVV_CodigoModelo_Sel", AV61TFVV_CodigoModelo_Sel);
			// Numeric range filters are set to 0 at both ends; this value is sent to the client
			// through LTrimStr with ten digits.
			AV75TFVV_CodigoCotizacion = 0;
			AssignAttri("", false, "AV75TFVV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(AV75TFVV_CodigoCotizacion), 10, 0));
			AV76TFVV_CodigoCotizacion_To = 0;
			AssignAttri("", false, "AV76TFVV_CodigoCotizacion_To", StringUtil.LTrimStr( (decimal)(AV76TFVV_CodigoCotizacion_To), 10, 0));
			AV103TFVV_RutCliente = "";
			AssignAttri("", false, "AV103TFVV_RutCliente", AV103TFVV_RutCliente);
			AV104TFVV_RutCliente_Sel = "";
			AssignAttri("", false, "AV104TFVV_RutCliente_Sel", AV104TFVV_RutCliente_Sel);
			AV46TFVV_NombreEmpresa = "";
			AssignAttri("", false, "AV46TFVV_NombreEmpresa", AV46TFVV_NombreEmpresa);
			AV47TFVV_NombreEmpresa_Sel = "";
			AssignAttri("", false, "AV47TFVV_NombreEmpresa_Sel", AV47TFVV_NombreEmpresa_Sel);
			AV52TFVV_VIN = "";
			AssignAttri("", false, "AV52TFVV_VIN", AV52TFVV_VIN);
			AV53TFVV_VIN_Sel = "";
			AssignAttri("", false, "AV53TFVV_VIN_Sel", AV53TFVV_VIN_Sel);
			AV105TFVV_AutorizacionTDP = "";
			AssignAttri("", false, "AV105TFVV_AutorizacionTDP", AV105TFVV_AutorizacionTDP);
			AV106TFVV_AutorizacionTDP_Sel = "";
			AssignAttri("", false, "AV106TFVV_AutorizacionTDP_Sel", AV106TFVV_AutorizacionTDP_Sel);
			// This filter is sent with Str at width 1, so its zero reaches the client as "0".
			AV135TFVV_Homologado = 0;
			AssignAttri("", false, "AV135TFVV_Homologado", StringUtil.Str( (decimal)(AV135TFVV_Homologado), 1, 0));
			AV136TFVV_Homologado_To = 0;
			AssignAttri("", false, "AV136TFVV_Homologado_To", StringUtil.Str( (decimal)(AV136TFVV_Homologado_To), 1, 0));
			AV107TFVV_DocumentoVenta = "";
			AssignAttri("", false, "AV107TFVV_DocumentoVenta", AV107TFVV_DocumentoVenta);
			AV108TFVV_DocumentoVenta_Sel = "";
			AssignAttri("", false, "AV108TFVV_DocumentoVenta_Sel", AV108TFVV_DocumentoVenta_Sel);
			// Date filters are reset to DateTime.MinValue and formatted with the same picture
			// their fields use elsewhere, "99/99/99" for the sale date.
			AV70TFVV_FechaVenta = DateTime.MinValue;
			AssignAttri("", false, "AV70TFVV_FechaVenta", context.localUtil.Format(AV70TFVV_FechaVenta, "99/99/99"));
			AV71TFVV_FechaVenta_To = DateTime.MinValue;
			AssignAttri("", false, "AV71TFVV_FechaVenta_To", context.localUtil.Format(AV71TFVV_FechaVenta_To, "99/99/99"));
			AV128TFVV_CargaFecha = DateTime.MinValue;
			// The load dates use the four-digit-year picture "99/99/9999".
			AssignAttri("", false, "AV128TFVV_CargaFecha", context.localUtil.Format(AV128TFVV_CargaFecha, "99/99/9999"));
			AV129TFVV_CargaFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV129TFVV_CargaFecha_To", context.localUtil.Format(AV129TFVV_CargaFecha_To, "99/99/9999"));
			AV133TFVV_CargaHora = "";
			AssignAttri("", false, "AV133TFVV_CargaHora", AV133TFVV_CargaHora);
			AV134TFVV_CargaHora_Sel = "";
			AssignAttri("", false, "AV134TFVV_CargaHora_Sel", AV134TFVV_CargaHora_Sel);
			// The drop-down grid control holds its own selected value and filter texts. These are
			// cleared with SendProperty so the control does not keep showing the old filters.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// Row 1 gets the same defaults that S222 uses for rows 2 and 3, but this code sets no
			// enabled flag for it.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV161tbCountry1 = "";
			AssignAttri("", false, "AV161tbCountry1", AV161tbCountry1);
			// S122 runs after row 1's fields are reset, so it works on the new values.
			S122( ) ;
			if (returnInSub) return;
			// S222 resets rows 2 and 3 next; a returnInSub set by either routine stops the rest of
			// the routine.
			S222( ) ;
			if (returnInSub) return;
			// The dynamic filters held in AV11GridState are emptied only after all three rows are
			// reset, and then S232 runs last.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			// If S232 sets returnInSub, this routine ends at the same point anyway, because this
			// call is its last step.
			S232( ) ;
			if (returnInSub) return;
		}
	}
}
