/*
 * Renders one row of the Builds grid and sets up two checkbox controls. sendrow_602 picks a CSS
 * line class and background style from subBuilds_Backcolorstyle. It writes raw tr/td tags only
 * when BuildsContainer is wrapped, adds seven edit columns to BuildsRow, appends the row, then
 * advances the shared row index nGXsfl_60_idx and its four-digit string sGXsfl_60_idx. That index
 * is shared state: it is read for the row parity, the gxrow attribute and the per-row event names
 * before it is advanced, so each call builds the row the index currently points at.
 * init_web_controls gives the rebuild and runtests checkboxes their names, empty captions and a
 * "false" checked value.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

using System.Web.SessionState;
namespace Jalnora.NormeTra
{
   public partial class buildsdetails : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      #region Main Body row

      protected void sendrow_602( )
      {
         // Called first with the current row index, and again at the end once the index has moved,
         // so anything it derives from nGXsfl_60_idx stays in step with the row being built.
         SubsflControlProps_602( ) ;
         WB910( ) ;
         // A fresh row bound to BuildsContainer; the AddColumnProperties calls below fill it, and
         // it only joins the container at AddRow near the end.
         BuildsRow = GXWebRow.GetNew(context,BuildsContainer);
         // Style 0 sets no background (Backstyle 0) and gives every row the "Odd" suffix;
         // Backcolor is left as it was.
         if ( subBuilds_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subBuilds_Backstyle = 0;
            // When subBuilds_Class is empty, Linesclass is not touched and keeps whatever value it
            // held before.
            if ( StringUtil.StrCmp(subBuilds_Class, "") != 0 )
            {
               subBuilds_Linesclass = subBuilds_Class+"Odd";
            }
         }
         else if ( subBuilds_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subBuilds_Backstyle = 0;
            // Uniform style paints every row with the single all-rows colour.
            subBuilds_Backcolor = subBuilds_Allbackcolor;
            if ( StringUtil.StrCmp(subBuilds_Class, "") != 0 )
            {
               subBuilds_Linesclass = subBuilds_Class+"Uniform";
            }
         }
         else if ( subBuilds_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subBuilds_Backstyle = 1;
            if ( StringUtil.StrCmp(subBuilds_Class, "") != 0 )
            {
               subBuilds_Linesclass = subBuilds_Class+"Odd";
            }
            // Header style clears the row colour and leaves the look to the class.
            subBuilds_Backcolor = 0;
         }
         else if ( subBuilds_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subBuilds_Backstyle = 1;
            // Report style alternates by index parity: row 4 gets class+"Even", row 5 gets
            // class+"Odd"; the colour is 0 either way.
            if ( ((int)((nGXsfl_60_idx) % (2))) == 0 )
            {
               subBuilds_Backcolor = 0;
               if ( StringUtil.StrCmp(subBuilds_Class, "") != 0 )
               {
                  subBuilds_Linesclass = subBuilds_Class+"Even";
               }
            }
            else
            {
               subBuilds_Backcolor = 0;
               if ( StringUtil.StrCmp(subBuilds_Class, "") != 0 )
               {
                  subBuilds_Linesclass = subBuilds_Class+"Odd";
               }
            }
         }
         // Without wrapping no raw markup is written and the row exists only as column data; when
         // wrapped, gxrow carries the padded index, e.g. "0005".
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subBuilds_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_60_idx+"\">") ;
         }
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The focus handler is only emitted when the column is both enabled and visible,
         // otherwise a single space; 61 through 67 tag each column in the client calls and 60
         // names the grid.
         TempTags = " "+((edtavBuildidentifier_Enabled!=0)&&(edtavBuildidentifier_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // RTrim drops trailing blanks from the stored value before it is rendered.
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavBuildidentifier_Internalname,StringUtil.RTrim( AV12BuildIdentifier),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavBuildidentifier_Enabled!=0)&&(edtavBuildidentifier_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,61);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavBuildidentifier_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","",ROClassString,"","",(short)-1,(int)edtavBuildidentifier_Enabled,(short)0,"text","",(short)50,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = " "+((edtavBuildstatus_Enabled!=0)&&(edtavBuildstatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // The status text colour comes from edtavBuildstatus_Forecolor through BuildHTMLColor and
         // is put into the inline style with the fixed font settings.
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavBuildstatus_Internalname,StringUtil.RTrim( AV15BuildStatus),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavBuildstatus_Enabled!=0)&&(edtavBuildstatus_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,62);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavBuildstatus_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","color:"+context.BuildHTMLColor( edtavBuildstatus_Forecolor)+";font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)-1,(int)edtavBuildstatus_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            // The timestamp cell is hidden with display:none, yet its column is still added to the
            // row below.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         TempTags = " "+((edtavBuildtimestamp_Enabled!=0)&&(edtavBuildtimestamp_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // TToC formats the timestamp using the session language: time_fmt "12" sets the 12-hour
         // flag to 1, any other value to 0, and date_fmt is mapped to a date order. The value is
         // also formatted with the picture "99/99/99 99:99". Both onchange and onblur run
         // gx.date.valid_date before the generic handler.
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavBuildtimestamp_Internalname,context.localUtil.TToC( AV16BuildTimestamp, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "),context.localUtil.Format( AV16BuildTimestamp, "99/99/99 99:99"),TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);"+";gx.evt.onchange(this, event)\" "+((edtavBuildtimestamp_Enabled!=0)&&(edtavBuildtimestamp_Visible!=0) ? " onblur=\""+"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);"+";gx.evt.onblur(this,63);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavBuildtimestamp_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","",ROClassString,"","",(short)0,(int)edtavBuildtimestamp_Enabled,(short)0,"text","",(short)129,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = " "+((edtavBuildtimestampstring_Enabled!=0)&&(edtavBuildtimestampstring_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavBuildtimestampstring_Internalname,StringUtil.RTrim( AV45BuildTimestampString),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavBuildtimestampstring_Enabled!=0)&&(edtavBuildtimestampstring_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,64);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavBuildtimestampstring_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","",ROClassString,"","",(short)-1,(int)edtavBuildtimestampstring_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = " "+((edtavBuildduration_Enabled!=0)&&(edtavBuildduration_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Duration is rendered as plain trimmed text in a 570px column, the same width as the
         // timestamp string.
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavBuildduration_Internalname,StringUtil.RTrim( AV9BuildDuration),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavBuildduration_Enabled!=0)&&(edtavBuildduration_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,65);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavBuildduration_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","",ROClassString,"","",(short)-1,(int)edtavBuildduration_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = " "+((edtavChanges_Enabled!=0)&&(edtavChanges_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Unlike the preceding columns, Changes and Out pass a per-row event name such as
         // EVCHANGES.CLICK.0005 and a 5 in place of 0. This ties a click to the row it happened
         // on.
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavChanges_Internalname,StringUtil.RTrim( AV19Changes),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavChanges_Enabled!=0)&&(edtavChanges_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,66);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVCHANGES.CLICK."+sGXsfl_60_idx+"'","","","","",edtavChanges_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)-1,(int)edtavChanges_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         if ( BuildsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = " "+((edtavOut_Enabled!=0)&&(edtavOut_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',60)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         BuildsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavOut_Internalname,StringUtil.RTrim( AV34Out),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavOut_Enabled!=0)&&(edtavOut_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,67);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVOUT.CLICK."+sGXsfl_60_idx+"'","","","","",edtavOut_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)-1,(int)edtavOut_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",100000,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)true,(String)"String",(String)"start",(bool)true,(String)""});
         // Called before AddRow, while the row is still being built.
         send_integrity_lvl_hashes912( ) ;
         BuildsContainer.AddRow(BuildsRow);
         // The index wraps only on the last page: with 10 records per page and index 10, the next
         // value is 1; otherwise it just increments, e.g. 10 becomes 11.
         nGXsfl_60_idx = ((subBuilds_Islastpage==1)&&(nGXsfl_60_idx+1>subBuilds_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_idx+1);
         // Keeps the string form in step with the number, zero-padded to four digits: 7 becomes
         // "0007".
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_602( ) ;
         /* End function sendrow_602 */
      }

      #endregion

      protected void init_web_controls( )
      {
         // The "v" prefixed names are the form field names the checkbox values are exchanged
         // under.
         chkavRebuild.Name = "vREBUILD";
         chkavRebuild.WebTags = "";
         chkavRebuild.Caption = "";
         // AssignProp sends the empty caption to the client as the TitleCaption property of the
         // checkbox.
         AssignProp(sPrefix, false, chkavRebuild_Internalname, "TitleCaption", chkavRebuild.Caption, true);
         // The checked value is the string "false", not a boolean.
         chkavRebuild.CheckedValue = "false";
         chkavRuntests.Name = "vRUNTESTS";
         chkavRuntests.WebTags = "";
         chkavRuntests.Caption = "";
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "TitleCaption", chkavRuntests.Caption, true);
         // Same setup as the rebuild checkbox: field name vRUNTESTS, empty caption pushed to
         // TitleCaption, checked value "false".
         chkavRuntests.CheckedValue = "false";
      }
   }

}
