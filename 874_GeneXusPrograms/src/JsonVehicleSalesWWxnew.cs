/*
 * Handles the filters of the jsonvehiclesalesww web panel. Three routines show or hide a date
 * range cell for the third dynamic filter row and default its date. The others reset filters, load
 * the saved-filter list, and restore grid state from the session or from loadgridstate. Every
 * routine clears returnInSub on entry, and callers test it after each nested call and return at
 * once when it is set. Changed values are echoed through AssignAttri, AssignProp or SendProperty,
 * with numbers trimmed and dates formatted with the 99/99/9999 mask.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Sorting;
using GeneXus.Udc;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;
using GeneXus.WebControls;
using System;
using System.Data.SqlTypes;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Hides the range cell first, then branches on AV26DynamicFiltersOperator3. Operators 0, 1
		/// and 2 set AV274VSvtaProcesoFechaEnvio3 to Gx_date and leave the cell hidden. Operator 3
		/// shows the cell and leaves the date as it was. Any other operator value leaves the cell
		/// hidden and the date untouched. For example, operator 1 gives a hidden cell and a date
		/// equal to Gx_date.
		/// </summary>
		protected void S392()
		{

			returnInSub = false;
			// Invisible is set and sent before the branch, so every path except operator 3 ends
			// with the cell hidden, including operator values outside 0 to 3.
			cellVsvtaprocesofechaenvio_range_cell3_Class = "Invisible";
			AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV274VSvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV274VSvtaProcesoFechaEnvio3", context.localUtil.Format(AV274VSvtaProcesoFechaEnvio3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV274VSvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV274VSvtaProcesoFechaEnvio3", context.localUtil.Format(AV274VSvtaProcesoFechaEnvio3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV274VSvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV274VSvtaProcesoFechaEnvio3", context.localUtil.Format(AV274VSvtaProcesoFechaEnvio3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				// Operator 3 is the only case that reveals the range cell, by replacing Invisible
				// with an empty class.
				cellVsvtaprocesofechaenvio_range_cell3_Class = "";
				AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Follows the same pattern as S392 for AV276VSvtaReversaFechaDocumento3 and its range
		/// cell. Operators 0 to 2 set the date to Gx_date with the cell hidden, operator 3 shows
		/// the cell, and any other value only hides it.
		/// </summary>
		protected void S402()
		{

			returnInSub = false;
			cellVsvtareversafechadocumento_range_cell3_Class = "Invisible";
			AssignProp("", false, cellVsvtareversafechadocumento_range_cell3_Internalname, "Class", cellVsvtareversafechadocumento_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV276VSvtaReversaFechaDocumento3 = Gx_date;
				AssignAttri("", false, "AV276VSvtaReversaFechaDocumento3", context.localUtil.Format(AV276VSvtaReversaFechaDocumento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV276VSvtaReversaFechaDocumento3 = Gx_date;
				AssignAttri("", false, "AV276VSvtaReversaFechaDocumento3", context.localUtil.Format(AV276VSvtaReversaFechaDocumento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV276VSvtaReversaFechaDocumento3 = Gx_date;
				AssignAttri("", false, "AV276VSvtaReversaFechaDocumento3", context.localUtil.Format(AV276VSvtaReversaFechaDocumento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellVsvtareversafechadocumento_range_cell3_Class = "";
				AssignProp("", false, cellVsvtareversafechadocumento_range_cell3_Internalname, "Class", cellVsvtareversafechadocumento_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Follows the same pattern for AV218VSvtaCargaFecha3. Operators 0 to 2 set it to Gx_date,
		/// operator 3 reveals its range cell, and any other value leaves the cell hidden.
		/// </summary>
		protected void S412()
		{

			returnInSub = false;
			cellVsvtacargafecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellVsvtacargafecha_range_cell3_Internalname, "Class", cellVsvtacargafecha_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV218VSvtaCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV218VSvtaCargaFecha3", context.localUtil.Format(AV218VSvtaCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV218VSvtaCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV218VSvtaCargaFecha3", context.localUtil.Format(AV218VSvtaCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV218VSvtaCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV218VSvtaCargaFecha3", context.localUtil.Format(AV218VSvtaCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellVsvtacargafecha_range_cell3_Class = "";
				AssignProp("", false, cellVsvtacargafecha_range_cell3_Internalname, "Class", cellVsvtacargafecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Resets dynamic filter rows 2 and 3 to their defaults: disabled, selector TBCOUNTRY,
		/// operator 0 and an empty country value. Row 1 is not touched here; S422 resets it before
		/// calling this routine.
		/// </summary>
		protected void S222( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			AV20DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			AV22DynamicFiltersOperator2 = 0;
			// The operator is echoed as text, left-trimmed from a width of 4, so 0 is sent as "0".
			AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AV244tbCountry2 = "";
			AssignAttri("", false, "AV244tbCountry2", AV244tbCountry2);
			// S132 runs after row 2 is reset and before row 3 is touched. If it sets returnInSub,
			// row 3 keeps its current values.
			S132( ) ;
			if (returnInSub) return;
			AV24DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			AV26DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AV261tbCountry3 = "";
			AssignAttri("", false, "AV261tbCountry3", AV261tbCountry3);
			// S142 runs only after row 3 is fully reset, mirroring the S132 call for row 2.
			S142( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Fetches the saved-filter dropdown options stored under the key
		/// JsonVehicleSalesWWFilters. The result comes back through the out parameter into the
		/// temporary and is then stored in AV37ManageFiltersData.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADMANAGEFILTERDATA' Routine */
			returnInSub = false;
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "JsonVehicleSalesWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		/// <summary>
		/// Returns every column filter variable to its empty value: strings become empty, numeric
		/// from/to bounds become 0, and dates become DateTime.MinValue. It then resets the dynamic
		/// filter rows and the stored dynamic filter list.
		/// </summary>
		protected void S422( )
		{
			/* 'CLEANUPFILTERSDATA' Routine */
			returnInSub = false;
			AV40TFtbCountry = "";
			AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
			AV41TFtbCountry_Sel = "";
			AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
			AV42TFCCSGrupoID = "";
			AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
			AV43TFCCSGrupoID_Sel = "";
			AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
			// Numeric bounds are echoed left-trimmed from a width of 10, so a cleared 0 is sent as
			// "0".
			AV44TFVSvtaSucursalId = 0;
			AssignAttri("", false, "AV44TFVSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVSvtaSucursalId), 10, 0));
			AV45TFVSvtaSucursalId_To = 0;
			AssignAttri("", false, "AV45TFVSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVSvtaSucursalId_To), 10, 0));
			AV52TFVSvtaSucursal = "";
			AssignAttri("", false, "AV52TFVSvtaSucursal", AV52TFVSvtaSucursal);
			AV53TFVSvtaSucursal_Sel = "";
			AssignAttri("", false, "AV53TFVSvtaSucursal_Sel", AV53TFVSvtaSucursal_Sel);
			AV46TFVSRecordId = "";
			AssignAttri("", false, "AV46TFVSRecordId", AV46TFVSRecordId);
			AV47TFVSRecordId_Sel = "";
			AssignAttri("", false, "AV47TFVSRecordId_Sel", AV47TFVSRecordId_Sel);
			AV48TFVSvtaEmpresaId = 0;
			AssignAttri("", false, "AV48TFVSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVSvtaEmpresaId), 10, 0));
			AV49TFVSvtaEmpresaId_To = 0;
			AssignAttri("", false, "AV49TFVSvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVSvtaEmpresaId_To), 10, 0));
			AV56TFVSvtaVendedorId = 0;
			AssignAttri("", false, "AV56TFVSvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVSvtaVendedorId), 10, 0));
			AV57TFVSvtaVendedorId_To = 0;
			AssignAttri("", false, "AV57TFVSvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVSvtaVendedorId_To), 10, 0));
			AV70TFVSvtaMarcaId = "";
			AssignAttri("", false, "AV70TFVSvtaMarcaId", AV70TFVSvtaMarcaId);
			AV71TFVSvtaMarcaId_Sel = "";
			AssignAttri("", false, "AV71TFVSvtaMarcaId_Sel", AV71TFVSvtaMarcaId_Sel);
			AV68TFVSvtaVin = "";
			AssignAttri("", false, "AV68TFVSvtaVin", AV68TFVSvtaVin);
			AV69TFVSvtaVin_Sel = "";
			AssignAttri("", false, "AV69TFVSvtaVin_Sel", AV69TFVSvtaVin_Sel);
			AV112TFVSvtaClienteRut = 0;
			AssignAttri("", false, "AV112TFVSvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVSvtaClienteRut), 10, 0));
			AV113TFVSvtaClienteRut_To = 0;
			AssignAttri("", false, "AV113TFVSvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVSvtaClienteRut_To), 10, 0));
			AV118TFVSvtaClienteRazonSocial = "";
			AssignAttri("", false, "AV118TFVSvtaClienteRazonSocial", AV118TFVSvtaClienteRazonSocial);
			AV119TFVSvtaClienteRazonSocial_Sel = "";
			AssignAttri("", false, "AV119TFVSvtaClienteRazonSocial_Sel", AV119TFVSvtaClienteRazonSocial_Sel);
			// The homologado bounds are echoed with Str at width 1, so a cleared 0 goes out as the
			// single character "0".
			AV199TFVSvtaHomologado = 0;
			AssignAttri("", false, "AV199TFVSvtaHomologado", StringUtil.Str( (decimal)(AV199TFVSvtaHomologado), 1, 0));
			AV200TFVSvtaHomologado_To = 0;
			AssignAttri("", false, "AV200TFVSvtaHomologado_To", StringUtil.Str( (decimal)(AV200TFVSvtaHomologado_To), 1, 0));
			// A cleared date is DateTime.MinValue and is echoed with the same 99/99/9999 mask as
			// the other date filters.
			AV86TFVSvtaFechaEntrega = DateTime.MinValue;
			AssignAttri("", false, "AV86TFVSvtaFechaEntrega", context.localUtil.Format(AV86TFVSvtaFechaEntrega, "99/99/9999"));
			AV87TFVSvtaFechaEntrega_To = DateTime.MinValue;
			AssignAttri("", false, "AV87TFVSvtaFechaEntrega_To", context.localUtil.Format(AV87TFVSvtaFechaEntrega_To, "99/99/9999"));
			AV91TFVSvtaFechaDocumento = DateTime.MinValue;
			AssignAttri("", false, "AV91TFVSvtaFechaDocumento", context.localUtil.Format(AV91TFVSvtaFechaDocumento, "99/99/9999"));
			AV92TFVSvtaFechaDocumento_To = DateTime.MinValue;
			AssignAttri("", false, "AV92TFVSvtaFechaDocumento_To", context.localUtil.Format(AV92TFVSvtaFechaDocumento_To, "99/99/9999"));
			AV132TFVSvtaClienteFechaNacimiento = DateTime.MinValue;
			AssignAttri("", false, "AV132TFVSvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVSvtaClienteFechaNacimiento, "99/99/9999"));
			AV133TFVSvtaClienteFechaNacimiento_To = DateTime.MinValue;
			AssignAttri("", false, "AV133TFVSvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVSvtaClienteFechaNacimiento_To, "99/99/9999"));
			AV163TFVSvtaProcesoFechaEnvio = DateTime.MinValue;
			AssignAttri("", false, "AV163TFVSvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVSvtaProcesoFechaEnvio, "99/99/9999"));
			AV164TFVSvtaProcesoFechaEnvio_To = DateTime.MinValue;
			AssignAttri("", false, "AV164TFVSvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVSvtaProcesoFechaEnvio_To, "99/99/9999"));
			AV172TFVSvtaReversaFechaDocumento = DateTime.MinValue;
			AssignAttri("", false, "AV172TFVSvtaReversaFechaDocumento", context.localUtil.Format(AV172TFVSvtaReversaFechaDocumento, "99/99/9999"));
			AV173TFVSvtaReversaFechaDocumento_To = DateTime.MinValue;
			AssignAttri("", false, "AV173TFVSvtaReversaFechaDocumento_To", context.localUtil.Format(AV173TFVSvtaReversaFechaDocumento_To, "99/99/9999"));
			AV192TFVSvtaCargaFecha = DateTime.MinValue;
			AssignAttri("", false, "AV192TFVSvtaCargaFecha", context.localUtil.Format(AV192TFVSvtaCargaFecha, "99/99/9999"));
			AV193TFVSvtaCargaFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV193TFVSvtaCargaFecha_To", context.localUtil.Format(AV193TFVSvtaCargaFecha_To, "99/99/9999"));
			AV197TFVSvtaCargaHora = "";
			AssignAttri("", false, "AV197TFVSvtaCargaHora", AV197TFVSvtaCargaHora);
			AV198TFVSvtaCargaHora_Sel = "";
			AssignAttri("", false, "AV198TFVSvtaCargaHora_Sel", AV198TFVSvtaCargaHora_Sel);
			// The grid's dropdown control keeps its own selected value and its from/to filter
			// text, so each of these three properties is blanked and sent separately.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// Row 1 is reset here because S222 only handles rows 2 and 3.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV227tbCountry1 = "";
			AssignAttri("", false, "AV227tbCountry1", AV227tbCountry1);
			S122( ) ;
			if (returnInSub) return;
			// Rows 2 and 3 are cleared only after row 1 and S122 have finished, and only if S122
			// did not set returnInSub.
			S222( ) ;
			if (returnInSub) return;
			// The dynamic filter collection in AV11GridState is emptied after all rows are reset,
			// and S232 runs last on that emptied state.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S232( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Restores ordering, filters, page size and current page from a saved grid state, keyed by
		/// the program name plus GridState.
		/// </summary>
		protected void S162( )
		{
			/* 'LOADSAVEDFILTER' Routine */
			returnInSub = false;
			// The session entry wins. Only when it is an empty string does the routine fall back
			// to loadgridstate with the same key.
			if ( StringUtil.StrCmp(AV36Session.Get(AV295Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV295Pgmname+"GridState") , null, "", "");
			}
			else
			{
				AV11GridState.FromXml(AV36Session.Get(AV295Pgmname+"GridState"), null, "", "");
			}
			// Ordering is copied out of the grid state before any nested routine runs, so they see
			// the restored AV14OrderedBy and AV15OrderedDsc.
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
			// S172, S432 and S232 run in this order. If any of them sets returnInSub, the page
			// size and current page are not restored.
			S172( ) ;
			if (returnInSub) return;
			S432( ) ;
			if (returnInSub) return;
			S232( ) ;
			if (returnInSub) return;
			// A blank or whitespace-only page size keeps the current subGrid_Rows value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
			{
				// The page size is parsed with "." as the decimal separator. For example, "25"
				// gives 25 rows, and the hidden GRID_Rows field is written as "25".
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// Page navigation runs last, after the rows per page have been set from the grid
			// state.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}
	}
}
