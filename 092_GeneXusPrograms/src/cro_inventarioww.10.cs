/*
 * Drives the filter controls of a paged inventory grid page. The routines choose which input each
 * dynamic filter row shows for its selected field, reset filter values, load the saved-filter
 * list, start an export or an upload pop-up, and restore ordering, filters and paging from a
 * stored grid state. Each routine starts by clearing the shared returnInSub flag. Callers check
 * that flag after each nested call and stop early if it is set. Every server-side change is pushed
 * to the client with AssignProp, AssignAttri or SendProperty, so the browser shows the new
 * visibility, class or value.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets up the date-range input of dynamic filter row 2 for the receipt date, based on row
		/// 2's operator value. The second range cell starts hidden. Operators 0, 1 and 2 reset the
		/// date to today (Gx_date) and keep the cell hidden. Operator 3 shows the cell and leaves
		/// the date unchanged. Any other operator value keeps the cell hidden and does not touch
		/// the date.
		/// </summary>
		protected void S262( )
		{
			returnInSub = false;
			// The cell is hidden first so that every operator except 3 leaves the second range
			// cell invisible. Only the operator-3 branch puts the class back.
			cellCroinv_fecharecepsocio_range_cell2_Class = "Invisible";
			AssignProp("", false, cellCroinv_fecharecepsocio_range_cell2_Internalname, "Class", cellCroinv_fecharecepsocio_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				// Operators 0, 1 and 2 all do the same thing: the date becomes today. It is sent
				// to the client in the two-digit-year "99/99/99" mask.
				AV116CROINV_FechaRecepSocio2 = Gx_date;
				AssignAttri("", false, "AV116CROINV_FechaRecepSocio2", context.localUtil.Format(AV116CROINV_FechaRecepSocio2, "99/99/99"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV116CROINV_FechaRecepSocio2 = Gx_date;
				AssignAttri("", false, "AV116CROINV_FechaRecepSocio2", context.localUtil.Format(AV116CROINV_FechaRecepSocio2, "99/99/99"));
			}
			else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
			{
				AV116CROINV_FechaRecepSocio2 = Gx_date;
				AssignAttri("", false, "AV116CROINV_FechaRecepSocio2", context.localUtil.Format(AV116CROINV_FechaRecepSocio2, "99/99/99"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// An empty class removes "Invisible", which shows the range's second cell. The
				// date value is kept as the user left it.
				cellCroinv_fecharecepsocio_range_cell2_Class = "";
				AssignProp("", false, cellCroinv_fecharecepsocio_range_cell2_Internalname, "Class", cellCroinv_fecharecepsocio_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Same pattern as the receipt-date routine above, but for row 2's load-date filter.
		/// Operators 0–2 reset the date to today, and operator 3 shows the second range cell. This
		/// date is sent in the four-digit-year "99/99/9999" mask.
		/// </summary>
		protected void S272( )
		{
			returnInSub = false;
			cellCroinv_cargafecha_range_cell2_Class = "Invisible";
			AssignProp("", false, cellCroinv_cargafecha_range_cell2_Internalname, "Class", cellCroinv_cargafecha_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV118CROINV_CargaFecha2 = Gx_date;
				AssignAttri("", false, "AV118CROINV_CargaFecha2", context.localUtil.Format(AV118CROINV_CargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV118CROINV_CargaFecha2 = Gx_date;
				AssignAttri("", false, "AV118CROINV_CargaFecha2", context.localUtil.Format(AV118CROINV_CargaFecha2, "99/99/9999"));
			}
			else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
			{
				AV118CROINV_CargaFecha2 = Gx_date;
				AssignAttri("", false, "AV118CROINV_CargaFecha2", context.localUtil.Format(AV118CROINV_CargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				cellCroinv_cargafecha_range_cell2_Class = "";
				AssignProp("", false, cellCroinv_cargafecha_range_cell2_Internalname, "Class", cellCroinv_cargafecha_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Refreshes dynamic filter row 3 so that only the input matching its selector is visible.
		/// Every field input, both merged date tables and the operator combo are hidden first. Then
		/// one branch turns on the matching input together with the operator combo. An unrecognised
		/// selector leaves every input and the combo hidden. For example, selector
		/// "CROINV_CARGAFECHA" with operator 3 makes the load-date table and the combo visible, and
		/// the S292 call then shows the second range cell.
		/// </summary>
		protected void S142( )
		{
			returnInSub = false;
			edtavTbcountry3_Visible = 0;
			// Visible is sent as text: LTrimStr with width 5 and no decimals turns 0 into "0".
			// Each hide is sent to the client before the matching show below, so the client may
			// receive both values for the chosen input.
			AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
			edtavCroinv_velranex3_Visible = 0;
			AssignProp("", false, edtavCroinv_velranex3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_velranex3_Visible), 5, 0), true);
			edtavCroinv_mandante3_Visible = 0;
			AssignProp("", false, edtavCroinv_mandante3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_mandante3_Visible), 5, 0), true);
			edtavCroinv_modulo3_Visible = 0;
			AssignProp("", false, edtavCroinv_modulo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_modulo3_Visible), 5, 0), true);
			edtavCroinv_ninv3_Visible = 0;
			AssignProp("", false, edtavCroinv_ninv3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_ninv3_Visible), 5, 0), true);
			edtavCroinv_nc3_Visible = 0;
			AssignProp("", false, edtavCroinv_nc3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_nc3_Visible), 5, 0), true);
			edtavCroinv_empresa3_Visible = 0;
			AssignProp("", false, edtavCroinv_empresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_empresa3_Visible), 5, 0), true);
			edtavCroinv_homologado3_Visible = 0;
			AssignProp("", false, edtavCroinv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_homologado3_Visible), 5, 0), true);
			edtavCroinv_cargausuario3_Visible = 0;
			AssignProp("", false, edtavCroinv_cargausuario3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_cargausuario3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterscroinv_cargafecha3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterscroinv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscroinv_cargafecha3_Visible), 5, 0), true);
			edtavCroinv_cargahora3_Visible = 0;
			AssignProp("", false, edtavCroinv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_cargahora3_Visible), 5, 0), true);
			// The operator combo is hidden together with the inputs. Each recognised branch turns
			// it back on, so it is visible only when some selector matched.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
			{
				edtavTbcountry3_Visible = 1;
				AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_VELRANEX") == 0 )
			{
				edtavCroinv_velranex3_Visible = 1;
				AssignProp("", false, edtavCroinv_velranex3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_velranex3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_MANDANTE") == 0 )
			{
				edtavCroinv_mandante3_Visible = 1;
				AssignProp("", false, edtavCroinv_mandante3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_mandante3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_MODULO") == 0 )
			{
				edtavCroinv_modulo3_Visible = 1;
				AssignProp("", false, edtavCroinv_modulo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_modulo3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_NINV") == 0 )
			{
				edtavCroinv_ninv3_Visible = 1;
				AssignProp("", false, edtavCroinv_ninv3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_ninv3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_NC") == 0 )
			{
				edtavCroinv_nc3_Visible = 1;
				AssignProp("", false, edtavCroinv_nc3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_nc3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_EMPRESA") == 0 )
			{
				edtavCroinv_empresa3_Visible = 1;
				AssignProp("", false, edtavCroinv_empresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_empresa3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_HOMOLOGADO") == 0 )
			{
				edtavCroinv_homologado3_Visible = 1;
				AssignProp("", false, edtavCroinv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_homologado3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAUSUARIO") == 0 )
			{
				edtavCroinv_cargausuario3_Visible = 1;
				AssignProp("", false, edtavCroinv_cargausuario3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_cargausuario3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_FECHARECEPSOCIO") == 0 )
			{
				tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// The receipt-date field also needs its range cell set for the current row 3
				// operator. The early return after the call honours returnInSub, following the
				// routine-wide convention.
				S282 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfilterscroinv_cargafecha3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterscroinv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscroinv_cargafecha3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Same as the receipt-date branch, but for the load date: S292 sets the range cell
				// and the default date for row 3.
				S292 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAHORA") == 0 )
			{
				edtavCroinv_cargahora3_Visible = 1;
				AssignProp("", false, edtavCroinv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroinv_cargahora3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Row 3 version of the receipt-date setup, reading AV26DynamicFiltersOperator3. Operators
		/// 0–2 set the date to today in the "99/99/99" mask, and only operator 3 shows the second
		/// range cell.
		/// </summary>
		protected void S282( )
		{
			returnInSub = false;
			cellCroinv_fecharecepsocio_range_cell3_Class = "Invisible";
			AssignProp("", false, cellCroinv_fecharecepsocio_range_cell3_Internalname, "Class", cellCroinv_fecharecepsocio_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV123CROINV_FechaRecepSocio3 = Gx_date;
				AssignAttri("", false, "AV123CROINV_FechaRecepSocio3", context.localUtil.Format(AV123CROINV_FechaRecepSocio3, "99/99/99"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV123CROINV_FechaRecepSocio3 = Gx_date;
				AssignAttri("", false, "AV123CROINV_FechaRecepSocio3", context.localUtil.Format(AV123CROINV_FechaRecepSocio3, "99/99/99"));
			}
			else if ( ( AV26DynamicFiltersOperator3 == 2 ) )
			{
				AV123CROINV_FechaRecepSocio3 = Gx_date;
				AssignAttri("", false, "AV123CROINV_FechaRecepSocio3", context.localUtil.Format(AV123CROINV_FechaRecepSocio3, "99/99/99"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellCroinv_fecharecepsocio_range_cell3_Class = "";
				AssignProp("", false, cellCroinv_fecharecepsocio_range_cell3_Internalname, "Class", cellCroinv_fecharecepsocio_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Row 3 version of the load-date setup, reading AV26DynamicFiltersOperator3. Operators 0–2
		/// set today's date in the "99/99/9999" mask, and operator 3 shows the second range cell.
		/// </summary>
		protected void S292( )
		{
			returnInSub = false;
			cellCroinv_cargafecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellCroinv_cargafecha_range_cell3_Internalname, "Class", cellCroinv_cargafecha_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV125CROINV_CargaFecha3 = Gx_date;
				AssignAttri("", false, "AV125CROINV_CargaFecha3", context.localUtil.Format(AV125CROINV_CargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV125CROINV_CargaFecha3 = Gx_date;
				AssignAttri("", false, "AV125CROINV_CargaFecha3", context.localUtil.Format(AV125CROINV_CargaFecha3, "99/99/9999"));
			}
			else if ( ( AV26DynamicFiltersOperator3 == 2 ) )
			{
				AV125CROINV_CargaFecha3 = Gx_date;
				AssignAttri("", false, "AV125CROINV_CargaFecha3", context.localUtil.Format(AV125CROINV_CargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellCroinv_cargafecha_range_cell3_Class = "";
				AssignProp("", false, cellCroinv_cargafecha_range_cell3_Internalname, "Class", cellCroinv_cargafecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Resets dynamic filter rows 2 and 3 to their defaults: disabled, selector TBCOUNTRY,
		/// operator 0 and an empty country value. Only the country value of each row is cleared
		/// here; the other per-row values (receipt date, load date and so on) keep what they held.
		/// </summary>
		protected void S222( )
		{
			/* 'CLEANUPDYNAMICFILTERS' Routine */
			returnInSub = false;
			AV20DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			AV22DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AV114tbCountry2 = "";
			AssignAttri("", false, "AV114tbCountry2", AV114tbCountry2);
			// The visibility routine for row 2 runs only after row 2's selector and operator are
			// reset, so it sees the defaults. If it sets returnInSub, row 3 is not reset.
			S132 ();
			if (returnInSub) return;
			AV24DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			AV26DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AV121tbCountry3 = "";
			AssignAttri("", false, "AV121tbCountry3", AV121tbCountry3);
			// With selector TBCOUNTRY, S142 leaves row 3's country input and operator combo
			// visible and hides everything else.
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV37ManageFiltersData with the saved-filter dropdown options stored under the key
		/// "CRO_InventarioWWFilters". The list goes through a temporary variable because the loader
		/// returns it as an out parameter. The call also receives a script pattern containing a
		/// '%1' placeholder and the dynamic filters table's internal name.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADSAVEDFILTERSLIST' Routine */
			returnInSub = false;
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5 = AV37ManageFiltersData;
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "CRO_InventarioWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5) ;
			AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5;
		}

		/// <summary>
		/// Clears every column filter and the dynamic filters, then refreshes the grid state.
		/// Numeric ranges go back to 0, text and selection filters to "", and the load-date range
		/// to DateTime.MinValue. Afterwards row 1 is reset to selector TBCOUNTRY with operator 0,
		/// S122 is called, S222 resets rows 2 and 3, the stored dynamic filter list is emptied, and
		/// S232 is called last.
		/// </summary>
		protected void S302( )
		{
			/* 'CLEANUPFILTERS' Routine */
			returnInSub = false;
			AV86TFtbCountry = "";
			AssignAttri("", false, "AV86TFtbCountry", AV86TFtbCountry);
			AV87TFtbCountry_Sel = "";
			AssignAttri("", false, "AV87TFtbCountry_Sel", AV87TFtbCountry_Sel);
			AV64TFCROINV_VELRANEX = 0;
			AssignAttri("", false, "AV64TFCROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(AV64TFCROINV_VELRANEX), 6, 0));
			AV84TFCROINV_VELRANEX_To = 0;
			AssignAttri("", false, "AV84TFCROINV_VELRANEX_To", StringUtil.LTrimStr( (decimal)(AV84TFCROINV_VELRANEX_To), 6, 0));
			AV40TFCROINV_Mandante = 0;
			AssignAttri("", false, "AV40TFCROINV_Mandante", StringUtil.LTrimStr( (decimal)(AV40TFCROINV_Mandante), 6, 0));
			AV41TFCROINV_Mandante_To = 0;
			AssignAttri("", false, "AV41TFCROINV_Mandante_To", StringUtil.LTrimStr( (decimal)(AV41TFCROINV_Mandante_To), 6, 0));
			AV42TFCROINV_Modulo = 0;
			AssignAttri("", false, "AV42TFCROINV_Modulo", StringUtil.LTrimStr( (decimal)(AV42TFCROINV_Modulo), 6, 0));
			AV43TFCROINV_Modulo_To = 0;
			AssignAttri("", false, "AV43TFCROINV_Modulo_To", StringUtil.LTrimStr( (decimal)(AV43TFCROINV_Modulo_To), 6, 0));
			AV44TFCROINV_NINV = 0;
			AssignAttri("", false, "AV44TFCROINV_NINV", StringUtil.LTrimStr( (decimal)(AV44TFCROINV_NINV), 6, 0));
			AV45TFCROINV_NINV_To = 0;
			AssignAttri("", false, "AV45TFCROINV_NINV_To", StringUtil.LTrimStr( (decimal)(AV45TFCROINV_NINV_To), 6, 0));
			AV88TFCROINV_Empresa = "";
			AssignAttri("", false, "AV88TFCROINV_Empresa", AV88TFCROINV_Empresa);
			AV89TFCROINV_Empresa_Sel = "";
			AssignAttri("", false, "AV89TFCROINV_Empresa_Sel", AV89TFCROINV_Empresa_Sel);
			AV78TFCROINV_Homologado = 0;
			// This flag-like filter is sent with Str at width 1, unlike the other numeric filters,
			// which use LTrimStr at width 6.
			AssignAttri("", false, "AV78TFCROINV_Homologado", StringUtil.Str( (decimal)(AV78TFCROINV_Homologado), 1, 0));
			AV79TFCROINV_Homologado_To = 0;
			AssignAttri("", false, "AV79TFCROINV_Homologado_To", StringUtil.Str( (decimal)(AV79TFCROINV_Homologado_To), 1, 0));
			AV66TFCROINV_CargaUsuario = "";
			AssignAttri("", false, "AV66TFCROINV_CargaUsuario", AV66TFCROINV_CargaUsuario);
			AV67TFCROINV_CargaUsuario_Sel = "";
			AssignAttri("", false, "AV67TFCROINV_CargaUsuario_Sel", AV67TFCROINV_CargaUsuario_Sel);
			AV68TFCROINV_CargaFecha = DateTime.MinValue;
			AssignAttri("", false, "AV68TFCROINV_CargaFecha", context.localUtil.Format(AV68TFCROINV_CargaFecha, "99/99/9999"));
			AV69TFCROINV_CargaFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV69TFCROINV_CargaFecha_To", context.localUtil.Format(AV69TFCROINV_CargaFecha_To, "99/99/9999"));
			AV73TFCROINV_CargaHora = "";
			AssignAttri("", false, "AV73TFCROINV_CargaHora", AV73TFCROINV_CargaHora);
			AV83TFCROINV_CargaHora_Sel = "";
			AssignAttri("", false, "AV83TFCROINV_CargaHora_Sel", AV83TFCROINV_CargaHora_Sel);
			// Blanking the dropdown control's set-properties clears any selected value or typed
			// range text still shown in the column header menus.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV107tbCountry1 = "";
			AssignAttri("", false, "AV107tbCountry1", AV107tbCountry1);
			S122 ();
			if (returnInSub) return;
			S222 ();
			if (returnInSub) return;
			// The collection is emptied only after S222 has reset the row values, and before S232
			// runs, so S232 works on the cleared state.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S232 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Asks the template exporter for the "INV" template file name, then sends the browser to
		/// that file's link. wjLocDisableFrm is reset to 0 after the redirect is queued.
		/// </summary>
		protected void S342( )
		{
			/* 'DOEXPORTEXCEL' Routine */
			returnInSub = false;
			new GeneXus.Programs.pexportplantillas(context).execute( "INV", out  AV85FileName);
			CallWebObject(formatLink(AV85FileName));
			context.wjLocDisableFrm = 0;
		}

		/// <summary>
		/// Opens the upload page as a pop-up with parameter modo set to "INV" (trimmed and
		/// URL-encoded), then requests an AJAX refresh of this page.
		/// </summary>
		protected void S352( )
		{
			/* 'DOUPLOAD' Routine */
			returnInSub = false;
			context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("INV"))}, new string[] {"modo"}), new Object[] {});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Restores the grid from its stored state, keyed by the program name plus "GridState". The
		/// session copy is used when it is non-empty; otherwise the persisted state is loaded.
		/// Ordering is applied first, then S172, S312 and S232 run in that order, and finally the
		/// page size and current page are applied.
		/// </summary>
		protected void S162( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// An empty session entry means nothing is cached for this page in the current session,
			// so the loader's copy is parsed instead.
			if ( StringUtil.StrCmp(AV36Session.Get(AV136Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV136Pgmname+"GridState"), null, "", "");
			}
			else
			{
				AV11GridState.FromXml(AV36Session.Get(AV136Pgmname+"GridState"), null, "", "");
			}
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
			S172 ();
			if (returnInSub) return;
			S312 ();
			if (returnInSub) return;
			S232 ();
			if (returnInSub) return;
			// A blank page size leaves subGrid_Rows at its current value. Otherwise the text is
			// parsed with "." as the decimal separator; for example "25" becomes 25 and is written
			// back as "25" to the GRID_Rows hidden field.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
			{
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// Going to the stored page comes last, after ordering, filters and page size are
			// restored, so the page is fetched with the restored settings.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}
	}
}
