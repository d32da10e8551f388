/*
 * Renders one row of the Projects grid. It refreshes the row's control properties and chooses the
 * row's CSS class and background from subProjects_Backcolorstyle. It then builds a new row from
 * ProjectsContainer, adding one edit or checkbox column per value; raw table cell HTML is written
 * as well only when the container is wrapped. After the columns it sends integrity hashes, adds
 * the row and moves the shared row counter nGXsfl_5_idx and its padded string sGXsfl_5_idx on to
 * the next row. TempTags, ROClassString, ClassString and StyleString are scratch fields that each
 * column overwrites before use.
 */
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.UI;


namespace Jalnora.NormeTra
{
   public partial class continuousintegrationprojectlist : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the row at the current index nGXsfl_5_idx and leaves the counter at the index for
      /// the next call, so repeated calls render consecutive rows. Columns are added to ProjectsRow
      /// in a fixed order (status, friendly name, kbname, kbversion, environment, two hidden text
      /// columns, build, two timestamps with their hidden raw values, two hidden checkboxes, then
      /// three click columns), and the HTML cells written in wrapped mode follow the same order.
      /// </summary>
      protected void sendrow_52( )
      {
         // Called before anything reads sGXsfl_5_idx or the row's internal names, so they match
         // the row being rendered.
         SubsflControlProps_52( ) ;
         WB8S0( ) ;
         // A fresh row object is taken from the container for each call; it is only attached to
         // ProjectsContainer at the end, after every column has been added.
         ProjectsRow = GXWebRow.GetNew(context,ProjectsContainer);
         // Style 0: no background style, and the line class gets the "Odd" suffix, e.g. a class
         // "Grid" becomes "GridOdd". In every branch, an empty subProjects_Class leaves
         // subProjects_Linesclass with whatever value it already had.
         if ( ( subProjects_Backcolorstyle == 0 ) )
         {
            subProjects_Backstyle = 0;
            if ( StringUtil.StrCmp(subProjects_Class, "") != 0 )
            {
               subProjects_Linesclass = subProjects_Class+"Odd";
            }
         }
         else if ( ( subProjects_Backcolorstyle == 1 ) )
         {
            subProjects_Backstyle = 0;
            subProjects_Backcolor = subProjects_Allbackcolor;
            if ( StringUtil.StrCmp(subProjects_Class, "") != 0 )
            {
               subProjects_Linesclass = subProjects_Class+"Uniform";
            }
         }
         else if ( ( subProjects_Backcolorstyle == 2 ) )
         {
            subProjects_Backstyle = 1;
            if ( StringUtil.StrCmp(subProjects_Class, "") != 0 )
            {
               subProjects_Linesclass = subProjects_Class+"Odd";
            }
            subProjects_Backcolor = 0;
         }
         else if ( ( subProjects_Backcolorstyle == 3 ) )
         {
            subProjects_Backstyle = 1;
            if ( ( nGXsfl_5_idx % 2 == 0 ) )
            {
               subProjects_Backcolor = 0;
               if ( StringUtil.StrCmp(subProjects_Class, "") != 0 )
               {
                  subProjects_Linesclass = subProjects_Class+"Even";
               }
            }
            else
            {
               subProjects_Backcolor = 0;
               if ( StringUtil.StrCmp(subProjects_Class, "") != 0 )
               {
                  subProjects_Linesclass = subProjects_Class+"Odd";
               }
            }
         }
         // Raw tr markup is written only in wrapped mode. The gxrow attribute carries the padded
         // index, e.g. "0007" for row 7.
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subProjects_Linesclass+"\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_5_idx+"\">") ;
         }
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // The onfocus handler is added only when the column is both enabled and visible;
         // otherwise TempTags is just spaces. The numeric second argument differs per column, 6
         // for this one up to 22 for the last, and the same number is passed to the onblur handler
         // below.
         TempTags = " "+((edtavStatus_Enabled!=0)&&(edtavStatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 6,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // The status text takes its colour from edtavStatus_Forecolor through BuildHTMLColor,
         // which sets it apart from the other columns that have fixed or no colour. The value is
         // right-trimmed before it is sent.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavStatus_Internalname,StringUtil.RTrim( AV37Status),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavStatus_Enabled!=0)&&(edtavStatus_Visible!=0) ? " onblur=\";gx.evt.onblur(this,6);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavStatus_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","color:"+context.BuildHTMLColor( edtavStatus_Forecolor)+";font-family:'"+"Segoe UI"+"'; font-size:10.0pt; font-weight:bold; font-style:normal;",ROClassString,"","","",(short)-1,edtavStatus_Enabled,(short)0,"text","",(short)150,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavFriendlyname_Enabled!=0)&&(edtavFriendlyname_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Besides the usual handlers, this column registers a per-row click event name, sPrefix +
         // "EVFRIENDLYNAME.CLICK." + the padded index, e.g. ending in ".CLICK.0003" for row 3, so
         // a click can be traced back to its row.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFriendlyname_Internalname,StringUtil.RTrim( AV23FriendlyName),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFriendlyname_Enabled!=0)&&(edtavFriendlyname_Visible!=0) ? " onblur=\";gx.evt.onblur(this,7);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVFRIENDLYNAME.CLICK."+sGXsfl_5_idx+"'","","","",edtavFriendlyname_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'"+"Segoe UI"+"'; font-size:10.0pt; font-weight:bold; font-style:normal;",ROClassString,"","","",(short)-1,edtavFriendlyname_Enabled,(short)0,"text","",(short)650,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            // This cell is hidden with display:none when edtavKbname_Visible is 0, and the column
            // passes edtavKbname_Visible in place of the fixed -1 that most columns use, so its
            // visibility can change at run time.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+((edtavKbname_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         TempTags = " "+((edtavKbname_Enabled!=0)&&(edtavKbname_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavKbname_Internalname,StringUtil.RTrim( AV24kbname),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavKbname_Enabled!=0)&&(edtavKbname_Visible!=0) ? " onblur=\";gx.evt.onblur(this,8);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavKbname_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",edtavKbname_Visible,edtavKbname_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // Same pattern as the columns above: onfocus only when enabled and visible, then a
         // right-trimmed value with change and blur handlers.
         TempTags = " "+((edtavKbversion_Enabled!=0)&&(edtavKbversion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavKbversion_Internalname,StringUtil.RTrim( AV25kbversion),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavKbversion_Enabled!=0)&&(edtavKbversion_Visible!=0) ? " onblur=\";gx.evt.onblur(this,9);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavKbversion_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)-1,edtavKbversion_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // Same pattern as the columns above, for the environment value.
         TempTags = " "+((edtavEnvironment_Enabled!=0)&&(edtavEnvironment_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEnvironment_Internalname,StringUtil.RTrim( AV20Environment),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEnvironment_Enabled!=0)&&(edtavEnvironment_Visible!=0) ? " onblur=\";gx.evt.onblur(this,10);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavEnvironment_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)-1,edtavEnvironment_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            // The cell for this column is always written hidden, and the column passes 0 for
            // visibility. It also uses the plain "Attribute" class rather than the grid class.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         TempTags = " "+((edtavProjectnameelement_Enabled!=0)&&(edtavProjectnameelement_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "Attribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavProjectnameelement_Internalname,StringUtil.RTrim( AV30ProjectNameElement),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavProjectnameelement_Enabled!=0)&&(edtavProjectnameelement_Visible!=0) ? " onblur=\";gx.evt.onblur(this,11);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavProjectnameelement_Jsonclick,(short)0,"Attribute","","",ROClassString,"","","",(short)0,edtavProjectnameelement_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            // Like the column above, the creator column is always hidden, passes 0 for visibility
            // and uses the plain "Attribute" class.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         TempTags = " "+((edtavCreator_Enabled!=0)&&(edtavCreator_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "Attribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCreator_Internalname,StringUtil.RTrim( AV46creator),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCreator_Enabled!=0)&&(edtavCreator_Visible!=0) ? " onblur=\";gx.evt.onblur(this,12);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavCreator_Jsonclick,(short)0,"Attribute","","",ROClassString,"","","",(short)0,edtavCreator_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavBuild_Enabled!=0)&&(edtavBuild_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Build column; it is narrower than most, at 80 px wide.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBuild_Internalname,StringUtil.RTrim( AV8Build),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavBuild_Enabled!=0)&&(edtavBuild_Visible!=0) ? " onblur=\";gx.evt.onblur(this,13);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavBuild_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)-1,edtavBuild_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavTimestampstring_Enabled!=0)&&(edtavTimestampstring_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTimestampstring_Internalname,StringUtil.RTrim( AV40TimestampString),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavTimestampstring_Enabled!=0)&&(edtavTimestampstring_Visible!=0) ? " onblur=\";gx.evt.onblur(this,14);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavTimestampstring_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)-1,edtavTimestampstring_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         TempTags = " "+((edtavTimestamp_Enabled!=0)&&(edtavTimestamp_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // The hidden raw timestamp is converted with TToC using 10 and 8 as its length arguments.
         // The 12-hour flag is 1 only when the language property time_fmt equals "12", and the
         // date order comes from date_fmt. A second copy is formatted with the picture "99/99/99
         // 99:99". Its onchange and onblur handlers first run gx.date.valid_date with the same
         // language settings, then the usual event.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTimestamp_Internalname,context.localUtil.TToC( AV39Timestamp, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "),context.localUtil.Format( AV39Timestamp, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onchange(this, event)\" "+((edtavTimestamp_Enabled!=0)&&(edtavTimestamp_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(this,15);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavTimestamp_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)0,edtavTimestamp_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavNextexecutionstring_Enabled!=0)&&(edtavNextexecutionstring_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Visible text form of the next execution; the hidden date-time value follows in the next
         // column.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNextexecutionstring_Internalname,StringUtil.RTrim( AV44NextExecutionString),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavNextexecutionstring_Enabled!=0)&&(edtavNextexecutionstring_Visible!=0) ? " onblur=\";gx.evt.onblur(this,16);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavNextexecutionstring_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)-1,edtavNextexecutionstring_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         TempTags = " "+((edtavNextexecution_Enabled!=0)&&(edtavNextexecution_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Built the same way as the hidden timestamp column above, for AV27NextExecution, but 129
         // px wide instead of 200.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNextexecution_Internalname,context.localUtil.TToC( AV27NextExecution, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "),context.localUtil.Format( AV27NextExecution, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onchange(this, event)\" "+((edtavNextexecution_Enabled!=0)&&(edtavNextexecution_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(this,17);\"" : " "),"'"+sPrefix+"',false,''","","","",edtavNextexecution_Jsonclick,(short)0,"ContinuousIntegrationGridAttribute","","",ROClassString,"","","",(short)0,edtavNextexecution_Enabled,(short)0,"text","",(short)129,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
         }
         TempTags = " "+((chkavForcerebuild.Enabled!=0)&&(chkavForcerebuild.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ClassString = "Attribute";
         StyleString = "";
         // Each row gets its own checkbox name from the padded index, e.g. "vFORCEREBUILD_0004"
         // for row 4, so the posted values of different rows do not collide.
         GXCCtl = "vFORCEREBUILD_" + sGXsfl_5_idx;
         chkavForcerebuild.Name = GXCCtl;
         chkavForcerebuild.WebTags = "";
         chkavForcerebuild.Caption = "";
         // The caption is assigned through AssignProp, with !bGXsfl_5_Refreshing passed as its
         // final argument.
         AssignProp(sPrefix, false, chkavForcerebuild_Internalname, "TitleCaption", chkavForcerebuild.Caption, !bGXsfl_5_Refreshing);
         chkavForcerebuild.CheckedValue = "false";
         // The boolean is converted with BoolToStr. The onclick handler passes 'true' and 'false'
         // to gx.fn.checkboxClick and then raises the change event; the blur handler is added only
         // when enabled and visible.
         ProjectsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavForcerebuild_Internalname,StringUtil.BoolToStr( AV55forcerebuild),"","",(short)0,chkavForcerebuild.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(18, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavForcerebuild.Enabled!=0)&&(chkavForcerebuild.Visible!=0) ? " onblur=\";gx.evt.onblur(this,18);\"" : " ")});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
         }
         TempTags = " "+((chkavRuntests.Enabled!=0)&&(chkavRuntests.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ClassString = "Attribute";
         StyleString = "";
         // Same per-row naming as the force-rebuild checkbox, e.g. "vRUNTESTS_0004" for row 4.
         GXCCtl = "vRUNTESTS_" + sGXsfl_5_idx;
         chkavRuntests.Name = GXCCtl;
         chkavRuntests.WebTags = "";
         chkavRuntests.Caption = "";
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "TitleCaption", chkavRuntests.Caption, !bGXsfl_5_Refreshing);
         chkavRuntests.CheckedValue = "false";
         // Built like the force-rebuild checkbox, from AV54runtests, with event number 19.
         ProjectsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavRuntests_Internalname,StringUtil.BoolToStr( AV54runtests),"","",(short)0,chkavRuntests.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(19, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavRuntests.Enabled!=0)&&(chkavRuntests.Visible!=0) ? " onblur=\";gx.evt.onblur(this,19);\"" : " ")});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            // Hidden when edtavForcebuildoption_Visible is 0, and that same value is passed as the
            // column's visibility.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+((edtavForcebuildoption_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         TempTags = " "+((edtavForcebuildoption_Enabled!=0)&&(edtavForcebuildoption_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // A clickable text column with its own per-row click event, styled bold with a fixed blue
         // colour.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavForcebuildoption_Internalname,StringUtil.RTrim( AV53ForceBuildOption),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavForcebuildoption_Enabled!=0)&&(edtavForcebuildoption_Visible!=0) ? " onblur=\";gx.evt.onblur(this,20);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVFORCEBUILDOPTION.CLICK."+sGXsfl_5_idx+"'","","","",edtavForcebuildoption_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'"+"Segoe UI"+"'; font-size:10.0pt; font-weight:bold; font-style:normal; color:"+"#4C72BD"+";",ROClassString,"","","",edtavForcebuildoption_Visible,edtavForcebuildoption_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavEditproject_Enabled!=0)&&(edtavEditproject_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Edit action column; it registers a per-row click event named from sPrefix,
         // "EVEDITPROJECT.CLICK." and the padded index.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditproject_Internalname,StringUtil.RTrim( AV19EditProject),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEditproject_Enabled!=0)&&(edtavEditproject_Visible!=0) ? " onblur=\";gx.evt.onblur(this,21);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVEDITPROJECT.CLICK."+sGXsfl_5_idx+"'","","","",edtavEditproject_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'"+"Segoe UI"+"'; font-size:10.0pt; font-weight:bold; font-style:normal; color:"+"#4C72BD"+";",ROClassString,"","","",(short)-1,edtavEditproject_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = " "+((edtavRemoveproject_Enabled!=0)&&(edtavRemoveproject_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'"+sGXsfl_5_idx+"',5)\"" : " ")+"";
         ROClassString = "ContinuousIntegrationGridAttribute";
         // Remove action column, built like the edit column, with a per-row click event named from
         // "EVREMOVEPROJECT.CLICK." and the padded index.
         ProjectsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRemoveproject_Internalname,StringUtil.RTrim( AV35RemoveProject),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRemoveproject_Enabled!=0)&&(edtavRemoveproject_Visible!=0) ? " onblur=\";gx.evt.onblur(this,22);\"" : " "),"'"+sPrefix+"',false,'"+sPrefix+"EVREMOVEPROJECT.CLICK."+sGXsfl_5_idx+"'","","","",edtavRemoveproject_Jsonclick,(short)5,"ContinuousIntegrationGridAttribute","font-family:'"+"Segoe UI"+"'; font-size:10.0pt; font-weight:bold; font-style:normal; color:"+"#4C72BD"+";",ROClassString,"","","",(short)-1,edtavRemoveproject_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(int)100000,(short)0,(short)0,(short)5,(short)1,(short)-1,(short)-1,(bool)true,"String","start",(bool)true,""});
         // Runs after every column has been added and before the row is attached to the container.
         send_integrity_lvl_hashes8S2( ) ;
         ProjectsContainer.AddRow(ProjectsRow);
         // The index normally moves up by one. On the last page (subProjects_Islastpage == 1), if
         // the next index would pass the records per page, it wraps to 1: with 10 records per
         // page, index 10 becomes 1 on the last page but 11 elsewhere.
         nGXsfl_5_idx = ((subProjects_Islastpage==1)&&(nGXsfl_5_idx+1>subProjects_fnc_Recordsperpage( )) ? 1 : nGXsfl_5_idx+1);
         // The string form is the index left-padded with zeros to four characters, e.g. 7 becomes
         // "0007"; the gxrow attribute and the per-row names above use this string.
         sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
         // Called again after the index has moved, so the control properties match the next row
         // before the next call to this method.
         SubsflControlProps_52( ) ;
         /* End function sendrow_52 */
      }
   }
}
