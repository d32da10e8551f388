/*
 * Renders rows of the available-roles grid and gives the manage-user-roles dialog component its
 * default control names, display settings and starting field values. Each call to sendrow_293
 * checks the page limit and picks a line style. It then adds an icon cell, a role-name edit and a
 * hidden GUID edit to one row of GridavailablerolesContainer. Finally it advances the shared row
 * index and rebuilds the per-row internal names, so the next call targets fresh controls.
 * initialize creates the containers and empties the fields that the rendering code reads, and
 * initialize_properties sets captions, visibility, grid styles and layout sizes. cleanup flushes
 * output and closes connections only when IsMain is set.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class manageuserrolesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits at most one row per call. It calls WB2R0 first, then builds the row from the current
      /// AV73AvIcon, AV41AvRoleName and AV42AvRoleGUID values. The state left in nGXsfl_29_idx and
      /// the edtav*_Internalname fields is what the following call uses.
      /// </summary>
      protected void sendrow_293( )
      {
         WB2R0( ) ;
         // A row is produced only when no row limit is set (Rows is 0, as initialize_properties
         // sets it) or the current index is still within subGridavailableroles_Recordsperpage().
         // Otherwise the call does nothing at all.
         if ( ( subGridavailableroles_Rows == 0 ) || ( nGXsfl_29_idx <= subGridavailableroles_Recordsperpage( ) ) )
         {
            // Each row is a new GXWebRow taken from the container, and it is only attached to the
            // container by AddRow once all three columns are described.
            GridavailablerolesRow = GXWebRow.GetNew(context,GridavailablerolesContainer);
            // Backcolorstyle picks the line class suffix and background. Style 0 (the default from
            // initialize_properties) always gives "Odd", so with Class "Grid" every row is
            // "GridOdd". Style 1 uses Allbackcolor with "Uniform". Style 2 uses "Odd" with
            // backstyle 1. Style 3 alternates by index. When Class is empty, Linesclass keeps
            // whatever value it had before.
            if ( subGridavailableroles_Backcolorstyle == 0 )
            {
               subGridavailableroles_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridavailableroles_Class, "") != 0 )
               {
                  subGridavailableroles_Linesclass = subGridavailableroles_Class+"Odd";
               }
            }
            else if ( subGridavailableroles_Backcolorstyle == 1 )
            {
               subGridavailableroles_Backstyle = 0;
               subGridavailableroles_Backcolor = subGridavailableroles_Allbackcolor;
               if ( StringUtil.StrCmp(subGridavailableroles_Class, "") != 0 )
               {
                  subGridavailableroles_Linesclass = subGridavailableroles_Class+"Uniform";
               }
            }
            else if ( subGridavailableroles_Backcolorstyle == 2 )
            {
               subGridavailableroles_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridavailableroles_Class, "") != 0 )
               {
                  subGridavailableroles_Linesclass = subGridavailableroles_Class+"Odd";
               }
               subGridavailableroles_Backcolor = 0;
            }
            else if ( subGridavailableroles_Backcolorstyle == 3 )
            {
               subGridavailableroles_Backstyle = 1;
               // Parity of the one-based row index decides the class. With Class "Grid", index 4
               // gives "GridEven" and index 5 gives "GridOdd"; backcolor is 0 in both branches.
               if ( ( nGXsfl_29_idx % 2 ) == 0 )
               {
                  subGridavailableroles_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridavailableroles_Class, "") != 0 )
                  {
                     subGridavailableroles_Linesclass = subGridavailableroles_Class+"Even";
                  }
               }
               else
               {
                  subGridavailableroles_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridavailableroles_Class, "") != 0 )
                  {
                     subGridavailableroles_Linesclass = subGridavailableroles_Class+"Odd";
                  }
               }
            }
            // Raw <tr>/<td> markup is written only when the container reports wrapped mode 1. In
            // other modes the row content travels only through the AddColumnProperties data.
            if ( GridavailablerolesContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the four-digit padded index, for example "0007",
               // matching the suffix of the control names built at the end of the previous call.
               context.WriteHtmlText( "<tr "+" class=\""+subGridavailableroles_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_29_idx+"\">") ;
            }
            if ( GridavailablerolesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" "+"style=\""+""+"\""+">") ;
            }
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            // The blob flag is true when AV73AvIcon has text, or when both AV73AvIcon and
            // AV103Avicon_GXI are blank. It is false only when just the GXI value is present.
            AV73AvIcon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV73AvIcon))&&String.IsNullOrEmpty(StringUtil.RTrim( AV103Avicon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV73AvIcon)));
            // The image source falls back to AV103Avicon_GXI when AV73AvIcon is blank; otherwise
            // AV73AvIcon is turned into a relative URL through the context.
            GridavailablerolesRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {edtavAvicon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV73AvIcon)) ? AV103Avicon_GXI : context.PathToRelativeUrl( AV73AvIcon)),"","","",context.GetTheme(),(short)-1,(short)0,"","",(short)0,(short)1,(short)26,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","''","",(short)1,(bool)AV73AvIcon_IsBlob,(bool)false});
            GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridavailablerolesColumn.AddObjectProperty("MenuDisabled", edtavAvicon_Menudisabled);
            GridavailablerolesRow.AddRenderProperties(GridavailablerolesColumn);
            if ( GridavailablerolesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+">") ;
            }
            // The onfocus handler, which receives the component prefix and padded row index, is
            // attached only when the role-name edit is both enabled and visible; otherwise
            // TempTags is just spaces.
            TempTags = " "+(((edtavAvrolename_Enabled!=0)&&(edtavAvrolename_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_29_idx+"',29)\"" : " ");
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The same enabled-and-visible test decides whether onchange and onblur handlers are
            // appended. The edit also carries the client event string 'e192r3_client' built with
            // the component prefix.
            GridavailablerolesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAvrolename_Internalname,StringUtil.RTrim( AV41AvRoleName),"",TempTags+(((edtavAvrolename_Enabled!=0)&&(edtavAvrolename_Visible!=0)) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+(((edtavAvrolename_Enabled!=0)&&(edtavAvrolename_Visible!=0)) ? " onblur=\";gx.evt.onblur(31);\"" : " "),"'"+sPrefix+"',false,'e192r3_client'","","","","",edtavAvrolename_Jsonclick,(short)7,ClassString,StyleString,ROClassString,(short)-1,edtavAvrolename_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)29,(short)1,(short)-1,(short)-1,(bool)true,"","left"});
            GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridavailablerolesColumn.AddObjectProperty("MenuDisabled", edtavAvrolename_Menudisabled);
            GridavailablerolesRow.AddRenderProperties(GridavailablerolesColumn);
            if ( GridavailablerolesContainer.GetWrapped() == 1 )
            {
               // The GUID cell is always written with display:none, so it stays in the markup but
               // is not shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            // initialize sets edtavAvroleguid_Enabled to 0 and initialize_properties sets its
            // Visible to 0. While either holds, no focus, change or blur handlers are attached to
            // the GUID edit.
            TempTags = " "+(((edtavAvroleguid_Enabled!=0)&&(edtavAvroleguid_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'"+sGXsfl_29_idx+"',29)\"" : " ");
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            GridavailablerolesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAvroleguid_Internalname,StringUtil.RTrim( AV42AvRoleGUID),"",TempTags+(((edtavAvroleguid_Enabled!=0)&&(edtavAvroleguid_Visible!=0)) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+(((edtavAvroleguid_Enabled!=0)&&(edtavAvroleguid_Visible!=0)) ? " onblur=\";gx.evt.onblur(32);\"" : " "),"","","","","",edtavAvroleguid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,edtavAvroleguid_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)29,(short)1,(short)1,(short)0,(bool)true,"GAMGUID","left"});
            GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridavailablerolesRow.AddRenderProperties(GridavailablerolesColumn);
            // Adding the row only after the last AddRenderProperties keeps every column
            // description inside the row that is appended.
            GridavailablerolesContainer.AddRow(GridavailablerolesRow);
            // On the last page the index wraps to 1 once it would pass the page size. Otherwise it
            // simply grows. With 10 records per page and index 10, the last page gives 1; any
            // other page gives 11, which then fails the check at the top of the next call unless
            // Rows is 0.
            nGXsfl_29_idx = (short)(((subGridavailableroles_Islastpage==1)&&(nGXsfl_29_idx+1>subGridavailableroles_Recordsperpage( )) ? 1 : nGXsfl_29_idx+1));
            // The index is left-padded with zeros to four characters, so 8 becomes "0008", giving
            // the suffix used in control names and gxrow.
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
            // Rebuilding the three internal names here means the next row's controls get ids such
            // as sPrefix+"vAVICON_0008", distinct from the row just emitted.
            edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
            edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
            edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
         }
      }

      /// <summary>
      /// Every control and grid id is the fixed name preceded by sPrefix. With an empty prefix the
      /// ids are the bare names, such as "DISPATCHER" or "GRIDROLES".
      /// </summary>
      protected void init_default_properties( )
      {
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         Gxui_panelroles_Internalname = sPrefix+"GXUI_PANELROLES";
         imgImageaddrole_Internalname = sPrefix+"IMAGEADDROLE";
         imgImageaddallroles_Internalname = sPrefix+"IMAGEADDALLROLES";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Gxui_panelavroles_Internalname = sPrefix+"GXUI_PANELAVROLES";
         edtavFindtext_Internalname = sPrefix+"vFINDTEXT";
         edtavCurrentpage2_Internalname = sPrefix+"vCURRENTPAGE2";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         edtavCurrentpage1_Internalname = sPrefix+"vCURRENTPAGE1";
         edtavAvrolesjson_Internalname = sPrefix+"vAVROLESJSON";
         edtavRolesjson_Internalname = sPrefix+"vROLESJSON";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
         tblTable3_Internalname = sPrefix+"TABLE3";
         Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
         Form.Internalname = sPrefix+"FORM";
         subGridroles_Internalname = sPrefix+"GRIDROLES";
         subGridavailableroles_Internalname = sPrefix+"GRIDAVAILABLEROLES";
      }

      /// <summary>
      /// Calls init_default_properties before anything else, so internal names exist before
      /// captions, visibility, grid styling and layout settings are filled in.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         edtavAvroleguid_Jsonclick = "";
         edtavAvroleguid_Visible = 0;
         edtavAvrolename_Jsonclick = "";
         edtavAvrolename_Visible = -1;
         edtavRoleguid_Jsonclick = "";
         edtavRolename_Jsonclick = "";
         edtavRolesjson_Jsonclick = "";
         edtavAvrolesjson_Jsonclick = "";
         edtavCurrentpage1_Jsonclick = "";
         edtavMaxpages_Jsonclick = "";
         edtavCurrentpage2_Jsonclick = "";
         edtavFindtext_Jsonclick = "";
         edtavMaxpages_Visible = 1;
         edtavCurrentpage2_Visible = 1;
         edtavCurrentpage1_Visible = 1;
         edtavAvrolesjson_Visible = 1;
         edtavRolesjson_Visible = 1;
         edtavFindtext_Visible = 1;
         subGridavailableroles_Allowcollapsing = 0;
         subGridavailableroles_Hoveringcolor = 0x00C0C0;
         subGridavailableroles_Allowhovering = -1;
         subGridavailableroles_Selectioncolor = 0x80FFFF;
         subGridavailableroles_Allowselection = 1;
         edtavAvroleguid_Enabled = 1;
         edtavAvrolename_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavAvrolename_Enabled = 1;
         edtavAvicon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         // Column titles, button captions and tooltips go through context.GetMessage, so the shown
         // text depends on the context's message lookup rather than the literal alone.
         edtavAvrolename_Title = context.GetMessage( "Av Role Name", "");
         subGridavailableroles_Class = "Grid";
         // Both grids start with back-color style 0 and Class "Grid". In sendrow_293 this selects
         // the first branch, so every available-roles row gets line class "GridOdd".
         subGridavailableroles_Backcolorstyle = 0;
         subGridroles_Allowcollapsing = 0;
         subGridroles_Hoveringcolor = 0x00C0C0;
         subGridroles_Allowhovering = -1;
         subGridroles_Selectioncolor = 0x80FFFF;
         subGridroles_Allowselection = 1;
         edtavRoleguid_Enabled = 0;
         edtavRolename_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavRolename_Title = context.GetMessage( "Role Name", "");
         subGridroles_Class = "Grid";
         subGridroles_Backcolorstyle = 0;
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Caption = context.GetMessage( "OK", "");
         imgImageaddrole_Tooltiptext = "";
         imgImageaddallroles_Tooltiptext = "";
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         subGridavailableroles_Refreshtext = "Refresh";
         subGridavailableroles_Previoustext = "Previous Page";
         subGridavailableroles_Nexttext = "Next Page";
         subGridavailableroles_Lasttext = "Last Page";
         subGridavailableroles_Firsttext = "First Page";
         subGridavailableroles_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
         subGridroles_Refreshtext = "Refresh";
         subGridroles_Previoustext = "Previous Page";
         subGridroles_Nexttext = "Next Page";
         subGridroles_Lasttext = "Last Page";
         subGridroles_Firsttext = "First Page";
         subGridroles_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
         // Fixed pixel sizes for the layout: east and west regions 280 wide, south 30 high, north
         // 10 high, inside a 600 by 500 layout with no title bars or splitters.
         Gxui_layout1_Eastwidth = 280;
         Gxui_layout1_Easttitlebar = "false";
         Gxui_layout1_Eastsplit = "false";
         Gxui_layout1_Centertitlebar = "false";
         Gxui_layout1_Centersplit = "false";
         Gxui_layout1_Westwidth = 280;
         Gxui_layout1_Westtitlebar = "false";
         Gxui_layout1_Westsplit = "false";
         Gxui_layout1_Southheight = 30;
         Gxui_layout1_Southtitlebar = "false";
         Gxui_layout1_Southmargins = "0,5,0,0";
         Gxui_layout1_Southsplit = "false";
         Gxui_layout1_Northheight = 10;
         Gxui_layout1_Northtitlebar = "false";
         Gxui_layout1_Northsplit = "false";
         Gxui_layout1_Stateful = "false";
         Gxui_layout1_Nested = "true";
         Gxui_layout1_Height = 500;
         Gxui_layout1_Width = 600;
         Gxui_panelavroles_Usetoolbar = "true";
         Gxui_panelavroles_Autowidth = "false";
         Gxui_panelavroles_Stateful = "false";
         // Convert.ToBoolean(0) yields false, so both role panels are configured without a border
         // while Frame is "true".
         Gxui_panelavroles_Border = Convert.ToBoolean(0);
         Gxui_panelavroles_Frame = "true";
         Gxui_panelavroles_Cls = "x-portlet";
         Gxui_panelavroles_Title = context.GetMessage( "Roles", "");
         Gxui_panelavroles_Layout = "fit";
         Gxui_panelroles_Usetoolbar = "true";
         Gxui_panelroles_Autowidth = "false";
         Gxui_panelroles_Stateful = "false";
         Gxui_panelroles_Border = Convert.ToBoolean(0);
         Gxui_panelroles_Frame = "true";
         Gxui_panelroles_Cls = "x-portlet";
         Gxui_panelroles_Title = context.GetMessage( "Roles", "");
         Gxui_panelroles_Layout = "fit";
         // A Rows value of 0 makes the first condition in sendrow_293 true, so rows are emitted
         // without being stopped by the page-size check.
         subGridavailableroles_Rows = 0;
         subGridroles_Rows = 0;
      }


      /// <summary>
      /// Flushes buffered output before closing cursors and closes the context's connections only
      /// when IsMain is set; otherwise the connections are left open.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each listed field a starting value: strings become empty, and objects, collections,
      /// grids, rows and forms become new instances bound to the current context where the
      /// constructor takes one.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV99Pgmname = "";
         AV58gxuiToolbarAvRoles = new SdtgxuiToolbar(context);
         AV57gxuiToolbarRoles = new SdtgxuiToolbar(context);
         // The object collections are typed by name strings (item type, namespace and class), here
         // holding SdtGAMObject items.
         AV35GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV36RolesJSON = "";
         AV87GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         sDynURL = "";
         FormProcess = "";
         AV12MessageParameters = new SdtMessagePopupParameters(context);
         AV16PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV11MessageInfo = new SdtMessageInfo(context);
         AV37RolesJSONIntName = "";
         AV44Response = "";
         AV25ManageUserRolesPopupParameters = new SdtManageUserRolesPopupParameters(context);
         AV5ClientSide = "";
         AV96PopupCommand = "";
         AV86ErrorClient = "";
         AV71StrAux = "";
         AV46RoleClient = new SdtGAMObject(context);
         AV69ColGUIDs = new GxSimpleCollection();
         AV47RolesClient = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV66gxuiButtonSearch = new SdtgxuiButton(context);
         AV61gxuiButtonDelete = new SdtgxuiButton(context);
         AV60gxuiButton = new SdtgxuiButton(context);
         AV59gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV15OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV20UserPreferences = new SdtUserPreferencesSDT(context);
         AV21UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV53CandidateRole = new SdtGAMObject(context);
         AV89SelectedAvRoleName = "";
         AV88SelectedAvRoleGUID = "";
         AV54AvRolesClient = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV85FindTextIntName = "";
         AV76CurrentPageInternalName1 = "";
         AV83CurrentPageInternalName2 = "";
         AV92ItemClicked1 = "";
         AV93ItemClicked2 = "";
         GX_FocusControl = "";
         // The grid containers are created here. sendrow_293 takes rows from and appends rows to
         // GridavailablerolesContainer, so this must run before any row is sent.
         GridrolesContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridroles_Linesclass = "";
         GridrolesColumn = new GXWebColumn();
         AV72Icon = "";
         AV39RoleName = "";
         AV40RoleGUID = "";
         GridavailablerolesContainer = new GXWebGrid( context);
         subGridavailableroles_Linesclass = "";
         GridavailablerolesColumn = new GXWebColumn();
         AV73AvIcon = "";
         AV41AvRoleName = "";
         AV42AvRoleGUID = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavIcon_Internalname = "";
         edtavRolename_Internalname = "";
         edtavRoleguid_Internalname = "";
         edtavAvicon_Internalname = "";
         edtavAvrolename_Internalname = "";
         edtavAvroleguid_Internalname = "";
         GXKey = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV84FindText = "";
         AV50AvRolesJSON = "";
         GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
         AV23GAMObject = new SdtGAMObject(context);
         AV102Icon_GXI = "";
         GXt_objcol_SdtGAMObject2 = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV103Avicon_GXI = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         imgImageaddrole_Jsonclick = "";
         imgImageaddallroles_Jsonclick = "";
         // Row objects are created once here, but sendrow_293 replaces GridavailablerolesRow with
         // a new row from the container on every emitted row.
         GridrolesRow = new GXWebRow();
         ROClassString = "";
         GridavailablerolesRow = new GXWebRow();
         AV99Pgmname = "ManageUserRolesDialog";
         /* GeneXus formulas. */
         AV99Pgmname = "ManageUserRolesDialog";
         // Clears the context error code so later steps start from 0.
         context.Gx_err = 0;
         // Both GUID edits start disabled, so their enabled-and-visible checks in row rendering
         // fail while this value stays 0.
         edtavRoleguid_Enabled = 0;
         edtavAvroleguid_Enabled = 0;
      }

   }

}
