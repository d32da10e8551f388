/*
 * Handles the client events of a web page that lists vehicle sales records in a paged grid.
 * Pagination-bar events move between pages or change the page size. Column-menu clicks set the
 * sort order or a per-column filter, then return to the first page. A per-row load event builds
 * each row's view link and sends the row. Column selection and adding a second dynamic filter row
 * save or refresh the grid state. The handlers share the page's AV variables, and each change is
 * echoed to the client through AssignAttri or AssignProp so browser and server stay in step.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Page-change event from the pagination bar. The selected page arrives as text: the
		/// literals "Previous" and "Next" step one page, and any other value is parsed as a page
		/// number. For example, "3" becomes AV180PageToGo = 3 and is passed to subgrid_gotopage.
		/// </summary>
		protected void E12652( )
		{
			/* Gridpaginationbar_Changepage Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
			{
				subgrid_previouspage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
			{
				subgrid_nextpage( ) ;
			}
			else
			{
				// NumberUtil.Val returns a decimal, and the int cast truncates toward zero, so a
				// value such as "2.7" would request page 2.
				AV180PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
				subgrid_gotopage( AV180PageToGo) ;
			}
		}

		/// <summary>
		/// Rows-per-page event. It adopts the newly chosen page size, records it in the GRID_Rows
		/// hidden field so later requests read the same size, and then returns to the first page.
		/// </summary>
		protected void E13652( )
		{
			/* Gridpaginationbar_Changerowsperpage Routine */
			returnInSub = false;
			subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
			// NToC formats the count in width 6 with no decimals, and LTrim strips the padding.
			// For example, 25 is written as "25".
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Option-clicked event of the grid's column dropdown menus. Ddo_grid_Activeeventkey tells
		/// an ordering request ("&lt;#OrderASC#&gt;" or "&lt;#OrderDSC#&gt;") from a filter request
		/// ("&lt;#Filter#&gt;"). Any other key leaves the page untouched.
		/// </summary>
		protected void E33652( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// The selected value carries the ordering code, cast to short. The descending flag
				// is true only for the "<#OrderDSC#>" key, so the ascending key always clears it.
				AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
				AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
				// S172 runs after both ordering variables are set. If it raises returnInSub, the
				// handler stops before moving to the first page.
				S172( ) ;
				if (returnInSub) return;
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Filter branch, chosen by Ddo_grid_Selectedcolumn. Text columns store the typed
				// text plus a _Sel selected value. Numeric columns store a from/to range parsed
				// with Val. Date columns store a from/to range parsed with CToD. An unmatched
				// column changes no variable but still reaches the first-page call at the end.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0 )
				{
					AV40TFtbCountry = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
					AV41TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
				{
					// The VELRANEXGrupoID column's filter is stored in the AV42TFCCSGrupoID /
					// AV43TFCCSGrupoID_Sel pair.
					AV42TFCCSGrupoID = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
					AV43TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaSucursalId") == 0 )
				{
					// Numeric range filter. The "from" and "to" texts are each parsed and cast to
					// long. For example, "100" and "250" give 100 and 250, which are echoed back
					// with LTrimStr at width 10.
					AV44TFVSvtaSucursalId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV44TFVSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVSvtaSucursalId), 10, 0));
					AV45TFVSvtaSucursalId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV45TFVSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVSvtaSucursalId_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaSucursal") == 0 )
				{
					AV52TFVSvtaSucursal = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV52TFVSvtaSucursal", AV52TFVSvtaSucursal);
					AV53TFVSvtaSucursal_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV53TFVSvtaSucursal_Sel", AV53TFVSvtaSucursal_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSRecordId") == 0 )
				{
					AV46TFVSRecordId = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV46TFVSRecordId", AV46TFVSRecordId);
					AV47TFVSRecordId_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV47TFVSRecordId_Sel", AV47TFVSRecordId_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaEmpresaId") == 0 )
				{
					AV48TFVSvtaEmpresaId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV48TFVSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVSvtaEmpresaId), 10, 0));
					AV49TFVSvtaEmpresaId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV49TFVSvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVSvtaEmpresaId_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaVendedorId") == 0 )
				{
					AV56TFVSvtaVendedorId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV56TFVSvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVSvtaVendedorId), 10, 0));
					AV57TFVSvtaVendedorId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV57TFVSvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVSvtaVendedorId_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaMarcaId") == 0 )
				{
					AV70TFVSvtaMarcaId = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV70TFVSvtaMarcaId", AV70TFVSvtaMarcaId);
					AV71TFVSvtaMarcaId_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV71TFVSvtaMarcaId_Sel", AV71TFVSvtaMarcaId_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaVin") == 0 )
				{
					AV68TFVSvtaVin = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV68TFVSvtaVin", AV68TFVSvtaVin);
					AV69TFVSvtaVin_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV69TFVSvtaVin_Sel", AV69TFVSvtaVin_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaClienteRut") == 0 )
				{
					AV112TFVSvtaClienteRut = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV112TFVSvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVSvtaClienteRut), 10, 0));
					AV113TFVSvtaClienteRut_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV113TFVSvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVSvtaClienteRut_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaClienteRazonSocial") == 0 )
				{
					AV118TFVSvtaClienteRazonSocial = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV118TFVSvtaClienteRazonSocial", AV118TFVSvtaClienteRazonSocial);
					AV119TFVSvtaClienteRazonSocial_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV119TFVSvtaClienteRazonSocial_Sel", AV119TFVSvtaClienteRazonSocial_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaHomologado") == 0 )
				{
					// The range is cast to short and echoed with Str at width 1 and no decimals,
					// so 1 is sent back as "1".
					AV199TFVSvtaHomologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV199TFVSvtaHomologado", StringUtil.Str( (decimal)(AV199TFVSvtaHomologado), 1, 0));
					AV200TFVSvtaHomologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV200TFVSvtaHomologado_To", StringUtil.Str( (decimal)(AV200TFVSvtaHomologado_To), 1, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaFechaEntrega") == 0 )
				{
					// CToD parses the text using date format code 2. The parsed date is sent back
					// to the client formatted with the "99/99/9999" picture, and the "to" date is
					// handled the same way.
					AV86TFVSvtaFechaEntrega = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV86TFVSvtaFechaEntrega", context.localUtil.Format(AV86TFVSvtaFechaEntrega, "99/99/9999"));
					AV87TFVSvtaFechaEntrega_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV87TFVSvtaFechaEntrega_To", context.localUtil.Format(AV87TFVSvtaFechaEntrega_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaFechaDocumento") == 0 )
				{
					AV91TFVSvtaFechaDocumento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV91TFVSvtaFechaDocumento", context.localUtil.Format(AV91TFVSvtaFechaDocumento, "99/99/9999"));
					AV92TFVSvtaFechaDocumento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV92TFVSvtaFechaDocumento_To", context.localUtil.Format(AV92TFVSvtaFechaDocumento_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaClienteFechaNacimiento") == 0 )
				{
					AV132TFVSvtaClienteFechaNacimiento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV132TFVSvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVSvtaClienteFechaNacimiento, "99/99/9999"));
					AV133TFVSvtaClienteFechaNacimiento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV133TFVSvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVSvtaClienteFechaNacimiento_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaProcesoFechaEnvio") == 0 )
				{
					AV163TFVSvtaProcesoFechaEnvio = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV163TFVSvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVSvtaProcesoFechaEnvio, "99/99/9999"));
					AV164TFVSvtaProcesoFechaEnvio_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV164TFVSvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVSvtaProcesoFechaEnvio_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaReversaFechaDocumento") == 0 )
				{
					AV172TFVSvtaReversaFechaDocumento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV172TFVSvtaReversaFechaDocumento", context.localUtil.Format(AV172TFVSvtaReversaFechaDocumento, "99/99/9999"));
					AV173TFVSvtaReversaFechaDocumento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV173TFVSvtaReversaFechaDocumento_To", context.localUtil.Format(AV173TFVSvtaReversaFechaDocumento_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaCargaFecha") == 0 )
				{
					AV192TFVSvtaCargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV192TFVSvtaCargaFecha", context.localUtil.Format(AV192TFVSvtaCargaFecha, "99/99/9999"));
					AV193TFVSvtaCargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV193TFVSvtaCargaFecha_To", context.localUtil.Format(AV193TFVSvtaCargaFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VSvtaCargaHora") == 0 )
				{
					// Load-hour filter handled as text, with a typed value and a selected value
					// like the other text columns.
					AV197TFVSvtaCargaHora = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV197TFVSvtaCargaHora", AV197TFVSvtaCargaHora);
					AV198TFVSvtaCargaHora_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV198TFVSvtaCargaHora_Sel", AV198TFVSvtaCargaHora_Sel);
				}
				// Runs after every filter branch, including an unmatched column, so any new filter
				// is shown starting from the first page.
				subgrid_firstpage( ) ;
			}
		}

		/// <summary>
		/// Per-row load event. It fills the display cell with a search-icon HTML snippet and sends
		/// the current record as a grid row.
		/// </summary>
		private void E49652( )
		{
			returnInSub = false;
			AV222Display = "<i class=\"fa fa-search\"></i>";
			AssignAttri("", false, edtavDisplay_Internalname, AV222Display);
			// The view link is assigned only when AV223IsAuthorized_Display is true, and this
			// handler does not clear it otherwise. The link passes tbCountry, VELRANEXGrupoID,
			// VSvtaSucursalId (as an untrimmed integer text, e.g. 42 becomes "42") and VSRecordId,
			// each URL-encoded, plus an empty TabCode.
			if ( AV223IsAuthorized_Display )
			{
				edtavDisplay_Link = formatLink("jsonvehiclesalesview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(A9VSvtaSucursalId),10,0)),UrlEncode(StringUtil.RTrim(A8VSRecordId)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","VSvtaSucursalId","VSRecordId","TabCode"}) ;
			}
			// -1 marks that no row has been written yet. The first row sets wbStart to 321, the
			// same value given to DoAjaxLoad below.
			if ( ( wbStart == -1 ) )
			{
				wbStart = 321;
			}
			sendrow_3212( ) ;
			// The record counter advances only after sendrow_3212 has emitted the row.
			GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
			// In full Ajax mode each row is pushed to the client as it is loaded, except while
			// bGXsfl_321_Refreshing is set.
			if ( isFullAjaxMode( ) && ! bGXsfl_321_Refreshing )
			{
				context.DoAjaxLoad(321, GridRow);
			}
		}

		/// <summary>
		/// Column-selection event. It reads the chosen columns from the selector control as JSON,
		/// loads them into AV34ColumnsSelector, and saves them under the key
		/// "JsonVehicleSalesWWColumnsSelector". It then refreshes the page and re-sends the column
		/// selector, operator combos, manage-filters data and grid state to the client.
		/// </summary>
		protected void E34652( )
		{
			/* 'DoSelectColumns' Routine */
			returnInSub = false;
			AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
			AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
			// When the incoming value is empty or only trailing blanks, an empty string is saved
			// instead of the selector's XML.
			new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "JsonVehicleSalesWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", "")) ) ;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// Each operator combo's current value is its operator number as trimmed text at width
			// 4 (e.g. 1 becomes "1"). The combo is then re-serialized so the client keeps the
			// selection after the refresh.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// 'AddDynamicFilters1' event. It enables the second dynamic filter row, swaps row 1's add
		/// image for its remove image, and refreshes the grid.
		/// </summary>
		protected void E39652( )
		{
			/* 'AddDynamicFilters1' Routine */
			returnInSub = false;
			AV20DynamicFiltersEnabled2 = true;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			// Visibility is sent as 0 or 1 text through AssignProp, so only the remove control is
			// shown on row 1 once row 2 exists.
			imgAdddynamicfilters1_Visible = 0;
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
			imgRemovedynamicfilters1_Visible = 1;
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
			// The refresh receives the page size, the selector, operator and values of all three
			// dynamic filter rows with their date ranges, every column filter pair, the ordering,
			// the grid state and the authorization flags.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			// After the refresh, the three operator combos and the column selector, manage-filters
			// and grid-state structures are sent to the client again.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
