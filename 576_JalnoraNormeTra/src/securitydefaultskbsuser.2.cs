/*
 * Renders one row at a time for two grids in this web component: the groups grid, numbered 72, and
 * the KB permissions grid, numbered 93. It also sets the per-row control names for a third grid,
 * numbered 124. Each sendrow method works in the same order. It refreshes the row's control names
 * from the current row index, picks the row's background and line class, and emits a nested table
 * holding a checkbox and text controls bound to AV fields. It then closes the tags it opened, adds
 * the row to its container and advances the index. The shared row-index fields drive the control
 * names, so the names are rebuilt each time the index changes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
    public partial class securitydefaultskbsuser : GXWebComponent, IRequiresSessionState
    {

        /// <summary>
        /// Emits the current groups-grid row at nGXsfl_72_idx, then leaves the index pointing at
        /// the next row and the control names rebuilt for it, so repeated calls render consecutive
        /// rows.
        /// </summary>
        protected void sendrow_722( )
        {
            // Runs before any control is added, so the names built from sGXsfl_72_idx belong to
            // this row and not the previous one.
            SubsflControlProps_722( ) ;
            WB810( ) ;
            GroupsgridRow = GXWebRow.GetNew(context,GroupsgridContainer);
            // Picks the background mode and line class. Style 0 sets no background and uses
            // class+"Odd". Style 1 uses the grid-wide Allbackcolor and class+"Uniform". Style 2
            // uses one fixed color and class+"Odd". Style 3 alternates by index parity. For
            // example, with class "Grid", row 4 gets "GridEven" and row 5 gets "GridOdd". When the
            // class is empty, Linesclass keeps whatever value it already had.
            if ( subGroupsgrid_Backcolorstyle == 0 )
            {
                subGroupsgrid_Backstyle = 0;
                if ( StringUtil.StrCmp(subGroupsgrid_Class, "") != 0 )
                {
                    subGroupsgrid_Linesclass = subGroupsgrid_Class+"Odd";
                }
            }
            else if ( subGroupsgrid_Backcolorstyle == 1 )
            {
                subGroupsgrid_Backstyle = 0;
                subGroupsgrid_Backcolor = subGroupsgrid_Allbackcolor;
                if ( StringUtil.StrCmp(subGroupsgrid_Class, "") != 0 )
                {
                    subGroupsgrid_Linesclass = subGroupsgrid_Class+"Uniform";
                }
            }
            else if ( subGroupsgrid_Backcolorstyle == 2 )
            {
                subGroupsgrid_Backstyle = 1;
                if ( StringUtil.StrCmp(subGroupsgrid_Class, "") != 0 )
                {
                    subGroupsgrid_Linesclass = subGroupsgrid_Class+"Odd";
                }
                subGroupsgrid_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGroupsgrid_Backcolorstyle == 3 )
            {
                subGroupsgrid_Backstyle = 1;
                // Parity is taken from the numeric index, so the first row (1) is odd and gets the
                // "Odd" class and color.
                if ( ( nGXsfl_72_idx % 2 == 0 ) )
                {
                    subGroupsgrid_Backcolor = (int)(0x0);
                    if ( StringUtil.StrCmp(subGroupsgrid_Class, "") != 0 )
                    {
                        subGroupsgrid_Linesclass = subGroupsgrid_Class+"Even";
                    }
                }
                else
                {
                    subGroupsgrid_Backcolor = (int)(0xFFFFFF);
                    if ( StringUtil.StrCmp(subGroupsgrid_Class, "") != 0 )
                    {
                        subGroupsgrid_Linesclass = subGroupsgrid_Class+"Odd";
                    }
                }
            }
            // In wrapped mode the row's HTML is written directly, so an explicit tr is opened
            // here. Its data-gxrow carries the padded index, such as "0003". Every CloseTag call
            // below is guarded by the same test, which keeps the markup balanced.
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                context.WriteHtmlText( "<tr class=\""+subGroupsgrid_Linesclass+"\" style=\""+""+"\" data-gxrow=\""+sGXsfl_72_idx+"\">") ;
            }
            /* Div Control */
            GroupsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subGroupsgrid_Linesclass,(string)""});
            /* Div Control */
            GroupsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
            /* Div Control */
            GroupsgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable6_Internalname+"_"+sGXsfl_72_idx),(short)(1),(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(0),(short)(0),(string)"",(short)(100),(string)"",(string)"px",(string)"%",(string)""});
            /* Div Control */
            GroupsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
            /* Div Control */
            GroupsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"",(string)"Table"});
            // The onfocus handler is attached only when the checkbox is both enabled and visible;
            // otherwise TempTags is just blank space. The handler passes the control number 78,
            // the prefix, the padded row index and the grid number 72.
            TempTags = " "+((chkavRolservernameselected.Enabled!=0)&&(chkavRolservernameselected.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'"+sPrefix+"',false,'"+sGXsfl_72_idx+"',72)\"" : " ");
            ClassString = "SecurityRolPermissionServerSelected";
            StyleString = "";
            /* Check box */
            GXCCtl = "vROLSERVERNAMESELECTED_" + sGXsfl_72_idx;
            // The name carries the row suffix, for example "vROLSERVERNAMESELECTED_0003", so each
            // row's checkbox is posted as a separate value.
            chkavRolservernameselected.Name = GXCCtl;
            chkavRolservernameselected.WebTags = "";
            chkavRolservernameselected.Caption = "";
            // The final argument is false while the grid is refreshing, which is the only
            // state-dependent input to this property assignment.
            AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "TitleCaption", chkavRolservernameselected.Caption, !bGXsfl_72_Refreshing);
            // Paired with the click script below, which toggles the value between 'true' and
            // 'false'. The current state comes from AV78RolServerNameSelected converted to a
            // boolean string.
            chkavRolservernameselected.CheckedValue = "false";
            // The onclick script is always attached. The onblur handler for control 78 is added
            // only when the checkbox is enabled and visible, using the same test as onfocus.
            GroupsgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavRolservernameselected_Internalname,StringUtil.BoolToStr( AV78RolServerNameSelected),(string)"",(string)"",(short)(1),(int)chkavRolservernameselected.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+" onclick=\"gx.fn.checkboxClick(78, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavRolservernameselected.Enabled!=0)&&(chkavRolservernameselected.Visible!=0) ? " onblur=\";gx.evt.onblur(this,78);\"" : " ")});
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("cell");
            }
            /* Div Control */
            GroupsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"",(string)"Table"});
            // Builds the focus handler for the server-name field, control 80, under the same
            // enabled-and-visible rule as the checkbox.
            TempTags = " "+((edtavRolservername_Enabled!=0)&&(edtavRolservername_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'"+sPrefix+"',false,'"+sGXsfl_72_idx+"',72)\"" : " ");
            ClassString = "SecurityRolPermissionServerName";
            StyleString = "";
            /* Multiple line edit */
            ClassString = "SecurityRolPermissionServerName";
            StyleString = "";
            // The server name is right-trimmed before display. The field's enabled state comes
            // from edtavRolservername_Enabled. The onchange handler is always present, and onblur
            // is added only when the field is enabled and visible.
            GroupsgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavRolservername_Internalname,StringUtil.RTrim( AV77RolServerName),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRolservername_Enabled!=0)&&(edtavRolservername_Visible!=0) ? " onblur=\";gx.evt.onblur(this,80);\"" : " ")),(short)(0),(short)(1),(int)edtavRolservername_Enabled,(short)(1),(short)(80),"chr",(short)(10),"row",(short)(1),(string)StyleString,(string)ClassString,(string)"",(string)"","100000",(short)(-1),(short)(0),"","",(short)(-1),true,"String","'"+sPrefix+"',false,''",(short)(0),""});
            ClassString = "Attribute";
            StyleString = "";
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The role's KB permissions text is rendered with no event handlers. Whether it
            // appears at all is controlled by edtavRolekbpermissions_Visible.
            GroupsgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavRolekbpermissions_Internalname,StringUtil.RTrim( AV70RoleKBPermissions),"",(string)"",(short)(0),(int)edtavRolekbpermissions_Visible,(short)(0),(short)(0),(short)(80),"chr",(short)(10),"row",(short)(1),(string)StyleString,(string)ClassString,(string)"",(string)"","100000",(short)(-1),(short)(0),"","",(short)(-1),true,"String","'"+sPrefix+"',false,''",(short)(0),""});
            ROClassString = "Attribute";
            // The server id is given both as a raw value (NToC with 4 digits and the locale
            // decimal point) and as a formatted value (picture "ZZZ9"). After LTrim, an id of 7
            // becomes "7" in both. The numeric inputmode and pattern restrict browser input to
            // digits.
            GroupsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRolserverid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76RolServerId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV76RolServerId), "ZZZ9")),(string)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""),"'"+sPrefix+"',false,''","","","","",(string)edtavRolserverid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavRolserverid_Visible,(short)0,(short)0,(string)"text",(string)"1",(short)4,(string)"chr",(short)1,(string)"row",(short)4,(short)0,(short)0,(short)72,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            // These closes run in reverse order of what was opened: the second cell, then the
            // inner row, then the inner table, then the outer cell, then the outer row.
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("cell");
            }
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("row");
            }
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("table");
            }
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("cell");
            }
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                GroupsgridContainer.CloseTag("row");
            }
            // Called after the controls are added but before the row is closed and added to the
            // container, so whatever it emits belongs to this row.
            send_integrity_lvl_hashes812( ) ;
            if ( GroupsgridContainer.GetWrapped() == 1 )
            {
                // Both tests here are always true, so in wrapped mode the tr opened above is
                // closed once for every row.
                if ( 1 > 0 )
                {
                    if ( nGXsfl_72_idx % 1 == 0 )
                    {
                        context.WriteHtmlTextNl( "</tr>") ;
                    }
                }
            }
            // Adds the row after all its columns are set. Adding earlier would leave the row
            // without the controls built above.
            GroupsgridContainer.AddRow(GroupsgridRow);
            // Advances the index and wraps to 1 only on the last page once the next index would
            // exceed the records per page. For example, with 10 per page on the last page, row 10
            // moves to 1; otherwise it moves to 11.
            nGXsfl_72_idx = ((subGroupsgrid_Islastpage==1)&&(nGXsfl_72_idx+1>subGroupsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_idx+1);
            // Zero-pads the index to four characters, so 7 becomes "0007". This is the suffix used
            // in control names and in data-gxrow.
            sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
            // Rebuilds the control names for the new index so that code running after this row
            // sees names that match nGXsfl_72_idx.
            SubsflControlProps_722( ) ;
        }

        /// <summary>
        /// Builds the three KB-permissions control names from sPrefix, a fixed stem and the row
        /// suffix. For example, prefix "P" with row "0003" gives "PvPERMISSIONKBSELECTED_0003".
        /// </summary>
        protected void SubsflControlProps_933( )
        {
            chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_93_idx;
            edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_93_idx;
            edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_93_idx;
        }

        /// <summary>
        /// Same names as the method above, but keyed on sGXsfl_93_fel_idx. This lets the names be
        /// set for a row other than the one currently being rendered, without touching
        /// sGXsfl_93_idx.
        /// </summary>
        protected void SubsflControlProps_fel_933( )
        {
            chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_93_fel_idx;
            edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_93_fel_idx;
            edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_93_fel_idx;
        }

        /// <summary>
        /// Emits the current KB-permissions row at nGXsfl_93_idx, following the same steps as
        /// sendrow_722. The differences are grid number 93, control numbers 99 and 101, and this
        /// grid's own style, class and container fields.
        /// </summary>
        protected void sendrow_933( )
        {
            SubsflControlProps_933( ) ;
            WB810( ) ;
            KbpermissionsgridRow = GXWebRow.GetNew(context,KbpermissionsgridContainer);
            // Applies the same four background modes as the groups grid. For example, style 3 on
            // row 2 with class "Kb" gives "KbEven".
            if ( subKbpermissionsgrid_Backcolorstyle == 0 )
            {
                subKbpermissionsgrid_Backstyle = 0;
                if ( StringUtil.StrCmp(subKbpermissionsgrid_Class, "") != 0 )
                {
                    subKbpermissionsgrid_Linesclass = subKbpermissionsgrid_Class+"Odd";
                }
            }
            else if ( subKbpermissionsgrid_Backcolorstyle == 1 )
            {
                subKbpermissionsgrid_Backstyle = 0;
                subKbpermissionsgrid_Backcolor = subKbpermissionsgrid_Allbackcolor;
                if ( StringUtil.StrCmp(subKbpermissionsgrid_Class, "") != 0 )
                {
                    subKbpermissionsgrid_Linesclass = subKbpermissionsgrid_Class+"Uniform";
                }
            }
            else if ( subKbpermissionsgrid_Backcolorstyle == 2 )
            {
                subKbpermissionsgrid_Backstyle = 1;
                if ( StringUtil.StrCmp(subKbpermissionsgrid_Class, "") != 0 )
                {
                    subKbpermissionsgrid_Linesclass = subKbpermissionsgrid_Class+"Odd";
                }
                subKbpermissionsgrid_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subKbpermissionsgrid_Backcolorstyle == 3 )
            {
                subKbpermissionsgrid_Backstyle = 1;
                if ( ( nGXsfl_93_idx % 2 == 0 ) )
                {
                    subKbpermissionsgrid_Backcolor = (int)(0x0);
                    if ( StringUtil.StrCmp(subKbpermissionsgrid_Class, "") != 0 )
                    {
                        subKbpermissionsgrid_Linesclass = subKbpermissionsgrid_Class+"Even";
                    }
                }
                else
                {
                    subKbpermissionsgrid_Backcolor = (int)(0xFFFFFF);
                    if ( StringUtil.StrCmp(subKbpermissionsgrid_Class, "") != 0 )
                    {
                        subKbpermissionsgrid_Linesclass = subKbpermissionsgrid_Class+"Odd";
                    }
                }
            }
            // Opens the tr only in wrapped mode. It is balanced by the guarded closes and the
            // final tr write below.
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                context.WriteHtmlText( "<tr class=\""+subKbpermissionsgrid_Linesclass+"\" style=\""+""+"\" data-gxrow=\""+sGXsfl_93_idx+"\">") ;
            }
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subKbpermissionsgrid_Linesclass,(string)""});
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)"Table"});
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable10_Internalname+"_"+sGXsfl_93_idx),(short)(1),(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(0),(short)(0),(string)"",(short)(100),(string)"",(string)"px",(string)"%",(string)""});
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"",(string)"Table"});
            // The focus handler for control 99 is attached only when the checkbox is enabled and
            // visible.
            TempTags = " "+((chkavPermissionkbselected.Enabled!=0)&&(chkavPermissionkbselected.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 99,'"+sPrefix+"',false,'"+sGXsfl_93_idx+"',93)\"" : " ");
            ClassString = "SecurityRolPermissionServerSelected";
            StyleString = "";
            /* Check box */
            GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_93_idx;
            // The per-row name, such as "vPERMISSIONKBSELECTED_0005", keeps each row's selection
            // separate when posted.
            chkavPermissionkbselected.Name = GXCCtl;
            chkavPermissionkbselected.WebTags = "";
            chkavPermissionkbselected.Caption = "";
            AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_93_Refreshing);
            chkavPermissionkbselected.CheckedValue = "false";
            // Shows AV57PermissionKBSelected as a boolean string. The click script toggles between
            // 'true' and 'false' and then raises onchange.
            KbpermissionsgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavPermissionkbselected_Internalname,StringUtil.BoolToStr( AV57PermissionKBSelected),(string)"",(string)"",(short)(1),(int)chkavPermissionkbselected.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+" onclick=\"gx.fn.checkboxClick(99, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavPermissionkbselected.Enabled!=0)&&(chkavPermissionkbselected.Visible!=0) ? " onblur=\";gx.evt.onblur(this,99);\"" : " ")});
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("cell");
            }
            /* Div Control */
            KbpermissionsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"",(string)"Table"});
            // The focus handler for the KB name field, control 101, follows the same
            // enabled-and-visible rule.
            TempTags = " "+((edtavPermissionkbname_Enabled!=0)&&(edtavPermissionkbname_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 101,'"+sPrefix+"',false,'"+sGXsfl_93_idx+"',93)\"" : " ");
            ClassString = "SecurityRolPermissionServerName";
            StyleString = "";
            /* Multiple line edit */
            ClassString = "SecurityRolPermissionServerName";
            StyleString = "";
            // The KB name is right-trimmed. It is editable according to
            // edtavPermissionkbname_Enabled, and onblur is added only when the field is enabled
            // and visible.
            KbpermissionsgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavPermissionkbname_Internalname,StringUtil.RTrim( AV55PermissionKBName),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionkbname_Enabled!=0)&&(edtavPermissionkbname_Visible!=0) ? " onblur=\";gx.evt.onblur(this,101);\"" : " ")),(short)(0),(short)(1),(int)edtavPermissionkbname_Enabled,(short)(1),(short)(80),"chr",(short)(10),"row",(short)(1),(string)StyleString,(string)ClassString,(string)"",(string)"","100000",(short)(-1),(short)(0),"","",(short)(-1),true,"String","'"+sPrefix+"',false,''",(short)(0),""});
            ROClassString = "Attribute";
            // The KB GUID is right-trimmed and rendered as a 40-character text edit typed by the
            // GeneXusSecurityCommon\GAMGUID domain. Its visibility follows
            // edtavPermissionkbguid_Visible.
            KbpermissionsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavPermissionkbguid_Internalname,StringUtil.RTrim( AV53PermissionKBGUID),"","","'"+sPrefix+"',false,''","","","","",(string)edtavPermissionkbguid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavPermissionkbguid_Visible,(short)0,(short)0,(string)"text",(string)"",(short)40,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,(bool)true,(string)"GeneXusSecurityCommon\\GAMGUID",(string)"start",(bool)true,(string)""});
            // Closes the nested structure in reverse order of opening, each step guarded by
            // wrapped mode.
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("cell");
            }
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("row");
            }
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("table");
            }
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("cell");
            }
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                KbpermissionsgridContainer.CloseTag("row");
            }
            // Runs after this grid's controls are added and before the row is closed.
            send_integrity_lvl_hashes813( ) ;
            if ( KbpermissionsgridContainer.GetWrapped() == 1 )
            {
                // Both conditions always hold, so every wrapped row gets its closing tr.
                if ( 1 > 0 )
                {
                    if ( nGXsfl_93_idx % 1 == 0 )
                    {
                        context.WriteHtmlTextNl( "</tr>") ;
                    }
                }
            }
            // The row is complete at this point, so it is added to the KB permissions container.
            KbpermissionsgridContainer.AddRow(KbpermissionsgridRow);
            // Moves to the next index, returning to 1 only when the last page's records-per-page
            // count would be exceeded.
            nGXsfl_93_idx = ((subKbpermissionsgrid_Islastpage==1)&&(nGXsfl_93_idx+1>subKbpermissionsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_93_idx+1);
            // Pads the new index to four digits, so 12 becomes "0012".
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
            // Keeps the control names in step with the advanced index.
            SubsflControlProps_933( ) ;
        }

        /// <summary>
        /// Builds four per-row names for grid 124: the three spec KB fields plus the
        /// already-have-KB checkbox. All four share the suffix sGXsfl_124_idx.
        /// </summary>
        protected void SubsflControlProps_1244( )
        {
            chkavPermissionkbselectedspec_Internalname = sPrefix+"vPERMISSIONKBSELECTEDSPEC_"+sGXsfl_124_idx;
            edtavPermissionkbnamespec_Internalname = sPrefix+"vPERMISSIONKBNAMESPEC_"+sGXsfl_124_idx;
            edtavPermissionkbguidspec_Internalname = sPrefix+"vPERMISSIONKBGUIDSPEC_"+sGXsfl_124_idx;
            chkavAlreadyhavekb_Internalname = sPrefix+"vALREADYHAVEKB_"+sGXsfl_124_idx;
        }

        /// <summary>
        /// Same four names built from sGXsfl_124_fel_idx, so they can be set for another row while
        /// sGXsfl_124_idx is left unchanged.
        /// </summary>
        protected void SubsflControlProps_fel_1244( )
        {
            chkavPermissionkbselectedspec_Internalname = sPrefix+"vPERMISSIONKBSELECTEDSPEC_"+sGXsfl_124_fel_idx;
            edtavPermissionkbnamespec_Internalname = sPrefix+"vPERMISSIONKBNAMESPEC_"+sGXsfl_124_fel_idx;
            edtavPermissionkbguidspec_Internalname = sPrefix+"vPERMISSIONKBGUIDSPEC_"+sGXsfl_124_fel_idx;
            chkavAlreadyhavekb_Internalname = sPrefix+"vALREADYHAVEKB_"+sGXsfl_124_fel_idx;
        }
    }
}
