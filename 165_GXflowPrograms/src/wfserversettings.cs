/*
 * Sets up the grid of preference rows shown by this web component and gives its controls their
 * default properties. The rows hold a description, a value shown through a plain, disabled, combo
 * or edit control, a default image, a control selector, an id, a default and an enabled field.
 * initialize_properties calls init_default_properties first, so that every control gets an
 * internal name built from the component prefix sPrefix, and then sets the Enabled, Visible and
 * Jsonclick defaults. StartGridControl15 reads those names and flags when it opens the grid. In
 * wrapped mode it writes HTML straight to the response; otherwise it describes the grid and its
 * columns as properties on GridContainer.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public partial class wfserversettings : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens grid 15 in one of two ways. In wrapped mode it emits the container div and the table
      /// start. Otherwise it builds a description of the grid, its columns and the current values
      /// of the bound variables, which the container then renders.
      /// </summary>
      protected void StartGridControl15( )
      {
         // A wrapped value of 1 selects direct HTML output. Any other value goes to the
         // property-based description, which also carries the per-column Enabled and Visible
         // flags.
         if ( GridContainer.GetWrapped() == 1 )
         {
            // The div id is prefixed so that two instances of the component on one page do not
            // clash; with the prefix "P1" the id becomes "P1GridContainerDivS". The data-gxgridid
            // value 15 matches the 15 in this method's name.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridContainerDivS\" data-gxgridid=\"15\">") ;
            sStyleString = "" ;
            // The table is opened under subGrid_Internalname, which init_default_properties sets.
            // It gets the same "GridFreeStyle w-100" class that the other branch sends as the
            // Class property.
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "GridFreeStyle w-100", 0, "", "", 10, 10, sStyleString, "", "", 0);
            GridContainer.AddObjectProperty("GridName", "Grid");
         }
         else
         {
            GridContainer.AddObjectProperty("GridName", "Grid");
            // The header text comes from subGrid_Header, which is not set in the methods here.
            GridContainer.AddObjectProperty("Header", subGrid_Header);
            GridContainer.AddObjectProperty("Class", StringUtil.RTrim( "GridFreeStyle w-100"));
            // NToC turns 10 into text four characters wide with no decimals, and LTrim strips the
            // leading padding, so the property value sent is "10".
            GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(10), 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(10), 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Class", "GridFreeStyle w-100");
            GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(10), 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(10), 4, 0, ".", "")));
            // The width is 1 digit. initialize_properties sets subGrid_Backcolorstyle to 0, so by
            // default this sends "0".
            GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
            // Passing sPrefix as CmpContext tells the grid which component instance it belongs to
            // when the component is embedded under a prefix.
            GridContainer.AddObjectProperty("CmpContext", sPrefix);
            GridContainer.AddObjectProperty("InMasterPage", "false");
            // Each GetNew and AddColumnProperties pair adds one more column description to
            // GridContainer, in call order. Pairs that set no properties still add a column, so
            // the value-bearing columns below stay at their positions only while every earlier
            // pair is kept.
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The description variable is right-trimmed before ValueEncode, so trailing padding of
            // a fixed-length string is not sent to the client.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV29prefDsc)));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdsc_Enabled), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The plain value is encoded as it stands, with no RTrim, unlike the description
            // column.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV42prefValue));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalue_Enabled), 5, 0, ".", "")));
            // Visibility is sent as a number; with the default of 1 from initialize_properties the
            // string is "1".
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalue_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The disabled copy of the value has its own Enabled and Visible flags. Showing it
            // instead of the plain or edit column is decided by these flags, not by the value.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV44prefValueDisabled)));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvaluedisabled_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvaluedisabled_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // For the combo column, Visible and Enabled are read from the cmbavPrefvaluecombo
            // control object itself rather than from separate fields.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV43prefValueCombo));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefvaluecombo.Visible), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefvaluecombo.Enabled), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The edit column sends its value plus Ispassword as one digit. initialize_properties
            // leaves Ispassword at 0, so by default the value is sent with "0" for that flag.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV45prefValueEdit));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalueedit_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Ispassword", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalueedit_Ispassword), 1, 0, ".", "")));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefvalueedit_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The default image goes through context.convertURL instead of ValueEncode, so the
            // column receives a URL form of AV9bmpDefault.
            GridColumn.AddObjectProperty("Value", context.convertURL( AV9bmpDefault));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The control-type column takes its value, visibility and enabled state from
            // cmbavPrefctrl, in the same way as the value combo.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV27prefCtrl)));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefctrl.Visible), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavPrefctrl.Enabled), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The numeric id is formatted four wide with no decimals and then left-trimmed, so an
            // id of 25 becomes "  25" and then "25" before encoding.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40prefId), 4, 0, ".", ""))));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefid_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefid_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The default and enabled columns that follow carry right-trimmed text together with
            // their own Enabled and Visible flags, all of which initialize_properties sets to 1.
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV28prefDef)));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdef_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefdef_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV30prefEnb)));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefenb_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefenb_Visible), 5, 0, ".", "")));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridContainer.AddColumnProperties(GridColumn);
            // After the columns, the grid-wide selection, hover and collapsing settings are sent,
            // each formatted to a fixed digit width and left-trimmed. initialize_properties sets
            // Allowcollapsing to 0.
            GridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Selectedindex), 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowselection), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Selectioncolor), 9, 0, ".", "")));
            GridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowhovering), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Hoveringcolor), 9, 0, ".", "")));
            GridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowcollapsing), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds the internal name of each control as sPrefix followed by a fixed upper-case id,
      /// with a leading "v" for variable-bound controls. With the prefix "P1", the description
      /// field is named "P1vPREFDSC". StartGridControl15 and the client both address the controls
      /// through these names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = sPrefix+"TITLE";
         divTable2_Internalname = sPrefix+"TABLE2";
         edtavPrefdsc_Internalname = sPrefix+"vPREFDSC";
         edtavPrefvalue_Internalname = sPrefix+"vPREFVALUE";
         edtavPrefvaluedisabled_Internalname = sPrefix+"vPREFVALUEDISABLED";
         cmbavPrefvaluecombo_Internalname = sPrefix+"vPREFVALUECOMBO";
         edtavPrefvalueedit_Internalname = sPrefix+"vPREFVALUEEDIT";
         divTable3_Internalname = sPrefix+"TABLE3";
         edtavBmpdefault_Internalname = sPrefix+"vBMPDEFAULT";
         cmbavPrefctrl_Internalname = sPrefix+"vPREFCTRL";
         edtavPrefid_Internalname = sPrefix+"vPREFID";
         edtavPrefdef_Internalname = sPrefix+"vPREFDEF";
         edtavPrefenb_Internalname = sPrefix+"vPREFENB";
         divGrid1table_Internalname = sPrefix+"GRID1TABLE";
         divTable1_Internalname = sPrefix+"TABLE1";
         bttWffooterokcancel_btncancel_Internalname = sPrefix+"WFFOOTEROKCANCEL_BTNCANCEL";
         bttWffooterokcancel_btnok_Internalname = sPrefix+"WFFOOTEROKCANCEL_BTNOK";
         divWffooterokcancel_Internalname = sPrefix+"WFFOOTEROKCANCEL";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         // The form and the grid are named with the same prefix, so subGrid_Internalname is only
         // valid after this method has run.
         Form.Internalname = sPrefix+"FORM";
         subGrid_Internalname = sPrefix+"GRID";
         /* End function init_default_properties */
      }

      /// <summary>
      /// Sets the component's starting state: the theme when it runs at the top level, then the
      /// internal names, then the Enabled, Visible and Jsonclick defaults, and finally the title
      /// caption.
      /// </summary>
      public override void initialize_properties( )
      {
         // An empty prefix means the component is not embedded in another one, and only in that
         // case is the "GXflowDS" theme applied.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXflowDS", true);
         }
         // For a top-level SPA request, JavaScript output is switched off while the defaults are
         // set. The matching check at the end switches it back on under the same condition, so the
         // two calls always pair up.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // The names must exist before anything else here or later uses them, so they are built
         // before any other default.
         init_default_properties( ) ;
         // Collapsing is off, so the Allowcollapsing property written in StartGridControl15 is "0"
         // unless the value is changed later.
         subGrid_Allowcollapsing = 0;
         // Every editable field starts with an empty Jsonclick and Enabled set to 1, so all inputs
         // render as usable until code elsewhere changes them.
         edtavPrefenb_Jsonclick = "";
         edtavPrefenb_Enabled = 1;
         edtavPrefdef_Jsonclick = "";
         edtavPrefdef_Enabled = 1;
         edtavPrefid_Jsonclick = "";
         edtavPrefid_Enabled = 1;
         cmbavPrefctrl_Jsonclick = "";
         cmbavPrefctrl.Enabled = 1;
         edtavBmpdefault_Jsonclick = "";
         // The default-image field starts with an empty gximage value.
         edtavBmpdefault_gximage = "";
         edtavPrefvalueedit_Jsonclick = "";
         // With Ispassword at 0 the edit field starts as ordinary text. Its Visible flag starts at
         // 1, like those of the other value fields.
         edtavPrefvalueedit_Ispassword = 0;
         edtavPrefvalueedit_Enabled = 1;
         edtavPrefvalueedit_Visible = 1;
         cmbavPrefvaluecombo_Jsonclick = "";
         // The combo's Visible and Enabled flags are set directly on the control object, matching
         // where StartGridControl15 reads them.
         cmbavPrefvaluecombo.Visible = 1;
         cmbavPrefvaluecombo.Enabled = 1;
         edtavPrefvaluedisabled_Enabled = 1;
         edtavPrefvaluedisabled_Visible = 1;
         edtavPrefvalue_Enabled = 1;
         edtavPrefdsc_Jsonclick = "";
         edtavPrefdsc_Enabled = 1;
         // The grid class matches the literal class string used in both branches of
         // StartGridControl15.
         subGrid_Class = "GridFreeStyle w-100";
         // The plain value field, the control-type combo and the id, default and enabled fields
         // all start visible, so every column flag sent with the grid is 1 by default.
         edtavPrefvalue_Visible = 1;
         cmbavPrefctrl.Visible = 1;
         edtavPrefenb_Visible = 1;
         edtavPrefdef_Visible = 1;
         edtavPrefid_Visible = 1;
         // A back-color style of 0 is what StartGridControl15 formats as the one-digit
         // Backcolorstyle property.
         subGrid_Backcolorstyle = 0;
         // The title caption is looked up through context.GetMessage with the key "Title", so it
         // follows the message resources of the current context.
         lblTitle_Caption = context.GetMessage( "Title", "");
         // This restores the JavaScript output that was switched off above for a top-level SPA
         // request.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Returning true declares that this component accepts Ajax events. isAjaxCallMode, which is
      /// passed to every GXWebColumn.GetNew call above, tells the columns whether the current
      /// request is one.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
   }

}
