/*
 * Renders a free-style grid, numbered 124, in which each row is a nested table holding four
 * controls: a selection checkbox, a name text area, a GUID edit and an "already have" checkbox.
 * StartGridControl124 opens the grid. In wrapped mode it writes the container markup directly;
 * otherwise it records grid and column properties on the container object. sendrow_1244 builds one
 * row from the current values of AV58PermissionKBSelectedSpec, AV56PermissionKBNameSpec,
 * AV54PermissionKBGUIDSpec and AV8alreadyHaveKB, then advances the shared row counter
 * nGXsfl_124_idx and its padded text sGXsfl_124_idx. init_web_controls names checkboxes from the
 * current indexes of grids 72, 93 and 124, plus one checkbox that sits outside any grid.
 */
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;


namespace Jalnora.NormeTra
{
   public partial class securitydefaultskbsuser : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits one grid row for the current row index. It picks the row's style class, adds ten
      /// column entries to KbpermissionsspecgridRow in a fixed order, appends the row to the
      /// container, and moves the index on to the next row.
      /// </summary>
      protected void sendrow_1244( )
      {
         // Runs before the index is used and again after it advances, so any per-row state it sets
         // up matches the index the code is working with at that point.
         SubsflControlProps_1244( ) ;
         WB810( ) ;
         KbpermissionsspecgridRow = GXWebRow.GetNew(context,KbpermissionsspecgridContainer);
         // Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
         // Linesclass as they were after the previous row.
         if ( subKbpermissionsspecgrid_Backcolorstyle == 0 )
         {
            subKbpermissionsspecgrid_Backstyle = 0 ;
            // With an empty grid class, Linesclass is not reassigned and keeps whatever value it
            // already held.
            if ( StringUtil.StrCmp(subKbpermissionsspecgrid_Class, "") != 0 )
            {
               subKbpermissionsspecgrid_Linesclass = subKbpermissionsspecgrid_Class+"Odd" ;
            }
         }
         else if ( subKbpermissionsspecgrid_Backcolorstyle == 1 )
         {
            subKbpermissionsspecgrid_Backstyle = 0 ;
            // In uniform style every row takes the same colour from
            // subKbpermissionsspecgrid_Allbackcolor and the class suffix "Uniform".
            subKbpermissionsspecgrid_Backcolor = subKbpermissionsspecgrid_Allbackcolor ;
            if ( StringUtil.StrCmp(subKbpermissionsspecgrid_Class, "") != 0 )
            {
               subKbpermissionsspecgrid_Linesclass = subKbpermissionsspecgrid_Class+"Uniform" ;
            }
         }
         else if ( subKbpermissionsspecgrid_Backcolorstyle == 2 )
         {
            subKbpermissionsspecgrid_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subKbpermissionsspecgrid_Class, "") != 0 )
            {
               subKbpermissionsspecgrid_Linesclass = subKbpermissionsspecgrid_Class+"Odd" ;
            }
            // In style 2 the colour is a fixed value and the class suffix is always "Odd",
            // whatever the row index.
            subKbpermissionsspecgrid_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subKbpermissionsspecgrid_Backcolorstyle == 3 )
         {
            subKbpermissionsspecgrid_Backstyle = 1 ;
            // Style 3 alternates by row parity. Index 2 gets colour 0x0 and suffix "Even"; index 3
            // gets 0xFFFFFF and suffix "Odd".
            if ( ( nGXsfl_124_idx % 2 ) == 0 )
            {
               subKbpermissionsspecgrid_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subKbpermissionsspecgrid_Class, "") != 0 )
               {
                  subKbpermissionsspecgrid_Linesclass = subKbpermissionsspecgrid_Class+"Even" ;
               }
            }
            else
            {
               subKbpermissionsspecgrid_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subKbpermissionsspecgrid_Class, "") != 0 )
               {
                  subKbpermissionsspecgrid_Linesclass = subKbpermissionsspecgrid_Class+"Odd" ;
               }
            }
         }
         // In wrapped mode the row's opening tr is written straight to the response. Its
         // data-gxrow attribute carries the padded index, for example "0003".
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subKbpermissionsspecgrid_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_124_idx+"\">") ;
         }
         // The first five entries form the layout: an outer row and cell, a nested table whose id
         // is the table's internal name plus "_" and the row index, an inner row, and an 11px
         // top-aligned cell for the checkbox.
         KbpermissionsspecgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",(String)subKbpermissionsspecgrid_Linesclass,""});
         KbpermissionsspecgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","Table"});
         KbpermissionsspecgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)tblTable12_Internalname+"_"+sGXsfl_124_idx,(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
         KbpermissionsspecgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         KbpermissionsspecgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"","Table"});
         // The onfocus handler is only attached when the checkbox is both enabled and visible. The
         // handler receives the component prefix, the row index and grid number 124; otherwise
         // TempTags is just spaces.
         TempTags = " "+((chkavPermissionkbselectedspec.Enabled!=0)&&(chkavPermissionkbselectedspec.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 130,'"+sPrefix+"',false,'"+sGXsfl_124_idx+"',124)\"" : " ") ;
         ClassString = "SecurityRolPermissionServerSelected";
         StyleString = "";
         // The control name gets the row suffix, for example "vPERMISSIONKBSELECTEDSPEC_0003", so
         // each row's checkbox has a distinct name.
         GXCCtl = "vPERMISSIONKBSELECTEDSPEC_" + sGXsfl_124_idx ;
         chkavPermissionkbselectedspec.Name = GXCCtl;
         chkavPermissionkbselectedspec.WebTags = "";
         chkavPermissionkbselectedspec.Caption = "";
         // The caption is pushed with the negation of bGXsfl_124_Refreshing as the final argument.
         AssignProp(sPrefix, false, chkavPermissionkbselectedspec_Internalname, "TitleCaption", chkavPermissionkbselectedspec.Caption, !bGXsfl_124_Refreshing);
         chkavPermissionkbselectedspec.CheckedValue = "false";
         // The checked state comes from AV58PermissionKBSelectedSpec through BoolToStr. The onblur
         // handler is added under the same enabled-and-visible condition as onfocus.
         KbpermissionsspecgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavPermissionkbselectedspec_Internalname,StringUtil.BoolToStr( AV58PermissionKBSelectedSpec),(String)"",(String)"",(short)1,chkavPermissionkbselectedspec.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,"","",TempTags+((chkavPermissionkbselectedspec.Enabled!=0)&&(chkavPermissionkbselectedspec.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,130);\"" : " ")});
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // Closes the checkbox cell only in wrapped mode. In the other mode the layout is
            // carried by the entries added to the row object.
            KbpermissionsspecgridContainer.CloseTag("cell");
         }
         // Opens the second cell, top-aligned, with left alignment given through prefixed
         // text-align values for several browser engines.
         KbpermissionsspecgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"","Table"});
         TempTags = " "+((edtavPermissionkbnamespec_Enabled!=0)&&(edtavPermissionkbnamespec_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'"+sPrefix+"',false,'"+sGXsfl_124_idx+"',124)\"" : " ") ;
         ClassString = "SecurityRolPermissionServerName";
         StyleString = "";
         ClassString = "SecurityRolPermissionServerName";
         StyleString = "";
         // The name is trimmed on the right and shown in a text area whose enabled state comes
         // from edtavPermissionkbnamespec_Enabled. Its onchange handler is always attached; onblur
         // is only added when the field is enabled and visible.
         KbpermissionsspecgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbnamespec_Internalname,StringUtil.RTrim( AV56PermissionKBNameSpec),(String)"",(String)(TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavPermissionkbnamespec_Enabled!=0)&&(edtavPermissionkbnamespec_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,132);\"" : " ")),(short)0,(short)1,(int)edtavPermissionkbnamespec_Enabled,(short)1,(short)80,(String)"chr",(short)10,(String)"row",(short)1,(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"100000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"String",(String)("'"+sPrefix+"',false,''"),(short)0,(String)""});
         TempTags = " "+((edtavPermissionkbguidspec_Enabled!=0)&&(edtavPermissionkbguidspec_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'"+sPrefix+"',false,'"+sGXsfl_124_idx+"',124)\"" : " ") ;
         ROClassString = "Attribute";
         // Adds the GUID as a 40-character text edit with the "Attribute" class. Its visibility
         // follows edtavPermissionkbguidspec_Visible, and it carries the
         // GeneXusSecurityCommon\GAMGUID type name.
         KbpermissionsspecgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbguidspec_Internalname,StringUtil.RTrim( AV54PermissionKBGUIDSpec),(String)"",(String)(TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavPermissionkbguidspec_Enabled!=0)&&(edtavPermissionkbguidspec_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,133);\"" : " ")),"'"+sPrefix+"',false,''","","","","",edtavPermissionkbguidspec_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavPermissionkbguidspec_Visible,(short)1,(short)0,(String)"text",(String)"",(short)40,(String)"chr",(short)1,(String)"row",(short)40,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMGUID",(String)"start",(bool)true,(String)""});
         TempTags = " "+((chkavAlreadyhavekb.Enabled!=0)&&(chkavAlreadyhavekb.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 134,'"+sPrefix+"',false,'"+sGXsfl_124_idx+"',124)\"" : " ") ;
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "vALREADYHAVEKB_" + sGXsfl_124_idx ;
         chkavAlreadyhavekb.Name = GXCCtl;
         chkavAlreadyhavekb.WebTags = "";
         chkavAlreadyhavekb.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhavekb_Internalname, "TitleCaption", chkavAlreadyhavekb.Caption, !bGXsfl_124_Refreshing);
         chkavAlreadyhavekb.CheckedValue = "false";
         // Unlike the first checkbox, this one passes its Visible flag in the fifth position. Its
         // onclick always calls gx.fn.checkboxClick with 'true'/'false' and then fires onchange.
         KbpermissionsspecgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavAlreadyhavekb_Internalname,StringUtil.BoolToStr( AV8alreadyHaveKB),(String)"",(String)"",chkavAlreadyhavekb.Visible,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(134, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavAlreadyhavekb.Enabled!=0)&&(chkavAlreadyhavekb.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,134);\"" : " ")});
         // In wrapped mode these calls close the nested structure in reverse order of opening:
         // inner cell, inner row, nested table, outer cell, outer row.
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            KbpermissionsspecgridContainer.CloseTag("cell");
         }
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            KbpermissionsspecgridContainer.CloseTag("row");
         }
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            KbpermissionsspecgridContainer.CloseTag("table");
         }
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            KbpermissionsspecgridContainer.CloseTag("cell");
         }
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            KbpermissionsspecgridContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes814( ) ;
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // Any index modulo 1 is 0, so in wrapped mode every row closes its own tr.
            if ( nGXsfl_124_idx % 1 == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is appended only after all ten column entries are in place. The container
         // therefore receives a complete row.
         KbpermissionsspecgridContainer.AddRow(KbpermissionsspecgridRow);
         // The index wraps to 1 only on the last page, once it would pass the page size. With 10
         // records per page and index 10 on the last page, the next index is 1; on any other page
         // it becomes 11.
         nGXsfl_124_idx = ((subKbpermissionsspecgrid_Islastpage==1)&&(nGXsfl_124_idx+1>subKbpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_idx+1) ;
         // The index is zero-padded to four characters, so 7 becomes "0007". This is the suffix
         // used in control names and in data-gxrow.
         sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0") ;
         // Runs again so that per-row state now reflects the advanced index before the next call.
         SubsflControlProps_1244( ) ;
      }

      /// <summary>
      /// Gives each grid checkbox the name built from its grid's current row index, clears its web
      /// tags and caption, and sets "false" as its checked value.
      /// </summary>
      protected void init_web_controls( )
      {
         // The grid 72 and grid 93 checkboxes use their own row indexes and refresh flags,
         // following the same pattern used for grid 124.
         GXCCtl = "vROLSERVERNAMESELECTED_" + sGXsfl_72_idx ;
         chkavRolservernameselected.Name = GXCCtl;
         chkavRolservernameselected.WebTags = "";
         chkavRolservernameselected.Caption = "";
         AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "TitleCaption", chkavRolservernameselected.Caption, !bGXsfl_72_Refreshing);
         chkavRolservernameselected.CheckedValue = "false";
         GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_93_idx ;
         chkavPermissionkbselected.Name = GXCCtl;
         chkavPermissionkbselected.WebTags = "";
         chkavPermissionkbselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_93_Refreshing);
         chkavPermissionkbselected.CheckedValue = "false";
         GXCCtl = "vPERMISSIONKBSELECTEDSPEC_" + sGXsfl_124_idx ;
         chkavPermissionkbselectedspec.Name = GXCCtl;
         chkavPermissionkbselectedspec.WebTags = "";
         chkavPermissionkbselectedspec.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselectedspec_Internalname, "TitleCaption", chkavPermissionkbselectedspec.Caption, !bGXsfl_124_Refreshing);
         chkavPermissionkbselectedspec.CheckedValue = "false";
         GXCCtl = "vALREADYHAVEKB_" + sGXsfl_124_idx ;
         chkavAlreadyhavekb.Name = GXCCtl;
         chkavAlreadyhavekb.WebTags = "";
         chkavAlreadyhavekb.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhavekb_Internalname, "TitleCaption", chkavAlreadyhavekb.Caption, !bGXsfl_124_Refreshing);
         chkavAlreadyhavekb.CheckedValue = "false";
         // This checkbox belongs to no grid, so it has a fixed name with no index suffix, and its
         // caption is assigned with true instead of a refresh flag.
         chkavAssignexistingselected.Name = "vASSIGNEXISTINGSELECTED";
         chkavAssignexistingselected.WebTags = "";
         chkavAssignexistingselected.Caption = "";
         AssignProp(sPrefix, false, chkavAssignexistingselected_Internalname, "TitleCaption", chkavAssignexistingselected.Caption, true);
         chkavAssignexistingselected.CheckedValue = "false";
      }

      /// <summary>
      /// Starts grid 124 in one of two ways. Wrapped mode writes a div and table start into the
      /// response; the other mode records the grid's settings and one column entry per row entry on
      /// the container.
      /// </summary>
      protected void StartGridControl124( )
      {
         if ( KbpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // The div id combines the component prefix with a fixed suffix, and data-gxgridid ties
            // it to grid 124.
            context.WriteHtmlText( "<div id=\""+sPrefix+"KbpermissionsspecgridContainerDivS\" data-gxgridid=\"124\">") ;
            sStyleString = "" ;
            GxWebStd.gx_table_start( context, subKbpermissionsspecgrid_Internalname, subKbpermissionsspecgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            KbpermissionsspecgridContainer.AddObjectProperty("GridName", "Kbpermissionsspecgrid");
         }
         else
         {
            // In unwrapped mode nothing is written here; the grid's shape and state are stored as
            // named properties on the container.
            KbpermissionsspecgridContainer.AddObjectProperty("GridName", "Kbpermissionsspecgrid");
            KbpermissionsspecgridContainer.AddObjectProperty("Header", subKbpermissionsspecgrid_Header);
            // Numbers are formatted with NToC to a fixed width and then left-trimmed, so 0 is
            // stored as "0".
            KbpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            KbpermissionsspecgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            // Cellpadding and Cellspacing are each added twice with the same value. Borderwidth is
            // added first as 0 and then again from subKbpermissionsspecgrid_Borderwidth.
            KbpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Backcolorstyle), 1, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Borderwidth), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("CmpContext", sPrefix);
            KbpermissionsspecgridContainer.AddObjectProperty("InMasterPage", "false");
            // Ten column entries follow, matching the ten AddColumnProperties calls sendrow_1244
            // makes per row. The first five match the layout entries and carry no properties.
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sixth entry matches the selection checkbox and holds its encoded boolean value
            // and enabled flag.
            KbpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV58PermissionKBSelectedSpec)));
            KbpermissionsspecgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselectedspec.Enabled), 5, 0, ".", "")));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            // The seventh entry matches the second layout cell and carries no properties.
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The eighth entry matches the name text area and holds the right-trimmed, encoded
            // name and its enabled flag.
            KbpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV56PermissionKBNameSpec)));
            KbpermissionsspecgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbnamespec_Enabled), 5, 0, ".", "")));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The ninth and tenth entries match the GUID edit and the "already have" checkbox.
            // Each carries a value and a visibility flag rather than an enabled flag.
            KbpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV54PermissionKBGUIDSpec)));
            KbpermissionsspecgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguidspec_Visible), 5, 0, ".", "")));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            KbpermissionsspecgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV8alreadyHaveKB)));
            KbpermissionsspecgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhavekb.Visible), 5, 0, ".", "")));
            KbpermissionsspecgridContainer.AddColumnProperties(KbpermissionsspecgridColumn);
            // Selection, hover and collapse settings are recorded last. The two colours are
            // formatted to nine digits and the on/off flags to one digit.
            KbpermissionsspecgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Selectedindex), 4, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Allowselection), 1, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Selectioncolor), 9, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Allowhovering), 1, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Hoveringcolor), 9, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Allowcollapsing), 1, 0, ".", "")));
            KbpermissionsspecgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
