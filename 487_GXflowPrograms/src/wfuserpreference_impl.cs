/*
 * Renders one row of a preference-group grid (Sfgroups, tracked by the 21 index) that sits inside
 * another grid tracked by the 8 index, and fills each row with a freestyle preference grid
 * (Sfpreferences, tracked by the 34 index). The SubsflControlProps methods give each control a
 * name made of sPrefix, a fixed tag and the current row suffix, so every row's controls get
 * distinct names. sendrow_215 sets those names, chooses the row's style class, adds the bitmap, id
 * and description columns, and builds the inner grid through RF0T8. It then writes hidden fields
 * with the inner row count and data, adds the row, writes a per-row hash through
 * sendsecurityrow_215, and moves to the next row index. Row suffixes chain the indexes, so an
 * Sfgroups suffix ends with the suffix of the enclosing row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GXflow.Programs
{
   public partial class wfuserpreference : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void SubsflControlProps_215( )
      {
         // Each name joins the component prefix, a control tag and the row suffix. For example,
         // suffix "00030002" gives sPrefix+"vPREFGRPID_00030002", so the same control in different
         // rows never shares a name.
         edtavBmpcoll2_Internalname = sPrefix+"vBMPCOLL2_"+sGXsfl_21_idx;
         edtavPrefgrpid_Internalname = sPrefix+"vPREFGRPID_"+sGXsfl_21_idx;
         edtavPrefgrpdsc_Internalname = sPrefix+"vPREFGRPDSC_"+sGXsfl_21_idx;
         subSfpreferences_Internalname = sPrefix+"SFPREFERENCES_"+sGXsfl_21_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_215, but it takes the suffix from sGXsfl_21_fel_idx
      /// instead of the current rendering index.
      /// </summary>
      protected void SubsflControlProps_fel_215( )
      {
         edtavBmpcoll2_Internalname = sPrefix+"vBMPCOLL2_"+sGXsfl_21_fel_idx;
         edtavPrefgrpid_Internalname = sPrefix+"vPREFGRPID_"+sGXsfl_21_fel_idx;
         edtavPrefgrpdsc_Internalname = sPrefix+"vPREFGRPDSC_"+sGXsfl_21_fel_idx;
         subSfpreferences_Internalname = sPrefix+"SFPREFERENCES_"+sGXsfl_21_fel_idx;
      }

      protected void sendrow_215( )
      {
         // Control names must match the current row before any column is emitted, because every
         // AddColumnProperties call below reads these names.
         SubsflControlProps_215( ) ;
         WB0T0( ) ;
         /* Grid Control  */
         SfgroupsRow = GXWebRow.GetNew(context,SfgroupsContainer);
         // The style code picks both the back style and the row class suffix. Codes 0 and 2 always
         // use "Odd", code 1 uses "Uniform", and code 3 alternates by row parity. A style code
         // outside 0 to 3 leaves the earlier values unchanged.
         if ( subSfgroups_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subSfgroups_Backstyle = 0;
            // A class suffix is added only when a base class is set, so an empty class never turns
            // into a bare "Odd".
            if ( StringUtil.StrCmp(subSfgroups_Class, "") != 0 )
            {
               subSfgroups_Linesclass = subSfgroups_Class+"Odd";
            }
         }
         else if ( subSfgroups_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subSfgroups_Backstyle = 0;
            subSfgroups_Backcolor = subSfgroups_Allbackcolor;
            if ( StringUtil.StrCmp(subSfgroups_Class, "") != 0 )
            {
               subSfgroups_Linesclass = subSfgroups_Class+"Uniform";
            }
         }
         else if ( subSfgroups_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subSfgroups_Backstyle = 1;
            if ( StringUtil.StrCmp(subSfgroups_Class, "") != 0 )
            {
               subSfgroups_Linesclass = subSfgroups_Class+"Odd";
            }
            subSfgroups_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSfgroups_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subSfgroups_Backstyle = 1;
            // Report style alternates by row number: row 2 gives "Even" and the first colour, row
            // 3 gives "Odd" and the second.
            if ( ((int)((nGXsfl_21_idx) % (2))) == 0 )
            {
               subSfgroups_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subSfgroups_Class, "") != 0 )
               {
                  subSfgroups_Linesclass = subSfgroups_Class+"Even";
               }
            }
            else
            {
               subSfgroups_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subSfgroups_Class, "") != 0 )
               {
                  subSfgroups_Linesclass = subSfgroups_Class+"Odd";
               }
            }
         }
         // In wrapped mode the row markup is written straight into the response, with the row
         // suffix in data-gxrow. The CloseTag calls later in this method close the same structure.
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subSfgroups_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_21_idx+"\">") ;
         }
         /* Div Control */
         SfgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subSfgroups_Linesclass,(String)""});
         /* Div Control */
         SfgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         /* Table start */
         SfgroupsRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable5_Internalname+"_"+sGXsfl_21_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)1,(short)0,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         /* Div Control */
         SfgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         /* Div Control */
         SfgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         /* Static Bitmap Variable */
         ClassString = "Image";
         StyleString = "";
         // The flag is false only when the local image value is empty and the GXI value is not. In
         // every other case, including when both are empty, it is true.
         AV60bmpColl2_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV60bmpColl2))&&String.IsNullOrEmpty(StringUtil.RTrim( AV73Bmpcoll2_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV60bmpColl2)));
         // An empty local value falls back to the GXI URL. Otherwise the local path is turned into
         // a relative URL.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV60bmpColl2))) ? AV73Bmpcoll2_GXI : context.PathToRelativeUrl( AV60bmpColl2);
         // The focus handler is attached only when the bitmap is both enabled and visible.
         // Otherwise TempTags is just spaces.
         TempTags = " " + ((edtavBmpcoll2_Enabled==0) || (edtavBmpcoll2_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'',21)\"");
         /* Attribute/Variable Label */
         /* Div Control */
         SfgroupsRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {(String)edtavBmpcoll2_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,(String)edtavBmpcoll2_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVBMPCOLL2.CLICK."+sGXsfl_21_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,"","",(short)1,(bool)AV60bmpColl2_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of cell */
            SfgroupsContainer.CloseTag("cell");
         }
         /* End of cell */
         /* Div Control */
         SfgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         // As with the bitmap, the onfocus event for field 29 is added only for an enabled,
         // visible field, and the current row suffix is passed to it.
         TempTags = " " + ((edtavPrefgrpid_Enabled==0) || (edtavPrefgrpid_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',21)\"");
         ROClassString = "Attribute";
         /* Div Control */
         SfgroupsRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavPrefgrpid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45prefGrpId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( ((edtavPrefgrpid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV45prefGrpId), "ZZZ9") : context.localUtil.Format( (decimal)(AV45prefGrpId), "ZZZ9"))),TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+((edtavPrefgrpid_Enabled!=0)&&(edtavPrefgrpid_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(this,29);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPrefgrpid_Jsonclick,(short)0,(String)"Attribute",(String)"font-family:'Verdana'; font-size:8.0pt; font-weight:bold; font-style:normal; background:transparent;",(String)ROClassString,"","",(int)edtavPrefgrpid_Visible,(int)edtavPrefgrpid_Enabled,(short)0,(String)"text",(String)"",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " " + ((edtavPrefgrpdsc_Enabled==0) || (edtavPrefgrpdsc_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',21)\"");
         ROClassString = "LabelPreferenceGroup";
         /* Div Control */
         SfgroupsRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavPrefgrpdsc_Internalname,(String)StringUtil.RTrim( AV44prefGrpDsc),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavPrefgrpdsc_Enabled!=0)&&(edtavPrefgrpdsc_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,30);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPrefgrpdsc_Jsonclick,(short)0,(String)"LabelPreferenceGroup",(String)"",(String)ROClassString,"","",(short)1,(int)edtavPrefgrpdsc_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFLabel",(String)"left",(bool)true,(String)""});
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of cell */
            SfgroupsContainer.CloseTag("cell");
         }
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of row */
            SfgroupsContainer.CloseTag("row");
         }
         /* Div Control */
         SfgroupsRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         /* Div Control */
         SfgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of cell */
            SfgroupsContainer.CloseTag("cell");
         }
         /* Div Control */
         SfgroupsRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
         /* Div Control */
         SfgroupsRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"SfpreferencesContainer"});
         // In an Ajax call each outer row gets a new inner grid object. On a full render the one
         // container is cleared and reused, so no rows from the previous group carry over.
         if ( isAjaxCallMode( ) )
         {
            SfpreferencesContainer = new GXWebGrid( context);
         }
         else
         {
            SfpreferencesContainer.Clear();
         }
         SfpreferencesContainer.SetIsFreestyle(true);
         SfpreferencesContainer.SetWrapped(nGXWrapped);
         /* Start of grid SFPREFERENCES */
         StartGridControl34( ) ;
         // RF0T8 fills the inner grid and advances nGXsfl_34_idx for each row it sends.
         RF0T8( ) ;
         // The inner row count is one less than the index left behind. For example, an index of 6
         // gives 5 rows.
         nRC_GXsfl_34 = (int)(nGXsfl_34_idx-1);
         send_integrity_footer_hashes( ) ;
         GXCCtl = "nRC_GXsfl_34_" + sGXsfl_21_idx;
         // The count goes into a hidden field whose name ends with the outer row suffix, so each
         // group row keeps its own inner row count.
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_34), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // A wrapped inner grid only needs its table closed. An unwrapped grid ships its data in
         // hidden fields named per outer row.
         if ( SfpreferencesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"SfpreferencesContainerData_"+sGXsfl_21_idx, SfpreferencesContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               SfgroupsRow.AddGrid("Sfpreferences", SfpreferencesContainer);
            }
            // Ajax and SPA requests write the values through gx_hidden_field. A full page request
            // writes a raw input tag with the value in single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"SfpreferencesContainerDataV_"+sGXsfl_21_idx, SfpreferencesContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"SfpreferencesContainerDataV_"+sGXsfl_21_idx+"\" value='"+SfpreferencesContainer.GridValuesHidden()+"'>") ;
            }
         }
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of cell */
            SfgroupsContainer.CloseTag("cell");
         }
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of row */
            SfgroupsContainer.CloseTag("row");
         }
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of table */
            SfgroupsContainer.CloseTag("table");
         }
         /* End of Table */
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of cell */
            SfgroupsContainer.CloseTag("cell");
         }
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            /* End of row */
            SfgroupsContainer.CloseTag("row");
         }
         // Level hashes are sent after the row's markup is closed and before the row is added to
         // the container.
         send_integrity_lvl_hashes0T5( ) ;
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            // Any index modulo 1 is zero, so in wrapped mode every row is closed here.
            if ( ((int)((nGXsfl_21_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         SfgroupsContainer.AddRow(SfgroupsRow);
         // The security hash uses the row suffix and group id of the row just added, so it must
         // run before the index advances below.
         sendsecurityrow_215( ) ;
         // The index wraps to 1 when the current page is the last one and the next index would
         // pass the records per page. For example, 10 per page and index 10 on the last page gives
         // 1. Otherwise it grows by one.
         nGXsfl_21_idx = (int)(((subSfgroups_Islastpage==1)&&(nGXsfl_21_idx+1>subSfgroups_fnc_Recordsperpage( )) ? 1 : nGXsfl_21_idx+1));
         // The suffix is the index padded to four digits plus the enclosing row suffix. For
         // example, index 3 with sGXsfl_8_idx "0002" gives "00030002".
         sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0") + sGXsfl_8_idx;
         // Names are refreshed at once so that code running after this row already uses the next
         // row's control names.
         SubsflControlProps_215( ) ;
         /* End function sendrow_215 */
      }

      protected void sendsecurityrow_215( )
      {
         // GXKey is the result of Decrypt64 on the GX_SESSION_ID cookie with the server key. It is
         // then used to hash this row's values.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         // The salt joins the prefix, the grid tag, the row suffix and the component name, which
         // ties the hash to this row of this grid.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_21_"+sGXsfl_21_idx+"WFUserPreference");
         // The group id is formatted with the same "ZZZ9" mask used when rendering the field, so
         // the hashed text matches the displayed text.
         forbiddenHiddens.Add("prefGrpId", context.localUtil.Format( (decimal)(AV45prefGrpId), "ZZZ9"));
         // The encrypted hash of the collected values goes into a hidden field named with the same
         // prefix, grid tag and row suffix as the salt.
         GxWebStd.gx_hidden_field(context, sPrefix+"hsh"+"_21_"+sGXsfl_21_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The values that were hashed are logged as JSON with the component name.
         GXUtil.WriteLogInfo("wfuserpreference:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         /* End function sendsecurityrow_215 */
      }

      protected void SubsflControlProps_82( )
      {
         // Names the controls of the enclosing grid row and the Sfgroups grid itself with the
         // 8-index suffix. The Sfgroups row suffixes end in this same value.
         edtavBmpcoll_Internalname = sPrefix+"vBMPCOLL_"+sGXsfl_8_idx;
         edtavPrefgrpparid_Internalname = sPrefix+"vPREFGRPPARID_"+sGXsfl_8_idx;
         edtavPrefgrppardsc_Internalname = sPrefix+"vPREFGRPPARDSC_"+sGXsfl_8_idx;
         subSfgroups_Internalname = sPrefix+"SFGROUPS_"+sGXsfl_8_idx;
      }

      protected void SubsflControlProps_fel_82( )
      {
         // Same as SubsflControlProps_82, but it uses sGXsfl_8_fel_idx as the suffix.
         edtavBmpcoll_Internalname = sPrefix+"vBMPCOLL_"+sGXsfl_8_fel_idx;
         edtavPrefgrpparid_Internalname = sPrefix+"vPREFGRPPARID_"+sGXsfl_8_fel_idx;
         edtavPrefgrppardsc_Internalname = sPrefix+"vPREFGRPPARDSC_"+sGXsfl_8_fel_idx;
         subSfgroups_Internalname = sPrefix+"SFGROUPS_"+sGXsfl_8_fel_idx;
      }

   }

}
