/*
 * Renders the rows of free-style grid 202, one per server permission entry, and sets up the
 * checkbox controls used by this component and its grids. Each row has a selection checkbox, a
 * multi-line name, a GUID edit and a second checkbox. StartGridControl202 opens the grid. When the
 * container is wrapped it writes the outer div and table start. Otherwise it records grid settings
 * and one column descriptor per row element. sendrow_2024 is then called once per row: it chooses
 * the row class and back colour, writes nested row, cell and table elements holding the controls,
 * and adds the row to the container. The row counter nGXsfl_202_idx and its padded text form
 * sGXsfl_202_idx are shared by all three methods, and sendrow_2024 advances them after each row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.WebControls;
namespace Jalnora.NormeTra {
   public partial class securityuser : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Builds one grid row from the current values of AV94PermissionServerSelectedSpec,
      /// AV93PermissionServerNameSpec, AV92PermissionServerGUIDSpec and AV70alreadyHaveServer,
      /// using the current row index. It ends by moving the index on to the next row.
      /// </summary>
      protected void sendrow_2024( )
      {
         // Runs with the current index before the row object is created, and runs again at the end
         // once the index has advanced.
         SubsflControlProps_2024( ) ;
         WB620( ) ;
         ServerpermissionsspecgridRow = GXWebRow.GetNew(context,ServerpermissionsspecgridContainer);
         // Backcolorstyle picks the row look. 0 gives class "Odd" and no colour. 1 gives the
         // shared Allbackcolor and "Uniform". 2 gives 0xFFFFFF and "Odd". 3 alternates on the
         // index. Any other value leaves the back style, colour and class as the previous row set
         // them.
         if ( subServerpermissionsspecgrid_Backcolorstyle == 0 )
         {
            subServerpermissionsspecgrid_Backstyle = 0;
            // When the grid class is empty, Linesclass is not reassigned, so it keeps whatever
            // value the previous row left.
            if ( StringUtil.StrCmp(subServerpermissionsspecgrid_Class, "") != 0 )
            {
               subServerpermissionsspecgrid_Linesclass = subServerpermissionsspecgrid_Class+"Odd";
            }
         }
         else if ( subServerpermissionsspecgrid_Backcolorstyle == 1 )
         {
            subServerpermissionsspecgrid_Backstyle = 0;
            subServerpermissionsspecgrid_Backcolor = subServerpermissionsspecgrid_Allbackcolor;
            if ( StringUtil.StrCmp(subServerpermissionsspecgrid_Class, "") != 0 )
            {
               subServerpermissionsspecgrid_Linesclass = subServerpermissionsspecgrid_Class+"Uniform";
            }
         }
         else if ( subServerpermissionsspecgrid_Backcolorstyle == 2 )
         {
            subServerpermissionsspecgrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subServerpermissionsspecgrid_Class, "") != 0 )
            {
               subServerpermissionsspecgrid_Linesclass = subServerpermissionsspecgrid_Class+"Odd";
            }
            subServerpermissionsspecgrid_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subServerpermissionsspecgrid_Backcolorstyle == 3 )
         {
            subServerpermissionsspecgrid_Backstyle = 1;
            // Example for style 3 with grid class "G": index 4 gives 4 % 2 == 0, so colour 0x0 and
            // class "GEven". Index 5 gives colour 0xFFFFFF and class "GOdd".
            if ( ( nGXsfl_202_idx % ((int)(2))) == 0 )
            {
               subServerpermissionsspecgrid_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subServerpermissionsspecgrid_Class, "") != 0 )
               {
                  subServerpermissionsspecgrid_Linesclass = subServerpermissionsspecgrid_Class+"Even";
               }
            }
            else
            {
               subServerpermissionsspecgrid_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subServerpermissionsspecgrid_Class, "") != 0 )
               {
                  subServerpermissionsspecgrid_Linesclass = subServerpermissionsspecgrid_Class+"Odd";
               }
            }
         }
         // Only a wrapped container gets a literal tr element. Its data-gxrow attribute carries
         // the padded index, for example "0007" for row 7.
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr"+" class=\""+subServerpermissionsspecgrid_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_202_idx+"\">") ;
         }
         /* Div Control */
         ServerpermissionsspecgridRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", subServerpermissionsspecgrid_Linesclass, "");
         ServerpermissionsspecgridRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "Table");
         // Appending "_" and the padded index gives each row's inner table its own id, for example
         // a suffix of "_0003" on row 3.
         ServerpermissionsspecgridRow.AddColumnProperties("table", -1, this.isAjaxCallMode(), new Object[] {(string)tblTable12_Internalname+"_"+sGXsfl_202_idx,(short)1,(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(short)0,(string)"",(short)100,(string)"",(string)"px",(string)"%",(string)""});
         /* Div Control */
         ServerpermissionsspecgridRow.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", "", "");
         /* Div Control */
         ServerpermissionsspecgridRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", " style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"", "Table");
         // The onfocus handler is emitted only when the checkbox is both enabled and visible;
         // otherwise TempTags is just blanks. The handler passes control number 208, the component
         // prefix, the row index and grid number 202.
         TempTags = " "+((chkavPermissionserverselectedspec.Enabled!=0)&&(chkavPermissionserverselectedspec.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 208,'"+sPrefix+"',false,'"+sGXsfl_202_idx+"',202)\"" : " ")+"";
         ClassString = "SecurityRolPermissionServerSelected";
         StyleString = "";
         // The same checkbox object serves every row, so its Name must be reset to the
         // row-specific form, such as "vPERMISSIONSERVERSELECTEDSPEC_0003", before the row is
         // added.
         GXCCtl = "vPERMISSIONSERVERSELECTEDSPEC_" + sGXsfl_202_idx;
         chkavPermissionserverselectedspec.Name = GXCCtl;
         chkavPermissionserverselectedspec.WebTags = "";
         chkavPermissionserverselectedspec.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionserverselectedspec_Internalname, "TitleCaption", chkavPermissionserverselectedspec.Caption, !bGXsfl_202_Refreshing);
         chkavPermissionserverselectedspec.CheckedValue = "false";
         // The checkbox value is AV94PermissionServerSelectedSpec turned to text by BoolToStr. The
         // onblur handler is appended under the same enabled-and-visible test as onfocus.
         ServerpermissionsspecgridRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(string)chkavPermissionserverselectedspec_Internalname,StringUtil.BoolToStr( AV94PermissionServerSelectedSpec),(string)"",(string)"",(short)1,(int)chkavPermissionserverselectedspec.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+((chkavPermissionserverselectedspec.Enabled!=0)&&(chkavPermissionserverselectedspec.Visible!=0) ? " onblur=\";gx.evt.onblur(this,208);\"" : " ")});
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // This closes the narrow 11px cell that holds only the selection checkbox, before the
            // wider left-aligned cell for the remaining controls is opened.
            ServerpermissionsspecgridContainer.CloseTag("cell");
         }
         /* Div Control */
         ServerpermissionsspecgridRow.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", " style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"", "Table");
         // Focus and blur for the name textarea use control number 210 and depend on
         // edtavPermissionservernamespec_Enabled and _Visible.
         TempTags = " "+((edtavPermissionservernamespec_Enabled!=0)&&(edtavPermissionservernamespec_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 210,'"+sPrefix+"',false,'"+sGXsfl_202_idx+"',202)\"" : " ")+"";
         ClassString = "SecurityRolPermissionServerName";
         StyleString = "";
         ClassString = "SecurityRolPermissionServerName";
         StyleString = "";
         // The name is right-trimmed before output. The onchange handler is always attached, while
         // onblur is added only when the textarea is enabled and visible.
         ServerpermissionsspecgridRow.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode(), new Object[] {(string)edtavPermissionservernamespec_Internalname,StringUtil.RTrim( AV93PermissionServerNameSpec),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionservernamespec_Enabled!=0)&&(edtavPermissionservernamespec_Visible!=0) ? " onblur=\";gx.evt.onblur(this,210);\"" : " "),(short)0,(short)1,(int)edtavPermissionservernamespec_Enabled,(short)1,(short)80,(string)"chr",(short)10,(string)"row",(short)1,(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"100000",(short)-1,(short)0,(string)"",(string)"",(short)-1,(bool)true,(string)"String",(string)"'"+sPrefix+"'"+",false,"+"''",(short)0,(string)""});
         // The GUID edit follows the same pattern as the name textarea, using control number 211.
         TempTags = " "+((edtavPermissionserverguidspec_Enabled!=0)&&(edtavPermissionserverguidspec_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 211,'"+sPrefix+"',false,'"+sGXsfl_202_idx+"',202)\"" : " ")+"";
         ROClassString = "Attribute";
         // Visibility of the GUID edit comes from edtavPermissionserverguidspec_Visible, and the
         // GUID value is right-trimmed. The domain string passed in names the GAMGUID type used
         // for this value.
         ServerpermissionsspecgridRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavPermissionserverguidspec_Internalname,StringUtil.RTrim( AV92PermissionServerGUIDSpec),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionserverguidspec_Enabled!=0)&&(edtavPermissionserverguidspec_Visible!=0) ? " onblur=\";gx.evt.onblur(this,211);\"" : " "),(string)"'"+sPrefix+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavPermissionserverguidspec_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavPermissionserverguidspec_Visible,(short)1,(short)0,(string)"text",(string)"",(short)40,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)0,(bool)true,(string)"GeneXusSecurityCommon\\GAMGUID",(string)"start",(bool)true,(string)""});
         // The last checkbox uses control number 212 and, like the first checkbox, gets a per-row
         // name.
         TempTags = " "+((chkavAlreadyhaveserver.Enabled!=0)&&(chkavAlreadyhaveserver.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 212,'"+sPrefix+"',false,'"+sGXsfl_202_idx+"',202)\"" : " ")+"";
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "vALREADYHAVESERVER_" + sGXsfl_202_idx;
         chkavAlreadyhaveserver.Name = GXCCtl;
         chkavAlreadyhaveserver.WebTags = "";
         chkavAlreadyhaveserver.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhaveserver_Internalname, "TitleCaption", chkavAlreadyhaveserver.Caption, !bGXsfl_202_Refreshing);
         chkavAlreadyhaveserver.CheckedValue = "false";
         // Unlike the first checkbox, this one passes its Visible value into the row. Its onclick
         // is always wired to gx.fn.checkboxClick followed by an onchange event, so a click also
         // raises a change; only onblur is conditional.
         ServerpermissionsspecgridRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(string)chkavAlreadyhaveserver_Internalname,StringUtil.BoolToStr( AV70alreadyHaveServer),(string)"",(string)"",(int)chkavAlreadyhaveserver.Visible,(short)1,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+" onclick=\"gx.fn.checkboxClick(212, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavAlreadyhaveserver.Enabled!=0)&&(chkavAlreadyhaveserver.Visible!=0) ? " onblur=\";gx.evt.onblur(this,212);\"" : " ")});
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // This closes the left-aligned cell. The closes that follow end the inner row, the
            // inner table, the outer cell and the outer row, which is the reverse of the order
            // they were opened.
            ServerpermissionsspecgridContainer.CloseTag("cell");
         }
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            ServerpermissionsspecgridContainer.CloseTag("row");
         }
         /* End div Control */
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            ServerpermissionsspecgridContainer.CloseTag("table");
         }
         /* End div Control */
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            ServerpermissionsspecgridContainer.CloseTag("cell");
         }
         /* End div Control */
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            ServerpermissionsspecgridContainer.CloseTag("row");
         }
         // Row integrity hashes are sent after all the row's controls are added and before the row
         // is closed and added to the container.
         send_integrity_lvl_hashes624( ) ;
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so a wrapped grid always gets its closing tr here.
            if ( ( nGXsfl_202_idx % 1 ) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         /* End div Control */
         ServerpermissionsspecgridContainer.AddRow(ServerpermissionsspecgridRow);
         // On the last page the index wraps to 1 once it would pass the page size; on any other
         // page it simply increases. Example: with 10 records per page and index 10, the last page
         // gives 1 and other pages give 11.
         nGXsfl_202_idx = ((subServerpermissionsspecgrid_Islastpage==1)&&(nGXsfl_202_idx+1>subServerpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_202_idx+1);
         // The index is left-padded with zeros to four characters, for example 11 becomes "0011".
         // This is the text used in control names and ids.
         sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
         SubsflControlProps_2024( ) ;
      }

      /// <summary>
      /// Resets each checkbox to a name, empty WebTags and caption, and a CheckedValue of "false".
      /// Checkboxes outside grids get fixed names and pass true to AssignProp. Grid checkboxes get
      /// their grid's current padded index appended and pass the negated refresh flag of that grid.
      /// </summary>
      protected void init_web_controls( )
      {
         /* Active checkbox */
         chkavActive.Name = "vACTIVE";
         chkavActive.WebTags = "";
         chkavActive.Caption = "";
         AssignProp(sPrefix, false, chkavActive_Internalname, "TitleCaption", chkavActive.Caption, true);
         chkavActive.CheckedValue = "false";
         /* EditingPassword checkbox */
         chkavEditingpassword.Name = "vEDITINGPASSWORD";
         chkavEditingpassword.WebTags = "";
         chkavEditingpassword.Caption = "";
         AssignProp(sPrefix, false, chkavEditingpassword_Internalname, "TitleCaption", chkavEditingpassword.Caption, true);
         chkavEditingpassword.CheckedValue = "false";
         /* Rolservernameselected checkbox */
         GXCCtl = "vROLSERVERNAMESELECTED_" + sGXsfl_150_idx;
         chkavRolservernameselected.Name = GXCCtl;
         chkavRolservernameselected.WebTags = "";
         chkavRolservernameselected.Caption = "";
         AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "TitleCaption", chkavRolservernameselected.Caption, !bGXsfl_150_Refreshing);
         chkavRolservernameselected.CheckedValue = "false";
         /* Permissionserverselected checkbox */
         GXCCtl = "vPERMISSIONSERVERSELECTED_" + sGXsfl_171_idx;
         chkavPermissionserverselected.Name = GXCCtl;
         chkavPermissionserverselected.WebTags = "";
         chkavPermissionserverselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionserverselected_Internalname, "TitleCaption", chkavPermissionserverselected.Caption, !bGXsfl_171_Refreshing);
         chkavPermissionserverselected.CheckedValue = "false";
         /* Permissionserverselectedspec checkbox */
         GXCCtl = "vPERMISSIONSERVERSELECTEDSPEC_" + sGXsfl_202_idx;
         chkavPermissionserverselectedspec.Name = GXCCtl;
         chkavPermissionserverselectedspec.WebTags = "";
         chkavPermissionserverselectedspec.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionserverselectedspec_Internalname, "TitleCaption", chkavPermissionserverselectedspec.Caption, !bGXsfl_202_Refreshing);
         chkavPermissionserverselectedspec.CheckedValue = "false";
         /* Alreadyhaveserver checkbox */
         GXCCtl = "vALREADYHAVESERVER_" + sGXsfl_202_idx;
         chkavAlreadyhaveserver.Name = GXCCtl;
         chkavAlreadyhaveserver.WebTags = "";
         chkavAlreadyhaveserver.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhaveserver_Internalname, "TitleCaption", chkavAlreadyhaveserver.Caption, !bGXsfl_202_Refreshing);
         chkavAlreadyhaveserver.CheckedValue = "false";
         /* Editing checkbox */
         chkavEditing.Name = "vEDITING";
         chkavEditing.WebTags = "";
         chkavEditing.Caption = "";
         AssignProp(sPrefix, false, chkavEditing_Internalname, "TitleCaption", chkavEditing.Caption, true);
         chkavEditing.CheckedValue = "false";
      }

      /// <summary>
      /// Opens grid 202. A wrapped container gets its HTML written directly, while an unwrapped one
      /// only has its settings and column list recorded on the container object.
      /// </summary>
      protected void StartGridControl202( )
      {
         if ( ServerpermissionsspecgridContainer.GetWrapped() == 1 )
         {
            // The div id is the component prefix followed by
            // "ServerpermissionsspecgridContainerDivS", and its data-gxgridid of 202 matches the
            // grid number used by the row event handlers.
            context.WriteHtmlText( "<div id=\""+sPrefix+"ServerpermissionsspecgridContainerDiv"+"S"+"\" data-gxgridid=\"202\">");
            sStyleString = "";
            // The grid opens as a table with class "FreeStyleGrid", no inline style and rules set
            // to "none".
            GxWebStd.gx_table_start( context, subServerpermissionsspecgrid_Internalname, subServerpermissionsspecgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            ServerpermissionsspecgridContainer.AddObjectProperty("GridName", "Serverpermissionsspecgrid");
         }
         else
         {
            // Numeric settings are stored as left-trimmed text. Cellpadding, Cellspacing and
            // Borderwidth are added twice; the second Borderwidth takes the value of
            // subServerpermissionsspecgrid_Borderwidth instead of 0.
            ServerpermissionsspecgridContainer.AddObjectProperty("GridName", "Serverpermissionsspecgrid");
            ServerpermissionsspecgridContainer.AddObjectProperty("Header", subServerpermissionsspecgrid_Header);
            ServerpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            ServerpermissionsspecgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            ServerpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Backcolorstyle is stored with a single digit, covering the values 0 to 3 that
            // sendrow_2024 handles.
            ServerpermissionsspecgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Backcolorstyle), 1, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Borderwidth), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("CmpContext", sPrefix);
            ServerpermissionsspecgridContainer.AddObjectProperty("InMasterPage", "false");
            // Ten column descriptors are added, in the same order as the ten AddColumnProperties
            // calls in sendrow_2024. The first five, plain here, match the outer row, cell, table,
            // inner row and narrow cell.
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            // The sixth descriptor matches the selection checkbox and carries its encoded value
            // and Enabled flag.
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV94PermissionServerSelectedSpec)));
            ServerpermissionsspecgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionserverselectedspec.Enabled), 5, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            // The seventh, plain descriptor matches the left-aligned cell that holds the remaining
            // three controls.
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            // The name textarea carries its right-trimmed, encoded value and its Enabled flag.
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV93PermissionServerNameSpec)));
            ServerpermissionsspecgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionservernamespec_Enabled), 5, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            // The GUID edit and the alreadyHaveServer checkbox carry their value and Visible flag
            // rather than Enabled, matching what their row entries depend on.
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV92PermissionServerGUIDSpec)));
            ServerpermissionsspecgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionserverguidspec_Visible), 5, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            ServerpermissionsspecgridColumn = GXWebColumn.GetNew(this.isAjaxCallMode( ));
            ServerpermissionsspecgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV70alreadyHaveServer)));
            ServerpermissionsspecgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhaveserver.Visible), 5, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddColumnProperties(ServerpermissionsspecgridColumn);
            // Selection, hover and collapse settings are written as left-trimmed numbers. Colour
            // values such as Selectioncolor use a nine-digit width, while flags such as
            // Allowselection use one digit.
            ServerpermissionsspecgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Selectedindex), 4, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Allowselection), 1, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Selectioncolor), 9, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Allowhovering), 1, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Hoveringcolor), 9, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Allowcollapsing), 1, 0, ".", "")));
            ServerpermissionsspecgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
