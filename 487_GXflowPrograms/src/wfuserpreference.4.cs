/*
 * Renders the user-preference web component's outer freestyle grid "Sfhighgroups" and one nested
 * "Sfgroups" grid inside each of its rows. StartGridControl8 opens the outer grid, either as an
 * HTML table or as a set of object properties and column descriptors. sendrow_82 then emits one
 * outer row: an image, the preference group id and its description, then the nested grid with its
 * row count and data in hidden fields. After each row it writes a per-row hash of the group id,
 * advances the shared index nGXsfl_8_idx and its four-digit text form sGXsfl_8_idx, and refreshes
 * the control names from it. init_web_controls names the preference-value combo for the current
 * row of grid 34 and gives it a single "Loading" item.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
namespace GXflow.Programs
{
   public partial class wfuserpreference : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the outer grid row at position nGXsfl_8_idx, then moves the index on. The row is
      /// built in GXWebRow form and also written as raw HTML when the container is wrapped, so each
      /// CloseTag below runs only in wrapped mode.
      /// </summary>
      protected void sendrow_82( )
      {
         SubsflControlProps_82( ) ;
         WB0T0( ) ;
         // A new row object is taken for each call; it is handed to the container by AddRow only
         // after all of its columns and the nested grid are in place.
         SfhighgroupsRow = GXWebRow.GetNew(context,SfhighgroupsContainer);
         // Picks the line style from Backcolorstyle: 0 and 2 use the "Odd" suffix, 1 uses
         // "Uniform" with the shared back color, and 3 alternates by row parity. When the grid
         // class is empty, Linesclass keeps whatever value it held before.
         if ( subSfhighgroups_Backcolorstyle == 0 )
         {
            subSfhighgroups_Backstyle = 0;
            if ( StringUtil.StrCmp(subSfhighgroups_Class, "") != 0 )
            {
               subSfhighgroups_Linesclass = subSfhighgroups_Class+"Odd";
            }
         }
         else if ( subSfhighgroups_Backcolorstyle == 1 )
         {
            subSfhighgroups_Backstyle = 0;
            subSfhighgroups_Backcolor = subSfhighgroups_Allbackcolor;
            if ( StringUtil.StrCmp(subSfhighgroups_Class, "") != 0 )
            {
               subSfhighgroups_Linesclass = subSfhighgroups_Class+"Uniform";
            }
         }
         else if ( subSfhighgroups_Backcolorstyle == 2 )
         {
            subSfhighgroups_Backstyle = 1;
            if ( StringUtil.StrCmp(subSfhighgroups_Class, "") != 0 )
            {
               subSfhighgroups_Linesclass = subSfhighgroups_Class+"Odd";
            }
            subSfhighgroups_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSfhighgroups_Backcolorstyle == 3 )
         {
            subSfhighgroups_Backstyle = 1;
            // Parity of the current index decides the stripe, so index 2 gets the "Even" class and
            // index 3 gets the "Odd" class, each with its own fixed color.
            if ( ((int)((nGXsfl_8_idx) % (2))) == 0 )
            {
               subSfhighgroups_Backcolor = 
               (int)(0) ;
               if ( StringUtil.StrCmp(subSfhighgroups_Class, "") != 0 )
               {
                  subSfhighgroups_Linesclass = subSfhighgroups_Class+"Even";
               }
            }
            else
            {
               subSfhighgroups_Backcolor = 
               (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subSfhighgroups_Class, "") != 0 )
               {
                  subSfhighgroups_Linesclass = subSfhighgroups_Class+"Odd";
               }
            }
         }
         // In wrapped mode the row opens as a real tr tagged with the padded index, for example
         // data-gxrow="0003".
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subSfhighgroups_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_8_idx+"\">") ;
         }
         /* Start of Columns property logic. */
         SfhighgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subSfhighgroups_Linesclass,(String)""});
         SfhighgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         SfhighgroupsRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)tblTable4_Internalname+"_"+sGXsfl_8_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)1,(short)0,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         SfhighgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         SfhighgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The onfocus handler is only emitted when the image control is both enabled and visible;
         // otherwise a blank tag string is used.
         TempTags = " " + ((edtavBmpcoll_Enabled==0) || (edtavBmpcoll_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'',8)\"");
         ClassString = "Image";
         StyleString = "";
         // The image counts as a blob unless the local path is empty and only the GXI value is
         // set. If both are empty, it is still treated as a blob.
         AV61bmpColl_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV61bmpColl))&&String.IsNullOrEmpty(StringUtil.RTrim( AV70Bmpcoll_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV61bmpColl)));
         // Uses the GXI value when no local path exists, and otherwise the local path converted to
         // a relative URL.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV61bmpColl)) ? AV70Bmpcoll_GXI : context.PathToRelativeUrl( AV61bmpColl));
         // The image's click event name carries the row index, so the event is raised for the row
         // that was clicked.
         SfhighgroupsRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBmpcoll_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,(String)edtavBmpcoll_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVBMPCOLL.CLICK."+sGXsfl_8_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,Convert.ToBoolean( AV61bmpColl_IsBlob),Convert.ToBoolean( false),context.GetImageSrcSet( sImgUrl)});
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("cell");
         }
         SfhighgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         TempTags = " " + ((edtavPrefgrpparid_Enabled==0) || (edtavPrefgrpparid_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',8)\"");
         ROClassString = "Attribute";
         // The group id is sent as a plain four-digit number for the value and as its "ZZZ9"
         // picture for display; both enabled branches format the same way. Its onchange and onblur
         // hooks validate the input as an integer.
         SfhighgroupsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrefgrpparid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59prefGrpParId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),(String)StringUtil.LTrim( ((edtavPrefgrpparid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV59prefGrpParId), "ZZZ9") : context.localUtil.Format( (decimal)(AV59prefGrpParId), "ZZZ9"))),(String)(TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onchange(this, event)\" "+((edtavPrefgrpparid_Enabled==0) || (edtavPrefgrpparid_Visible==0) ? " " : " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,16);\"")),(String)("'"+sPrefix+"',false,''"),(String)"",(String)"",(String)"",(String)"",(String)edtavPrefgrpparid_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:bold; font-style:normal; background:transparent;",(String)ROClassString,(String)"",(String)"",(int)edtavPrefgrpparid_Visible,(int)edtavPrefgrpparid_Enabled,(short)0,(String)"text",(String)"",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " " + ((edtavPrefgrppardsc_Enabled==0) || (edtavPrefgrppardsc_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',8)\"");
         ROClassString = "LabelPreferenceGroup";
         // Shows the group description right-trimmed, with a fixed "LabelPreferenceGroup" class.
         SfhighgroupsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrefgrppardsc_Internalname,StringUtil.RTrim( AV58prefGrpParDsc),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrefgrppardsc_Enabled==0) || (edtavPrefgrppardsc_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,17);\"")),(String)("'"+sPrefix+"',false,''"),(String)"",(String)"",(String)"",(String)"",(String)edtavPrefgrppardsc_Jsonclick,(short)0,(String)"LabelPreferenceGroup",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavPrefgrppardsc_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFLabel",(String)"left",(bool)true,(String)""});
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("cell");
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("row");
         }
         /* Start of Columns property logic. */
         SfhighgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         SfhighgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("cell");
         }
         /* Start of Columns property logic. */
         SfhighgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The second cell of the inner table holds the nested Sfgroups grid, which is rendered
         // fresh for every outer row.
         SfhighgroupsRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"SfgroupsContainer"});
         // An Ajax call gets a new grid object for each outer row. A full render clears and reuses
         // the same object, because its content is written out to this row's hidden fields before
         // the next row starts.
         if ( isAjaxCallMode( ) )
         {
            SfgroupsContainer = new GXWebGrid( context);
         }
         else
         {
            SfgroupsContainer.Clear();
         }
         SfgroupsContainer.SetIsFreestyle(true);
         // The nested grid takes the same wrapped setting as the page, which decides between the
         // HTML path and the hidden-field path below.
         SfgroupsContainer.SetWrapped(nGXWrapped);
         StartGridControl21( ) ;
         RF0T5( ) ;
         // The nested row count is read as one less than the nested grid's current index; for
         // example, an index of 4 gives a count of 3.
         nRC_GXsfl_21 = nGXsfl_21_idx-1;
         send_integrity_footer_hashes( ) ;
         // The hidden field name carries the outer row index, so each nested grid keeps its own
         // count, for example nRC_GXsfl_21_0002.
         GXCCtl = "nRC_GXsfl_21_" + sGXsfl_8_idx;
         GxWebStd.gx_hidden_field( context, sPrefix + GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_21), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // When not wrapped, the nested grid travels as data: its JavaScript source on full
            // renders, and on Ajax calls it is attached to the outer row. Its current values are
            // always sent under a name suffixed with the outer row index.
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"SfgroupsContainerData_"+sGXsfl_8_idx, SfgroupsContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               SfhighgroupsRow.AddGrid("Sfgroups", SfgroupsContainer);
            }
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"SfgroupsContainerDataV_"+sGXsfl_8_idx, SfgroupsContainer.GridValuesHidden());
            }
            else
            {
               // Outside Ajax and SPA requests, the values field is written as literal HTML, with
               // the value placed inside single quotes.
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"SfgroupsContainerDataV_"+sGXsfl_8_idx+"\" value='"+SfgroupsContainer.GridValuesHidden()+"'>");
            }
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("cell");
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("row");
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("table");
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("cell");
         }
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            SfhighgroupsContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes0T2( ) ;
         // Any integer modulo 1 is zero, so in wrapped mode the closing tr is written after each
         // row.
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            if ( ( ((int)((nGXsfl_8_idx) % (1))) == 0 ) )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         SfhighgroupsContainer.AddRow(SfhighgroupsRow);
         // The row hash is written after the row is added and before the index moves, so it uses
         // this row's index and group id.
         sendsecurityrow_82( ) ;
         // On the last page, the index wraps to 1 once it would pass the records-per-page count;
         // with 10 per page, index 10 becomes 1, and otherwise the index just grows by one.
         nGXsfl_8_idx = ((subSfhighgroups_Islastpage==1)&&(nGXsfl_8_idx+1>subSfhighgroups_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
         // Keeps the text index at four digits with leading zeros, for example 12 becomes "0012".
         // Control and hidden field names are built from this text form.
         sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
         SubsflControlProps_82( ) ;
      }

      /// <summary>
      /// Writes a hidden field per outer row holding an encrypted hash of that row's group id. The
      /// hash is salted with the component prefix, the grid number, the row index and the component
      /// name, so the value is tied to one row.
      /// </summary>
      protected void sendsecurityrow_82( )
      {
         // The hash key comes from the GX_SESSION_ID cookie, decrypted with the server key, so the
         // hash depends on the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_8_"+sGXsfl_8_idx+"WFUserPreference");
         // The id is hashed in its "ZZZ9" display format, the same picture the row shows.
         forbiddenHiddens.Add("prefGrpParId", context.localUtil.Format( (decimal)(AV59prefGrpParId), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh"+"_8_"+sGXsfl_8_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GeneXus.Utils.GXUtil.WriteLogInfo("wfuserpreference:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The combo's name carries the grid-34 row index, so it must run after sGXsfl_34_idx is set
      /// for the row. The combo starts with one placeholder entry whose value is "." and whose text
      /// is the localized "Loading" message.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vPREFVALUECOMBO_" + sGXsfl_34_idx;
         cmbavPrefvaluecombo.Name = GXCCtl;
         cmbavPrefvaluecombo.WebTags = "";
         cmbavPrefvaluecombo.addItem(".", context.GetMessage( "Loading", ""), (short)(0));
         if ( cmbavPrefvaluecombo.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Opens the outer grid. In wrapped mode it writes a div marked with grid id 8 and starts a
      /// FreeStyleGrid table. Otherwise it records the grid's settings as object properties and
      /// adds twelve column descriptors in a fixed order.
      /// </summary>
      protected void StartGridControl8( )
      {
         if ( SfhighgroupsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"SfhighgroupsContainerDivS\" data-gxgridid=\"8\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subSfhighgroups_Internalname, subSfhighgroups_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 1, sStyleString, "", "", 0);
            SfhighgroupsContainer.AddObjectProperty("GridName", "Sfhighgroups");
         }
         else
         {
            SfhighgroupsContainer.AddObjectProperty("GridName", "Sfhighgroups");
            SfhighgroupsContainer.AddObjectProperty("Header", subSfhighgroups_Header);
            SfhighgroupsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Class", "FreeStyleGrid");
            SfhighgroupsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Backcolorstyle), 1, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Borderwidth), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("CmpContext", sPrefix);
            SfhighgroupsContainer.AddObjectProperty("InMasterPage", "false");
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The image column's value is the local bitmap path passed through convertURL, unlike
            // the row code, which can fall back to the GXI value.
            SfhighgroupsColumn.AddObjectProperty("Value", context.convertURL( AV61bmpColl));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The group id and description columns also carry their Enabled state; only the id
            // column carries Visible as well.
            SfhighgroupsColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59prefGrpParId), 4, 0, ".", "")));
            SfhighgroupsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrpparid_Enabled), 5, 0, ".", "")));
            SfhighgroupsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrpparid_Visible), 5, 0, ".", "")));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsColumn.AddObjectProperty("Value", StringUtil.RTrim( AV58prefGrpParDsc));
            SfhighgroupsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrppardsc_Enabled), 5, 0, ".", "")));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            SfhighgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfhighgroupsContainer.AddColumnProperties(SfhighgroupsColumn);
            // Selection, hover and collapsing settings are sent as plain numbers with a "."
            // decimal point, independent of the user's language.
            SfhighgroupsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Selectedindex), 4, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Allowselection), 1, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Selectioncolor), 9, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Allowhovering), 1, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Hoveringcolor), 9, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Allowcollapsing), 1, 0, ".", "")));
            SfhighgroupsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfhighgroups_Collapsed), 1, 0, ".", "")));
         }
      }

   }

}
