/*
 * Event handlers for a paged, sortable and filterable list page. They cover the pagination bar,
 * the column dropdown (sort and filter), per-row loading with a view link, saving the column
 * selector, and adding a second dynamic filter row. Each handler first writes page variables. It
 * then pushes the changed values to the browser through AssignAttri, AssignProp or
 * ajax_rsp_assign_sdt_attri, and finally repositions or refreshes the grid. Every handler clears
 * the shared returnInSub flag on entry; E336N2 reads it after calling S172 to decide whether to
 * stop early.
 */
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Handles a page choice on the pagination bar. The literal texts "Previous" and "Next" step
      /// one page back or forward, and any other text is read as a page number and passed to
      /// subgrid_gotopage.
      /// </summary>
      protected void E126N2( )
      {
         // Cleared on entry so a value left over from an earlier handler cannot affect this one.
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
            // NumberUtil.Val parses with "." as the decimal separator, and the explicit int cast
            // truncates any fraction, so "4" gives page 4 and "4.9" also gives page 4.
            AV45PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV45PageToGo) ;
         }
      }

      protected void E136N2( )
      {
         returnInSub = false;
         // Handles a new rows-per-page choice from the pagination bar; the selected value is cast
         // to int and becomes the grid's page size.
         subGrid_Rows = (int)(Gridpaginationbar_Rowsperpageselectedvalue);
         // The new size is written to the GRID_Rows hidden field, left-trimmed after formatting to
         // at most 6 digits with no decimals, so 25 is written as "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Returning to the first page keeps the grid from pointing at a page number the smaller
         // or larger page size may no longer have.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Handles the column header dropdown. The order keys set sorting, the filter key stores the
      /// filter for the column named in Ddo_grid_Selectedcolumn, and any other key does nothing.
      /// </summary>
      protected void E336N2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 || StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 )
         {
            // The selected value carries the sort column as a number and is cast to short; it is
            // echoed to the client as text of up to 4 digits.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // Descending is true only for the descending key; the ascending key sets it to false.
            AV15OrderedDsc = (bool)(((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0)));
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // S172 runs after the new order is stored. If it sets returnInSub, the handler returns
            // before moving to the first page.
            S172( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Re-sorting restarts paging at page one.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns each get two values: the typed filter text and the value picked from
            // the suggestion list, kept in separate variables.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_VELRANEX") == 0 )
            {
               AV40TFCRO_VELRANEX = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV40TFCRO_VELRANEX", AV40TFCRO_VELRANEX);
               AV41TFCRO_VELRANEX_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV41TFCRO_VELRANEX_Sel", AV41TFCRO_VELRANEX_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_NumOT") == 0 )
            {
               AV107TFCRO_NumOT = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV107TFCRO_NumOT", AV107TFCRO_NumOT);
               AV108TFCRO_NumOT_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV108TFCRO_NumOT_Sel", AV108TFCRO_NumOT_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_TipoOT") == 0 )
            {
               AV109TFCRO_TipoOT = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV109TFCRO_TipoOT", AV109TFCRO_TipoOT);
               AV110TFCRO_TipoOT_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV110TFCRO_TipoOT_Sel", AV110TFCRO_TipoOT_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_Cliente") == 0 )
            {
               AV111TFCRO_Cliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV111TFCRO_Cliente", AV111TFCRO_Cliente);
               AV112TFCRO_Cliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV112TFCRO_Cliente_Sel", AV112TFCRO_Cliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_Patente") == 0 )
            {
               AV113TFCRO_Patente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV113TFCRO_Patente", AV113TFCRO_Patente);
               AV114TFCRO_Patente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV114TFCRO_Patente_Sel", AV114TFCRO_Patente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_MarcaComp") == 0 )
            {
               AV115TFCRO_MarcaComp = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV115TFCRO_MarcaComp", AV115TFCRO_MarcaComp);
               AV116TFCRO_MarcaComp_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV116TFCRO_MarcaComp_Sel", AV116TFCRO_MarcaComp_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_ModeloCod") == 0 )
            {
               AV117TFCRO_ModeloCod = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV117TFCRO_ModeloCod", AV117TFCRO_ModeloCod);
               AV118TFCRO_ModeloCod_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV118TFCRO_ModeloCod_Sel", AV118TFCRO_ModeloCod_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_TotalREB") == 0 )
            {
               AV119TFCRO_TotalREB = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV119TFCRO_TotalREB", AV119TFCRO_TotalREB);
               AV120TFCRO_TotalREB_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV120TFCRO_TotalREB_Sel", AV120TFCRO_TotalREB_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_TotalREN") == 0 )
            {
               AV121TFCRO_TotalREN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV121TFCRO_TotalREN", AV121TFCRO_TotalREN);
               AV122TFCRO_TotalREN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV122TFCRO_TotalREN_Sel", AV122TFCRO_TotalREN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FolioInterno") == 0 )
            {
               AV123TFCRO_FolioInterno = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV123TFCRO_FolioInterno", AV123TFCRO_FolioInterno);
               AV124TFCRO_FolioInterno_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV124TFCRO_FolioInterno_Sel", AV124TFCRO_FolioInterno_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_Homologado") == 0 )
            {
               // Homologado is filtered as a numeric range. Both ends are parsed and cast to
               // short, and are echoed back as a single-digit string, so 1 becomes "1".
               AV125TFCRO_Homologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV125TFCRO_Homologado", StringUtil.Str( (decimal)(AV125TFCRO_Homologado), 1, 0));
               AV126TFCRO_Homologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV126TFCRO_Homologado_To", StringUtil.Str( (decimal)(AV126TFCRO_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FechaDev") == 0 )
            {
               // Date columns are filtered as a from/to range. Both the from and the to text are
               // converted with CToD using the same format argument as the other date columns.
               AV136TFCRO_FechaDev = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               // This column is echoed with a two-digit year mask; FechaFact and CargaFecha use
               // the four-digit mask "99/99/9999" instead.
               AssignAttri("", false, "AV136TFCRO_FechaDev", context.localUtil.Format(AV136TFCRO_FechaDev, "99/99/99"));
               AV137TFCRO_FechaDev_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV137TFCRO_FechaDev_To", context.localUtil.Format(AV137TFCRO_FechaDev_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FechaFact") == 0 )
            {
               AV141TFCRO_FechaFact = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV141TFCRO_FechaFact", context.localUtil.Format(AV141TFCRO_FechaFact, "99/99/9999"));
               AV142TFCRO_FechaFact_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV142TFCRO_FechaFact_To", context.localUtil.Format(AV142TFCRO_FechaFact_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FechaFactGar") == 0 )
            {
               AV146TFCRO_FechaFactGar = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV146TFCRO_FechaFactGar", context.localUtil.Format(AV146TFCRO_FechaFactGar, "99/99/99"));
               AV147TFCRO_FechaFactGar_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV147TFCRO_FechaFactGar_To", context.localUtil.Format(AV147TFCRO_FechaFactGar_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FechaGdd") == 0 )
            {
               AV151TFCRO_FechaGdd = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV151TFCRO_FechaGdd", context.localUtil.Format(AV151TFCRO_FechaGdd, "99/99/99"));
               AV152TFCRO_FechaGdd_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV152TFCRO_FechaGdd_To", context.localUtil.Format(AV152TFCRO_FechaGdd_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_FechaOrden") == 0 )
            {
               AV156TFCRO_FechaOrden = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV156TFCRO_FechaOrden", context.localUtil.Format(AV156TFCRO_FechaOrden, "99/99/99"));
               AV157TFCRO_FechaOrden_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV157TFCRO_FechaOrden_To", context.localUtil.Format(AV157TFCRO_FechaOrden_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_CargaFecha") == 0 )
            {
               AV129TFCRO_CargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV129TFCRO_CargaFecha", context.localUtil.Format(AV129TFCRO_CargaFecha, "99/99/9999"));
               AV130TFCRO_CargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV130TFCRO_CargaFecha_To", context.localUtil.Format(AV130TFCRO_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_CargaHora") == 0 )
            {
               // CargaHora is filtered as text with a selected value, not as a time range.
               AV134TFCRO_CargaHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV134TFCRO_CargaHora", AV134TFCRO_CargaHora);
               AV135TFCRO_CargaHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV135TFCRO_CargaHora_Sel", AV135TFCRO_CargaHora_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CRO_CargaUsuario") == 0 )
            {
               AV127TFCRO_CargaUsuario = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV127TFCRO_CargaUsuario", AV127TFCRO_CargaUsuario);
               AV128TFCRO_CargaUsuario_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV128TFCRO_CargaUsuario_Sel", AV128TFCRO_CargaUsuario_Sel);
            }
            // Any filter event returns to the first page, including one whose column name matched
            // no branch above.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Loads one grid row. It sets the display icon markup, builds the view link only when
      /// display is authorized, emits the row and advances the record counter.
      /// </summary>
      private void E506N2( )
      {
         returnInSub = false;
         // The display cell holds raw HTML for an icon rather than text.
         AV60Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV60Display);
         // When the user is not authorized, edtavDisplay_Link is not assigned here and keeps
         // whatever value it already had.
         if ( AV61IsAuthorized_Display )
         {
            // The key values are right-trimmed before URL encoding, so padding from fixed-length
            // fields does not end up in the link. The parameter order CRO_VELRANEX, CRO_NumOT,
            // CRO_TipoOT, TabCode must match what cro_otview.aspx expects. TabCode is always sent
            // empty.
            edtavDisplay_Link = formatLink("cro_otview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A582CRO_VELRANEX)),UrlEncode(StringUtil.RTrim(A583CRO_NumOT)),UrlEncode(StringUtil.RTrim(A584CRO_TipoOT)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"CRO_VELRANEX","CRO_NumOT","CRO_TipoOT","TabCode"});
         }
         // wbStart is overwritten only when it is not -1, so a -1 state is kept across rows.
         if ( wbStart != -1 )
         {
            wbStart = 325;
         }
         // The row is emitted with the values set above, so the icon and link must be assigned
         // before this call.
         sendrow_3252( ) ;
         // The counter is advanced after sending, so it counts the rows already emitted.
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // Rows are pushed individually through DoAjaxLoad only in full Ajax mode and only when
         // the grid is not in the middle of a refresh.
         if ( isFullAjaxMode( ) && ! bGXsfl_325_Refreshing )
         {
            // GridRow is the row just built by sendrow_3252 and is passed to DoAjaxLoad with the
            // same number that wbStart is set to above.
            context.DoAjaxLoad(325, GridRow);
         }
      }

      /// <summary>
      /// Saves the user's column visibility choices and refreshes the page so the grid reflects
      /// them.
      /// </summary>
      protected void E346N2( )
      {
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // The selector value arrives as a JSON string and is parsed into the columns selector
         // object.
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // The state is stored under the key "CRO_OTWWColumnsSelector". A blank or whitespace-only
         // value stores an empty string; otherwise the parsed selector is serialized to XML, so
         // the stored form is XML even though the input was JSON.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "CRO_OTWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", "")));
         // The refresh is requested before the objects and combos below are assigned to the Ajax
         // response.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator combo's current value is reset from its numeric variable, formatted to up
         // to 4 digits and trimmed, so operator 2 becomes "2". Its values are then re-sent so the
         // client shows the same selection after the refresh.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The manage-filters data and the grid state are sent back as structured objects so the
         // client copies stay in step with the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Turns on the second dynamic filter row, hides the add icon of the first row, shows its
      /// remove icon, and refreshes the grid with the full filter state.
      /// </summary>
      protected void E406N2( )
      {
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Visibility is an int flag: 0 hides the control and 1 shows it, and each value is sent
         // to the client as a trimmed string.
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // The refresh receives every filter, range bound, column filter, ordering and
         // authorization variable positionally. Adding or reordering a filter variable means
         // updating this argument list to match the parameter order of gxgrGrid_refresh.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // After the refresh, the three operator combos are re-synced from their variables and
         // re-sent to the client, the same way as in the column selector handler.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The column selector, manage-filters data and grid state are returned to the client
         // last, after the refresh and combo updates.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
	}
}
