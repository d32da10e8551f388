/*
 * Handles the user events of a paged, filterable grid page: pagination-bar clicks, rows-per-page
 * changes, sort and column-filter picks from a grid dropdown, column-selector saves, per-row
 * loading of a display cell, and turning on a second dynamic filter row. Each handler first clears
 * the shared returnInSub flag. It then copies values posted from client controls into AV fields
 * and echoes each changed field to the browser with AssignAttri or AssignProp, so client and
 * server state match. Handlers that change paging, sorting or filters end by calling
 * subgrid_firstpage, a paging call or gxgrGrid_refresh. E40412 is called once per row and adds
 * that row to the output.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.Security;
   using System.Data.SqlClient;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using System.Web.UI;
   using GeneXus.Programs;
   public partial class renretia_ordenes_reparacionww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Pagination-bar handler. The selected page text "Previous" or "Next" moves one page back or
      /// forward. Any other text is read as a page number, so "3" gives AV163PageToGo = 3, which
      /// goes to subgrid_gotopage.
      /// </summary>
      protected void E12412( )
      {
         // returnInSub is a field shared by every handler and subroutine here, so it is cleared at
         // the start of each event before anything can test it.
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
            // NumberUtil.Val parses with "." as the decimal separator, and the (int) cast then
            // drops any fraction, so "2.7" would become page 2.
            AV163PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV163PageToGo) ;
         }
      }

      /// <summary>
      /// Rows-per-page handler. It stores the chosen page size, publishes it in the hidden field
      /// GRID_Rows and then goes back to the first page, because the current page number may lie
      /// past the end under the new size.
      /// </summary>
      protected void E13412( )
      {
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // NToC with length 6 and 0 decimals pads the number on the left; LTrim strips that
         // padding, so 25 is sent as "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Grid dropdown handler. A sort event sets the order column and direction; a filter event
      /// stores values for the column named in Ddo_grid_Selectedcolumn. Both paths return to page
      /// one. An event key that is neither a sort nor a filter key changes nothing.
      /// </summary>
      protected void E24412( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 || StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 )
         {
            // The selected value holds the sort column as a number, so "2" gives AV14OrderedBy =
            // 2, echoed with up to 4 digits.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // AV15OrderedDsc is true only for the "<#OrderDSC#>" key. "<#OrderASC#>" sets it to
            // false, so one branch serves both directions.
            AV15OrderedDsc = (bool)(StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // S172 runs before paging. If it sets returnInSub, the handler returns at once and
            // subgrid_firstpage is skipped.
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns keep two values: the typed text in the TF field and the value picked
            // from the list in the matching _Sel field.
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
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CodigoDealer") == 0 )
            {
               AV44TFOR_CodigoDealer = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV44TFOR_CodigoDealer", AV44TFOR_CodigoDealer);
               AV45TFOR_CodigoDealer_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV45TFOR_CodigoDealer_Sel", AV45TFOR_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CodigoTaller") == 0 )
            {
               // Numeric columns keep a range instead: the lower bound comes from Filteredtext_get
               // and the upper bound from Filteredtextto_get. This pair is echoed with up to 6
               // digits; order and document numbers below use 8.
               AV48TFOR_CodigoTaller = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV48TFOR_CodigoTaller", StringUtil.LTrimStr( (decimal)(AV48TFOR_CodigoTaller), 6, 0));
               AV49TFOR_CodigoTaller_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV49TFOR_CodigoTaller_To", StringUtil.LTrimStr( (decimal)(AV49TFOR_CodigoTaller_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CodigoMarca") == 0 )
            {
               AV52TFOR_CodigoMarca = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV52TFOR_CodigoMarca", AV52TFOR_CodigoMarca);
               AV53TFOR_CodigoMarca_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV53TFOR_CodigoMarca_Sel", AV53TFOR_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CodigoModelo") == 0 )
            {
               AV56TFOR_CodigoModelo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV56TFOR_CodigoModelo", AV56TFOR_CodigoModelo);
               AV57TFOR_CodigoModelo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV57TFOR_CodigoModelo_Sel", AV57TFOR_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CodigoVersion") == 0 )
            {
               AV60TFOR_CodigoVersion = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV60TFOR_CodigoVersion", AV60TFOR_CodigoVersion);
               AV61TFOR_CodigoVersion_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV61TFOR_CodigoVersion_Sel", AV61TFOR_CodigoVersion_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_NOrden") == 0 )
            {
               // Same range pattern as the numeric column above, echoed with 8 digits, so 12345678
               // fits.
               AV46TFOR_NOrden = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV46TFOR_NOrden", StringUtil.LTrimStr( (decimal)(AV46TFOR_NOrden), 8, 0));
               AV47TFOR_NOrden_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV47TFOR_NOrden_To", StringUtil.LTrimStr( (decimal)(AV47TFOR_NOrden_To), 8, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_NDocumentoVenta") == 0 )
            {
               AV107TFOR_NDocumentoVenta = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV107TFOR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(AV107TFOR_NDocumentoVenta), 8, 0));
               AV108TFOR_NDocumentoVenta_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV108TFOR_NDocumentoVenta_To", StringUtil.LTrimStr( (decimal)(AV108TFOR_NDocumentoVenta_To), 8, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_VIN") == 0 )
            {
               AV71TFOR_VIN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV71TFOR_VIN", AV71TFOR_VIN);
               AV72TFOR_VIN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV72TFOR_VIN_Sel", AV72TFOR_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_TipoOT") == 0 )
            {
               AV77TFOR_TipoOT = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV77TFOR_TipoOT", AV77TFOR_TipoOT);
               AV78TFOR_TipoOT_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV78TFOR_TipoOT_Sel", AV78TFOR_TipoOT_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_TipoDocumento") == 0 )
            {
               AV109TFOR_TipoDocumento = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV109TFOR_TipoDocumento", AV109TFOR_TipoDocumento);
               AV110TFOR_TipoDocumento_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV110TFOR_TipoDocumento_Sel", AV110TFOR_TipoDocumento_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_RutCliente") == 0 )
            {
               AV144TFOR_RutCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV144TFOR_RutCliente", AV144TFOR_RutCliente);
               AV145TFOR_RutCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV145TFOR_RutCliente_Sel", AV145TFOR_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_AutorizacionTDP") == 0 )
            {
               AV146TFOR_AutorizacionTDP = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV146TFOR_AutorizacionTDP", AV146TFOR_AutorizacionTDP);
               AV147TFOR_AutorizacionTDP_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV147TFOR_AutorizacionTDP_Sel", AV147TFOR_AutorizacionTDP_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_Homologado") == 0 )
            {
               // This range is held in short fields and echoed through Str with length 1 and no
               // decimals, a one-character field.
               AV179TFOR_Homologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV179TFOR_Homologado", StringUtil.Str( (decimal)(AV179TFOR_Homologado), 1, 0));
               AV180TFOR_Homologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV180TFOR_Homologado_To", StringUtil.Str( (decimal)(AV180TFOR_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_FechaIngreso") == 0 )
            {
               // Both date bounds are parsed by CToD with format code 2. This column and
               // OR_FechaDocumentoVenta echo back with the 99/99/99 picture, while OR_CargaFecha
               // uses 99/99/9999.
               AV66TFOR_FechaIngreso = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV66TFOR_FechaIngreso", context.localUtil.Format(AV66TFOR_FechaIngreso, "99/99/99"));
               AV67TFOR_FechaIngreso_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV67TFOR_FechaIngreso_To", context.localUtil.Format(AV67TFOR_FechaIngreso_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_FechaDocumentoVenta") == 0 )
            {
               AV111TFOR_FechaDocumentoVenta = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV111TFOR_FechaDocumentoVenta", context.localUtil.Format(AV111TFOR_FechaDocumentoVenta, "99/99/99"));
               AV112TFOR_FechaDocumentoVenta_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV112TFOR_FechaDocumentoVenta_To", context.localUtil.Format(AV112TFOR_FechaDocumentoVenta_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CargaFecha") == 0 )
            {
               // Same date-range pattern, but echoed with a four-digit year picture.
               AV181TFOR_CargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV181TFOR_CargaFecha", context.localUtil.Format(AV181TFOR_CargaFecha, "99/99/9999"));
               AV182TFOR_CargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV182TFOR_CargaFecha_To", context.localUtil.Format(AV182TFOR_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OR_CargaHora") == 0 )
            {
               // OR_CargaHora is filtered like a text column, with typed text and a selected
               // value, not as a time range.
               AV186TFOR_CargaHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV186TFOR_CargaHora", AV186TFOR_CargaHora);
               AV187TFOR_CargaHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV187TFOR_CargaHora_Sel", AV187TFOR_CargaHora_Sel);
            }
            // Runs for every filter event, even one whose column matches no branch above. In that
            // case no TF field changes, but the grid still returns to page one.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Per-row load handler. It fills the display cell, adds the detail link when the user is
      /// authorized, then sends the row and counts it.
      /// </summary>
      private void E40412( )
      {
         returnInSub = false;
         // The cell is given raw HTML markup for an icon, not plain text.
         AV177Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV177Display);
         if ( AV178IsAuthorized_Display )
         {
            // The link is built only when the user is authorized to view details. The key values
            // go in the same order as the parameter names: tbCountry, VELRANEXGrupoID, OR_CodigoDealer,
            // OR_NOrden, TabCode. TabCode is always passed empty. String keys are right-trimmed
            // and the order number is formatted with up to 8 digits before URL encoding.
            edtavDisplay_Link = formatLink("renretia_ordenes_reparacionview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(A517OR_CodigoDealer)),UrlEncode(StringUtil.LTrimStr(A360OR_NOrden,8,0)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","OR_CodigoDealer","OR_NOrden","TabCode"}) ;
         }
         // wbStart is set to 294 only while it still holds -1, so later rows in the same load keep
         // the first value. The same number is passed to DoAjaxLoad below.
         if ( wbStart == -1 )
         {
            wbStart = 294;
         }
         // sendrow_2942 emits the row from the current field values, so the display text and link
         // must be set before this call.
         sendrow_2942( ) ;
         // Counts each row sent, one per call of this handler.
         GRID_nCurrentRecord += 1;
         // In full Ajax mode the row is pushed with DoAjaxLoad, except while bGXsfl_294_Refreshing
         // is set, when this push is skipped.
         if ( isFullAjaxMode( ) && ! bGXsfl_294_Refreshing )
         {
            context.DoAjaxLoad(294, GridRow);
         }
      }

      /// <summary>
      /// Column-selector handler. It reads the posted column choice, saves it, then refreshes
      /// through Ajax and re-sends the three operator combos and the selector, manage-filters and
      /// grid-state objects to the client.
      /// </summary>
      protected void E25412( )
      {
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // The posted value is parsed with FromJSonString, but the saved form below is made with
         // ToXml, so the stored text differs in format from the posted text.
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // The state is saved under the fixed key "RENRETIA_ORDENES_REPARACIONWWColumnsSelector". An
         // empty or blank value saves an empty string instead of serialized XML, which stores no
         // column choice.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "RENRETIA_ORDENES_REPARACIONWWColumnsSelector",  (string.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", "")) ) ;
         context.DoAjaxRefresh();
         // The parsed selector is sent back so the client shows the column set as the server now
         // holds it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator combo's current value is its numeric operator formatted by Str with
         // length 4 and trimmed, so 1 becomes "1". The combo's value list is then sent to the
         // client with AssignProp.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Filter-management data and grid state are re-sent as well, since the Ajax refresh also
         // redraws the controls bound to them.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Add-filter handler for the second dynamic filter row. It enables that row, hides the add
      /// button of row 1, shows its remove button, then refreshes the grid.
      /// </summary>
      protected void E30412( )
      {
         returnInSub = false;
         // AV20DynamicFiltersEnabled2 is echoed right away and is also passed to gxgrGrid_refresh
         // below, so the refresh sees row 2 as enabled.
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Visibility is held as an int, 0 for hidden and 1 for visible, and sent as trimmed text
         // with up to 5 digits.
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // gxgrGrid_refresh gets the whole page state as positional arguments: all three dynamic
         // filter rows with their date ranges, every column filter, sort order, selector state and
         // authorization flags. Arguments bind by position, so any new filter field must be added
         // here at the same position as in the method's parameter list.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // Operator combos are re-sent after the refresh in the same way as in E25412, so the
         // client keeps the operators chosen for each filter row.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Column selector, manage-filters data and grid state are sent last, after
         // gxgrGrid_refresh, so the client gets their values as they stand after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }

}
