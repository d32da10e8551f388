/*
 * Builds the markup and client-side grid descriptions for a preferences web component with a
 * preferences grid (id 34) and a groups grid (id 21), and sets the defaults they read. The entry
 * point initialize_properties sets the theme when no prefix is present. It then calls
 * init_default_properties to build prefixed control names, and finally sets every control's
 * enabled, visible and click defaults. The two StartGridControl methods either open a wrapped HTML
 * table or describe the grid and its columns as properties on the container. Those descriptions
 * come from the shared sPrefix, the AV value fields and the _Enabled/_Visible flags. cleanup
 * flushes output, then releases cursors and, for a main object only, connections.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Security;
using GeneXus.Programs;
namespace GXflow.Programs {
   public partial class wfuserpreference : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers the base class with a constant false, whatever the request or the component's
      /// state.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client event metadata for the validation handlers; none of them declares input
      /// or output parameters, as both lists are empty.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Each event's metadata is split across two consecutive calls: the first opens the object
         // with the handler and iparms, and the second closes it with oparms. Read together, they
         // form one complete object such as {handler:'Validv_Prefgrpid',iparms:[],oparms:[]}, so
         // each pair has to stay adjacent and in this order.
         setEventMetadata("NULL","{handler:'Validv_Prefgrppardsc',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALIDV_PREFGRPID","{handler:'Validv_Prefgrpid',iparms:[]");
         setEventMetadata("VALIDV_PREFGRPID",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Prefgrpdsc',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Bmpdefault',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Starts the preferences grid. Depending on the container's wrapped state, it either writes
      /// the opening HTML directly or records the grid's layout and per-column value, enabled and
      /// visible settings on the container. subSfpreferences_Internalname must already be set by
      /// init_default_properties, or the table is started with an empty id.
      /// </summary>
      protected void StartGridControl34( )
      {
         // Only a wrapped value of exactly 1 takes the direct-HTML path; any other value takes the
         // property-description path.
         if ( SfpreferencesContainer.GetWrapped() == 1 )
         {
            // The div id joins the component prefix with a fixed suffix. With sPrefix "W1" it
            // becomes "W1SfpreferencesContainerDivS", which keeps several instances of the
            // component apart on one page.
            context.WriteHtmlText( "<div id=\""+sPrefix+"SfpreferencesContainerDivS\" data-gxgridid=\"34\">") ;
            // sStyleString is a shared field, so it is reset to empty here so that a style left by
            // earlier rendering is not passed to the table start.
            sStyleString = "";
            GxWebStd.gx_table_start( context, subSfpreferences_Internalname, subSfpreferences_Internalname, "", "TablePreference", 0, "", "", 0, 1, sStyleString, "", "", 0);
            SfpreferencesContainer.AddObjectProperty("GridName", "Sfpreferences");
         }
         else
         {
            // In this branch nothing is written to the response; the grid's name, header, class,
            // spacing and colors are only attached to the container as named properties.
            SfpreferencesContainer.AddObjectProperty("GridName", "Sfpreferences");
            SfpreferencesContainer.AddObjectProperty("Header", subSfpreferences_Header);
            SfpreferencesContainer.AddObjectProperty("Class", StringUtil.RTrim( "TablePreference"));
            // Numbers are sent as text: NToC formats the value to the given width and decimals,
            // and LTrim drops the leading padding. For example, 0 at width 4 with 0 decimals is
            // sent as "0".
            SfpreferencesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Class", "TablePreference");
            SfpreferencesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            // Backcolorstyle is formatted at width 1, so it is expected to be a single digit;
            // initialize_properties sets it to 0.
            SfpreferencesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Backcolorstyle), 1, 0, ".", "")));
            // The odd-row color is sent as a decimal integer. Its default of 0xF4F4F4 from
            // initialize_properties becomes 16053492, eight digits, which fits the width of 9.
            SfpreferencesContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Backcolorodd), 9, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("CmpContext", sPrefix);
            SfpreferencesContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are added to the container one after another, so their order here matches
            // the grid's column order. The first two columns carry no properties but are still
            // added.
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Text values are right-trimmed before being sent, so trailing padding in AV40prefDsc
            // does not reach the client. This column sends Enabled but no Visible setting.
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV40prefDsc));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdsc_Enabled), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The preference id is formatted at width 4 with no decimals, so an id of 12 is sent
            // as "12".
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48prefId), 4, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefid_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefid_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV42prefDef));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdef_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdef_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV46prefEnb));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefenb_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefenb_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV49prefCtrl));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefctrl_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefctrl_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            // This column is added without any value, enabled or visible properties.
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV41prefValue));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalue_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalue_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV64prefValueDisabled));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvaluedisabled_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvaluedisabled_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The combo column reads its Visible and Enabled settings from the cmbavPrefvaluecombo
            // object itself rather than from separate integer fields. Unlike the other columns, it
            // adds Visible before Enabled.
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV51prefValueCombo));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefvaluecombo.Visible), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefvaluecombo.Enabled), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV50prefValueEdit));
            SfpreferencesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalueedit_Enabled), 5, 0, ".", "")));
            SfpreferencesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalueedit_Visible), 5, 0, ".", "")));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            SfpreferencesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The default image is passed through context.convertURL before being stored as the
            // column value, so the client receives the converted URL rather than the raw
            // AV43bmpDefault text.
            SfpreferencesColumn.AddObjectProperty("Value", context.convertURL( AV43bmpDefault));
            SfpreferencesContainer.AddColumnProperties(SfpreferencesColumn);
            // Selection, hover and collapse settings are added after all columns. The color values
            // use width 9, and the on/off style values use width 1.
            SfpreferencesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Selectedindex), 4, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Allowselection), 1, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Selectioncolor), 9, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Allowhovering), 1, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Hoveringcolor), 9, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Allowcollapsing), 1, 0, ".", "")));
            SfpreferencesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfpreferences_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Starts the groups grid along the same two paths as the preferences grid, using the
      /// FreeStyleGrid class and grid id 21. subSfgroups_Internalname must already have been set by
      /// init_default_properties.
      /// </summary>
      protected void StartGridControl21( )
      {
         if ( SfgroupsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"SfgroupsContainerDivS\" data-gxgridid=\"21\">") ;
            sStyleString = "";
            // Compared with the preferences table, this call uses class FreeStyleGrid and passes 1
            // instead of 0 in the first numeric argument after the two empty strings.
            GxWebStd.gx_table_start( context, subSfgroups_Internalname, subSfgroups_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 1, sStyleString, "", "", 0);
            SfgroupsContainer.AddObjectProperty("GridName", "Sfgroups");
         }
         else
         {
            SfgroupsContainer.AddObjectProperty("GridName", "Sfgroups");
            SfgroupsContainer.AddObjectProperty("Header", subSfgroups_Header);
            SfgroupsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Class", "FreeStyleGrid");
            SfgroupsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Backcolorstyle), 1, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Borderwidth), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("CmpContext", sPrefix);
            SfgroupsContainer.AddObjectProperty("InMasterPage", "false");
            // The first five group columns and several later ones are added with no properties, so
            // only the image, group id and group description columns carry values here.
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The second collapse image is converted with context.convertURL in the same way as
            // the default image in the preferences grid.
            SfgroupsColumn.AddObjectProperty("Value", context.convertURL( AV60bmpColl2));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The group id uses width 4 with no decimals, and, like the preference id, it sends
            // both Enabled and Visible.
            SfgroupsColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45prefGrpId), 4, 0, ".", "")));
            SfgroupsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrpid_Enabled), 5, 0, ".", "")));
            SfgroupsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrpid_Visible), 5, 0, ".", "")));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The group description is right-trimmed and sends Enabled but no Visible setting.
            SfgroupsColumn.AddObjectProperty("Value", StringUtil.RTrim( AV44prefGrpDsc));
            SfgroupsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefgrpdsc_Enabled), 5, 0, ".", "")));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            SfgroupsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            SfgroupsContainer.AddColumnProperties(SfgroupsColumn);
            // The group grid's selection, hover and collapse settings are read from the
            // subSfgroups_ fields, which are separate from the preferences grid's fields.
            SfgroupsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Selectedindex), 4, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Allowselection), 1, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Selectioncolor), 9, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Allowhovering), 1, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Hoveringcolor), 9, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Allowcollapsing), 1, 0, ".", "")));
            SfgroupsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfgroups_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds every control's internal name by putting sPrefix in front of a fixed name, so each
      /// embedded instance gets distinct names. With sPrefix "W1", the preference id becomes
      /// "W1vPREFID". Both StartGridControl methods read these names, so this method has to run
      /// first.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavBmpcoll_Internalname = sPrefix+"vBMPCOLL";
         edtavPrefgrpparid_Internalname = sPrefix+"vPREFGRPPARID";
         edtavPrefgrppardsc_Internalname = sPrefix+"vPREFGRPPARDSC";
         edtavBmpcoll2_Internalname = sPrefix+"vBMPCOLL2";
         edtavPrefgrpid_Internalname = sPrefix+"vPREFGRPID";
         edtavPrefgrpdsc_Internalname = sPrefix+"vPREFGRPDSC";
         edtavPrefdsc_Internalname = sPrefix+"vPREFDSC";
         edtavPrefid_Internalname = sPrefix+"vPREFID";
         edtavPrefdef_Internalname = sPrefix+"vPREFDEF";
         edtavPrefenb_Internalname = sPrefix+"vPREFENB";
         edtavPrefctrl_Internalname = sPrefix+"vPREFCTRL";
         edtavPrefvalue_Internalname = sPrefix+"vPREFVALUE";
         edtavPrefvaluedisabled_Internalname = sPrefix+"vPREFVALUEDISABLED";
         cmbavPrefvaluecombo_Internalname = sPrefix+"vPREFVALUECOMBO";
         edtavPrefvalueedit_Internalname = sPrefix+"vPREFVALUEEDIT";
         edtavBmpdefault_Internalname = sPrefix+"vBMPDEFAULT";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable4_Internalname = sPrefix+"TABLE4";
         tblTable2_Internalname = sPrefix+"TABLE2";
         bttBtnok_Internalname = sPrefix+"BTNOK";
         bttBtndefaults_Internalname = sPrefix+"BTNDEFAULTS";
         tblTable3_Internalname = sPrefix+"TABLE3";
         tblTable1_Internalname = sPrefix+"TABLE1";
         // The form's name is prefixed as well, and so are the three grid names below, including
         // SFHIGHGROUPS, which has no start method here.
         Form.Internalname = sPrefix+"FORM";
         subSfpreferences_Internalname = sPrefix+"SFPREFERENCES";
         subSfgroups_Internalname = sPrefix+"SFGROUPS";
         subSfhighgroups_Internalname = sPrefix+"SFHIGHGROUPS";
      }

      /// <summary>
      /// Sets up the component's defaults in a fixed order: the theme when there is no prefix, then
      /// the internal names, then the grid, control and button defaults that the grid methods and
      /// rendering read later.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set only when the prefix is empty. With a non-empty prefix, this method
         // leaves the theme unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
         // init_default_properties runs before the defaults below, so every name-dependent field
         // is filled in before any later rendering reads it.
         init_default_properties( ) ;
         // Collapsing is turned off for all three grids. The StartGridControl methods send these
         // values as the Allowcollapsing property.
         subSfgroups_Allowcollapsing = 0;
         subSfpreferences_Allowcollapsing = 0;
         subSfhighgroups_Allowcollapsing = 0;
         edtavPrefgrppardsc_Jsonclick = "";
         // Each editable control starts with Visible and Enabled set to 1 and an empty Jsonclick
         // string. The grid methods then send these flags as the columns' Visible and Enabled
         // properties.
         edtavPrefgrppardsc_Visible = 1;
         edtavPrefgrppardsc_Enabled = 1;
         edtavPrefgrpparid_Jsonclick = "";
         edtavPrefgrpparid_Enabled = 1;
         edtavPrefgrpparid_Visible = 1;
         edtavBmpcoll_Jsonclick = "";
         edtavBmpcoll_Visible = 1;
         edtavBmpcoll_Enabled = 1;
         subSfhighgroups_Class = "FreeStyleGrid";
         edtavPrefgrpdsc_Jsonclick = "";
         edtavPrefgrpdsc_Visible = 1;
         edtavPrefgrpdsc_Enabled = 1;
         edtavPrefgrpid_Jsonclick = "";
         edtavPrefgrpid_Enabled = 1;
         edtavPrefgrpid_Visible = 1;
         edtavBmpcoll2_Jsonclick = "";
         edtavBmpcoll2_Visible = 1;
         edtavBmpcoll2_Enabled = 1;
         subSfgroups_Class = "FreeStyleGrid";
         edtavBmpdefault_Jsonclick = "";
         edtavBmpdefault_Visible = 1;
         edtavBmpdefault_Enabled = 1;
         edtavPrefvalueedit_Jsonclick = "";
         edtavPrefvalueedit_Enabled = 1;
         edtavPrefvalueedit_Visible = 1;
         cmbavPrefvaluecombo_Jsonclick = "";
         cmbavPrefvaluecombo.Visible = 1;
         cmbavPrefvaluecombo.Enabled = 1;
         edtavPrefvaluedisabled_Jsonclick = "";
         edtavPrefvaluedisabled_Enabled = 1;
         edtavPrefvaluedisabled_Visible = 1;
         edtavPrefvalue_Jsonclick = "";
         edtavPrefvalue_Enabled = 1;
         edtavPrefvalue_Visible = 1;
         edtavPrefctrl_Jsonclick = "";
         edtavPrefctrl_Enabled = 1;
         edtavPrefctrl_Visible = 1;
         edtavPrefenb_Jsonclick = "";
         edtavPrefenb_Enabled = 1;
         edtavPrefenb_Visible = 1;
         edtavPrefdef_Jsonclick = "";
         edtavPrefdef_Enabled = 1;
         edtavPrefdef_Visible = 1;
         edtavPrefid_Jsonclick = "";
         edtavPrefid_Enabled = 1;
         edtavPrefid_Visible = 1;
         edtavPrefdsc_Jsonclick = "";
         edtavPrefdsc_Visible = 1;
         edtavPrefdsc_Enabled = 1;
         subSfpreferences_Class = "TablePreference";
         bttBtnok_Visible = 1;
         // Button captions are looked up through context.GetMessage with the keys "Defaults" and
         // "OK" rather than assigned directly as literals.
         bttBtndefaults_Caption = context.GetMessage( "Defaults", "");
         bttBtnok_Caption = context.GetMessage( "OK", "");
         // Only the preferences grid gets an odd-row color. All three grids start with
         // Backcolorstyle 0, and both group grids start with Borderwidth 0.
         subSfpreferences_Backcolorodd = (int)(0xF4F4F4);
         subSfpreferences_Backcolorstyle = 0;
         subSfgroups_Borderwidth = 0;
         subSfgroups_Backcolorstyle = 0;
         subSfhighgroups_Borderwidth = 0;
         subSfhighgroups_Backcolorstyle = 0;
      }

      /// <summary>
      /// Releases the component's resources in order: buffered output is flushed first, then open
      /// cursors are closed, and only then are connections considered.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true. Otherwise this method leaves them
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
