/*
 * Renders and reads back the rows of a technician grid (grid 314) on a web form that also holds
 * position lines (grid 293) and spare-part lines (grid 304), and writes the page head and form
 * tag. SendRow0C68 emits one grid row plus hidden fields with the row's old values, record-state
 * flags and page parameters. ReadRow0C68 moves to the next row and parses the same fields back
 * from the post, so both depend on the shared counters nGXsfl_314_idx and sGXsfl_314_idx.
 * ConfirmValues0C0 renames posted "ZT_" old values for all three grids, and
 * send_integrity_footer_hashes writes a keyed hash of the mode.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GxClasses.Web;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one technician-grid row for the current value of sGXsfl_314_idx and adds it to
      /// Gridlevel_tecnicoContainer, so the caller must set the index before each call.
      /// </summary>
      protected void SendRow0C68( )
      {
         /*  Grid Control  */
         Gridlevel_tecnicoRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the row look: 0 none, 1 uniform, 2 header, 3 alternating report
         // rows. The line class is only changed when the grid has a non-empty base class.
         if ( subGridlevel_tecnico_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridlevel_tecnico_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridlevel_tecnico_Class, "") != 0 )
            {
               subGridlevel_tecnico_Linesclass = subGridlevel_tecnico_Class+"Odd";
            }
         }
         else if ( subGridlevel_tecnico_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridlevel_tecnico_Backstyle = 0;
            // Uniform style gives every row the same color, taken from Allbackcolor.
            subGridlevel_tecnico_Backcolor = subGridlevel_tecnico_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlevel_tecnico_Class, "") != 0 )
            {
               subGridlevel_tecnico_Linesclass = subGridlevel_tecnico_Class+"Uniform";
            }
         }
         else if ( subGridlevel_tecnico_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridlevel_tecnico_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlevel_tecnico_Class, "") != 0 )
            {
               subGridlevel_tecnico_Linesclass = subGridlevel_tecnico_Class+"Odd";
            }
            subGridlevel_tecnico_Backcolor = 0;
         }
         else if ( subGridlevel_tecnico_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridlevel_tecnico_Backstyle = 1;
            // Alternates by row parity, e.g. with base class "Grid", row 4 gets "GridEven" and row
            // 5 gets "GridOdd". The color is 0 on both branches, so only the class differs.
            if ( ((int)((nGXsfl_314_idx) % (2))) == 0 )
            {
               subGridlevel_tecnico_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_tecnico_Class, "") != 0 )
               {
                  subGridlevel_tecnico_Linesclass = subGridlevel_tecnico_Class+"Even";
               }
            }
            else
            {
               subGridlevel_tecnico_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_tecnico_Class, "") != 0 )
               {
                  subGridlevel_tecnico_Linesclass = subGridlevel_tecnico_Class+"Odd";
               }
            }
         }
         // On change the client sets this row's hidden nIsMod_68 field to 1, e.g. "nIsMod_68_0007"
         // for row 7. ReadRow0C68 reads that flag back, marking the row as modified.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_314_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 315,'',false,'" + sGXsfl_314_idx + "',314)\"";
         ROClassString = "Attribute";
         // Line-number column: the value is written both plain and with the 4-digit "ZZZ9"
         // picture. The input gets a numeric pattern and is checked as an integer on change and on
         // blur.
         Gridlevel_tecnicoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtORD_TecnicoLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A575ORD_TecnicoLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A575ORD_TecnicoLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,315);\"","'',false,''","","","","",edtORD_TecnicoLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)(-1),(int)edtORD_TecnicoLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)314,(short)1,(short)(-1),(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_314_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 316,'',false,'" + sGXsfl_314_idx + "',314)\"";
         ROClassString = "Attribute";
         // Name column: a plain text input that marks the row modified through TempTags like the
         // line column.
         Gridlevel_tecnicoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtORD_TecnicoNombre_Internalname,(String)A576ORD_TecnicoNombre,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,316);\"","'',false,''","","","","",edtORD_TecnicoNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)(-1),(int)edtORD_TecnicoNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)314,(short)1,(short)(-1),(short)(-1),(bool)true,"Nombre","left",(bool)true,""});
         // Flags the row as being sent so the hidden fields below are tied to it. The flag is
         // reset to null after the last field.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_tecnicoRow);
         send_integrity_lvl_hashes0C68( ) ;
         // Old values (Z prefix) travel in hidden fields so the next post can compare them with
         // the edited values. ReadRow0C68 reads them under the same names.
         GXCCtl = "Z575ORD_TecnicoLinea_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z575ORD_TecnicoLinea), 4, 0, ",", "")));
         GXCCtl = "Z576ORD_TecnicoNombre_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z576ORD_TecnicoNombre);
         // Deleted, exists and modified flags are kept per row in hidden fields and parsed back as
         // shorts in ReadRow0C68.
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_68_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
         GXCCtl = "nIsMod_68_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_314_idx;
         // The transaction context is assigned as an Ajax response attribute during Ajax requests
         // and as a hidden SDT field otherwise.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV14TrnContext);
         }
         // Page parameters are repeated in each row's hidden fields under a row suffix. Note that
         // AV8VELRANEXGrupoID is written under the name vCCSGRUPOID.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
         GXCCtl = "vOR_CODIGODEALER_" + sGXsfl_314_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, AV9OR_CodigoDealer);
         GXCCtl = "vOR_NORDEN_" + sGXsfl_314_idx;
         // The order number is written with up to 8 digits and no decimals.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OR_NOrden), 8, 0, ",", "")));
         // Each row's Enabled state is stored so ReadRow0C68 can restore it from the post under
         // the same name.
         GxWebStd.gx_hidden_field( context, "ORD_TECNICOLINEA_"+sGXsfl_314_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ORD_TECNICONOMBRE_"+sGXsfl_314_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoNombre_Enabled), 5, 0, ".", "")));
         // Clears the current-row flag set before the hidden fields.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added only after all its fields and hidden values are written.
         Gridlevel_tecnicoContainer.AddRow(Gridlevel_tecnicoRow);
      }

      /// <summary>
      /// Reads the next posted technician row: it first advances the shared index, so successive
      /// calls walk rows 0001, 0002 and on.
      /// </summary>
      protected void ReadRow0C68( )
      {
         nGXsfl_314_idx = (int)(nGXsfl_314_idx+1);
         // Pads the index to four digits, e.g. 12 becomes "0012", which is the suffix used by
         // every per-row field name.
         sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx), 4, 0), 4, "0");
         // Called after each index change and before any of the row's controls are read.
         SubsflControlProps_31468( ) ;
         edtORD_TecnicoLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_TECNICOLINEA_"+sGXsfl_314_idx+"Enabled"), ",", "."));
         edtORD_TecnicoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_TECNICONOMBRE_"+sGXsfl_314_idx+"Enabled"), ",", "."));
         // Accepts only 0 to 9999, matching the 4-digit field. For example "12345" or "-1" adds
         // the "GXM_badnum" message for this row's control, sets AnyError and wbErr, moves focus
         // there and stores 0.
         if ( ( context.localUtil.CToN( cgiGet( edtORD_TecnicoLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtORD_TecnicoLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "ORD_TECNICOLINEA_" + sGXsfl_314_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtORD_TecnicoLinea_Internalname;
            wbErr = true;
            A575ORD_TecnicoLinea = 0;
         }
         else
         {
            // The cast to short is in range because larger values are rejected above.
            A575ORD_TecnicoLinea = (short)(context.localUtil.CToN( cgiGet( edtORD_TecnicoLinea_Internalname), ",", "."));
         }
         A576ORD_TecnicoNombre = cgiGet( edtORD_TecnicoNombre_Internalname);
         n576ORD_TecnicoNombre = false;
         // The name's null indicator becomes true when the posted name is empty or only spaces,
         // e.g. "   " trims to empty.
         n576ORD_TecnicoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A576ORD_TecnicoNombre)) ? true : false);
         GXCCtl = "Z575ORD_TecnicoLinea_" + sGXsfl_314_idx;
         // Restores the old line number that SendRow0C68 wrote as a hidden field, for comparison
         // with the edited value.
         Z575ORD_TecnicoLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z576ORD_TecnicoNombre_" + sGXsfl_314_idx;
         Z576ORD_TecnicoNombre = cgiGet( GXCCtl);
         n576ORD_TecnicoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A576ORD_TecnicoNombre)) ? true : false);
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_314_idx;
         nRcdDeleted_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_68_" + sGXsfl_314_idx;
         nRcdExists_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_68_" + sGXsfl_314_idx;
         nIsMod_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the current Enabled state of the line-number column of each of the three grids into
      /// the def fields.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtORD_TecnicoLinea_Enabled = edtORD_TecnicoLinea_Enabled;
         defedtORD_RepuestoLinea_Enabled = edtORD_RepuestoLinea_Enabled;
         defedtORD_PosLinea_Enabled = edtORD_PosLinea_Enabled;
      }

      /// <summary>
      /// For each of the three grids, walks rows 1 to the posted row count and moves every "ZT_"
      /// old value to the matching Z name, deleting the "ZT_" entry. For example, with
      /// nRC_GXsfl_293 at 3, rows 0001 to 0003 of the position grid are processed.
      /// </summary>
      protected void ConfirmValues0C0( )
      {
         // The index starts at 0 and is raised before use, so the first row handled is 0001. A
         // count of 0 skips the loop.
         nGXsfl_293_idx = 0;
         sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx), 4, 0), 4, "0");
         SubsflControlProps_29366( ) ;
         while ( nGXsfl_293_idx < nRC_GXsfl_293 )
         {
            nGXsfl_293_idx = (int)(nGXsfl_293_idx+1);
            sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx), 4, 0), 4, "0");
            SubsflControlProps_29366( ) ;
            ChangePostValue( "Z566ORD_PosLinea_"+sGXsfl_293_idx, cgiGet( "ZT_"+"Z566ORD_PosLinea_"+sGXsfl_293_idx)) ;
            DeletePostValue( "ZT_"+"Z566ORD_PosLinea_"+sGXsfl_293_idx);
            ChangePostValue( "Z567ORD_PosCodigo_"+sGXsfl_293_idx, cgiGet( "ZT_"+"Z567ORD_PosCodigo_"+sGXsfl_293_idx)) ;
            DeletePostValue( "ZT_"+"Z567ORD_PosCodigo_"+sGXsfl_293_idx);
            ChangePostValue( "Z568ORD_PosDescripcion_"+sGXsfl_293_idx, cgiGet( "ZT_"+"Z568ORD_PosDescripcion_"+sGXsfl_293_idx)) ;
            DeletePostValue( "ZT_"+"Z568ORD_PosDescripcion_"+sGXsfl_293_idx);
            ChangePostValue( "Z569ORD_PosCantidad_"+sGXsfl_293_idx, cgiGet( "ZT_"+"Z569ORD_PosCantidad_"+sGXsfl_293_idx)) ;
            DeletePostValue( "ZT_"+"Z569ORD_PosCantidad_"+sGXsfl_293_idx);
            ChangePostValue( "Z570ORD_PosValor_"+sGXsfl_293_idx, cgiGet( "ZT_"+"Z570ORD_PosValor_"+sGXsfl_293_idx)) ;
            DeletePostValue( "ZT_"+"Z570ORD_PosValor_"+sGXsfl_293_idx);
         }
         // Same renaming for the spare-part grid, using its own counter and row count.
         nGXsfl_304_idx = 0;
         sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx), 4, 0), 4, "0");
         SubsflControlProps_30467( ) ;
         while ( nGXsfl_304_idx < nRC_GXsfl_304 )
         {
            nGXsfl_304_idx = (int)(nGXsfl_304_idx+1);
            sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx), 4, 0), 4, "0");
            SubsflControlProps_30467( ) ;
            ChangePostValue( "Z571ORD_RepuestoLinea_"+sGXsfl_304_idx, cgiGet( "ZT_"+"Z571ORD_RepuestoLinea_"+sGXsfl_304_idx)) ;
            DeletePostValue( "ZT_"+"Z571ORD_RepuestoLinea_"+sGXsfl_304_idx);
            ChangePostValue( "Z572ORD_RepuestoCodigo_"+sGXsfl_304_idx, cgiGet( "ZT_"+"Z572ORD_RepuestoCodigo_"+sGXsfl_304_idx)) ;
            DeletePostValue( "ZT_"+"Z572ORD_RepuestoCodigo_"+sGXsfl_304_idx);
            ChangePostValue( "Z573ORD_RepuestoCantidad_"+sGXsfl_304_idx, cgiGet( "ZT_"+"Z573ORD_RepuestoCantidad_"+sGXsfl_304_idx)) ;
            DeletePostValue( "ZT_"+"Z573ORD_RepuestoCantidad_"+sGXsfl_304_idx);
            ChangePostValue( "Z574ORD_RepuestoValor_"+sGXsfl_304_idx, cgiGet( "ZT_"+"Z574ORD_RepuestoValor_"+sGXsfl_304_idx)) ;
            DeletePostValue( "ZT_"+"Z574ORD_RepuestoValor_"+sGXsfl_304_idx);
         }
         // Same renaming for the technician grid, whose Z names match those written by
         // SendRow0C68.
         nGXsfl_314_idx = 0;
         sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx), 4, 0), 4, "0");
         SubsflControlProps_31468( ) ;
         while ( nGXsfl_314_idx < nRC_GXsfl_314 )
         {
            nGXsfl_314_idx = (int)(nGXsfl_314_idx+1);
            sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx), 4, 0), 4, "0");
            SubsflControlProps_31468( ) ;
            ChangePostValue( "Z575ORD_TecnicoLinea_"+sGXsfl_314_idx, cgiGet( "ZT_"+"Z575ORD_TecnicoLinea_"+sGXsfl_314_idx)) ;
            DeletePostValue( "ZT_"+"Z575ORD_TecnicoLinea_"+sGXsfl_314_idx);
            ChangePostValue( "Z576ORD_TecnicoNombre_"+sGXsfl_314_idx, cgiGet( "ZT_"+"Z576ORD_TecnicoNombre_"+sGXsfl_314_idx)) ;
            DeletePostValue( "ZT_"+"Z576ORD_TecnicoNombre_"+sGXsfl_314_idx);
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head (title, base URL, styles, scripts), then the body tag and the opening
      /// form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         // In SPA requests output is enabled only around the title, then disabled again.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A base tag is written only when a dynamic URL is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "/\">") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser type 1 or 5 reporting version "7.0".
         if ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 2148160), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 2148160), false, true);
         /* JavaScript <include> start */
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         // In SPA requests output is enabled again for the calendar and panel scripts, the raw
         // header HTML and the header close, then disabled.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts with opacity 0. A background image is appended only when
         // Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" + "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page. The action URL carries the mode, tbCountry,
         // VELRANEXGrupoID, OR_CodigoDealer and the order number as up to 8 digits, each
         // URL-encoded.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("renretia_ordenes_reparacion.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(AV9OR_CodigoDealer)),UrlEncode(StringUtil.LTrimStr(AV10OR_NOrden,8,0))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","OR_CodigoDealer","OR_NOrden"}) +"\">") ;
         // Empty event-name, grid and row hidden fields are written into the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Keeps the current JS output state before it is disabled for SPA requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the "hsh" hidden field: a hash of a page-specific salt and the mode in "@!" format.
      /// It is keyed by the session cookie decrypted with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key depends on the GX_SESSION_ID cookie, so the hash differs between sessions.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", "hshRENRETIA_ORDENES_REPARACION");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values as JSON.
         GXUtil.WriteLogInfo("renretia_ordenes_reparacion:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
