/*
 * Handles the paging, page-size, column-dropdown, row-load, column-selector and add-filter events
 * of a grid page that lists vehicle quote records. Each handler first clears returnInSub, then
 * copies values posted by a client control (pagination bar, column header dropdown or columns
 * selector) into page fields. It then echoes those fields back with AssignAttri or AssignProp so
 * the browser and the server hold the same values. Changes to sort order, column filters or page
 * size end by moving the grid to its first page, while the add-filter handler instead calls
 * gxgrGrid_refresh with the full set of filter, range, order and authorization fields. The
 * row-load handler runs per record and builds the row's search icon and detail link before sending
 * the row.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Properties;
using GeneXus.Utils;
using GeneXus.Cache;

namespace GeneXus.Programs
{
   /// <summary>
   /// Web Program (HTTP Simple / Transactional)
   /// </summary>
   public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reacts to the pagination bar. The selected page text is either the literal Previous, the
      /// literal Next or a page number, and each case calls a different paging method.
      /// </summary>
      protected void E12622( )
      {
         /* 'Pagination' Routine */
         returnInSub = false;
         // StrCmp returns 0 on equality. The two keywords are tested before the numeric fallback,
         // so they are never passed to NumberUtil.Val.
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
            // Val reads the text with "." as the decimal separator, and the cast to int drops any
            // fraction, so "4" goes to page 4 and "3.7" goes to page 3.
            AV171PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, ".")) ;
            subgrid_gotopage( AV171PageToGo) ;
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Applies a new rows-per-page choice from the pagination bar. The count is stored in
      /// subGrid_Rows, written to the GRID_Rows hidden field so later posts carry it, and the grid
      /// restarts at page one instead of keeping a page index taken under the old size.
      /// </summary>
      protected void E13622( )
      {
         /* 'RefreshGrid' Routine */
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // NToC renders the count with width 6 and no decimals, and LTrim strips the left padding,
         // so 25 rows is sent as "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         subgrid_firstpage( ) ;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Handles an option clicked in a column header dropdown. Sort options set the order column
      /// and direction; the Filter option copies the typed filter into the fields of the column
      /// named in Ddo_grid_Selectedcolumn. A column name that matches no branch changes no field,
      /// but the grid still moves to the first page.
      /// </summary>
      protected void E30622( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // The selected value carries the order code as text, so "2" becomes AV14OrderedBy 2.
            // The descending flag is then true only for the OrderDSC key, which means OrderASC
            // always clears it.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? (bool)(true) : (bool)(false));
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            S172( ) ;
            // If S172 set returnInSub, the handler stops here and the grid is not moved to the
            // first page.
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns keep two values: the free filter text typed by the user and a value
            // picked from the dropdown list, stored in the _Sel field.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0 )
            {
               AV40TFtbCountry = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
               AV41TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
            {
               // The column key VELRANEXGrupoID fills the AV42TFCCSGrupoID and
               // AV43TFCCSGrupoID_Sel fields, so the field names do not follow the key here.
               AV42TFCCSGrupoID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
               AV43TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaSucursalId") == 0 )
            {
               // Numeric columns keep a from/to range instead of text. Both bounds are parsed with
               // Val, truncated to long and echoed with up to 10 digits, so "120" and "450" give
               // the range 120 to 450.
               AV44TFVQvtaSucursalId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV44TFVQvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVQvtaSucursalId), 10, 0));
               AV45TFVQvtaSucursalId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV45TFVQvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVQvtaSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaSucursal") == 0 )
            {
               AV52TFVQvtaSucursal = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV52TFVQvtaSucursal", AV52TFVQvtaSucursal);
               AV53TFVQvtaSucursal_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV53TFVQvtaSucursal_Sel", AV53TFVQvtaSucursal_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQRecordId") == 0 )
            {
               AV46TFVQRecordId = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV46TFVQRecordId", AV46TFVQRecordId);
               AV47TFVQRecordId_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV47TFVQRecordId_Sel", AV47TFVQRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaEmpresaId") == 0 )
            {
               AV48TFVQvtaEmpresaId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV48TFVQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVQvtaEmpresaId), 10, 0));
               AV49TFVQvtaEmpresaId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV49TFVQvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVQvtaEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaVendedorId") == 0 )
            {
               AV56TFVQvtaVendedorId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV56TFVQvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVQvtaVendedorId), 10, 0));
               AV57TFVQvtaVendedorId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV57TFVQvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVQvtaVendedorId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaMarcaId") == 0 )
            {
               AV70TFVQvtaMarcaId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV70TFVQvtaMarcaId", StringUtil.LTrimStr( (decimal)(AV70TFVQvtaMarcaId), 10, 0));
               AV71TFVQvtaMarcaId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV71TFVQvtaMarcaId_To", StringUtil.LTrimStr( (decimal)(AV71TFVQvtaMarcaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaVin") == 0 )
            {
               AV68TFVQvtaVin = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV68TFVQvtaVin", AV68TFVQvtaVin);
               AV69TFVQvtaVin_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV69TFVQvtaVin_Sel", AV69TFVQvtaVin_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaCodigoUnidad") == 0 )
            {
               AV110TFVQvtaCodigoUnidad = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV110TFVQvtaCodigoUnidad", AV110TFVQvtaCodigoUnidad);
               AV111TFVQvtaCodigoUnidad_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV111TFVQvtaCodigoUnidad_Sel", AV111TFVQvtaCodigoUnidad_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaClienteRut") == 0 )
            {
               AV112TFVQvtaClienteRut = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV112TFVQvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVQvtaClienteRut), 10, 0));
               AV113TFVQvtaClienteRut_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV113TFVQvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVQvtaClienteRut_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaClienteRazonSocial") == 0 )
            {
               AV118TFVQvtaClienteRazonSocial = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV118TFVQvtaClienteRazonSocial", AV118TFVQvtaClienteRazonSocial);
               AV119TFVQvtaClienteRazonSocial_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV119TFVQvtaClienteRazonSocial_Sel", AV119TFVQvtaClienteRazonSocial_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaHomologado") == 0 )
            {
               // VQvtaHomologado is also a range, but it is parsed to short and echoed with Str at
               // width 1 rather than LTrimStr, so a bound of 1 is sent as "1".
               AV190TFVQvtaHomologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV190TFVQvtaHomologado", StringUtil.Str( (decimal)(AV190TFVQvtaHomologado), 1, 0));
               AV191TFVQvtaHomologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV191TFVQvtaHomologado_To", StringUtil.Str( (decimal)(AV191TFVQvtaHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaFechaEntrega") == 0 )
            {
               // Date columns parse both bounds with CToD using date format code 2 and echo them
               // formatted with the 99/99/9999 picture. The same pattern repeats for every date
               // column below.
               AV86TFVQvtaFechaEntrega = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV86TFVQvtaFechaEntrega", context.localUtil.Format(AV86TFVQvtaFechaEntrega, "99/99/9999"));
               AV87TFVQvtaFechaEntrega_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV87TFVQvtaFechaEntrega_To", context.localUtil.Format(AV87TFVQvtaFechaEntrega_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaFechaDocumento") == 0 )
            {
               AV91TFVQvtaFechaDocumento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV91TFVQvtaFechaDocumento", context.localUtil.Format(AV91TFVQvtaFechaDocumento, "99/99/9999"));
               AV92TFVQvtaFechaDocumento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV92TFVQvtaFechaDocumento_To", context.localUtil.Format(AV92TFVQvtaFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaClienteFechaNacimiento") == 0 )
            {
               AV132TFVQvtaClienteFechaNacimiento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV132TFVQvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVQvtaClienteFechaNacimiento, "99/99/9999"));
               AV133TFVQvtaClienteFechaNacimiento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV133TFVQvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVQvtaClienteFechaNacimiento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaProcesoFechaEnvio") == 0 )
            {
               AV163TFVQvtaProcesoFechaEnvio = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV163TFVQvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVQvtaProcesoFechaEnvio, "99/99/9999"));
               AV164TFVQvtaProcesoFechaEnvio_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV164TFVQvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVQvtaProcesoFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaCargaFecha") == 0 )
            {
               AV183TFVQvtaCargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV183TFVQvtaCargaFecha", context.localUtil.Format(AV183TFVQvtaCargaFecha, "99/99/9999"));
               AV184TFVQvtaCargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV184TFVQvtaCargaFecha_To", context.localUtil.Format(AV184TFVQvtaCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VQvtaCargaHora") == 0 )
            {
               // VQvtaCargaHora is filtered as text with a selected value, not as a range like the
               // date column VQvtaCargaFecha above it.
               AV188TFVQvtaCargaHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV188TFVQvtaCargaHora", AV188TFVQvtaCargaHora);
               AV189TFVQvtaCargaHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV189TFVQvtaCargaHora_Sel", AV189TFVQvtaCargaHora_Sel);
            }
            // Runs after whichever filter branch matched, or none, so every Filter click shows the
            // result from page one.
            subgrid_firstpage( ) ;
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Runs once per row fetched for the grid. It sets the search-icon markup, builds the detail
      /// link when the user is allowed to see it, marks the grid as started, sends the row and
      /// advances the record counter.
      /// </summary>
      private void E46622( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         // The value is raw HTML markup for an icon and is assigned to the display column as is.
         AV213Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV213Display);
         // The link to the detail view is set only for authorized users. The row key is tbCountry,
         // VELRANEXGrupoID, VQvtaSucursalId and VQRecordId, each URL-encoded, plus an empty TabCode.
         if ( AV214IsAuthorized_Display )
         {
            // RTrim removes trailing padding from the text keys and LTrimStr renders the numeric
            // branch id with up to 10 digits before UrlEncode escapes each one. formatLink pairs
            // each value with the parameter name at the same position, so the two arrays must keep
            // the same order and length.
            edtavDisplay_Link = formatLink("jsonvehiclequoteview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr(A5VQvtaSucursalId,10,0)),UrlEncode(StringUtil.RTrim(A4VQRecordId)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","VQvtaSucursalId","VQRecordId","TabCode"});
         }
         // wbStart is set to 312 on every row unless it already holds -1, which is left unchanged.
         if ( ! ( wbStart == -1 ) )
         {
            wbStart = 312;
         }
         // The row is sent before the counter is incremented, so GRID_nCurrentRecord counts only
         // rows already emitted.
         sendrow_3122( ) ;
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full Ajax mode the row is also pushed to the client with DoAjaxLoad, unless
         // bGXsfl_312_Refreshing is set. The 312 here is the same value assigned to wbStart.
         if ( isFullAjaxMode( ) && ! bGXsfl_312_Refreshing )
         {
            context.DoAjaxLoad(312, GridRow);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Saves the layout chosen in the columns selector. The posted JSON is parsed into
      /// AV34ColumnsSelector and stored as XML under the key JsonVehicleQuoteWWColumnsSelector. The
      /// page is then refreshed, and the selector, the three dynamic filter operator combos, the
      /// manage-filters data and the grid state are sent back to the client.
      /// </summary>
      protected void E31622( )
      {
         /* Ddo_gridcolumnsselector_Onupdateview Routine */
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // The blank check uses the raw posted text, not the parsed object, so an empty or
         // whitespace-only value stores an empty string even though FromJSonString has already
         // run.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "JsonVehicleQuoteWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", ""))) ;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator combo's current value comes from its numeric operator field, so operator
         // 1 becomes "1" after Str at width 4 and Trim. The combo's list is then re-sent as
         // JavaScript source so the client redraws it with that selection.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Adds a second dynamic filter row. It enables filter 2, hides the add button of row 1 and
      /// shows its remove button, refreshes the grid, and then re-sends the operator combos and the
      /// grid objects.
      /// </summary>
      protected void E36622( )
      {
         /* Dynamicfilters_Onaddnewrecord_Routine */
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Visible 0 hides and 1 shows. The flag is sent as text, so hiding sends "0".
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // gxgrGrid_refresh receives the page size, then the three dynamic filter groups with
         // their selectors, operators and values, then date ranges, column filters, sort order,
         // grid state and authorization flags. The arguments are matched by position, so a new
         // filter field must be added at the place its parameter expects.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // The operator combos are re-synced after the refresh, in the same way as in the
         // columns-selector handler.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The columns selector, manage-filters data and grid state objects are sent back last so
         // the client sees their values after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         /*  Sending Event outputs  */
      }
   }

}
