/*
 * Builds the nested grid Gridlevel_meson for level 108: it sets up the grid container and its four
 * columns, fills rows depending on the key pressed and the error state, and appends blank rows for
 * new entries unless the form is only displaying or deleting. Rows come either from a record scan
 * (ScanStart0G108, getByPrimaryKey0G108, AddRow0G108, ScanNext0G108, ScanEnd0G108) or from posted
 * form values (ReadRow0G108 and SendRow0G108). Gx_mode is shared state that is switched to "INS"
 * for some rows and then restored from sMode108. The finished container goes into the ajax
 * response and into hidden fields, chosen by request type.
 */
using System.Web;
using System.Web.SessionState;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Programs;
using GeneXus.Programs.masterwwpbaseobj;
namespace GeneXus.Programs
{
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Describes the grid container, then emits its rows and data, so the container properties
      /// must be set before any rows are added.
      /// </summary>
      protected void gxdraw_Gridlevel_meson( )
      {
         Gridlevel_mesonContainer.AddObjectProperty("GridName", "Gridlevel_meson");
         Gridlevel_mesonContainer.AddObjectProperty("Header", subGridlevel_meson_Header);
         Gridlevel_mesonContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         // NToC formats the number with width 4 and no decimals, and LTrim strips the leading
         // padding, so 1 becomes "1".
         Gridlevel_mesonContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_mesonContainer.AddObjectProperty("InMasterPage", "false");
         // Each column gets a new GXWebColumn, and the order of the AddColumnProperties calls sets
         // the column order: Tipo, Codigo, Cantidad, Valor.
         Gridlevel_mesonColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_mesonColumn.AddObjectProperty("Value", StringUtil.RTrim( A558INT_Mes_Tipo));
         Gridlevel_mesonColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0, ".", "")));
         Gridlevel_mesonContainer.AddColumnProperties(Gridlevel_mesonColumn);
         Gridlevel_mesonColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_mesonColumn.AddObjectProperty("Value", StringUtil.RTrim( A559INT_Mes_Codigo));
         Gridlevel_mesonColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0, ".", "")));
         Gridlevel_mesonContainer.AddColumnProperties(Gridlevel_mesonColumn);
         Gridlevel_mesonColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Quantity is formatted with two decimals (width 7) and value with two decimals (width
         // 12), so 3.5 is sent as "3.50".
         Gridlevel_mesonColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A560INT_Mes_Cantidad, 7, 2, ".", "")));
         Gridlevel_mesonColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_mesonContainer.AddColumnProperties(Gridlevel_mesonColumn);
         Gridlevel_mesonColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_mesonColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A561INT_Mes_Valor, 12, 2, ".", "")));
         Gridlevel_mesonColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0, ".", "")));
         Gridlevel_mesonContainer.AddColumnProperties(Gridlevel_mesonColumn);
         Gridlevel_mesonContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Selectedindex), 4, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Allowselection), 1, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Allowhovering), 1, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_mesonContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_meson_Collapsed), 1, 0, ".", "")));
         // The row index restarts at zero before any rows are produced, and the row suffix
         // sGXsfl_329_idx is derived from it.
         nGXsfl_329_idx = 0;
         // Key 1 with no errors shows the confirmed grid by reading stored records.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Display confirmed (complete) grid */
            nBlankRcdCount108 = (short)(5) ;
            // In insert mode there are no stored child records to load, so the scan is skipped.
            if ( ! ( IsIns( ) ) )
            {
               nRcdExists_108 = 1 ;
               ScanStart0G108( ) ;
               // The loop runs until RcdFound108 is zero, and ScanEnd0G108 is called only after
               // it.
               while ( RcdFound108 != 0 )
               {
                  init_level_properties108( ) ;
                  getByPrimaryKey0G108( ) ;
                  AddRow0G108( ) ;
                  ScanNext0G108( ) ;
               }
               ScanEnd0G108( ) ;
               nBlankRcdCount108 = (short)(5) ;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Display not confirmed grid (after Insert/Update/Delete) */
            standaloneNotModal0G108( ) ;
            standaloneModal0G108( ) ;
            sMode108 = Gx_mode ;
            // Key 3 or 4, or key 1 with errors, rebuilds the grid from the posted rows instead of
            // the stored records, until nGXsfl_329_idx reaches the posted row count nRC_GXsfl_329.
            while ( nGXsfl_329_idx < nRC_GXsfl_329 )
            {
               bGXsfl_329_Refreshing = true;
               ReadRow0G108( ) ;
               // Each row's Enabled state is read back from the posted field named with the row
               // suffix, for example "INT_MES_TIPO_0001Enabled".
               edtINT_Mes_Tipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_TIPO_"+sGXsfl_329_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Mes_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
               edtINT_Mes_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_CODIGO_"+sGXsfl_329_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Mes_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
               edtINT_Mes_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_CANTIDAD_"+sGXsfl_329_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Mes_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0), !bGXsfl_329_Refreshing);
               edtINT_Mes_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_VALOR_"+sGXsfl_329_idx+"Enabled"), ",", "."));
               AssignProp("", false, edtINT_Mes_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0), !bGXsfl_329_Refreshing);
               // A posted row with no stored record is sent in INS mode so it is treated as a new
               // row, and the mode saved in sMode108 is restored after the loop.
               if ( ( nRcdExists_108 == 0 ) && ! ( IsIns( ) ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0G108( ) ;
               }
               SendRow0G108( ) ;
               bGXsfl_329_Refreshing = false;
            }
            Gx_mode = sMode108;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike for confirmed grid */
            nBlankRcdCount108 = (short)(5) ;
            nRcdExists_108 = 1 ;
            if ( ! ( IsIns( ) ) )
            {
               ScanStart0G108( ) ;
               while ( RcdFound108 != 0 )
               {
                  // The row suffix is the next index padded to four digits, so index 0 gives
                  // "0001".
                  sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx+1), 4, 0), 4, "0");
                  // The per-row control properties are set from the new suffix before the row is
                  // loaded and added.
                  SubsflControlProps_329108( ) ;
                  init_level_properties108( ) ;
                  standaloneNotModal0G108( ) ;
                  getByPrimaryKey0G108( ) ;
                  standaloneModal0G108( ) ;
                  AddRow0G108( ) ;
                  ScanNext0G108( ) ;
               }
               ScanEnd0G108( ) ;
            }
         }
         // Display and delete modes get no blank entry rows.
         if ( ! ( IsDsp() || IsDlt() ) )
         {
            sMode108 = Gx_mode ;
            // Blank rows are added in INS mode, and the previous mode is restored once they are
            // added.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx+1), 4, 0), 4, "0");
            SubsflControlProps_329108( ) ;
            InitAll0G108( ) ;
            init_level_properties108( ) ;
            nRcdExists_108 = 0 ;
            nIsMod_108 = 0 ;
            nRcdDeleted_108 = 0 ;
            // The number of blank rows is the user-set extra count plus the current count, so 2
            // extra plus 5 gives 7 rows. In the posted-rows branch the current count is whatever
            // it held before this method ran.
            nBlankRcdCount108 = (short)(nBlankRcdUsr108+nBlankRcdCount108) ;
            fRowAdded = 0 ;
            while ( nBlankRcdCount108 > 0 )
            {
               standaloneNotModal0G108( ) ;
               standaloneModal0G108( ) ;
               AddRow0G108( ) ;
               // For key 4, focus moves to the Tipo field of the first blank row only, because
               // fRowAdded blocks any later rows.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  GX_FocusControl = edtINT_Mes_Tipo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               // The counter is decremented on each pass, so the loop adds exactly the number
               // computed above.
               nBlankRcdCount108 = (short)(nBlankRcdCount108-1) ;
            }
            Gx_mode = sMode108;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // This empty div is the placeholder that the client-side grid renders into.
         context.WriteHtmlText( "<div id=\""+"Gridlevel_mesonContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridlevel_meson", Gridlevel_mesonContainer);
         // Only full page requests get the container definition as a hidden field; ajax and SPA
         // requests receive it through the ajax response set above.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_mesonContainerData", Gridlevel_mesonContainer.ToJavascriptSource());
         }
         // The grid values always go out as "Gridlevel_mesonContainerDataV": through
         // gx_hidden_field for ajax or SPA requests, and as a raw hidden input written to the page
         // otherwise.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridlevel_mesonContainerDataV", Gridlevel_mesonContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_mesonContainerDataV"+"\" value='"+Gridlevel_mesonContainer.GridValuesHidden()+"'/>") ;
         }
      }
   }
}
