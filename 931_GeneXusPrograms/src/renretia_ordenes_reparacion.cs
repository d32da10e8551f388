/*
 * Draws three editable child grids of a GeneXus transaction web form and runs the form's startup
 * sequence. Each gxdraw method follows the same path: it starts its grid control and fills rows
 * either from a database scan or from posted row values, depending on nKeyPressed and AnyError.
 * Unless the form is in display or delete mode, it then appends blank insert rows. Finally it
 * writes the container div and the hidden fields that carry the grid data. The methods share
 * Gx_mode, fRowAdded, sStyleString and nKeyPressed with the rest of the class, and each sets
 * Gx_mode to "INS" for a while and restores it.
 */
using System;	using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the Pos grid (level 66, control 293). With key code 1 and no error, rows come from
      /// a plain database scan. With key code 3 or 4, or key code 1 with an error, rows are rebuilt
      /// from the posted form values, so user edits survive the round trip. In every other case a
      /// scan runs that also sets per-row control properties.
      /// </summary>
      protected void gxdraw_Gridlevel_pos( )
      {
         /*  Grid Control  */
         StartGridControl293( ) ;
         // The row counter restarts at zero, so rows are numbered from the first one.
         nGXsfl_293_idx = 0 ;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five is the base count of blank rows; it is later added to nBlankRcdUsr66 when the
            // trailing blank rows are appended.
            nBlankRcdCount66 = 5 ;
            // In insert mode there are no stored child rows to show, so the scan is skipped.
            if ( ! ( IsIns( )  ) )
            {
               // Scanned rows are flagged as existing records; the blank rows appended later set
               // this flag back to 0.
               nRcdExists_66 = 1 ;
               ScanStart0C66( ) ;
               // The loop runs while the cursor reports a found record. ScanNext0C66 advances the
               // cursor and ScanEnd0C66 closes it.
               while ( RcdFound66 != 0 )
               {
                  init_level_properties66( ) ;
                  getByPrimaryKey0C66( ) ;
                  AddRow0C66( ) ;
                  ScanNext0C66( ) ;
               }
               ScanEnd0C66( ) ;
               nBlankRcdCount66 = 5 ;
            }
         }
         else
         {
            // Rebuilds the grid from the rows the client posted, instead of rereading the
            // database.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal0C66( ) ;
               standaloneModal0C66( ) ;
               // The mode is saved because the loop may switch Gx_mode to "INS" for rows without a
               // stored record; it is restored once the loop ends.
               sMode66 = Gx_mode ;
               // nRC_GXsfl_293 is the posted row count. The loop body does not advance
               // nGXsfl_293_idx itself, so the loop ends only when a row method it calls raises
               // the index to that count.
               while ( nGXsfl_293_idx < nRC_GXsfl_293 )
               {
                  // The flag is passed negated as AssignProp's last argument, so every Enabled
                  // assignment made while reading this row passes false.
                  bGXsfl_293_Refreshing = true ;
                  ReadRow0C66( ) ;
                  // Each Enabled state is read back from a posted field named by column, row
                  // suffix and "Enabled". For example, row suffix "0001" gives
                  // "ORD_POSLINEA_0001Enabled". The value is parsed with "," and "." as
                  // separators.
                  edtORD_PosLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSLINEA_"+sGXsfl_293_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_PosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosLinea_Enabled), 5, 0), !bGXsfl_293_Refreshing);
                  edtORD_PosCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSCODIGO_"+sGXsfl_293_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_PosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosCodigo_Enabled), 5, 0), !bGXsfl_293_Refreshing);
                  edtORD_PosDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSDESCRIPCION_"+sGXsfl_293_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_PosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosDescripcion_Enabled), 5, 0), !bGXsfl_293_Refreshing);
                  edtORD_PosCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSCANTIDAD_"+sGXsfl_293_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_PosCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosCantidad_Enabled), 5, 0), !bGXsfl_293_Refreshing);
                  edtORD_PosValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSVALOR_"+sGXsfl_293_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_PosValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosValor_Enabled), 5, 0), !bGXsfl_293_Refreshing);
                  // A posted row with no stored record, outside insert mode, is handled in insert
                  // mode so it goes out as a new row.
                  if ( ( nRcdExists_66 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0C66( ) ;
                  }
                  SendRow0C66( ) ;
                  bGXsfl_293_Refreshing = false ;
               }
               Gx_mode = sMode66 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               // This is the default path: a fresh scan that also runs the standalone rules and
               // control-property setup for each row.
               nBlankRcdCount66 = 5 ;
               nRcdExists_66 = 1 ;
               if ( ! ( IsIns( )  ) )
               {
                  ScanStart0C66( ) ;
                  while ( RcdFound66 != 0 )
                  {
                     // The row suffix is index+1, zero-padded to four digits; for example, index 0
                     // gives "0001" and index 12 gives "0013".
                     sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx+1), 4, 0), 4, "0") ;
                     SubsflControlProps_29366( ) ;
                     init_level_properties66( ) ;
                     standaloneNotModal0C66( ) ;
                     getByPrimaryKey0C66( ) ;
                     standaloneModal0C66( ) ;
                     AddRow0C66( ) ;
                     ScanNext0C66( ) ;
                  }
                  ScanEnd0C66( ) ;
               }
            }
         }
         // Blank rows for new lines are added only when the form is neither displaying nor
         // deleting.
         if ( ( ! ( IsDsp( )  )) && ( ! ( IsDlt( )  )) )
         {
            sMode66 = Gx_mode ;
            Gx_mode = "INS" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The blank rows' suffix continues after the last filled row.
            sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx+1), 4, 0), 4, "0") ;
            SubsflControlProps_29366( ) ;
            InitAll0C66( ) ;
            init_level_properties66( ) ;
            // Blank rows start out as not existing, not modified and not deleted, so they stay
            // apart from stored rows.
            nRcdExists_66 = 0 ;
            nIsMod_66 = 0 ;
            nRcdDeleted_66 = 0 ;
            // The total is the user count plus the base. For example, an nBlankRcdUsr66 of 2 with
            // a base of 5 gives 7 blank rows. On the posted-row path the base is not reset here,
            // so it keeps whatever value it already had.
            nBlankRcdCount66 = (short)(nBlankRcdUsr66+nBlankRcdCount66) ;
            // This guard makes key code 4 move focus to the first blank row only, not to every
            // blank row.
            fRowAdded = 0 ;
            while ( nBlankRcdCount66 > 0 )
            {
               standaloneNotModal0C66( ) ;
               standaloneModal0C66( ) ;
               AddRow0C66( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  GX_FocusControl = edtORD_PosLinea_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               // The cast back to short is needed because short arithmetic yields an int.
               nBlankRcdCount66 = (short)(nBlankRcdCount66-1) ;
            }
            Gx_mode = sMode66 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "" ;
         context.WriteHtmlText( "<div id=\""+"Gridlevel_posContainerDiv"+"\" "+sStyleString+"></div>") ;
         // Registers the grid container under "_Gridlevel_pos" in the Ajax response.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_pos", (Object)(Gridlevel_posContainer), subGridlevel_pos_Internalname);
         // Only full page loads get the grid's JavaScript source; Ajax and SPA responses skip it.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_posContainerData", Gridlevel_posContainer.ToJavascriptSource());
         }
         // The grid values go out once either way: through gx_hidden_field for Ajax or SPA
         // requests, or as raw input HTML otherwise.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_posContainerDataV", Gridlevel_posContainer.GridValuesHidden());
         }
         else
         {
            // The value is placed unescaped inside single quotes, exactly as GridValuesHidden
            // returns it.
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridlevel_posContainerDataV\" value='"+Gridlevel_posContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Builds the Repuesto grid (level 67, control 304) along the same path as the Pos grid, with
      /// four posted Enabled columns instead of five. It shares Gx_mode and fRowAdded, and saves
      /// and restores the mode in sMode67.
      /// </summary>
      protected void gxdraw_Gridlevel_repuesto( )
      {
         /*  Grid Control  */
         StartGridControl304( ) ;
         nGXsfl_304_idx = 0 ;
         // Key code 1 with no error gives a plain scan; insert mode skips it because no stored
         // rows exist yet.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount67 = 5 ;
            if ( ! ( IsIns( )  ) )
            {
               nRcdExists_67 = 1 ;
               ScanStart0C67( ) ;
               while ( RcdFound67 != 0 )
               {
                  init_level_properties67( ) ;
                  getByPrimaryKey0C67( ) ;
                  AddRow0C67( ) ;
                  ScanNext0C67( ) ;
               }
               ScanEnd0C67( ) ;
               nBlankRcdCount67 = 5 ;
            }
         }
         else
         {
            // The posted-row path is taken for key codes 3 and 4, or for key code 1 with an error.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal0C67( ) ;
               standaloneModal0C67( ) ;
               sMode67 = Gx_mode ;
               // As in the Pos grid, the index advances only through the called row methods, up to
               // nRC_GXsfl_304.
               while ( nGXsfl_304_idx < nRC_GXsfl_304 )
               {
                  bGXsfl_304_Refreshing = true ;
                  ReadRow0C67( ) ;
                  // Each posted Enabled field uses the suffix of the current row; for example,
                  // "ORD_REPUESTOLINEA_0002Enabled" for the second row.
                  edtORD_RepuestoLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOLINEA_"+sGXsfl_304_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_RepuestoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0), !bGXsfl_304_Refreshing);
                  edtORD_RepuestoCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOCODIGO_"+sGXsfl_304_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_RepuestoCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoCodigo_Enabled), 5, 0), !bGXsfl_304_Refreshing);
                  edtORD_RepuestoCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_RepuestoCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoCantidad_Enabled), 5, 0), !bGXsfl_304_Refreshing);
                  edtORD_RepuestoValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOVALOR_"+sGXsfl_304_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_RepuestoValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoValor_Enabled), 5, 0), !bGXsfl_304_Refreshing);
                  // Rows without a stored record, outside insert mode, are sent in insert mode.
                  if ( ( nRcdExists_67 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0C67( ) ;
                  }
                  SendRow0C67( ) ;
                  bGXsfl_304_Refreshing = false ;
               }
               Gx_mode = sMode67 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               nBlankRcdCount67 = 5 ;
               nRcdExists_67 = 1 ;
               if ( ! ( IsIns( )  ) )
               {
                  ScanStart0C67( ) ;
                  while ( RcdFound67 != 0 )
                  {
                     // The suffix is index+1, padded to four digits, so the first scanned row is
                     // "0001".
                     sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx+1), 4, 0), 4, "0") ;
                     SubsflControlProps_30467( ) ;
                     init_level_properties67( ) ;
                     standaloneNotModal0C67( ) ;
                     getByPrimaryKey0C67( ) ;
                     standaloneModal0C67( ) ;
                     AddRow0C67( ) ;
                     ScanNext0C67( ) ;
                  }
                  ScanEnd0C67( ) ;
               }
            }
         }
         // Blank Repuesto rows are appended only outside display and delete modes.
         if ( ( ! ( IsDsp( )  )) && ( ! ( IsDlt( )  )) )
         {
            sMode67 = Gx_mode ;
            Gx_mode = "INS" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx+1), 4, 0), 4, "0") ;
            SubsflControlProps_30467( ) ;
            InitAll0C67( ) ;
            init_level_properties67( ) ;
            nRcdExists_67 = 0 ;
            nIsMod_67 = 0 ;
            nRcdDeleted_67 = 0 ;
            // The blank row count is nBlankRcdUsr67 plus the base left by the earlier branches,
            // for example 0 + 5 = 5.
            nBlankRcdCount67 = (short)(nBlankRcdUsr67+nBlankRcdCount67) ;
            fRowAdded = 0 ;
            while ( nBlankRcdCount67 > 0 )
            {
               standaloneNotModal0C67( ) ;
               standaloneModal0C67( ) ;
               AddRow0C67( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  // With key code 4, focus goes to the line column of the first blank row.
                  GX_FocusControl = edtORD_RepuestoLinea_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount67 = (short)(nBlankRcdCount67-1) ;
            }
            Gx_mode = sMode67 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "" ;
         context.WriteHtmlText( "<div id=\""+"Gridlevel_repuestoContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_repuesto", (Object)(Gridlevel_repuestoContainer), subGridlevel_repuesto_Internalname);
         // The JavaScript grid source is written only on full page loads.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_repuestoContainerData", Gridlevel_repuestoContainer.ToJavascriptSource());
         }
         // Ajax and SPA requests get the values through gx_hidden_field; full pages get a raw
         // input tag.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_repuestoContainerDataV", Gridlevel_repuestoContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridlevel_repuestoContainerDataV\" value='"+Gridlevel_repuestoContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Builds the Tecnico grid (level 68, control 314) along the same path as the other two
      /// grids, with only the line and name columns restored from posted Enabled fields. It uses
      /// sMode68 to restore the mode.
      /// </summary>
      protected void gxdraw_Gridlevel_tecnico( )
      {
         /*  Grid Control  */
         StartGridControl314( ) ;
         nGXsfl_314_idx = 0 ;
         // Key code 1 with no error gives a plain database scan, skipped in insert mode.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount68 = 5 ;
            if ( ! ( IsIns( )  ) )
            {
               nRcdExists_68 = 1 ;
               ScanStart0C68( ) ;
               while ( RcdFound68 != 0 )
               {
                  init_level_properties68( ) ;
                  getByPrimaryKey0C68( ) ;
                  AddRow0C68( ) ;
                  ScanNext0C68( ) ;
               }
               ScanEnd0C68( ) ;
               nBlankRcdCount68 = 5 ;
            }
         }
         else
         {
            // Key codes 3 and 4, or key code 1 with an error, rebuild the rows from posted values.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal0C68( ) ;
               standaloneModal0C68( ) ;
               sMode68 = Gx_mode ;
               // The loop depends on ReadRow0C68 or SendRow0C68 to move nGXsfl_314_idx toward
               // nRC_GXsfl_314.
               while ( nGXsfl_314_idx < nRC_GXsfl_314 )
               {
                  bGXsfl_314_Refreshing = true ;
                  ReadRow0C68( ) ;
                  // The posted field name combines the column, the padded row suffix and
                  // "Enabled".
                  edtORD_TecnicoLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_TECNICOLINEA_"+sGXsfl_314_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_TecnicoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0), !bGXsfl_314_Refreshing);
                  edtORD_TecnicoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_TECNICONOMBRE_"+sGXsfl_314_idx+"Enabled"), ",", ".")) ;
                  AssignProp("", false, edtORD_TecnicoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoNombre_Enabled), 5, 0), !bGXsfl_314_Refreshing);
                  // A posted row that has no stored record is switched to insert mode before it is
                  // sent.
                  if ( ( nRcdExists_68 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0C68( ) ;
                  }
                  SendRow0C68( ) ;
                  bGXsfl_314_Refreshing = false ;
               }
               Gx_mode = sMode68 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               nBlankRcdCount68 = 5 ;
               nRcdExists_68 = 1 ;
               if ( ! ( IsIns( )  ) )
               {
                  ScanStart0C68( ) ;
                  while ( RcdFound68 != 0 )
                  {
                     // The suffix is index+1, zero-padded to four digits.
                     sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx+1), 4, 0), 4, "0") ;
                     SubsflControlProps_31468( ) ;
                     init_level_properties68( ) ;
                     standaloneNotModal0C68( ) ;
                     getByPrimaryKey0C68( ) ;
                     standaloneModal0C68( ) ;
                     AddRow0C68( ) ;
                     ScanNext0C68( ) ;
                  }
                  ScanEnd0C68( ) ;
               }
            }
         }
         // Trailing blank rows are added only when the form is neither displaying nor deleting.
         if ( ( ! ( IsDsp( )  )) && ( ! ( IsDlt( )  )) )
         {
            sMode68 = Gx_mode ;
            Gx_mode = "INS" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx+1), 4, 0), 4, "0") ;
            SubsflControlProps_31468( ) ;
            InitAll0C68( ) ;
            init_level_properties68( ) ;
            nRcdExists_68 = 0 ;
            nIsMod_68 = 0 ;
            nRcdDeleted_68 = 0 ;
            // For example, a user count of 1 plus a base of 5 yields 6 blank Tecnico rows.
            nBlankRcdCount68 = (short)(nBlankRcdUsr68+nBlankRcdCount68) ;
            fRowAdded = 0 ;
            while ( nBlankRcdCount68 > 0 )
            {
               standaloneNotModal0C68( ) ;
               standaloneModal0C68( ) ;
               AddRow0C68( ) ;
               // Only the first blank row receives focus, and only for key code 4.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  GX_FocusControl = edtORD_TecnicoLinea_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount68 = (short)(nBlankRcdCount68-1) ;
            }
            Gx_mode = sMode68 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "" ;
         context.WriteHtmlText( "<div id=\""+"Gridlevel_tecnicoContainerDiv"+"\" "+sStyleString+"></div>") ;
         // Registers the Tecnico grid container under "_Gridlevel_tecnico" for the Ajax response.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_tecnico", (Object)(Gridlevel_tecnicoContainer), subGridlevel_tecnico_Internalname);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_tecnicoContainerData", Gridlevel_tecnicoContainer.ToJavascriptSource());
         }
         // Exactly one of the two value outputs is written, depending on the request type.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_tecnicoContainerDataV", Gridlevel_tecnicoContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridlevel_tecnicoContainerDataV\" value='"+Gridlevel_tecnicoContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Only delegates to standaloneStartup; it has no logic of its own.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Runs a full request cycle in fixed order: environment setup, transaction setup, startup
      /// processing, drawing, and then the closing hidden fields.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server-side standalone setup runs first. Then the standard buttons are disabled and the
      /// control enabling is applied, and only after that does Process handle the request.
      /// </summary>
      protected  void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

   }
}
