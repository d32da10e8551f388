/*
 * Event handlers for a paged grid page: the pagination bar, the rows-per-page selector, the column
 * dropdown (ordering and per-column filters), the per-record row load, the columns selector, and
 * enabling a second dynamic filter row. Each handler changes page variables and pushes the new
 * values to the browser through AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri. Most
 * handlers then reset the grid to its first page or refresh it. The handlers share the returnInSub
 * flag, the subGrid_Rows page size and the TF filter variables that later feed the grid refresh.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Pagination bar handler. The selected text "Previous" or "Next" moves one page. Any other
      /// text is read as a page number, so "3" gives AV117PageToGo = 3 and then
      /// subgrid_gotopage(3).
      /// </summary>
      protected void E123D2( )
      {
         /* 'DoPaginationBarSelect' Routine */
         returnInSub = false;
         // StrCmp compares the whole selected text, so only the exact words "Previous" and "Next"
         // take the step branches.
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
            // The numeric value is truncated to int before the jump; for example "4" becomes page
            // 4.
            AV117PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV117PageToGo) ;
         }
      }

      /// <summary>
      /// Rows-per-page handler. It stores the chosen page size, records it in the GRID_Rows hidden
      /// field, and goes back to the first page so paging restarts under the new size.
      /// </summary>
      protected void E133D2( )
      {
         /* 'DoRowsPerPageSelected' Routine */
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // The size is written as a whole number of up to 6 digits with no decimals, trimmed on
         // the left, so 25 is sent as "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Column dropdown handler. An ordering key sets the sort column and direction, runs S172 and
      /// returns to page one. The filter key picks, by column name, which TF variables receive the
      /// dropdown's text and selection; every filter change also returns to page one. Other keys
      /// only re-send the multi-select collection at the end.
      /// </summary>
      protected void E243D2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // The selected value carries the numeric ordering code. The descending flag is true
            // only for the "<#OrderDSC#>" key, so "<#OrderASC#>" always leaves it false.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            AV15OrderedDsc = (bool)((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0));
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            S172( ) ;
            // S172 can set returnInSub, which ends this handler before the grid goes back to page
            // one.
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns follow one pattern: the typed filter text goes to the TF variable and
            // the selected value goes to its _Sel partner, and each is sent to the client right
            // after it is set.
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
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXCodigo") == 0 )
            {
               // Numeric columns use a range instead of a selection. The "from" value comes from
               // Filteredtext_get and the "to" value from Filteredtextto_get, each truncated to
               // int and sent as up to 6 digits; "100" and "250" give the range 100 to 250.
               AV44TFCCSCodigo = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV44TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV44TFCCSCodigo), 6, 0));
               AV45TFCCSCodigo_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV45TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV45TFCCSCodigo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Agente") == 0 )
            {
               AV156TFINT_Agente = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV156TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV156TFINT_Agente), 6, 0));
               AV157TFINT_Agente_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV157TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV157TFINT_Agente_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_TipoDocto") == 0 )
            {
               AV46TFINT_TipoDocto = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV46TFINT_TipoDocto", AV46TFINT_TipoDocto);
               AV47TFINT_TipoDocto_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV47TFINT_TipoDocto_Sel", AV47TFINT_TipoDocto_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Numero") == 0 )
            {
               AV48TFINT_Numero = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV48TFINT_Numero", AV48TFINT_Numero);
               AV49TFINT_Numero_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV49TFINT_Numero_Sel", AV49TFINT_Numero_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Rut") == 0 )
            {
               AV50TFINT_Rut = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV50TFINT_Rut", AV50TFINT_Rut);
               AV51TFINT_Rut_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV51TFINT_Rut_Sel", AV51TFINT_Rut_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_VELRANEXNombre") == 0 )
            {
               AV136TFINT_VELRANEXNombre = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV136TFINT_VELRANEXNombre", AV136TFINT_VELRANEXNombre);
               AV137TFINT_VELRANEXNombre_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV137TFINT_VELRANEXNombre_Sel", AV137TFINT_VELRANEXNombre_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_VELRANEXEmpresa") == 0 )
            {
               AV138TFINT_VELRANEXEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV138TFINT_VELRANEXEmpresa", AV138TFINT_VELRANEXEmpresa);
               AV139TFINT_VELRANEXEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV139TFINT_VELRANEXEmpresa_Sel", AV139TFINT_VELRANEXEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Nombres") == 0 )
            {
               AV52TFINT_Nombres = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV52TFINT_Nombres", AV52TFINT_Nombres);
               AV53TFINT_Nombres_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV53TFINT_Nombres_Sel", AV53TFINT_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_ClienteNORA") == 0 )
            {
               AV54TFINT_ClienteNORA = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV54TFINT_ClienteNORA", AV54TFINT_ClienteNORA);
               AV55TFINT_ClienteNORA_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV55TFINT_ClienteNORA_Sel", AV55TFINT_ClienteNORA_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Apellidos") == 0 )
            {
               AV56TFINT_Apellidos = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV56TFINT_Apellidos", AV56TFINT_Apellidos);
               AV57TFINT_Apellidos_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV57TFINT_Apellidos_Sel", AV57TFINT_Apellidos_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_NombreEmpresa") == 0 )
            {
               AV58TFINT_NombreEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV58TFINT_NombreEmpresa", AV58TFINT_NombreEmpresa);
               AV59TFINT_NombreEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV59TFINT_NombreEmpresa_Sel", AV59TFINT_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_Correo") == 0 )
            {
               AV62TFINT_Correo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV62TFINT_Correo", AV62TFINT_Correo);
               AV63TFINT_Correo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV63TFINT_Correo_Sel", AV63TFINT_Correo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_POSTCarAdvisor") == 0 )
            {
               // This column is a multi-select. The raw JSON is kept as received, and a copy with
               // every double quote removed fills the collection, so ["A","B"] is passed on as
               // [A,B].
               AV233TFINT_POSTCarAdvisor_SelsJson = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV233TFINT_POSTCarAdvisor_SelsJson", AV233TFINT_POSTCarAdvisor_SelsJson);
               AV234TFINT_POSTCarAdvisor_Sels.FromJSonString(StringUtil.StringReplace( AV233TFINT_POSTCarAdvisor_SelsJson, "\"", ""), null);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_FechaCreacion") == 0 )
            {
               // Date columns read both ends of a range with CToD and send them back in the
               // "99/99/9999" layout, so the client shows the value as parsed rather than as
               // typed.
               AV90TFINT_FechaCreacion = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV90TFINT_FechaCreacion", context.localUtil.Format(AV90TFINT_FechaCreacion, "99/99/9999"));
               AV91TFINT_FechaCreacion_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV91TFINT_FechaCreacion_To", context.localUtil.Format(AV91TFINT_FechaCreacion_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_OT_FechaCierre") == 0 )
            {
               AV109TFINT_OT_FechaCierre = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV109TFINT_OT_FechaCierre", context.localUtil.Format(AV109TFINT_OT_FechaCierre, "99/99/9999"));
               AV110TFINT_OT_FechaCierre_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV110TFINT_OT_FechaCierre_To", context.localUtil.Format(AV110TFINT_OT_FechaCierre_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_UploadFecha") == 0 )
            {
               AV164TFINT_UploadFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV164TFINT_UploadFecha", context.localUtil.Format(AV164TFINT_UploadFecha, "99/99/9999"));
               AV165TFINT_UploadFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV165TFINT_UploadFecha_To", context.localUtil.Format(AV165TFINT_UploadFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_UploadHora") == 0 )
            {
               AV169TFINT_UploadHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV169TFINT_UploadHora", AV169TFINT_UploadHora);
               AV170TFINT_UploadHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV170TFINT_UploadHora_Sel", AV170TFINT_UploadHora_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "INT_SFID") == 0 )
            {
               AV245TFINT_SFID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV245TFINT_SFID", AV245TFINT_SFID);
               AV246TFINT_SFID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV246TFINT_SFID_Sel", AV246TFINT_SFID_Sel);
            }
            // Runs after any filter event, including one whose column matched no branch, so the
            // grid still returns to page one with unchanged filters.
            subgrid_firstpage( ) ;
         }
         // Sent on every path through the handler, ordering and unmatched keys included, so the
         // client copy of the multi-select collection matches the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV234TFINT_POSTCarAdvisor_Sels", AV234TFINT_POSTCarAdvisor_Sels);
      }

      /// <summary>
      /// Row-load handler, run once per fetched record. It sets the two icon columns, builds the
      /// view link when display is authorized, sends the row only if it falls on the current page,
      /// then advances the record counter.
      /// </summary>
      private void E393D2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         AV131Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV131Display);
         // Without authorization the link is not set here, so the icon keeps whatever link the
         // control already has.
         if ( AV132IsAuthorized_Display )
         {
            // The query string holds eight comma-separated, URL-encoded values: seven key fields
            // of the current record plus a trailing empty value. Text keys are right-trimmed and
            // numeric keys are written as up to 6 digits.
            edtavDisplay_Link = formatLink("garnerenview.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1tbCountry)) + "," + UrlEncode(StringUtil.RTrim(A2VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.LTrimStr(A3VELRANEXCodigo,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A968INT_Agente,6,0)) + "," + UrlEncode(StringUtil.RTrim(A544INT_TipoDocto)) + "," + UrlEncode(StringUtil.RTrim(A416INT_Numero)) + "," + UrlEncode(StringUtil.RTrim(A545INT_Rut)) + "," + UrlEncode(StringUtil.RTrim(""));
         }
         AV244SFOT = "<i class=\"fas fa-share-square\"></i>";
         AssignAttri("", false, edtavSfot_Internalname, AV244SFOT);
         // A row is sent when the grid is on its last page, when paging is off (zero rows), or
         // when the record index lies in the page window. With first record 20 and 10 per page,
         // records 20 through 29 are sent.
         if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
         {
            sendrow_2922( ) ;
         }
         // EOF is computed from the index before the increment. In the example above it is 1 for
         // records up to 29 and 0 from record 30, which marks that the page is full.
         GRID_nEOF = (short)(((GRID_nCurrentRecord<GRID_nFirstRecordOnPage+subGrid_Recordsperpage( )) ? 1 : 0));
         // The counter must advance after the window and EOF tests, because both tests rely on the
         // current record's index.
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full Ajax mode the row is pushed straight away, except during a grid refresh pass.
         if ( isFullAjaxMode( ) && ! bGXsfl_292_Refreshing )
         {
            DoAjaxLoad(292, GridRow);
         }
      }

      /// <summary>
      /// Columns selector handler. It parses the selector value into AV34ColumnsSelector and saves
      /// it under "GARNERENWWColumnsSelector". It then refreshes the page and re-sends the operator
      /// combos and structured variables so the client stays in step after the refresh.
      /// </summary>
      protected void E253D2( )
      {
         /* 'OnLoadColumnsSelector' Routine */
         returnInSub = false;
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         // A value that is empty or only whitespace is saved as an empty string; any other value
         // is saved as the XML form of the parsed selector.
         new wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "GARNERENWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", "")) ) ;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Each operator combo's current value is set from its numeric operator as trimmed text
         // (for example 0 gives "0"), then the combo's values are re-sent.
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
      /// Shows the second dynamic filter row. It sets its enabled flag, hides the first row's add
      /// button, shows its remove button, and then refreshes the grid with every current filter
      /// value.
      /// </summary>
      protected void E293D2( )
      {
         /* 'E293D2' Routine */
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Visibility is an integer flag, 0 hidden and 1 shown, sent to the client as text of up
         // to 5 digits.
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // The refresh takes every filter, dynamic filter row, ordering, grid state, authorization
         // flag and the current date by position. The order of the arguments must match the
         // refresh's parameter list exactly, and any new filter needs its own argument in that
         // list.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         // After the refresh the three operator combos are rebuilt from the numeric operators, so
         // the client selection matches the values the refresh used.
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
