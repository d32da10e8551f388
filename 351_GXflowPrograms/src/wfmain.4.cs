/*
 * Renders one row of the Gridsubmenu grid for wfmain, a nested Gridsubmenu2 grid inside that row,
 * and then advances the row counters. sendrow_233 first picks the row's CSS class and back color
 * from the back-color style. It then adds a label, an edit field, a checkbox and an arrow image to
 * GridsubmenuRow. Next it builds or clears Gridsubmenu2Container, calls RF0I4 for its rows, and
 * emits hidden fields with the nested row count and data. In wrapped mode HTML is written straight
 * to the response and every opened tag is closed in reverse order; otherwise properties are
 * collected on the containers. The SubsflControlProps_62 methods derive outer-grid control names
 * from the outer row suffix.
 */
using System ;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using Jalnora.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Programs;



namespace GXflow.Programs {
   public partial class wfmain : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current Gridsubmenu row, identified by nGXsfl_23_idx/sGXsfl_23_idx, then moves
      /// both counters to the next row. SubsflControlProps_233 is called before anything is written
      /// and again after the index changes, so the control names it sets follow the row being
      /// emitted.
      /// </summary>
      protected void sendrow_233( )
      {
         SubsflControlProps_233( ) ;
         WB0I0( ) ;
         GridsubmenuRow = GXWebRow.GetNew(context,GridsubmenuContainer);
         // Style 0 sets no back color and gives every row the "Odd" class suffix. In every branch
         // the suffix is only applied when subGridsubmenu_Class is non-empty; with an empty class,
         // Linesclass keeps whatever value it already held.
         if ( subGridsubmenu_Backcolorstyle == 0 )
         {
            subGridsubmenu_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsubmenu_Class, "") != 0 )
            {
               subGridsubmenu_Linesclass = subGridsubmenu_Class+"Odd";
            }
         }
         else if ( subGridsubmenu_Backcolorstyle == 1 )
         {
            // Style 1 uses one uniform color, subGridsubmenu_Allbackcolor, for every row.
            subGridsubmenu_Backstyle = 0;
            subGridsubmenu_Backcolor = subGridsubmenu_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsubmenu_Class, "") != 0 )
            {
               subGridsubmenu_Linesclass = subGridsubmenu_Class+"Uniform";
            }
         }
         else if ( subGridsubmenu_Backcolorstyle == 2 )
         {
            // Style 2 gives every row the same fixed back color and the "Odd" suffix.
            subGridsubmenu_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsubmenu_Class, "") != 0 )
            {
               subGridsubmenu_Linesclass = subGridsubmenu_Class+"Odd";
            }
            subGridsubmenu_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridsubmenu_Backcolorstyle == 3 )
         {
            subGridsubmenu_Backstyle = 1;
            // Style 3 alternates by row. Dividing by 1 changes nothing, so the parity of
            // nGXsfl_23_idx-1 decides the branch: row 1 gives 0 and takes the "Odd" branch, while
            // row 2 gives 1 and takes the "Even" branch with back color 0.
            if ( (int)(((decimal)(nGXsfl_23_idx-1)/ (decimal)(1))) % (2) == 0 )
            {
               subGridsubmenu_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridsubmenu_Class, "") != 0 )
               {
                  subGridsubmenu_Linesclass = subGridsubmenu_Class+"Odd";
               }
            }
            else
            {
               subGridsubmenu_Backcolor = (int)(0);
               if ( StringUtil.StrCmp(subGridsubmenu_Class, "") != 0 )
               {
                  subGridsubmenu_Linesclass = subGridsubmenu_Class+"Even";
               }
            }
         }
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            // The data-gxrow attribute carries the row suffix, which ties the raw <tr> to this
            // row's controls.
            context.WriteHtmlText( "<tr class=\""+subGridsubmenu_Linesclass+"\" style=\""+""+"\" data-gxrow=\""+sGXsfl_23_idx+"\">") ;
         }
         GridsubmenuRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGridsubmenu_Linesclass,(String)""});
         GridsubmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)""});
         // The table id joins the internal name with the row suffix, so each outer row produces a
         // distinct table element.
         GridsubmenuRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTablesubmenu_Internalname+"_"+sGXsfl_23_idx),(short)(1),(String)tblTablesubmenu_Class,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)(0),(short)(0),(short)(50),(short)(100),(String)"",(String)"px",(String)"%",(String)""});
         GridsubmenuRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GridsubmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "width:100%")+"\""});
         // The label's click handler raises the 'SELECT SUBMENU' event with the row suffix
         // appended, so the event is bound to this row.
         GridsubmenuRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxbsubmenuname_Internalname,(String)lblTxbsubmenuname_Caption,"","",lblTxbsubmenuname_Jsonclick,"'',false,'"+"E\\'SELECT SUBMENU\\'."+sGXsfl_23_idx+"'"+"",""+"",(String)lblTxbsubmenuname_Class,(short)5,"",(short)1,(short)1,(short)0});
         // Focus and blur handlers are attached only when the control is both enabled and visible;
         // otherwise a single space is used in their place.
         TempTags = " " + ((edtavSubmenuid_Enabled!=0)&&(edtavSubmenuid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 30,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
         ROClassString = "Attribute";
         GridsubmenuRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavSubmenuid_Internalname,StringUtil.RTrim( AV33submenuId),""+"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavSubmenuid_Enabled!=0)&&(edtavSubmenuid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,30);\"" : " "),"'',false,''","","","",""+"",edtavSubmenuid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavSubmenuid_Visible,edtavSubmenuid_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,"WFApp","left",(bool)true});
         TempTags = " " + ((chkavHaschildren.Enabled!=0)&&(chkavHaschildren.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox click script passes the literal 'true'/'false' values and then fires the
         // change event.
         GridsubmenuRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavHaschildren_Internalname,StringUtil.BoolToStr( AV25hasChildren),"","",chkavHaschildren.Visible,((short)1),"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false');gx.evt.onchange(this, event);\" "});
         // In wrapped mode, this CloseTag and the ones below close the cell, row and table in the
         // reverse order of the AddColumnProperties calls above.
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("cell");
         }
         GridsubmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)""});
         TempTags = " " + ((imgImgarrow2_Enabled!=0)&&(imgImgarrow2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"" : " ");
         ClassString = "ImageMenu";
         StyleString = "";
         sImgUrl = imgImgarrow2_Bitmap;
         // The arrow image raises the same 'SELECT SUBMENU' event, but its handler string has no
         // row suffix appended.
         GridsubmenuRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {imgImgarrow2_Internalname,(String)sImgUrl,(String)"","","",(String)(context.GetTheme( )),imgImgarrow2_Visible,(short)1,"","",(short)0,(short)0,(short)0,"px",(short)8,"px",(short)0,(short)0,(short)5,(String)imgImgarrow2_Jsonclick,"'',false,'"+"E\\'SELECT SUBMENU\\'."+"'",StyleString,ClassString,"","","",""+"",TempTags+"","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("cell");
         }
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("row");
         }
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("table");
         }
         // Declares a subfile column that names Gridsubmenu2Container as the grid nested in this
         // row.
         GridsubmenuRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"Gridsubmenu2Container"});
         // Ajax calls get a fresh container, while full renders clear the existing one. Either
         // way, nested rows from the previous outer row do not leak into this one.
         if ( isAjaxCallMode( ) )
         {
            Gridsubmenu2Container = new GXWebGrid( context);
         }
         else
         {
            Gridsubmenu2Container.Clear();
         }
         Gridsubmenu2Container.SetIsFreestyle(true);
         Gridsubmenu2Container.SetWrapped(nGXWrapped);
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            // The wrapped path writes the div and table start directly. The table is hidden with
            // display:none when subGridsubmenu2_Visible is 0.
            context.WriteHtmlText( "<div id=\"Gridsubmenu2ContainerDivS\" data-gxgridid=\"34\">");
            sStyleString = "";
            if ( subGridsubmenu2_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, subGridsubmenu2_Internalname, subGridsubmenu2_Internalname, "", "FreeStyleGridMenu", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            /* Subfile titles */
            Gridsubmenu2Container.AddObjectProperty("GridName", "Gridsubmenu2");
         }
         else
         {
            // The unwrapped path records grid settings as properties for client-side rendering.
            // Numbers pass through NToC at a fixed width and then LTrim, so a Visible value of 1
            // becomes "1".
            Gridsubmenu2Container.AddObjectProperty("GridName", "Gridsubmenu2");
            Gridsubmenu2Container.AddObjectProperty("Header", subGridsubmenu2_Header);
            Gridsubmenu2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Visible), 5, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMenu"));
            Gridsubmenu2Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            Gridsubmenu2Container.AddObjectProperty("Class", "FreeStyleGridMenu");
            Gridsubmenu2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Backcolorstyle), 1, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Borderwidth), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Visible), 5, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("CmpContext", "");
            Gridsubmenu2Container.AddObjectProperty("InMasterPage", "false");
            // Seven columns are added in order. The first five carry no properties; the sixth
            // carries the menu name caption, and the seventh carries AV34submenuId2 with its
            // enabled and visible flags.
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Column.AddObjectProperty("Value", lblTxbmenuname_Caption);
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridsubmenu2Column.AddObjectProperty("Value", StringUtil.RTrim( AV34submenuId2));
            Gridsubmenu2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubmenuid2_Enabled), 5, 0, ".", "")));
            Gridsubmenu2Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubmenuid2_Visible), 5, 0, ".", "")));
            Gridsubmenu2Container.AddColumnProperties(Gridsubmenu2Column);
            Gridsubmenu2Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Selectedindex), 4, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Allowselection), 1, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Selectioncolor), 9, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Allowhovering), 1, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Hoveringcolor), 9, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Allowcollapsing), 1, 0, ".", "")));
            Gridsubmenu2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Collapsed), 1, 0, ".", "")));
         }
         // RF0I4 fills the nested grid. Its row count is then taken as the nested index minus one;
         // for example, an index of 4 gives 3.
         RF0I4( ) ;
         nRC_GXsfl_34 = (short)(nGXsfl_34_idx-1);
         send_integrity_footer_hashes( ) ;
         // The hidden count field's name carries the outer row suffix, so each outer row keeps its
         // own nested count.
         GXCCtl = "nRC_GXsfl_34_" + sGXsfl_23_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_34), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Wrapped mode only needs to close the table. Unwrapped mode instead sends the grid's
         // definition and values as hidden fields keyed by the outer row suffix.
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>");
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               // The JavaScript source of the grid is written only on full renders; Ajax calls
               // attach the grid to the row object instead.
               GxWebStd.gx_hidden_field( context, "Gridsubmenu2ContainerData_"+sGXsfl_23_idx, Gridsubmenu2Container.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GridsubmenuRow.AddGrid("Gridsubmenu2", Gridsubmenu2Container);
            }
            // Ajax and SPA requests use gx_hidden_field. A full page writes a raw hidden input
            // whose value is enclosed in single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Gridsubmenu2ContainerDataV_"+sGXsfl_23_idx, Gridsubmenu2Container.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridsubmenu2ContainerDataV_"+sGXsfl_23_idx+"\" value='"+Gridsubmenu2Container.GridValuesHidden()+"'>") ;
            }
         }
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("cell");
         }
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            GridsubmenuContainer.CloseTag("row");
         }
         // Row-level integrity hashes are sent after the nested grid and before the row is closed.
         send_integrity_lvl_hashes0I3( ) ;
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so in wrapped mode </tr> is written for every row.
            if ( nGXsfl_23_idx % 1 == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added to the container only after all its columns and the nested grid have
         // been attached.
         GridsubmenuContainer.AddRow(GridsubmenuRow);
         sendsecurityrow_233( ) ;
         // The index wraps back to 1 only on the last page, when the next index would exceed the
         // records per page. With 10 per page, index 10 becomes 1 on the last page and 11
         // otherwise.
         nGXsfl_23_idx = (short)(((subGridsubmenu_Islastpage==1)&&(nGXsfl_23_idx+1>subGridsubmenu_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1));
         // The suffix is the index left-padded with zeros to four digits, followed by the outer
         // suffix. Index 3 with sGXsfl_6_idx "0002" gives "00030002".
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0") + sGXsfl_6_idx;
         SubsflControlProps_233( ) ;
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key. It runs once per
      /// emitted row, after the row has been added.
      /// </summary>
      protected void sendsecurityrow_233( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Builds outer menu grid control names from sGXsfl_6_idx, so each outer row's image, label,
      /// edit field, arrow and submenu grid get distinct ids.
      /// </summary>
      protected void SubsflControlProps_62( )
      {
         imgImgmenu_Internalname = "IMGMENU_"+sGXsfl_6_idx;
         lblTxbmenuname_Internalname = "TXBMENUNAME_"+sGXsfl_6_idx;
         edtavMenuid_Internalname = "vMENUID_"+sGXsfl_6_idx;
         imgImgarrow_Internalname = "IMGARROW_"+sGXsfl_6_idx;
         subGridsubmenu_Internalname = "GRIDSUBMENU_"+sGXsfl_6_idx;
      }

      /// <summary>
      /// Writes the same name fields as SubsflControlProps_62, but uses sGXsfl_6_fel_idx, so
      /// whichever of the two ran last decides the current names.
      /// </summary>
      protected void SubsflControlProps_fel_62( )
      {
         imgImgmenu_Internalname = "IMGMENU_"+sGXsfl_6_fel_idx;
         lblTxbmenuname_Internalname = "TXBMENUNAME_"+sGXsfl_6_fel_idx;
         edtavMenuid_Internalname = "vMENUID_"+sGXsfl_6_fel_idx;
         imgImgarrow_Internalname = "IMGARROW_"+sGXsfl_6_fel_idx;
         subGridsubmenu_Internalname = "GRIDSUBMENU_"+sGXsfl_6_fel_idx;
      }
   }
}
