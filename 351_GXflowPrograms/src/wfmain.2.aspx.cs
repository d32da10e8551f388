/*
 * Renders one row of the Gridmenu free-style grid on each call. Each row is a nested table holding
 * a menu image, a clickable label, a menuId edit and an arrow image. A Gridsubmenu grid is built
 * inside the row and filled by RF0I3. When a container is wrapped, HTML is written straight to the
 * response; otherwise properties are collected on container objects and sent as hidden fields or
 * attached to the row in Ajax mode. Every per-row name and hidden field carries the padded row
 * index sGXsfl_6_idx, which is advanced only at the end of sendrow_62, after the row's hash field
 * is written.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GXflow.Programs {
   public partial class wfmain : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      protected void sendrow_62( )
      {
         // These two calls run before any of the row's output is built, while sGXsfl_6_idx still
         // holds the index of the row being sent.
         this.SubsflControlProps_62( ) ;
         this.WB0I0( ) ;
         // Every AddColumnProperties call below goes into this new row object. It is added to
         // GridmenuContainer only near the end, once all its cells and the nested grid are
         // complete.
         GridmenuRow = GXWebRow.GetNew(context,GridmenuContainer);
         // Backcolorstyle 0 sets only the "Odd" class. Style 1 uses the single Allbackcolor with
         // the "Uniform" class. Style 2 uses white with "Odd". Style 3 alternates by row. A class
         // suffix is applied only when subGridmenu_Class is non-empty; otherwise Linesclass keeps
         // whatever value it already had.
         if ( subGridmenu_Backcolorstyle == 0 )
         {
            subGridmenu_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridmenu_Class, "") != 0 )
            {
               subGridmenu_Linesclass = subGridmenu_Class+"Odd";
            }
         }
         else if ( subGridmenu_Backcolorstyle == 1 )
         {
            subGridmenu_Backstyle = 0;
            subGridmenu_Backcolor = subGridmenu_Allbackcolor;
            if ( StringUtil.StrCmp(subGridmenu_Class, "") != 0 )
            {
               subGridmenu_Linesclass = subGridmenu_Class+"Uniform";
            }
         }
         else if ( subGridmenu_Backcolorstyle == 2 )
         {
            subGridmenu_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridmenu_Class, "") != 0 )
            {
               subGridmenu_Linesclass = subGridmenu_Class+"Odd";
            }
            subGridmenu_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridmenu_Backcolorstyle == 3 )
         {
            subGridmenu_Backstyle = 1;
            // Dividing by 1 leaves the value unchanged, so this is a parity test on the zero-based
            // row. Index 1 gives 0 % 2 = 0, so the row is white with "Odd". Index 2 gives 1 % 2 =
            // 1, so it gets 0x0 with "Even".
            if ( (int)((decimal)(nGXsfl_6_idx-1)/ (decimal)(1)) % (2) == 0 )
            {
               subGridmenu_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridmenu_Class, "") != 0 )
               {
                  subGridmenu_Linesclass = subGridmenu_Class+"Odd";
               }
            }
            else
            {
               subGridmenu_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridmenu_Class, "") != 0 )
               {
                  subGridmenu_Linesclass = subGridmenu_Class+"Even";
               }
            }
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            // The data-gxrow attribute gets the four-digit padded index, for example "0003" for
            // the third row.
            context.WriteHtmlText( "<tr"+" class=\""+subGridmenu_Linesclass+"\" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_6_idx+"\">") ;
         }
         /* Table start */
         GridmenuRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGridmenu_Linesclass,(String)""});
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         /* Table start */
         GridmenuRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable2_Internalname+"_"+sGXsfl_6_idx,(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
         GridmenuRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         /* Table start */
         GridmenuRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTablemenu_Internalname+"_"+sGXsfl_6_idx,(short)1,"TableMenu","","","","","","",(short)0,(short)0,(short)50,(short)100,"","px","%",""});
         GridmenuRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         ClassString = "ImageMenu";
         StyleString = "";
         sImgUrl = imgImgmenu_Bitmap;
         // The menu image uses the Imgmenu bitmap with the current theme. Its srcset is derived
         // from the same URL by GetImageSrcSet.
         GridmenuRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {(String)imgImgmenu_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)0,(short)18,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            // In wrapped mode this closes the image cell before the label cell opens.
            GridmenuContainer.CloseTag("cell");
         }
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify("width:100%")+"\""});
         // The label's click string names the 'SELECT MENU' event with the row index appended, so
         // the handler can tell which menu row was clicked.
         GridmenuRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTxbmenuname_Internalname,(String)lblTxbmenuname_Caption,(String)"",(String)"",(String)lblTxbmenuname_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'SELECT MENU\\'."+sGXsfl_6_idx+"'"+"",(String)"",(String)"LabelMenu",(short)5,(String)"",(short)1,(short)1,(short)0});
         // The onfocus handler is emitted only when the menuId edit is both enabled and visible;
         // otherwise TempTags is just blanks. The onblur handler in the next call follows the same
         // test.
         TempTags = " " + ((edtavMenuid_Enabled!=0)&&(edtavMenuid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 18,'"+""+"',false,'"+sGXsfl_6_idx+"',6)\"" : " ");
         ROClassString = "Attribute";
         // The menuId value is right-trimmed before it is rendered. The same variable feeds the
         // row hash in sendsecurityrow_62.
         GridmenuRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavMenuid_Internalname,StringUtil.RTrim( AV28menuId),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMenuid_Enabled!=0)&&(edtavMenuid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,18);\"" : " "),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavMenuid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavMenuid_Visible,(int)edtavMenuid_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)6,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFApp",(String)"left",(bool)true});
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("cell");
         }
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",""});
         TempTags = " " + ((imgImgarrow_Enabled!=0)&&(imgImgarrow_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 20,'"+""+"',false,'"+""+"',0)\"" : " ");
         ClassString = "ImageMenu";
         StyleString = "";
         sImgUrl = imgImgarrow_Bitmap;
         // Unlike the label, the arrow image's 'SELECT MENU' event string has no row index
         // appended.
         GridmenuRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {(String)imgImgarrow_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"px",(short)8,(String)"px",(short)0,(short)0,(short)5,(String)imgImgarrow_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'SELECT MENU\\'."+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("cell");
         }
         // These four closings end the TableMenu row, the TableMenu table, and the cell and row
         // that held it inside TABLE2.
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("row");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("table");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("cell");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("row");
         }
         // A second row and cell inside TABLE2 hold the nested submenu grid, registered in the row
         // through the "subfile" entry.
         GridmenuRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         GridmenuRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
         GridmenuRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {(String)"GridsubmenuContainer"});
         // In Ajax mode each menu row gets a new grid object; otherwise the existing one is
         // cleared. Either way the nested grid starts empty for this parent row.
         if ( isAjaxCallMode( ) )
         {
            GridsubmenuContainer = new GXWebGrid( context);
         }
         else
         {
            GridsubmenuContainer.Clear();
         }
         GridsubmenuContainer.SetIsFreestyle(true);
         GridsubmenuContainer.SetWrapped(nGXWrapped);
         // When wrapped, a div with data-gxgridid 23 and a full-width table are written directly.
         // The table gets display:none when subGridsubmenu_Visible is 0.
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GridsubmenuContainerDivS\" data-gxgridid=\"23\">") ;
            sStyleString = "";
            if ( subGridsubmenu_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            // Str formats 100 in ten characters and LTrim strips the padding, so this appends "
            // width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, subGridsubmenu_Internalname, subGridsubmenu_Internalname, "", "FreeStyleGridMenu", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            GridsubmenuContainer.AddObjectProperty("GridName", "Gridsubmenu");
         }
         else
         {
            // When not wrapped, the grid is described as properties instead of HTML. Class,
            // Cellpadding, Cellspacing, Borderwidth, Visible and Width are each added twice, the
            // later Borderwidth, Visible and Width taken from the subGridsubmenu_ fields.
            GridsubmenuContainer.AddObjectProperty("GridName", "Gridsubmenu");
            GridsubmenuContainer.AddObjectProperty("Header", subGridsubmenu_Header);
            GridsubmenuContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Visible), 5, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMenu"));
            GridsubmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GridsubmenuContainer.AddObjectProperty("Class", "FreeStyleGridMenu");
            GridsubmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Backcolorstyle), 1, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Borderwidth), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Visible), 5, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Width), 9, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("CmpContext", "");
            GridsubmenuContainer.AddObjectProperty("InMasterPage", "false");
            // Ten column definitions are appended in a fixed order. Only some carry Value, Enabled
            // or Visible properties: the menu label caption, submenuId, hasChildren, and a themed
            // image path.
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuColumn.AddObjectProperty("Value", lblTxbmenuname_Caption);
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuColumn.AddObjectProperty("Value", StringUtil.RTrim( AV33submenuId));
            GridsubmenuColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubmenuid_Enabled), 5, 0, ".", "")));
            GridsubmenuColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubmenuid_Visible), 5, 0, ".", "")));
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV25hasChildren));
            GridsubmenuColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavHaschildren.Visible), 5, 0, ".", "")));
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The image is looked up by its identifier in the GXflow image set for the current
            // theme, then converted to a URL.
            GridsubmenuColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "f5f19265-94de-4c54-8970-1f2f9a56a18c", "GXflow", context.GetTheme( ))));
            GridsubmenuContainer.AddColumnProperties(GridsubmenuColumn);
            GridsubmenuContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Selectedindex), 4, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Allowselection), 1, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Selectioncolor), 9, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Allowhovering), 1, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Hoveringcolor), 9, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Allowcollapsing), 1, 0, ".", "")));
            GridsubmenuContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Collapsed), 1, 0, ".", "")));
         }
         // After RF0I3 fills the nested grid, nGXsfl_23_idx is taken as one past its last row. For
         // example, if it ends at 4, nRC_GXsfl_23 becomes 3.
         this.RF0I3( ) ;
         nRC_GXsfl_23 = (short)(nGXsfl_23_idx-1);
         send_integrity_footer_hashes( ) ;
         // The count's field name carries the parent row index, for example nRC_GXsfl_23_0002, so
         // each menu row reports its own nested row count. The number uses the language's decimal
         // point.
         GXCCtl = "nRC_GXsfl_23_" + sGXsfl_6_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_23), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( GridsubmenuContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // Outside Ajax the whole nested grid goes into a per-row hidden field. In Ajax mode it
            // is attached to the menu row with AddGrid instead.
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridsubmenuContainerData_" + sGXsfl_6_idx, GridsubmenuContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GridmenuRow.AddGrid("Gridsubmenu", GridsubmenuContainer) ;
            }
            // Ajax and SPA requests write the grid values through gx_hidden_field. Other requests
            // write a raw input element with the value in single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridsubmenuContainerDataV_"+sGXsfl_6_idx, GridsubmenuContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridsubmenuContainerDataV_"+sGXsfl_6_idx+"\" value='"+GridsubmenuContainer.GridValuesHidden()+"'>") ;
            }
         }
         // These five closings end the submenu cell and row, TABLE2, and the outer cell and row
         // opened at the start of the row.
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("cell");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("row");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("table");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("cell");
         }
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            GridmenuContainer.CloseTag("row");
         }
         // The level hashes are sent before the closing </tr> of the row.
         this.send_integrity_lvl_hashes0I2( ) ;
         if ( GridmenuContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         GridmenuContainer.AddRow(GridmenuRow);
         // The row's hash field must be written before the index advances, because its field name
         // and hashed text use the current sGXsfl_6_idx.
         this.sendsecurityrow_62( ) ;
         // On the last page, once the next index would exceed Recordsperpage, it wraps back to 1;
         // otherwise it just increments. For example, with 10 records per page on the last page,
         // index 10 becomes 1, and elsewhere it becomes 11.
         nGXsfl_6_idx = (short)((subGridmenu_Islastpage==1)&&(nGXsfl_6_idx+1>subGridmenu_Recordsperpage( )) ? 1 : nGXsfl_6_idx+1);
         // The index is left-padded to four digits, so 11 becomes "0011". SubsflControlProps_62 is
         // then run again for the new index.
         sGXsfl_6_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_6_idx), 4, 0), 4, "0");
         SubsflControlProps_62( ) ;
         /* End function sendrow_62 */
      }

      protected void sendsecurityrow_62( )
      {
         // The hash key is obtained by decrypting the GX_SESSION_ID cookie with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The hashed text joins "hsh_6_", the padded row index, "WFMain" and the formatted,
         // trimmed menuId. For row 3 it starts "hsh_6_0003WFMain".
         forbiddenHiddens = "hsh" + "_6_" + sGXsfl_6_idx;
         forbiddenHiddens = forbiddenHiddens + "WFMain";
         forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( AV28menuId, ""));
         // The hash computed with GXKey is stored in a hidden field named after the row, for
         // example hsh_6_0003, so each row's menuId has its own entry.
         GxWebStd.gx_hidden_field( context, "hsh" + "_6_" + sGXsfl_6_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         GXUtil.WriteLog("wfmain:[SendSecurityCheck value for]"+"menuId:"+StringUtil.RTrim( context.localUtil.Format( AV28menuId, "")));
      }

      protected void init_web_controls( )
      {
         // The checkbox name takes the current nested-grid index, for example vHASCHILDREN_0001,
         // so it depends on sGXsfl_23_idx at call time.
         GXCCtl = "vHASCHILDREN_" + sGXsfl_23_idx;
         chkavHaschildren.Name = GXCCtl;
         chkavHaschildren.WebTags = "";
         chkavHaschildren.Caption = "";
         // The checkbox's checked value is set to the string "false".
         chkavHaschildren.CheckedValue = "false";
      }

      protected void init_default_properties( )
      {
         tblTablemenu_Internalname = "TABLEMENU";
         tblTablesubmenu_Internalname = "TABLESUBMENU";
         tblTablesubmenu2_Internalname = "TABLESUBMENU2";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         Layout_Internalname = "LAYOUT";
         Form.Internalname = "FORM";
         // These two grid names use the nested and parent row indexes as they stand when this
         // runs, for example GRIDSUBMENU_0002. Only GRIDMENU has a fixed name.
         subGridsubmenu2_Internalname = "GRIDSUBMENU2_" + sGXsfl_23_idx;
         subGridsubmenu_Internalname = "GRIDSUBMENU_" + sGXsfl_6_idx;
         subGridmenu_Internalname = "GRIDMENU";
      }
   }
}
