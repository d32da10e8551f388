/*
 * Renders and wires a web page for editing a workflow notification template: name and description,
 * a subject and rich-text body with a variable picker, and To/Cc/Bcc recipients, spread over three
 * tab pages. StartGridControl47 and StartGridControl58 open the two free-style grids, one of data
 * type groups and one of properties. In wrapped mode they write the opening HTML; otherwise they
 * describe the grid as container properties and an ordered column list. init_default_properties
 * fixes control ids and initialize_properties sets default looks and enabled states.
 * InitializeDynEvents maps client events to handlers and their input and output variables, and
 * cleanup releases cursors and, for the main object, connections.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class wfnotificationtemplate : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens grid 47, the grid of data type groups; the 47 in data-gxgridid must match this
      /// grid's number. When GetWrapped() is 1, the grid is emitted directly as HTML: a div whose
      /// id is the container name plus "S", followed by a table that uses the FreeStyleGrid class.
      /// Any other value instead loads the grid's layout into GriddatatypesContainer as named
      /// properties and columns for the client-side grid.
      /// </summary>
      protected void StartGridControl47( )
      {
         if ( GriddatatypesContainer.GetWrapped() == 1 )
         {
            // sStyleString is a shared field, so it is cleared here first; otherwise a style left
            // over from earlier rendering would leak into this table.
            context.WriteHtmlText( "<div id=\""+"GriddatatypesContainerDiv"+"S"+"\" data-gxgridid=\"47\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGriddatatypes_Internalname, subGriddatatypes_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            // GridName is set in both branches, so the container is named whichever way the grid
            // is emitted.
            GriddatatypesContainer.AddObjectProperty("GridName", "Griddatatypes");
         }
         else
         {
            GriddatatypesContainer.AddObjectProperty("GridName", "Griddatatypes");
            GriddatatypesContainer.AddObjectProperty("Header", subGriddatatypes_Header);
            GriddatatypesContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
            // Numbers are turned into text with NToC using a fixed width and no decimals, and
            // LTrim strips the leading padding. A border width of 0 is therefore sent as "0".
            GriddatatypesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GriddatatypesContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GriddatatypesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Backcolorstyle), 1, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Borderwidth), 4, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("CmpContext", "");
            GriddatatypesContainer.AddObjectProperty("InMasterPage", "false");
            // Each GetNew/AddColumnProperties pair appends one column, so a column's place in this
            // sequence is its index. Adding or removing a pair shifts every later column. This
            // branch appends 19 columns in total.
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sixth column carries the group name, value-encoded. Its Enabled flag comes from
            // edtavGroupname_Enabled, which initialize_properties sets to 0, so by default this
            // column is sent as disabled.
            GriddatatypesColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV17groupName));
            GriddatatypesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGroupname_Enabled), 5, 0, ".", "")));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The twelfth column carries the group type, formatted to width 2 to match its 'Z9'
            // picture in the event metadata; a type of 5 is sent as "5". Its visibility follows
            // the cmbavGrouptype combo.
            GriddatatypesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74groupType), 2, 0, ".", ""))));
            GriddatatypesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrouptype.Visible), 5, 0, ".", "")));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            GriddatatypesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriddatatypesContainer.AddColumnProperties(GriddatatypesColumn);
            // Selection, hover and collapsing settings go on the container after all columns are
            // added. Colours use a width of 9, which fits values up to 999999999.
            GriddatatypesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Selectedindex), 4, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Allowselection), 1, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Selectioncolor), 9, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Allowhovering), 1, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Hoveringcolor), 9, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Allowcollapsing), 1, 0, ".", "")));
            GriddatatypesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddatatypes_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Opens grid 58, the grid of properties, with the same wrapped/unwrapped split as grid 47
      /// but its own container, field set and 22 columns.
      /// </summary>
      protected void StartGridControl58( )
      {
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GridpropertiesContainerDiv"+"S"+"\" data-gxgridid=\"58\">") ;
            // Cleared for the same reason as in grid 47: the style string is a field shared
            // between the two grids.
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridproperties_Internalname, subGridproperties_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GridpropertiesContainer.AddObjectProperty("GridName", "Gridproperties");
         }
         else
         {
            GridpropertiesContainer.AddObjectProperty("GridName", "Gridproperties");
            GridpropertiesContainer.AddObjectProperty("Header", subGridproperties_Header);
            GridpropertiesContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
            GridpropertiesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GridpropertiesContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GridpropertiesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Backcolorstyle), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Borderwidth), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("CmpContext", "");
            GridpropertiesContainer.AddObjectProperty("InMasterPage", "false");
            // Column order matters here too: each pair appends the next column, and inserting one
            // renumbers everything after it.
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sixth column carries the variable name. edtavVariablename_Enabled defaults to 1,
            // so unlike the group name column this one is enabled; its click event is registered
            // in InitializeDynEvents.
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV71variableName));
            GridpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVariablename_Enabled), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The twelfth column carries the variable id, formatted to width 4 to match its 'ZZZ9'
            // picture; an id of 37 is sent as "37".
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75variableId), 4, 0, ".", ""))));
            GridpropertiesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavVariableid.Visible), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The eighteenth column carries the second group type at width 2 ('Z9'), with
            // visibility taken from cmbavGrouptype2.
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76groupType2), 2, 0, ".", ""))));
            GridpropertiesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrouptype2.Visible), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            // As in grid 47, the grid-wide selection, hover and collapse settings come after the
            // last of the 22 columns.
            GridpropertiesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Selectedindex), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowselection), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Selectioncolor), 9, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowhovering), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Hoveringcolor), 9, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowcollapsing), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Assigns the id each control is known by on the page. Variable-bound controls get a "v"
      /// prefix plus the upper-cased variable name, and these must match the fld/ctrl names in
      /// InitializeDynEvents. For example, edtavName becomes "vNAME", which is the fld of AV50name.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTabpage1_title_Internalname = "TABPAGE1_TITLE";
         edtavName_Internalname = "vNAME";
         edtavDescription_Internalname = "vDESCRIPTION";
         divTabpage1table_Internalname = "TABPAGE1TABLE";
         lblTabpage2_title_Internalname = "TABPAGE2_TITLE";
         edtavSubject_Internalname = "vSUBJECT";
         lblTxbbody_Internalname = "TXBBODY";
         Body_Internalname = "BODY";
         lblTxbvariables_Internalname = "TXBVARIABLES";
         edtavGroupname_Internalname = "vGROUPNAME";
         cmbavGrouptype_Internalname = "vGROUPTYPE";
         edtavVariablename_Internalname = "vVARIABLENAME";
         cmbavVariableid_Internalname = "vVARIABLEID";
         cmbavGrouptype2_Internalname = "vGROUPTYPE2";
         divTable8_Internalname = "TABLE8";
         divTable6_Internalname = "TABLE6";
         divTabpage2table_Internalname = "TABPAGE2TABLE";
         lblTabpage3_title_Internalname = "TABPAGE3_TITLE";
         edtavTo_Internalname = "vTO";
         edtavCc_Internalname = "vCC";
         edtavBcc_Internalname = "vBCC";
         divTabpage3table_Internalname = "TABPAGE3TABLE";
         Tab1_Internalname = "TAB1";
         bttBtnok_Internalname = "BTNOK";
         bttBtncancel_Internalname = "BTNCANCEL";
         divFooter_Internalname = "FOOTER";
         cmbavWfmode_Internalname = "vWFMODE";
         divMaintable_Internalname = "MAINTABLE";
         // The form id is set along with the controls so the page container is addressable like
         // any other control.
         Form.Internalname = "FORM";
         // The grid ids set here are used by both StartGridControl methods as the table id when a
         // grid is emitted in wrapped mode.
         subGridproperties_Internalname = "GRIDPROPERTIES";
         subGriddatatypes_Internalname = "GRIDDATATYPES";
      }

      /// <summary>
      /// Sets the theme and the default values of all control properties before rendering. Ids are
      /// assigned first (init_default_properties) so later steps can refer to them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("GXflowDS", true);
         // For SPA requests, JS output is switched off for the whole setup and switched back on at
         // the end of the method. These two checks must stay paired, or script output stays
         // disabled for the rest of the request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( );
         // Collapsing is turned off for both grids; StartGridControl sends this value as "0" under
         // Allowcollapsing.
         subGridproperties_Allowcollapsing = 0;
         subGriddatatypes_Allowcollapsing = 0;
         cmbavGrouptype_Jsonclick = "";
         edtavGroupname_Jsonclick = "";
         // The group name column is disabled while the variable name column is enabled. Only
         // variable names stay interactive, which the VVARIABLENAME.CLICK event relies on.
         edtavGroupname_Enabled = 0;
         subGriddatatypes_Class = "FreeStyleGrid";
         cmbavGrouptype2_Jsonclick = "";
         cmbavVariableid_Jsonclick = "";
         edtavVariablename_Jsonclick = "";
         edtavVariablename_Enabled = 1;
         subGridproperties_Class = "FreeStyleGrid";
         subGridproperties_Borderwidth = 0;
         subGridproperties_Backcolorstyle = 0;
         subGriddatatypes_Borderwidth = 0;
         subGriddatatypes_Backcolorstyle = 0;
         cmbavWfmode_Jsonclick = "";
         // The wfmode combo is shown but disabled, so its value is displayed and posted back as
         // event input without being editable.
         cmbavWfmode.Visible = 1;
         cmbavWfmode.Enabled = 0;
         edtavBcc_Jsonclick = "";
         edtavBcc_Enabled = 1;
         edtavCc_Jsonclick = "";
         edtavCc_Enabled = 1;
         edtavTo_Jsonclick = "";
         edtavTo_Enabled = 1;
         // Captions come through GetMessage with a key or text, so they follow the active
         // language.
         lblTxbvariables_Caption = context.GetMessage( "GXWF_VARIABLES", "");
         // Convert.ToBoolean(1) yields true, so the body editor starts enabled; the 0 used for
         // Tab1_Historymanagement below yields false.
         Body_Enabled = Convert.ToBoolean(1);
         edtavSubject_Enabled = 1;
         edtavDescription_Enabled = 1;
         edtavName_Enabled = 1;
         Tab1_Historymanagement = Convert.ToBoolean(0);
         Tab1_Class = "Tab";
         // The page count of 3 matches the three tab titles (TABPAGE1 to TABPAGE3) named in
         // init_default_properties.
         Tab1_Pagecount = 3;
         Body_Captionposition = "None";
         Body_Captionstyle = "";
         Body_Captionclass = "col-sm-2 AttributeLabel";
         Body_Color = 16382457;
         // The body editor uses a custom configuration file together with the "Custom" toolbar
         // mode, which selects the toolbar named in Body_Customtoolbar.
         Body_Customconfiguration = "ckeditor-gxflow-config.js";
         Body_Customtoolbar = "ContentBodyHtml";
         Body_Toolbar = "Custom";
         Body_Skin = "silver";
         Body_Height = "150px";
         Body_Width = "765px";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = context.GetMessage( "Workflow Notification Template", "");
         // All three combos start visible; the grids send these flags as each combo column's
         // Visible property.
         cmbavGrouptype.Visible = 1;
         cmbavVariableid.Visible = 1;
         cmbavGrouptype2.Visible = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the page handle the ajax events described in InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers each client event with setEventMetadata in two calls. The first string lists the
      /// handler and its input parameters (iparms) and leaves the object open. The second starts
      /// with ",oparms", lists the outputs and closes the object, so the two halves together form
      /// one descriptor. In each entry, av names the variable, fld/ctrl the control id, pic its
      /// picture and type its kind.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh reads the paging state of both grids, the combos, the wfmode, the template and
         // the id and error values (flagged hsh:true). Its outputs refill the template fields and
         // the Enabled flags of the editable fields, so a refresh can lock or unlock them.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDDATATYPES_nFirstRecordOnPage',type:'int'},{av:'GRIDDATATYPES_nEOF',type:'int'},{av:'cmbavGrouptype'},{av:'GRIDPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'GRIDPROPERTIES_nEOF',type:'int'},{av:'cmbavGrouptype2'},{av:'cmbavVariableid'},{av:'AV74groupType',fld:'vGROUPTYPE',pic:'Z9',type:'int'},{av:'cmbavWfmode'},{av:'AV72wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV64template',fld:'vTEMPLATE',pic:''},{av:'AV22id',fld:'vID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV16error',fld:'vERROR',pic:'ZZZ9',hsh:true,type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV64template',fld:'vTEMPLATE',pic:''},{av:'AV50name',fld:'vNAME',pic:'',type:'svchar'},{av:'AV15description',fld:'vDESCRIPTION',pic:'',type:'svchar'},{av:'AV62subject',fld:'vSUBJECT',pic:'',type:'char'},{av:'AV8body',fld:'vBODY',pic:'',type:'vchar'},{av:'AV67to',fld:'vTO',pic:'',type:'char'},{av:'AV9cc',fld:'vCC',pic:'',type:'char'},{av:'AV5bcc',fld:'vBCC',pic:'',type:'char'},{av:'edtavName_Enabled',ctrl:'vNAME',prop:'Enabled'},{av:'edtavDescription_Enabled',ctrl:'vDESCRIPTION',prop:'Enabled'},{av:'edtavSubject_Enabled',ctrl:'vSUBJECT',prop:'Enabled'},{av:'edtavTo_Enabled',ctrl:'vTO',prop:'Enabled'},{av:'edtavCc_Enabled',ctrl:'vCC',prop:'Enabled'},{av:'edtavBcc_Enabled',ctrl:'vBCC',prop:'Enabled'}]}");
         // Enter is handled by E11302. It receives the mode, id, error, parameter code, every
         // template field and the recipient collections. It returns the template, the recipient
         // values and the WCERROR control.
         setEventMetadata("ENTER","{handler:'E11302',iparms:[{av:'cmbavWfmode'},{av:'AV72wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV16error',fld:'vERROR',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV52parmCod',fld:'vPARMCOD',pic:'ZZZ9',type:'int'},{av:'AV22id',fld:'vID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV64template',fld:'vTEMPLATE',pic:''},{av:'AV50name',fld:'vNAME',pic:'',type:'svchar'},{av:'AV15description',fld:'vDESCRIPTION',pic:'',type:'svchar'},{av:'AV62subject',fld:'vSUBJECT',pic:'',type:'char'},{av:'AV8body',fld:'vBODY',pic:'',type:'vchar'},{av:'AV67to',fld:'vTO',pic:'',type:'char'},{av:'AV9cc',fld:'vCC',pic:'',type:'char'},{av:'AV5bcc',fld:'vBCC',pic:'',type:'char'},{av:'AV79EmailCollections',fld:'vEMAILCOLLECTIONS',pic:''},{av:'AV80WFRecipientPosition',fld:'vWFRECIPIENTPOSITION',pic:'',type:'char'},{av:'AV57recipients',fld:'vRECIPIENTS',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV64template',fld:'vTEMPLATE',pic:''},{av:'AV57recipients',fld:'vRECIPIENTS',pic:''},{av:'AV79EmailCollections',fld:'vEMAILCOLLECTIONS',pic:''},{av:'AV80WFRecipientPosition',fld:'vWFRECIPIENTPOSITION',pic:'',type:'char'},{ctrl:'WCERROR'}]}");
         // Loading the data type grid takes no input and sets the group type and name of each row.
         setEventMetadata("GRIDDATATYPES.LOAD","{handler:'E14302',iparms:[]");
         setEventMetadata("GRIDDATATYPES.LOAD",",oparms:[{av:'cmbavGrouptype'},{av:'AV74groupType',fld:'vGROUPTYPE',pic:'Z9',type:'int'},{av:'AV17groupName',fld:'vGROUPNAME',pic:'',type:'svchar'}]}");
         // Loading the properties grid takes the current group type as input and returns the
         // second group type, variable id and variable name of each row, so its rows depend on
         // which group is loaded.
         setEventMetadata("GRIDPROPERTIES.LOAD","{handler:'E15303',iparms:[{av:'cmbavGrouptype'},{av:'AV74groupType',fld:'vGROUPTYPE',pic:'Z9',type:'int'}]");
         setEventMetadata("GRIDPROPERTIES.LOAD",",oparms:[{av:'cmbavGrouptype2'},{av:'AV76groupType2',fld:'vGROUPTYPE2',pic:'Z9',type:'int'},{av:'cmbavVariableid'},{av:'AV75variableId',fld:'vVARIABLEID',pic:'ZZZ9',type:'int'},{av:'AV71variableName',fld:'vVARIABLENAME',pic:'',type:'svchar'}]}");
         // Clicking a variable name sends that row's variable id and group type with the current
         // html and body values. The handler returns AV20html and AV8body, so it can change the
         // template body.
         setEventMetadata("VVARIABLENAME.CLICK","{handler:'E16303',iparms:[{av:'cmbavVariableid'},{av:'AV75variableId',fld:'vVARIABLEID',pic:'ZZZ9',type:'int'},{av:'cmbavGrouptype2'},{av:'AV76groupType2',fld:'vGROUPTYPE2',pic:'Z9',type:'int'},{av:'AV20html',fld:'vHTML',pic:'',type:'vchar'},{av:'AV8body',fld:'vBODY',pic:'',type:'vchar'}]");
         setEventMetadata("VVARIABLENAME.CLICK",",oparms:[{av:'AV20html',fld:'vHTML',pic:'',type:'vchar'},{av:'AV8body',fld:'vBODY',pic:'',type:'vchar'}]}");
         // The three validation events are registered with empty input and output lists, so they
         // pass no variables to or from the client.
         setEventMetadata("VALIDV_GROUPTYPE","{handler:'Validv_Grouptype',iparms:[]");
         setEventMetadata("VALIDV_GROUPTYPE",",oparms:[]}");
         setEventMetadata("VALIDV_VARIABLEID","{handler:'Validv_Variableid',iparms:[]");
         setEventMetadata("VALIDV_VARIABLEID",",oparms:[]}");
         setEventMetadata("VALIDV_GROUPTYPE2","{handler:'Validv_Grouptype2',iparms:[]");
         setEventMetadata("VALIDV_GROUPTYPE2",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are closed on every cleanup. Connections are closed only when this object is the
      /// main one; otherwise they are left open for whatever invoked it.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }
}
