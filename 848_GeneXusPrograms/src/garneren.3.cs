/*
 * Builds two editable web grids for this form, one for the lubricante rows (level 106, grid 311)
 * and one for the adicional rows (level 107, grid 320), using the same steps for each. Each draw
 * method first sets the grid container's look, selection and hover properties and its three
 * columns. It then fills rows by one of three paths, chosen by nKeyPressed and AnyError: scanning
 * stored records, replaying the rows posted with the request, or scanning stored records with full
 * per-row setup. Unless the form is in display or delete mode, it then appends blank rows for new
 * entries. Last, it writes an empty placeholder div and sends the grid data as hidden fields or in
 * the Ajax response. Both methods switch the shared Gx_mode to "INS" for some rows and put it back
 * afterwards, and both reuse fRowAdded and sStyleString.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills and renders the lubricante grid. The row-level helpers with suffix 0G106 must be
      /// called in the order shown: ScanStart, then ScanNext while RcdFound106 is nonzero, then
      /// ScanEnd. Row suffixes come from nGXsfl_311_idx.
      /// </summary>
      protected void gxdraw_Gridlevel_lubricante( )
      {
         /*  Grid Control  */
         Gridlevel_lubricanteContainer.AddObjectProperty("GridName", "Gridlevel_lubricante");
         // Container-level properties are set before any column or row is added, so the serialized
         // grid carries them ahead of its row data.
         Gridlevel_lubricanteContainer.AddObjectProperty("Header", subGridlevel_lubricante_Header);
         Gridlevel_lubricanteContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         // The number is formatted at a fixed width of 4 with no decimals, and LTrim removes any
         // left padding, so the value 1 is sent as "1".
         Gridlevel_lubricanteContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_lubricanteContainer.AddObjectProperty("InMasterPage", "false");
         // One column field is reused: a new GXWebColumn is taken for each of the three columns
         // and registered with AddColumnProperties before the field is overwritten by the next
         // GetNew.
         Gridlevel_lubricanteColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_lubricanteColumn.AddObjectProperty("Value", StringUtil.RTrim( A440INT_Lub_Codigo));
         Gridlevel_lubricanteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddColumnProperties(Gridlevel_lubricanteColumn);
         Gridlevel_lubricanteColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The quantity is formatted at width 7 with 2 decimals; for example, 3.5 is sent as
         // "3.50".
         Gridlevel_lubricanteColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A554INT_Lub_Cantidad, 7, 2, ".", "")));
         Gridlevel_lubricanteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Cantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddColumnProperties(Gridlevel_lubricanteColumn);
         Gridlevel_lubricanteColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The value uses width 12 with 2 decimals, so it allows more integer digits than the
         // quantity column.
         Gridlevel_lubricanteColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A555INT_Lub_Valor, 12, 2, ".", "")));
         Gridlevel_lubricanteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Valor_Enabled), 5, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddColumnProperties(Gridlevel_lubricanteColumn);
         Gridlevel_lubricanteContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Selectedindex), 4, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Allowselection), 1, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Allowhovering), 1, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_lubricanteContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_lubricante_Collapsed), 1, 0, ".", "")));
         // The row counter restarts at 0 on every draw, so row suffixes begin at "0001" whichever
         // path fills the rows.
         nGXsfl_311_idx = 0;
         // Path one: with nKeyPressed 1 and no error, only stored records are listed, with no
         // per-row control setup.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount106 = 5;
            // In insert mode no stored rows are scanned, so a new header shows only the blank rows
            // added further down.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_106 = 1;
               ScanStart0G106( ) ;
               // RcdFound106 nonzero means the scan is positioned on a record; ScanNext0G106 moves
               // it on, and ScanEnd0G106 closes the scan after the last one.
               while ( RcdFound106 != 0 )
               {
                  init_level_properties106( ) ;
                  getByPrimaryKey0G106( ) ;
                  AddRow0G106( ) ;
                  ScanNext0G106( ) ;
               }
               ScanEnd0G106( ) ;
               // The blank-row count is set to 5 again after the scan, so the blank-row step below
               // starts from that value.
               nBlankRcdCount106 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            // Path two: for nKeyPressed 3 or 4, or 1 with an error, the rows posted by the client
            // are read back and sent again in place of stored data.
            standaloneNotModal0G106( ) ;
            standaloneModal0G106( ) ;
            // The mode is saved because rows with no stored record switch Gx_mode to "INS" inside
            // the loop; it is put back at the end of the branch.
            sMode106 = Gx_mode;
            // Nothing in this loop adds to nGXsfl_311_idx itself, so the loop ends only through
            // the row calls inside it; nRC_GXsfl_311 is the upper bound.
            while ( nGXsfl_311_idx < nRC_GXsfl_311 )
            {
               bGXsfl_311_Refreshing = true;
               ReadRow0G106( ) ;
               // Each row's Enabled state is read from a request key built from the row suffix,
               // for example "INT_LUB_CODIGO_0001Enabled", and parsed with "," and "." as
               // separators.
               edtINT_Lub_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_CODIGO_"+sGXsfl_311_idx+"Enabled"), ",", "."));
               // bGXsfl_311_Refreshing was set true at the top of the loop, so the last argument
               // passed here is false for every row.
               AssignProp("", false, edtINT_Lub_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0), !bGXsfl_311_Refreshing);
               edtINT_Lub_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_CANTIDAD_"+sGXsfl_311_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Lub_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Cantidad_Enabled), 5, 0), !bGXsfl_311_Refreshing);
               edtINT_Lub_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_VALOR_"+sGXsfl_311_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Lub_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Valor_Enabled), 5, 0), !bGXsfl_311_Refreshing);
               // A posted row with no stored record, while the form itself is not in insert mode,
               // is set up in "INS" mode so the modal defaults for a new row apply.
               if ( ( nRcdExists_106 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0G106( ) ;
               }
               SendRow0G106( ) ;
               bGXsfl_311_Refreshing = false;
            }
            Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Path three: the stored rows are scanned again, but each row gets its own control
            // names and both standalone steps.
            nBlankRcdCount106 = 5;
            nRcdExists_106 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0G106( ) ;
               while ( RcdFound106 != 0 )
               {
                  // The suffix is idx+1 left-padded with zeros to 4 characters; for example, idx 0
                  // gives "0001" and idx 11 gives "0012".
                  sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_311106( ) ;
                  init_level_properties106( ) ;
                  standaloneNotModal0G106( ) ;
                  getByPrimaryKey0G106( ) ;
                  standaloneModal0G106( ) ;
                  AddRow0G106( ) ;
                  ScanNext0G106( ) ;
               }
               ScanEnd0G106( ) ;
            }
         }
         // Blank entry rows are added in every mode except display and delete.
         if ( ! ( IsDsp() || IsDlt() ) )
         {
            sMode106 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The first blank row's suffix follows on from the last row filled above; for example,
            // after three rows it is "0004".
            sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx+1), 4, 0), 4, "0");
            SubsflControlProps_311106( ) ;
            InitAll0G106( ) ;
            init_level_properties106( ) ;
            // These zeroed flags mark the blank rows as new, unmodified and not deleted.
            nRcdExists_106 = 0;
            nIsMod_106 = 0;
            nRcdDeleted_106 = 0;
            // The blank-row total is nBlankRcdUsr106 plus the current count; for example, 0 plus 5
            // gives five rows. On path two this method does not set the count, so it keeps
            // whatever value it held before.
            nBlankRcdCount106 = (short)(nBlankRcdUsr106+nBlankRcdCount106);
            fRowAdded = 0;
            while ( nBlankRcdCount106 > 0 )
            {
               standaloneNotModal0G106( ) ;
               standaloneModal0G106( ) ;
               AddRow0G106( ) ;
               // With nKeyPressed 4, focus moves to the code field of the first blank row only;
               // fRowAdded stops later rows from taking it.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtINT_Lub_Codigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount106 = (short)(nBlankRcdCount106-1);
            }
            Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // The div is empty; it is the place where the grid built from the container data is
         // shown.
         context.WriteHtmlText( "<div id=\""+"Gridlevel_lubricanteContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridlevel_lubricante", Gridlevel_lubricanteContainer);
         // A full page load carries the grid definition as script source; Ajax and SPA requests
         // receive the grid through the Ajax response assigned just above.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_lubricanteContainerData", Gridlevel_lubricanteContainer.ToJavascriptSource());
         }
         // The grid values go into the DataV field in both cases: through the hidden-field helper
         // for Ajax or SPA requests, and as a raw input tag for a full page.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_lubricanteContainerDataV", Gridlevel_lubricanteContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_lubricanteContainerDataV"+"\" value='"+Gridlevel_lubricanteContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Does the same as gxdraw_Gridlevel_lubricante for the adicional grid, with the level 107
      /// helpers, grid 320 counters and INT_ADI fields. The two methods share fRowAdded and
      /// Gx_mode, and each resets or restores them before it returns.
      /// </summary>
      protected void gxdraw_Gridlevel_adicional( )
      {
         /*  Grid Control  */
         Gridlevel_adicionalContainer.AddObjectProperty("GridName", "Gridlevel_adicional");
         Gridlevel_adicionalContainer.AddObjectProperty("Header", subGridlevel_adicional_Header);
         Gridlevel_adicionalContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         Gridlevel_adicionalContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_adicionalContainer.AddObjectProperty("InMasterPage", "false");
         Gridlevel_adicionalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_adicionalColumn.AddObjectProperty("Value", StringUtil.RTrim( A441INT_Adi_Codigo));
         Gridlevel_adicionalColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0, ".", "")));
         Gridlevel_adicionalContainer.AddColumnProperties(Gridlevel_adicionalColumn);
         Gridlevel_adicionalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_adicionalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A556INT_Adi_Cantidad, 7, 2, ".", "")));
         Gridlevel_adicionalColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_adicionalContainer.AddColumnProperties(Gridlevel_adicionalColumn);
         Gridlevel_adicionalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_adicionalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A557INT_Adi_Valor, 12, 2, ".", "")));
         Gridlevel_adicionalColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0, ".", "")));
         Gridlevel_adicionalContainer.AddColumnProperties(Gridlevel_adicionalColumn);
         Gridlevel_adicionalContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Selectedindex), 4, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Allowselection), 1, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Allowhovering), 1, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_adicionalContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_adicional_Collapsed), 1, 0, ".", "")));
         nGXsfl_320_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // As in the lubricante grid, path one sets five blank rows, before and after the
            // stored-record scan.
            nBlankRcdCount107 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_107 = 1;
               ScanStart0G107( ) ;
               while ( RcdFound107 != 0 )
               {
                  init_level_properties107( ) ;
                  getByPrimaryKey0G107( ) ;
                  AddRow0G107( ) ;
                  ScanNext0G107( ) ;
               }
               ScanEnd0G107( ) ;
               nBlankRcdCount107 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            standaloneNotModal0G107( ) ;
            standaloneModal0G107( ) ;
            sMode107 = Gx_mode;
            // The loop bound is nRC_GXsfl_320, and the row calls inside it must advance
            // nGXsfl_320_idx for the loop to end.
            while ( nGXsfl_320_idx < nRC_GXsfl_320 )
            {
               bGXsfl_320_Refreshing = true;
               ReadRow0G107( ) ;
               edtINT_Adi_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_CODIGO_"+sGXsfl_320_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Adi_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0), !bGXsfl_320_Refreshing);
               edtINT_Adi_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_CANTIDAD_"+sGXsfl_320_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Adi_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0), !bGXsfl_320_Refreshing);
               edtINT_Adi_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_VALOR_"+sGXsfl_320_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Adi_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0), !bGXsfl_320_Refreshing);
               // A posted adicional row with no stored record gets insert-mode defaults here, the
               // same way the lubricante rows do.
               if ( ( nRcdExists_107 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0G107( ) ;
               }
               SendRow0G107( ) ;
               bGXsfl_320_Refreshing = false;
            }
            Gx_mode = sMode107;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            nBlankRcdCount107 = 5;
            nRcdExists_107 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0G107( ) ;
               while ( RcdFound107 != 0 )
               {
                  // This suffix has the same 4-digit zero padding as the lubricante grid, but it
                  // is built from the grid 320 counter.
                  sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_320107( ) ;
                  init_level_properties107( ) ;
                  standaloneNotModal0G107( ) ;
                  getByPrimaryKey0G107( ) ;
                  standaloneModal0G107( ) ;
                  AddRow0G107( ) ;
                  ScanNext0G107( ) ;
               }
               ScanEnd0G107( ) ;
            }
         }
         if ( ! ( IsDsp() || IsDlt() ) )
         {
            sMode107 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx+1), 4, 0), 4, "0");
            SubsflControlProps_320107( ) ;
            InitAll0G107( ) ;
            init_level_properties107( ) ;
            nRcdExists_107 = 0;
            nIsMod_107 = 0;
            nRcdDeleted_107 = 0;
            // The adicional blank-row total is nBlankRcdUsr107 plus nBlankRcdCount107, computed
            // the same way as for the lubricante grid.
            nBlankRcdCount107 = (short)(nBlankRcdUsr107+nBlankRcdCount107);
            // fRowAdded is reset here because the lubricante draw may have left it at 1, which
            // would stop this grid's first blank row from taking focus.
            fRowAdded = 0;
            while ( nBlankRcdCount107 > 0 )
            {
               standaloneNotModal0G107( ) ;
               standaloneModal0G107( ) ;
               AddRow0G107( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtINT_Adi_Codigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount107 = (short)(nBlankRcdCount107-1);
            }
            Gx_mode = sMode107;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // This placeholder div and the hidden fields below use the adicional names, so each grid
         // has its own client-side data.
         context.WriteHtmlText( "<div id=\""+"Gridlevel_adicionalContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridlevel_adicional", Gridlevel_adicionalContainer);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_adicionalContainerData", Gridlevel_adicionalContainer.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_adicionalContainerDataV", Gridlevel_adicionalContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_adicionalContainerDataV"+"\" value='"+Gridlevel_adicionalContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Per-row flags for level 106, zeroed before blank rows are added: deleted,
      /// stored-record-exists and modified.
      /// </summary>
      private short nRcdDeleted_106 ;
      private short nRcdExists_106 ;
      private short nIsMod_106 ;
      /// <summary>
      /// The same per-row flags for level 107.
      /// </summary>
      private short nRcdDeleted_107 ;
      private short nRcdExists_107 ;
      private short nIsMod_107 ;
      /// <summary>
      /// Zero means no error; together with nKeyPressed it chooses which fill path each draw method
      /// takes.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Only the values 1, 3 and 4 are tested here; any other value leads to the stored-record
      /// rescan path.
      /// </summary>
      private short nKeyPressed ;
      private short subGridlevel_lubricante_Backcolorstyle ;
      private short subGridlevel_lubricante_Allowselection ;
      private short subGridlevel_lubricante_Allowhovering ;
      private short subGridlevel_lubricante_Allowcollapsing ;
      private short subGridlevel_lubricante_Collapsed ;
      /// <summary>
      /// Number of blank rows still to add to the lubricante grid; it counts down to 0 in the
      /// blank-row loop.
      /// </summary>
      private short nBlankRcdCount106 ;
      /// <summary>
      /// Nonzero while a lubricante scan is positioned on a record.
      /// </summary>
      private short RcdFound106 ;
      /// <summary>
      /// Added to the default blank-row count to give the total number of lubricante blank rows.
      /// </summary>
      private short nBlankRcdUsr106 ;
      private short subGridlevel_adicional_Backcolorstyle ;
      private short subGridlevel_adicional_Allowselection ;
      private short subGridlevel_adicional_Allowhovering ;
      private short subGridlevel_adicional_Allowcollapsing ;
      private short subGridlevel_adicional_Collapsed ;
      private short nBlankRcdCount107 ;
      private short RcdFound107 ;
      private short nBlankRcdUsr107 ;
      /// <summary>
      /// Upper bounds for the posted-row loops in path two of each grid.
      /// </summary>
      private int nRC_GXsfl_311 ;
      private int nRC_GXsfl_320 ;
      /// <summary>
      /// Shared by both draw methods; it is 1 once focus has been given to a blank row in the
      /// current draw.
      /// </summary>
      private int fRowAdded ;
      private int edtINT_Lub_Codigo_Enabled ;
      private int edtINT_Lub_Cantidad_Enabled ;
      private int edtINT_Lub_Valor_Enabled ;
      private int subGridlevel_lubricante_Selectedindex ;
      private int subGridlevel_lubricante_Selectioncolor ;
      private int subGridlevel_lubricante_Hoveringcolor ;
      private int edtINT_Adi_Codigo_Enabled ;
      private int edtINT_Adi_Cantidad_Enabled ;
      private int edtINT_Adi_Valor_Enabled ;
      private int subGridlevel_adicional_Selectedindex ;
      private int subGridlevel_adicional_Selectioncolor ;
      private int subGridlevel_adicional_Hoveringcolor ;
      private decimal A554INT_Lub_Cantidad ;
      private decimal A555INT_Lub_Valor ;
      private decimal A556INT_Adi_Cantidad ;
      private decimal A557INT_Adi_Valor ;
      /// <summary>
      /// Switched to "INS" for new or blank rows and always restored from sMode106 or sMode107
      /// before a draw method ends.
      /// </summary>
      private string Gx_mode ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGridlevel_lubricante_Header ;
      private string A440INT_Lub_Codigo ;
      /// <summary>
      /// Holds Gx_mode while the lubricante rows change it; sMode107 does the same for the
      /// adicional rows.
      /// </summary>
      private string sMode106 ;
      private string edtINT_Lub_Codigo_Internalname ;
      private string edtINT_Lub_Cantidad_Internalname ;
      private string edtINT_Lub_Valor_Internalname ;
      private string subGridlevel_adicional_Header ;
      private string A441INT_Adi_Codigo ;
      private string sMode107 ;
      private string edtINT_Adi_Codigo_Internalname ;
      private string edtINT_Adi_Cantidad_Internalname ;
      private string edtINT_Adi_Valor_Internalname ;
      /// <summary>
      /// Grid containers that collect the properties, columns and rows, and that are serialized
      /// into the hidden fields and the Ajax response.
      /// </summary>
      private GXWebGrid Gridlevel_lubricanteContainer ;
      private GXWebGrid Gridlevel_adicionalContainer ;
      /// <summary>
      /// Column builders that are replaced by a fresh GXWebColumn for each column.
      /// </summary>
      private GXWebColumn Gridlevel_lubricanteColumn ;
      private GXWebColumn Gridlevel_adicionalColumn ;
      /// <summary>
      /// The initial value of 1 is overwritten with 0 at the start of every draw.
      /// </summary>
      private int nGXsfl_311_idx=1 ;
      private int nGXsfl_320_idx=1 ;
      /// <summary>
      /// Four-digit row suffixes used in request keys and control names; they start at "0001".
      /// </summary>
      private string sGXsfl_311_idx="0001" ;
      private string sGXsfl_320_idx="0001" ;
      /// <summary>
      /// True while a posted row is being read back, so that the Enabled values reassigned from the
      /// request are not sent again.
      /// </summary>
      private bool bGXsfl_311_Refreshing=false ;
      private bool bGXsfl_320_Refreshing=false ;
   }

}
