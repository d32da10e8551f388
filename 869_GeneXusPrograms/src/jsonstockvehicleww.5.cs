/*
 * Handles the user events of a paged, filterable grid web page. Pagination-bar clicks and
 * page-size changes move the grid's paging. Column drop-down choices set the sort order or
 * per-column filter values. Each loaded row gets a view icon and, when authorized, a link to the
 * detail page. Changes to the column selector are saved, and adding a second dynamic filter
 * refreshes the grid with the full filter state. Every handler first clears returnInSub, the
 * shared flag that subroutines such as S172 set to stop the calling handler early.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class jsonstockvehicleww : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Runs when the pagination bar reports a selected page. The value is either one of the
      /// literal words "Previous" or "Next", or a page number as text.
      /// </summary>
      protected void E125Z2( )
      {
         returnInSub = false;
         // The comparison is exact, so the words must match in case to be taken as previous or
         // next.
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
            // Any other value is parsed as a number with "." as the decimal separator and
            // truncated to int. For example, "3" gives 3, and the grid then jumps to page 3.
            AV109PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV109PageToGo) ;
         }
      }

      /// <summary>
      /// Runs when the user picks a new rows-per-page value on the pagination bar.
      /// </summary>
      protected void E135Z2( )
      {
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // Writes the new page size into the hidden GRID_Rows field, so later requests page with
         // the same size. It is formatted with up to 6 integer digits and no decimals, then
         // left-trimmed, so 25 becomes "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Returns to the first page because the current page number may be past the end of the
         // data once the page size changes.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Runs on a column drop-down action. The active event key says which action was taken: a
      /// sort request or a filter request. Any other key leaves the state untouched and does not
      /// repage.
      /// </summary>
      protected void E275Z2( )
      {
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // For sorting, the selected value carries the number of the ordering column. It is
            // parsed as a number and stored as a short.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // Descending order is true only for the DSC key; the ASC key always sets it to false.
            AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // S172 can set returnInSub. If it does, the handler stops before repaging and passes
            // the flag on to its own caller.
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // For filtering, the selected column name decides which pair of filter variables is
            // set. Text columns keep two values: the typed text and the exact value chosen from
            // the list, stored as the _Sel variable.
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
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiSucursalId") == 0 )
            {
               // Numeric columns use a from/to range instead of text. Both bounds are parsed with
               // "." as the decimal separator and truncated to long. They are echoed back to the
               // client with up to 10 digits.
               AV44TFSVvehiSucursalId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV44TFSVvehiSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFSVvehiSucursalId), 10, 0));
               AV45TFSVvehiSucursalId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV45TFSVvehiSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFSVvehiSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiSucursal") == 0 )
            {
               AV52TFSVvehiSucursal = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV52TFSVvehiSucursal", AV52TFSVvehiSucursal);
               AV53TFSVvehiSucursal_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV53TFSVvehiSucursal_Sel", AV53TFSVvehiSucursal_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVRecordId") == 0 )
            {
               AV46TFSVRecordId = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV46TFSVRecordId", AV46TFSVRecordId);
               AV47TFSVRecordId_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV47TFSVRecordId_Sel", AV47TFSVRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiEmpresaId") == 0 )
            {
               AV48TFSVvehiEmpresaId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV48TFSVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFSVvehiEmpresaId), 10, 0));
               AV49TFSVvehiEmpresaId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV49TFSVvehiEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFSVvehiEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiCondicionId") == 0 )
            {
               AV56TFSVvehiCondicionId = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV56TFSVvehiCondicionId", StringUtil.LTrimStr( (decimal)(AV56TFSVvehiCondicionId), 10, 0));
               AV57TFSVvehiCondicionId_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV57TFSVvehiCondicionId_To", StringUtil.LTrimStr( (decimal)(AV57TFSVvehiCondicionId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiNumero_VIN") == 0 )
            {
               AV61TFSVvehiNumero_VIN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV61TFSVvehiNumero_VIN", AV61TFSVvehiNumero_VIN);
               AV62TFSVvehiNumero_VIN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV62TFSVvehiNumero_VIN_Sel", AV62TFSVvehiNumero_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiCodigo_Interno") == 0 )
            {
               AV67TFSVvehiCodigo_Interno = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV67TFSVvehiCodigo_Interno", AV67TFSVvehiCodigo_Interno);
               AV68TFSVvehiCodigo_Interno_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV68TFSVvehiCodigo_Interno_Sel", AV68TFSVvehiCodigo_Interno_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SvvehHomologado") == 0 )
            {
               // This column is also a range, but it is stored as a short and echoed with a width
               // of 1 digit.
               AV128TFSvvehHomologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV128TFSvvehHomologado", StringUtil.Str( (decimal)(AV128TFSvvehHomologado), 1, 0));
               AV129TFSvvehHomologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV129TFSvvehHomologado_To", StringUtil.Str( (decimal)(AV129TFSvvehHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiDocumento_Compra") == 0 )
            {
               AV83TFSVvehiDocumento_Compra = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV83TFSVvehiDocumento_Compra", AV83TFSVvehiDocumento_Compra);
               AV84TFSVvehiDocumento_Compra_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV84TFSVvehiDocumento_Compra_Sel", AV84TFSVvehiDocumento_Compra_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiFecha_Documento") == 0 )
            {
               // Date columns convert both bounds with CToD using date format 2. They are echoed
               // back formatted with the "99/99/9999" picture.
               AV87TFSVvehiFecha_Documento = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV87TFSVvehiFecha_Documento", context.localUtil.Format(AV87TFSVvehiFecha_Documento, "99/99/9999"));
               AV88TFSVvehiFecha_Documento_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV88TFSVvehiFecha_Documento_To", context.localUtil.Format(AV88TFSVvehiFecha_Documento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiFecha_Ingreso") == 0 )
            {
               AV92TFSVvehiFecha_Ingreso = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV92TFSVvehiFecha_Ingreso", context.localUtil.Format(AV92TFSVvehiFecha_Ingreso, "99/99/9999"));
               AV93TFSVvehiFecha_Ingreso_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV93TFSVvehiFecha_Ingreso_To", context.localUtil.Format(AV93TFSVvehiFecha_Ingreso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehiFechaProceso") == 0 )
            {
               AV97TFSVvehiFechaProceso = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV97TFSVvehiFechaProceso", context.localUtil.Format(AV97TFSVvehiFechaProceso, "99/99/9999"));
               AV98TFSVvehiFechaProceso_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV98TFSVvehiFechaProceso_To", context.localUtil.Format(AV98TFSVvehiFechaProceso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVVehCargaFecha") == 0 )
            {
               AV121TFSVVehCargaFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV121TFSVVehCargaFecha", context.localUtil.Format(AV121TFSVVehCargaFecha, "99/99/9999"));
               AV122TFSVVehCargaFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV122TFSVVehCargaFecha_To", context.localUtil.Format(AV122TFSVVehCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SVvehCargaHora") == 0 )
            {
               AV126TFSVvehCargaHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV126TFSVvehCargaHora", AV126TFSVvehCargaHora);
               AV127TFSVvehCargaHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV127TFSVvehCargaHora_Sel", AV127TFSVvehCargaHora_Sel);
            }
            // Every filter event ends on the first page, even when the column name matched no
            // branch and no filter variable changed.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Runs once for each row loaded into grid 274. It fills that row's display cell and emits
      /// the row.
      /// </summary>
      private void E425Z2( )
      {
         returnInSub = false;
         // The display cell shows an icon as raw HTML markup instead of text.
         AV151Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV151Display);
         // The link is set only when AV152IsAuthorized_Display is true.
         if ( AV152IsAuthorized_Display )
         {
            // The link points to the view page and carries the row's four key values: country,
            // group, branch id and record id. It also passes an empty TabCode. String keys are
            // right-trimmed, the branch id is written with up to 10 digits, and each value is
            // URL-encoded.
            edtavDisplay_Link = formatLink("jsonstockvehicleview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr(A7SVvehiSucursalId,10,0)),UrlEncode(StringUtil.RTrim(A6SVRecordId)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry","VELRANEXGrupoID","SVvehiSucursalId","SVRecordId","TabCode"}) ;
         }
         // A wbStart of -1 is kept as it is. Any other value is set to the grid's id, 274, before
         // the row is sent.
         if ( wbStart != -1 )
         {
            wbStart = 274;
         }
         sendrow_2742( ) ;
         // Counts the sent row, so the grid's record position moves ahead by one per loaded row.
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full Ajax mode the row is also pushed to the client by an Ajax load. This is skipped
         // while the grid is being refreshed.
         if ( isFullAjaxMode( ) && ! bGXsfl_274_Refreshing )
         {
            context.DoAjaxLoad(274, GridRow);
         }
      }

      /// <summary>
      /// Runs when the user changes which columns the grid shows. The new selection is read, parsed
      /// and saved, and then the page state is sent back.
      /// </summary>
      protected void E285Z2( )
      {
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // The columns-selector value arrives as JSON text and is parsed into AV34ColumnsSelector.
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // Persists the selection under the key "JsonStockVehicleWWColumnsSelector". If the
         // incoming text is empty or blank, an empty string is saved in place of the XML form.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "JsonStockVehicleWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", ""))) ;
         // Requests an Ajax refresh. The assignments that follow push the columns selector, the
         // three operator combos, the manage-filters data and the grid state back to the client.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator combo's current value is set from its numeric variable, trimmed and
         // formatted with up to 4 digits, so 0 becomes "0". The combo's values are then sent to
         // the client as JavaScript source.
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
      /// Runs when the user adds a second dynamic filter row. It enables that row, swaps the
      /// buttons on row 1 and reloads the grid.
      /// </summary>
      protected void E325Z2( )
      {
         returnInSub = false;
         // Turning on AV20DynamicFiltersEnabled2 makes the second filter row part of the filter
         // state passed to the grid refresh below.
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Row 1's add button is hidden (0) and its remove button is shown (1). Each visibility
         // flag is sent to the client as text of up to 5 digits.
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // Reloads the grid with the complete state in one call: page size, and for each of the
         // three dynamic filter rows its selector, operator, value fields and date ranges. The
         // call also passes the column filters with their _Sel and _To values, ordering, grid
         // state, the enabled and removal flags, the authorization flag and the current date.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         // After the refresh the operator combos, columns selector, manage-filters data and grid
         // state are sent back to the client again, so the page matches the server-side values.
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
