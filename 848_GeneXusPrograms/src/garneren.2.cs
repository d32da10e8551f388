/*
 * Builds two editable detail grids for a web form and writes them into the page or the Ajax
 * response. Each draw method first sets the grid container's layout properties and column
 * definitions. It then fills rows in one of three ways: scanning stored records, replaying the
 * rows the browser posted back, or scanning again with the row suffix set first. The branch
 * depends on nKeyPressed and AnyError. Unless the form is in display or delete mode, it then
 * appends blank insert rows, saving Gx_mode and restoring it afterwards. The two methods share
 * Gx_mode, fRowAdded, sStyleString and nKeyPressed, so each one restores Gx_mode before it
 * returns.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Draws the Gridlevel_mo grid with three columns in this order: code, unit and value. It
      /// uses the level 104 row methods and the 292 row counters. The container must be fully
      /// described before rows are added, because it is serialized at the end of this method.
      /// </summary>
      protected void gxdraw_Gridlevel_mo( )
      {
         /*  Grid Control  */
         Gridlevel_moContainer.AddObjectProperty("GridName", "Gridlevel_mo");
         // The header text comes from a field, so it can change between requests.
         Gridlevel_moContainer.AddObjectProperty("Header", subGridlevel_mo_Header);
         Gridlevel_moContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         // NToC formats the number into a width of 4 with no decimals, and LTrim strips the left
         // padding, so 1 is sent as "1".
         Gridlevel_moContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_moContainer.AddObjectProperty("InMasterPage", "false");
         // Each column object is created, given a Value and an Enabled flag, then added. The order
         // of the AddColumnProperties calls fixes the column order on the client.
         Gridlevel_moColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         Gridlevel_moColumn.AddObjectProperty("Value", StringUtil.RTrim( A438INT_MO_Codigo));
         Gridlevel_moColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0, ".", "")));
         Gridlevel_moContainer.AddColumnProperties(Gridlevel_moColumn);
         Gridlevel_moColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         // Unit is formatted with width 7 and 2 decimals, so 12.5 is sent as "12.50". Value below
         // uses width 12 with 2 decimals.
         Gridlevel_moColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A549INT_MO_Unidad, 7, 2, ".", "")));
         Gridlevel_moColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0, ".", "")));
         Gridlevel_moContainer.AddColumnProperties(Gridlevel_moColumn);
         Gridlevel_moColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         Gridlevel_moColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A550INT_MO_Valor, 12, 2, ".", "")));
         Gridlevel_moColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Valor_Enabled), 5, 0, ".", "")));
         Gridlevel_moContainer.AddColumnProperties(Gridlevel_moColumn);
         Gridlevel_moContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Selectedindex), 4, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Allowselection), 1, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Allowhovering), 1, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_moContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_mo_Collapsed), 1, 0, ".", "")));
         // The row counter restarts at zero so row suffixes for this grid begin at "0001".
         nGXsfl_292_idx = 0;
         // When nKeyPressed is 1 and there are no errors, rows are reloaded from stored records
         // without rebuilding the row suffix.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows are planned here and added after the existing rows in the blank-row
            // step below.
            nBlankRcdCount104 = 5;
            // In insert mode there are no stored detail rows, so the scan is skipped and only
            // blank rows appear.
            if ( ! ( IsIns( ) ) )
            {
               nRcdExists_104 = 1;
               // ScanStart0G104 sets RcdFound104. The loop reads and adds one row per record until
               // ScanNext0G104 leaves it at zero, and ScanEnd0G104 closes the scan.
               ScanStart0G104( ) ;
               while ( RcdFound104 != 0 )
               {
                  init_level_properties104( ) ;
                  getByPrimaryKey0G104( ) ;
                  AddRow0G104( ) ;
                  ScanNext0G104( ) ;
               }
               ScanEnd0G104( ) ;
               nBlankRcdCount104 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            // When nKeyPressed is 3 or 4, or is 1 with errors, the grid is rebuilt from the
            // nRC_GXsfl_292 rows the browser posted, so user edits survive the round trip.
            standaloneNotModal0G104( ) ;
            standaloneModal0G104( ) ;
            // The form mode is saved because rows without a stored record switch Gx_mode to INS
            // inside the loop.
            sMode104 = Gx_mode;
            // The loop body does not change nGXsfl_292_idx itself. The loop ends once the row
            // calls bring the counter up to nRC_GXsfl_292.
            while ( nGXsfl_292_idx < nRC_GXsfl_292 )
            {
               // While this flag is true, the AssignProp calls below pass false as their last
               // argument.
               bGXsfl_292_Refreshing = true;
               ReadRow0G104( ) ;
               // Each cell's Enabled state is read back from a posted field named by column, row
               // suffix and "Enabled", for example "INT_MO_CODIGO_0001Enabled". CToN parses it
               // with "," and "." as the separators.
               edtINT_MO_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_CODIGO_"+sGXsfl_292_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_MO_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0), !bGXsfl_292_Refreshing);
               edtINT_MO_Unidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_UNIDAD_"+sGXsfl_292_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_MO_Unidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0), !bGXsfl_292_Refreshing);
               edtINT_MO_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_VALOR_"+sGXsfl_292_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_MO_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Valor_Enabled), 5, 0), !bGXsfl_292_Refreshing);
               // A posted row with no stored record, while the form is not inserting, is switched
               // to INS and the modal defaults are applied again, so SendRow0G104 handles it as a
               // new row.
               if ( ( nRcdExists_104 == 0 ) && ! ( IsIns( ) ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0G104( ) ;
               }
               SendRow0G104( ) ;
               bGXsfl_292_Refreshing = false;
            }
            // The saved mode is restored and pushed to the client, undoing any per-row switch to
            // INS.
            Gx_mode = sMode104;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // For any other key value, stored rows are scanned again. Here the row suffix and
            // control properties are set before each row, and non-modal and modal defaults are
            // applied around the key lookup.
            nBlankRcdCount104 = 5;
            nRcdExists_104 = 1;
            if ( ! ( IsIns( ) ) )
            {
               ScanStart0G104( ) ;
               while ( RcdFound104 != 0 )
               {
                  // The suffix is the next row number left-padded to 4 digits. An index of 0 gives
                  // "0001", and 9 gives "0010".
                  sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx+1), 4, 0), 4, "0");
                  // This is called after the suffix is set so the row's control properties use the
                  // new row number.
                  SubsflControlProps_292104( ) ;
                  init_level_properties104( ) ;
                  standaloneNotModal0G104( ) ;
                  getByPrimaryKey0G104( ) ;
                  standaloneModal0G104( ) ;
                  AddRow0G104( ) ;
                  ScanNext0G104( ) ;
               }
               ScanEnd0G104( ) ;
            }
         }
         // Blank insert rows are appended in every mode except display and delete.
         if ( ! ( IsDsp() ) && ! ( IsDlt() ) )
         {
            sMode104 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The first blank row's suffix continues after the last row already added.
            sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx+1), 4, 0), 4, "0");
            SubsflControlProps_292104( ) ;
            InitAll0G104( ) ;
            init_level_properties104( ) ;
            // These flags mark the blank rows as new, unmodified and not deleted.
            nRcdExists_104 = 0;
            nIsMod_104 = 0;
            nRcdDeleted_104 = 0;
            // The total is nBlankRcdUsr104 plus the current count. For example, 2 plus the 5 set
            // above gives 7 blank rows. In the posted-rows branch the count is not reset here, so
            // its earlier value is used.
            nBlankRcdCount104 = (short)(nBlankRcdUsr104+nBlankRcdCount104);
            fRowAdded = 0;
            while ( nBlankRcdCount104 > 0 )
            {
               standaloneNotModal0G104( ) ;
               standaloneModal0G104( ) ;
               AddRow0G104( ) ;
               // With nKeyPressed 4, focus moves to the code cell of the first blank row only, and
               // fRowAdded stops later rows from taking focus.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtINT_MO_Codigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               // The subtraction produces an int, so it is cast back to short to fit the counter.
               nBlankRcdCount104 = (short)(nBlankRcdCount104-1);
            }
            Gx_mode = sMode104;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // The empty div is a placeholder that the grid data emitted below fills on the client.
         context.WriteHtmlText( "<div id=\""+"Gridlevel_moContainerDiv"+"\" "+sStyleString+"></div>") ;
         // The container is always attached to the Ajax response under the grid name prefixed with
         // "_".
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_mo", Gridlevel_moContainer);
         // A full page request gets the grid as JavaScript source in a hidden field. Ajax and SPA
         // requests skip this and rely on the response assignment above.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_moContainerData", Gridlevel_moContainer.ToJavascriptSource());
         }
         // The grid values go into the DataV hidden field. Ajax and SPA requests use
         // gx_hidden_field, while a full page writes the input element directly into the HTML.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_moContainerDataV", Gridlevel_moContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_moContainerDataV"+"\""+" value='"+Gridlevel_moContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Draws the Gridlevel_repuesto grid in the same way, with four columns in this order: type,
      /// code, quantity and value. It uses the level 105 row methods and the 301 counters. Because
      /// Gx_mode and fRowAdded are shared, the mode saved here is restored before returning, just
      /// as in the grid above.
      /// </summary>
      protected void gxdraw_Gridlevel_repuesto( )
      {
         /*  Grid Control  */
         Gridlevel_repuestoContainer.AddObjectProperty("GridName", "Gridlevel_repuesto");
         Gridlevel_repuestoContainer.AddObjectProperty("Header", subGridlevel_repuesto_Header);
         Gridlevel_repuestoContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         Gridlevel_repuestoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_repuestoContainer.AddObjectProperty("InMasterPage", "false");
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.RTrim( A439INT_Rep_Tipo));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.RTrim( A551INT_Rep_Codigo));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         // Quantity uses width 7 with 2 decimals and value uses width 12 with 2 decimals, so 3 is
         // sent as "3.00".
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A552INT_Rep_Cantidad, 7, 2, ".", "")));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A553INT_Rep_Valor, 12, 2, ".", "")));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Selectedindex), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowselection), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowhovering), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Collapsed), 1, 0, ".", "")));
         // This grid's row counter is separate from the 292 counter, so its suffixes also start at
         // "0001".
         nGXsfl_301_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows are planned, as for the other grid.
            nBlankRcdCount105 = 5;
            if ( ! ( IsIns( ) ) )
            {
               nRcdExists_105 = 1;
               // The scan runs while RcdFound105 is nonzero, adding one row per stored record.
               ScanStart0G105( ) ;
               while ( RcdFound105 != 0 )
               {
                  init_level_properties105( ) ;
                  getByPrimaryKey0G105( ) ;
                  AddRow0G105( ) ;
                  ScanNext0G105( ) ;
               }
               ScanEnd0G105( ) ;
               nBlankRcdCount105 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            // Posted rows are replayed up to nRC_GXsfl_301, using the same key and error rule as
            // the first grid.
            standaloneNotModal0G105( ) ;
            standaloneModal0G105( ) ;
            sMode105 = Gx_mode;
            while ( nGXsfl_301_idx < nRC_GXsfl_301 )
            {
               bGXsfl_301_Refreshing = true;
               ReadRow0G105( ) ;
               // The Enabled flags for all four columns are read back from fields such as
               // "INT_REP_TIPO_0001Enabled".
               edtINT_Rep_Tipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_TIPO_"+sGXsfl_301_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Rep_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
               edtINT_Rep_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_CODIGO_"+sGXsfl_301_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Rep_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
               edtINT_Rep_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_CANTIDAD_"+sGXsfl_301_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Rep_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0), !bGXsfl_301_Refreshing);
               edtINT_Rep_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_VALOR_"+sGXsfl_301_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Rep_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0), !bGXsfl_301_Refreshing);
               // Rows posted without a stored record are handled as inserts by switching Gx_mode
               // to INS before SendRow0G105.
               if ( ( nRcdExists_105 == 0 ) && ! ( IsIns( ) ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0G105( ) ;
               }
               SendRow0G105( ) ;
               bGXsfl_301_Refreshing = false;
            }
            // The mode saved before the loop is restored.
            Gx_mode = sMode105;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            nBlankRcdCount105 = 5;
            nRcdExists_105 = 1;
            if ( ! ( IsIns( ) ) )
            {
               ScanStart0G105( ) ;
               while ( RcdFound105 != 0 )
               {
                  // The suffix is built before each scanned row, so the third row gets "0003".
                  sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_301105( ) ;
                  init_level_properties105( ) ;
                  standaloneNotModal0G105( ) ;
                  getByPrimaryKey0G105( ) ;
                  standaloneModal0G105( ) ;
                  AddRow0G105( ) ;
                  ScanNext0G105( ) ;
               }
               ScanEnd0G105( ) ;
            }
         }
         // Blank rows are skipped in display and delete modes.
         if ( ! ( IsDsp() ) && ! ( IsDlt() ) )
         {
            sMode105 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx+1), 4, 0), 4, "0");
            SubsflControlProps_301105( ) ;
            InitAll0G105( ) ;
            init_level_properties105( ) ;
            nRcdExists_105 = 0;
            nIsMod_105 = 0;
            nRcdDeleted_105 = 0;
            // The blank row count is nBlankRcdUsr105 plus the current count, for example 0 plus 5
            // gives 5 rows.
            nBlankRcdCount105 = (short)(nBlankRcdUsr105+nBlankRcdCount105);
            fRowAdded = 0;
            while ( nBlankRcdCount105 > 0 )
            {
               standaloneNotModal0G105( ) ;
               standaloneModal0G105( ) ;
               AddRow0G105( ) ;
               // On key 4 the type cell of the first blank row takes focus. fRowAdded was reset
               // above, so the first grid's setting does not carry over.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtINT_Rep_Tipo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount105 = (short)(nBlankRcdCount105-1);
            }
            Gx_mode = sMode105;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridlevel_repuestoContainerDiv"+"\" "+sStyleString+"></div>") ;
         // The grid is registered in the Ajax response as "_Gridlevel_repuesto".
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_repuesto", Gridlevel_repuestoContainer);
         // Full page requests also receive the JavaScript source of the grid, while Ajax and SPA
         // requests receive only the values field.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_repuestoContainerData", Gridlevel_repuestoContainer.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_repuestoContainerDataV", Gridlevel_repuestoContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_repuestoContainerDataV"+"\""+" value='"+Gridlevel_repuestoContainer.GridValuesHidden()+"'/>") ;
         }
      }

   }

}
