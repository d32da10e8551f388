/*
 * Handles the web-grid events of a list page of vehicle quote records: paging-bar clicks,
 * rows-per-page changes, column sort and filter choices, the per-row load, saving the column
 * selector, and turning on the second dynamic filter row. Each handler writes the chosen values
 * into the page's AV variables and echoes each one through AssignAttri or AssignProp, so the
 * client copy matches the server copy. It then either moves the grid to its first page or calls
 * gxgrGrid_refresh with the whole filter, order and state set. A sort change saves grid state
 * through S172 before paging and stops early if that routine sets returnInSub. The row-load
 * handler builds each row's display icon and view link, emits the row and advances
 * GRID_nCurrentRecord.
 */
namespace GeneXus.Programs {
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Data;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.Http;
   public partial class renretia_cotizacion_vehiculoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The pagination bar reports its choice as a string. The literals "Previous" and "Next" move
      /// one page back or forward, and any other value is read as a page number to jump to.
      /// </summary>
      protected void E123S2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
         // Both checks go through StrCmp equal to zero, so only an exact match of the whole string
         // selects the relative moves.
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage();
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage();
         }
         else
         {
            // The text is parsed with "." as the decimal separator and then cast to int, which
            // drops any fraction. For example, "3" goes to page 3 and "4.0" goes to page 4.
            AV112PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV112PageToGo) ;
         }
      }

      /// <summary>
      /// Applies a new page size chosen in the pagination bar, then restarts paging under that
      /// size.
      /// </summary>
      protected void E133S2( )
      {
         /* Gridpaginationbar_Rowsperpagechanged Routine */
         returnInSub = false;
         // The new size is stored in subGrid_Rows, which later paging calls and the refresh in
         // E273S2 both pass along.
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // The size is also written to the GRID_Rows hidden field. NToC formats it with width 6
         // and no decimals, and LTrim removes the leading padding, so 25 becomes "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Paging restarts at page one, so the view does not keep a page position that was
         // computed under the old row count.
         subgrid_firstpage();
      }

      /// <summary>
      /// Reacts to a choice in a column's header menu. The active event key picks between a sort
      /// request and a filter request, and any other key leaves the state unchanged and does not
      /// page.
      /// </summary>
      protected void E213S2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         // For a sort, the selected value holds the order index as text, and the key alone decides
         // the direction.
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // The descending flag is true only for "<#OrderDSC#>". For example, "<#OrderASC#>"
            // with selected value "2" gives OrderedBy 2 and OrderedDsc false.
            AV15OrderedDsc = StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0;
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S172 ();
            // If the save routine set returnInSub, the handler exits here and skips the move to
            // the first page.
            if (returnInSub) return;
            subgrid_firstpage();
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Selectedcolumn names the filtered column. Text columns keep two values: the typed
            // text and the value picked from the menu's list.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0 )
            {
               AV40TFtbCountry = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
               AV41TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
            {
               AV42TFCCSGrupoID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
               AV43TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CodigoDealer") == 0 )
            {
               AV44TFOV_CodigoDealer = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV44TFOV_CodigoDealer", AV44TFOV_CodigoDealer);
               AV45TFOV_CodigoDealer_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV45TFOV_CodigoDealer_Sel", AV45TFOV_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CodigoCotizacion") == 0 )
            {
               // Numeric and date columns use a from/to range instead. The lower bound comes from
               // Filteredtext_get and the upper bound from Filteredtextto_get, each parsed and
               // cast to long.
               AV46TFOV_CodigoCotizacion = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               // The echo uses LTrimStr with up to 10 digits and no decimals, the same format the
               // row link uses for this key.
               AssignAttri("", false, "AV46TFOV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(AV46TFOV_CodigoCotizacion), 10, 0));
               AV47TFOV_CodigoCotizacion_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV47TFOV_CodigoCotizacion_To", StringUtil.LTrimStr( (decimal)(AV47TFOV_CodigoCotizacion_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CodigoMarca") == 0 )
            {
               AV58TFOV_CodigoMarca = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV58TFOV_CodigoMarca", AV58TFOV_CodigoMarca);
               AV59TFOV_CodigoMarca_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV59TFOV_CodigoMarca_Sel", AV59TFOV_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CodigoModelo") == 0 )
            {
               AV62TFOV_CodigoModelo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV62TFOV_CodigoModelo", AV62TFOV_CodigoModelo);
               AV63TFOV_CodigoModelo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV63TFOV_CodigoModelo_Sel", AV63TFOV_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CodigoColor") == 0 )
            {
               AV68TFOV_CodigoColor = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV68TFOV_CodigoColor", AV68TFOV_CodigoColor);
               AV69TFOV_CodigoColor_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV69TFOV_CodigoColor_Sel", AV69TFOV_CodigoColor_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_Version") == 0 )
            {
               AV66TFOV_Version = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV66TFOV_Version", AV66TFOV_Version);
               AV67TFOV_Version_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV67TFOV_Version_Sel", AV67TFOV_Version_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_NombreEmpresa") == 0 )
            {
               AV48TFOV_NombreEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV48TFOV_NombreEmpresa", AV48TFOV_NombreEmpresa);
               AV49TFOV_NombreEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV49TFOV_NombreEmpresa_Sel", AV49TFOV_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_NombreVELRANEX") == 0 )
            {
               AV50TFOV_NombreVELRANEX = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV50TFOV_NombreVELRANEX", AV50TFOV_NombreVELRANEX);
               AV51TFOV_NombreVELRANEX_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV51TFOV_NombreVELRANEX_Sel", AV51TFOV_NombreVELRANEX_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_VIN") == 0 )
            {
               AV56TFOV_VIN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV56TFOV_VIN", AV56TFOV_VIN);
               AV57TFOV_VIN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV57TFOV_VIN_Sel", AV57TFOV_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_RutCliente") == 0 )
            {
               AV105TFOV_RutCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV105TFOV_RutCliente", AV105TFOV_RutCliente);
               AV106TFOV_RutCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV106TFOV_RutCliente_Sel", AV106TFOV_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_AutorizacionTDP") == 0 )
            {
               AV107TFOV_AutorizacionTDP = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV107TFOV_AutorizacionTDP", AV107TFOV_AutorizacionTDP);
               AV108TFOV_AutorizacionTDP_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV108TFOV_AutorizacionTDP_Sel", AV108TFOV_AutorizacionTDP_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_Homologado") == 0 )
            {
               // The range bounds are cast to short and echoed by Str with width 1, so a value of
               // 1 is sent as "1".
               AV135TFOV_Homologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV135TFOV_Homologado", StringUtil.Str( (decimal)(AV135TFOV_Homologado), 1, 0));
               AV136TFOV_Homologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV136TFOV_Homologado_To", StringUtil.Str( (decimal)(AV136TFOV_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_FechaVenta") == 0 )
            {
               // The date text is parsed by CToD using format code 2. FechaVenta is echoed with
               // the two-digit-year picture "99/99/99", while CargaFecha below uses "99/99/9999".
               AV74TFOV_FechaVenta = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV74TFOV_FechaVenta", context.localUtil.Format(AV74TFOV_FechaVenta, "99/99/99"));
               AV75TFOV_FechaVenta_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV75TFOV_FechaVenta_To", context.localUtil.Format(AV75TFOV_FechaVenta_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CargaFecha") == 0 )
            {
               AV128TFOV_CargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV128TFOV_CargaFecha", context.localUtil.Format(AV128TFOV_CargaFecha, "99/99/9999"));
               AV129TFOV_CargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV129TFOV_CargaFecha_To", context.localUtil.Format(AV129TFOV_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OV_CargaHora") == 0 )
            {
               // CargaHora is handled as text with a picked value, not as a range like the date
               // columns.
               AV133TFOV_CargaHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV133TFOV_CargaHora", AV133TFOV_CargaHora);
               AV134TFOV_CargaHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV134TFOV_CargaHora_Sel", AV134TFOV_CargaHora_Sel);
            }
            // Every filter event returns to the first page, including one whose column name
            // matched none of the branches above.
            subgrid_firstpage();
         }
      }

      /// <summary>
      /// Runs once for each row being loaded. It sets the search-icon markup for the display column
      /// and builds the view link only when the user holds display permission.
      /// </summary>
      private void E373S2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         AV126Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV126Display);
         // When permission is missing, edtavDisplay_Link is not assigned here and keeps whatever
         // value it had before.
         if ( AV127IsAuthorized_Display )
         {
            // The link carries the four key fields in the order tbCountry, VELRANEXGrupoID,
            // OV_CodigoDealer, OV_CodigoCotizacion, plus an empty TabCode. The parameter names
            // array must stay aligned with the values array position by position. The quote code
            // is written with LTrimStr, up to 10 digits and no decimals, so it matches the long
            // key.
            edtavDisplay_Link = formatLink("renretia_cotizacion_vehiculoview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(A471OV_CodigoDealer)),UrlEncode(StringUtil.LTrimStr((decimal)(A486OV_CodigoCotizacion),10,0)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","OV_CodigoDealer","OV_CodigoCotizacion","TabCode"}) ;
         }
         // A wbStart of -1 is left as it is. Any other value is set to 267, the same grid id that
         // is passed to DoAjaxLoad below.
         if ( wbStart != -1 )
         {
            wbStart = 267;
         }
         // The row is sent first and the counter is advanced afterwards, so GRID_nCurrentRecord
         // counts the rows already emitted.
         sendrow_2672( ) ;
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full AJAX mode the row is pushed to the client right away, except while the grid
         // itself is being refreshed.
         if ( isFullAjaxMode( ) && ! bGXsfl_267_Refreshing )
         {
            context.DoAjaxLoad(267, GridRow);
         }
      }

      /// <summary>
      /// Stores the user's column layout. The control returns JSON, which is parsed into
      /// AV34ColumnsSelector and saved under a fixed key as XML.
      /// </summary>
      protected void E223S2( )
      {
         /* 'DoSaveColumsSelector' Routine */
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // When the JSON is empty or only blanks, an empty string is passed to the save call
         // instead of the serialized XML.
         new wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "RENRETIA_COTIZACION_VEHICULOWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", ""))) ;
         // After the refresh request, the operator combos and the structured variables are sent
         // again, so the client holds their current server values.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator is formatted by Str with width 4 and then trimmed, so operator 1 is sent
         // as "1", which is the form the combo's CurrentValue is compared against.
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
      /// Turns on the second dynamic filter row. It hides the add icon of row one and shows that
      /// row's remove icon, then refreshes the grid.
      /// </summary>
      protected void E273S2( )
      {
         /* 'DoDynamicFiltersRemoveAfter' Routine */
         returnInSub = false;
         // The enabled flag is echoed to the client before the refresh, so both sides agree that
         // row two is active.
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // The refresh receives its arguments by position: selectors, operators and the values of
         // all three dynamic rows, then dates, column filters, order, grid state and permissions.
         // Any change to that list has to keep the order that gxgrGrid_refresh expects.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         // After the refresh the three operator combos are reset from their variables, and the
         // column selector, manage-filters data and grid state are sent again, the same way E223S2
         // does it.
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
