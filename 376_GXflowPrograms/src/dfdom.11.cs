/*
 * Sets up the editing screen for dynamic-form domain records as one part of the dfdom web form.
 * initialize_properties first calls init_default_properties to bind each control field to its id
 * string, then sets theme, caption, tab panel and enabled/visible defaults. init_web_controls
 * fills the type, display and float combos and the checkboxes, and it uses the IsIns predicate on
 * Gx_mode to choose insert-only defaults. gxnrGridvalues_newrow forces Gx_mode to "INS" and then
 * renders grid rows one index at a time into a JSON container. Valid_Dfdomdsc runs cursor 21 on
 * the description and id and reports an error on the DFDOMDSC control unless the status is 101.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Policy;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;

namespace GXflow.Programs
{
   public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field the id string that AssignProp, AssignAttri and the error message
      /// calls use. Some literals are repeated elsewhere ("DFDOMTYPE" at init_web_controls,
      /// "DFDOMDSC" in Valid_Dfdomdsc), so renaming one here without the others breaks the match.
      /// </summary>
      protected void init_default_properties( )
      {
         divSection8_Internalname = "SECTION8";
         lblTxbgeneral_Internalname = "TXBGENERAL";
         lblTxbgeneral3_Internalname = "TXBGENERAL3";
         lblTxbgeneral4_Internalname = "TXBGENERAL4";
         lblTextblockdfdomdsc2_Internalname = "TEXTBLOCKDFDOMDSC2";
         edtDFDomId_Internalname = "DFDOMID";
         lblTextblockdfdomdsc_Internalname = "TEXTBLOCKDFDOMDSC";
         edtDFDomDsc_Internalname = "DFDOMDSC";
         lblTextblockdfdomtype_Internalname = "TEXTBLOCKDFDOMTYPE";
         cmbDFDomType_Internalname = "DFDOMTYPE";
         lblTextblockdfdomlen_Internalname = "TEXTBLOCKDFDOMLEN";
         edtDFDomLen_Internalname = "DFDOMLEN";
         tblTablelength_Internalname = "TABLELENGTH";
         lblTextblockdfdomcntdec_Internalname = "TEXTBLOCKDFDOMCNTDEC";
         edtDFDomCntDec_Internalname = "DFDOMCNTDEC";
         tblTabledecimals_Internalname = "TABLEDECIMALS";
         tblTabletype_Internalname = "TABLETYPE";
         lblTextblockdfdomdsp_Internalname = "TEXTBLOCKDFDOMDSP";
         cmbDFDomDsp_Internalname = "DFDOMDSP";
         lblTextblockdfdomcntrows_Internalname = "TEXTBLOCKDFDOMCNTROWS";
         edtDFDomCntRows_Internalname = "DFDOMCNTROWS";
         lblTextblockdfdomcntcols_Internalname = "TEXTBLOCKDFDOMCNTCOLS";
         edtDFDomCntCols_Internalname = "DFDOMCNTCOLS";
         tblTabletextarea_Internalname = "TABLETEXTAREA";
         lblTextblockdfdomallowins_Internalname = "TEXTBLOCKDFDOMALLOWINS";
         chkDFDomAllowIns_Internalname = "DFDOMALLOWINS";
         lblTextblockdfdomallowupd_Internalname = "TEXTBLOCKDFDOMALLOWUPD";
         chkDFDomAllowUpd_Internalname = "DFDOMALLOWUPD";
         lblTextblockdfdomallowdlt_Internalname = "TEXTBLOCKDFDOMALLOWDLT";
         chkDFDomAllowDlt_Internalname = "DFDOMALLOWDLT";
         tblTableallows_Internalname = "TABLEALLOWS";
         lblTextblockdfdommincntcharsugg_Internalname = "TEXTBLOCKDFDOMMINCNTCHARSUGG";
         edtDFDomMinCntCharSugg_Internalname = "DFDOMMINCNTCHARSUGG";
         lblTextblockdfdomforcesuggsel_Internalname = "TEXTBLOCKDFDOMFORCESUGGSEL";
         chkDFDomForceSuggSel_Internalname = "DFDOMFORCESUGGSEL";
         lblTextblockdfdommaxsuggres_Internalname = "TEXTBLOCKDFDOMMAXSUGGRES";
         edtDFDomMaxSuggRes_Internalname = "DFDOMMAXSUGGRES";
         tblTableautocomplete_Internalname = "TABLEAUTOCOMPLETE";
         tblTabledisplay_Internalname = "TABLEDISPLAY";
         lblTextblockdfdomdftval_Internalname = "TEXTBLOCKDFDOMDFTVAL";
         edtDFDomDftVal_Internalname = "DFDOMDFTVAL";
         lblTextblockdfdomregexval_Internalname = "TEXTBLOCKDFDOMREGEXVAL";
         edtDFDomRegexVal_Internalname = "DFDOMREGEXVAL";
         tblTable2_Internalname = "TABLE2";
         lblTextblockdfdomisflt_Internalname = "TEXTBLOCKDFDOMISFLT";
         cmbDFDomIsFlt_Internalname = "DFDOMISFLT";
         lblTextblockdfdomcmpwth_Internalname = "TEXTBLOCKDFDOMCMPWTH";
         edtDFDomCmpWth_Internalname = "DFDOMCMPWTH";
         lblTextblockdfdomlblwth_Internalname = "TEXTBLOCKDFDOMLBLWTH";
         edtDFDomLblWth_Internalname = "DFDOMLBLWTH";
         tblTable7_Internalname = "TABLE7";
         edtDFDomStaValOptCod_Internalname = "DFDOMSTAVALOPTCOD";
         edtDFDomStaValOptDsc_Internalname = "DFDOMSTAVALOPTDSC";
         edtDFDomStaValOptOrd_Internalname = "DFDOMSTAVALOPTORD";
         Gxui_tabpanel1_Internalname = "GXUI_TABPANEL1";
         bttBtn_enter3_Internalname = "BTN_ENTER3";
         bttBtn_cancel3_Internalname = "BTN_CANCEL3";
         tblTable8_Internalname = "TABLE8";
         grpGroupdata2_Internalname = "GROUPDATA2";
         tblTablemain2_Internalname = "TABLEMAIN2";
         divSection7_Internalname = "SECTION7";
         // The form itself gets a fixed id like the controls, so the form and its controls are
         // addressed in the same way.
         Form.Internalname = "FORM";
         subGridvalues_Internalname = "GRIDVALUES";
      }

      /// <summary>
      /// Must run init_default_properties before anything reads an _Internalname field. The flags
      /// below use 1 for enabled or visible and 0 for disabled or hidden.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         subGridvalues_Allowcollapsing = 0;
         subGridvalues_Allowselection = 0;
         subGridvalues_Width = 100;
         subGridvalues_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = context.GetMessage( "GXWF_DYNAMIC_FORM_DOMAINS", "");
         edtDFDomStaValOptOrd_Jsonclick = "";
         edtDFDomStaValOptDsc_Jsonclick = "";
         edtDFDomStaValOptCod_Jsonclick = "";
         subGridvalues_Class = "GridPopUpNoMargin";
         subGridvalues_Backcolorstyle = 0;
         edtDFDomStaValOptOrd_Enabled = 1;
         edtDFDomStaValOptDsc_Enabled = 1;
         edtDFDomStaValOptCod_Enabled = 1;
         bttBtn_cancel3_Visible = 1;
         bttBtn_enter3_Enabled = 1;
         bttBtn_enter3_Visible = 1;
         subGridvalues_Visible = 1;
         edtDFDomLblWth_Jsonclick = "";
         edtDFDomLblWth_Enabled = 1;
         edtDFDomCmpWth_Jsonclick = "";
         edtDFDomCmpWth_Enabled = 1;
         cmbDFDomIsFlt_Jsonclick = "";
         cmbDFDomIsFlt.Enabled = 1;
         edtDFDomRegexVal_Enabled = 1;
         edtDFDomRegexVal_Visible = 1;
         lblTextblockdfdomregexval_Visible = 1;
         edtDFDomDftVal_Enabled = 1;
         edtDFDomDftVal_Visible = 1;
         lblTextblockdfdomdftval_Visible = 1;
         edtDFDomMaxSuggRes_Jsonclick = "";
         edtDFDomMaxSuggRes_Enabled = 1;
         chkDFDomForceSuggSel.Enabled = 1;
         edtDFDomMinCntCharSugg_Jsonclick = "";
         edtDFDomMinCntCharSugg_Enabled = 1;
         tblTableautocomplete_Visible = 1;
         chkDFDomAllowDlt.Enabled = 1;
         chkDFDomAllowUpd.Enabled = 1;
         chkDFDomAllowIns.Enabled = 1;
         tblTableallows_Visible = 1;
         edtDFDomCntCols_Jsonclick = "";
         edtDFDomCntCols_Enabled = 1;
         edtDFDomCntRows_Jsonclick = "";
         edtDFDomCntRows_Enabled = 1;
         tblTabletextarea_Visible = 1;
         tblTabledisplay_Visible = 1;
         cmbDFDomDsp_Jsonclick = "";
         cmbDFDomDsp.Enabled = 1;
         edtDFDomCntDec_Jsonclick = "";
         edtDFDomCntDec_Enabled = 1;
         tblTabledecimals_Visible = 1;
         edtDFDomLen_Jsonclick = "";
         edtDFDomLen_Enabled = 1;
         tblTablelength_Visible = 1;
         tblTabletype_Visible = 1;
         cmbDFDomType_Jsonclick = "";
         cmbDFDomType.Enabled = 1;
         edtDFDomDsc_Jsonclick = "";
         edtDFDomDsc_Enabled = 1;
         edtDFDomId_Jsonclick = "";
         // The id field is the only edit control set to 0 here, so it is shown but cannot be typed
         // into.
         edtDFDomId_Enabled = 0;
         // The JSON declares three tabs and marks only tabPanel1 as selected, so the first tab
         // opens by default.
         Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"tabPanel1\",\"selected\":\"true\"},{\"id\":\"tabPanel2\",\"selected\":\"false\"},{\"id\":\"tabPanel3\",\"selected\":\"false\"}]";
         Gxui_tabpanel1_Autoheight = "false";
         Gxui_tabpanel1_Autowidth = "false";
         // With Autoheight and Autowidth set to "false", the panel keeps this fixed 460 by 430
         // size.
         Gxui_tabpanel1_Height = 430;
         Gxui_tabpanel1_Width = 460;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, so the calls to it from the grid row loop and from Valid_Dfdomdsc have no
      /// effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Renders the grid rows from nGXsfl_145_idx up to and including nRC_GXsfl_145. For each row
      /// it runs the standalone rules, rebuilds the controls and sends the row. If the start index
      /// is already past the count, no row is sent, but the empty container is still appended.
      /// </summary>
      protected void gxnrGridvalues_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Mode must be "INS" before the loop, because init_web_controls checks IsIns to fill in a
         // blank type and display for each new row.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Recomputes the per-row control names from the current index. It is called here and
         // again after each increment, so that each SendRow4D1 works with its own row's names.
         SubsflControlProps_1451( ) ;
         while ( nGXsfl_145_idx <= nRC_GXsfl_145 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal4D1( ) ;
            standaloneModal4D1( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow4D1( ) ;
            nGXsfl_145_idx = (int)(nGXsfl_145_idx+1);
            // The string index is the numeric index padded to four digits: 7 becomes "7" through
            // LTrimStr and then "0007" through PadL.
            sGXsfl_145_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_145_idx), 4, 0), 4, "0");
            SubsflControlProps_1451( ) ;
         }
         // The whole grid container is serialized once, after all the rows are added, and written
         // to the response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridvaluesContainer)) ;
         /* End function gxnrGridvalues_newrow */
      }

      /// <summary>
      /// The combos are filled again on every call. The first argument of addItem is the stored
      /// code and the second is the localized caption.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbDFDomType.Name = "DFDOMTYPE";
         cmbDFDomType.WebTags = "";
         cmbDFDomType.addItem("boolean", context.GetMessage( "Boolean", ""), 0);
         cmbDFDomType.addItem("character", context.GetMessage( "Character", ""), 0);
         cmbDFDomType.addItem("date", context.GetMessage( "Date", ""), 0);
         cmbDFDomType.addItem("dateTime", context.GetMessage( "DateTime", ""), 0);
         cmbDFDomType.addItem("image", context.GetMessage( "Image", ""), 0);
         cmbDFDomType.addItem("group", context.GetMessage( "Group", ""), 0);
         cmbDFDomType.addItem("enum", context.GetMessage( "Enum", ""), 0);
         cmbDFDomType.addItem("numeric", context.GetMessage( "Numeric", ""), 0);
         cmbDFDomType.addItem("color", context.GetMessage( "Color", ""), 0);
         cmbDFDomType.addItem("email", context.GetMessage( "Email", ""), 0);
         cmbDFDomType.addItem("list", context.GetMessage( "List", ""), 0);
         cmbDFDomType.addItem("password", context.GetMessage( "Password", ""), 0);
         cmbDFDomType.addItem("upload", context.GetMessage( "Upload", ""), 0);
         cmbDFDomType.addItem("uri", context.GetMessage( "Uri", ""), 0);
         if ( cmbDFDomType.ItemCount > 0 )
         {
            // Only a new record with a blank type gets "character". RTrim makes an all-space value
            // count as blank. Update or display mode leaves the stored type as it is.
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A36DFDomType))) )
            {
               A36DFDomType = "character";
               AssignAttri("", false, "A36DFDomType", A36DFDomType);
            }
         }
         cmbDFDomDsp.Name = "DFDOMDSP";
         cmbDFDomDsp.WebTags = "";
         // The empty first item lets the display field show no choice, but in insert mode a blank
         // value is replaced with "default" below.
         cmbDFDomDsp.addItem("", context.GetMessage( "GX_EmptyItemText", ""), 0);
         cmbDFDomDsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
         cmbDFDomDsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
         cmbDFDomDsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
         cmbDFDomDsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
         cmbDFDomDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
         cmbDFDomDsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
         cmbDFDomDsp.addItem("multiselect", context.GetMessage( "GXWF_MULTI_SELECT", ""), 0);
         cmbDFDomDsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
         cmbDFDomDsp.addItem("slider", context.GetMessage( "GXWF_SLIDER", ""), 0);
         cmbDFDomDsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
         cmbDFDomDsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
         cmbDFDomDsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
         if ( cmbDFDomDsp.ItemCount > 0 )
         {
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp))) )
            {
               A13DFDomDsp = "default";
               // The companion n-flag is set to false each time this code gives the attribute a
               // value, here and for each checkbox and the float combo.
               n13DFDomDsp = false;
               AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
            }
         }
         chkDFDomAllowIns.Name = "DFDOMALLOWINS";
         chkDFDomAllowIns.WebTags = "";
         chkDFDomAllowIns.Caption = "";
         AssignProp("", false, chkDFDomAllowIns_Internalname, "TitleCaption", chkDFDomAllowIns.Caption, true);
         chkDFDomAllowIns.CheckedValue = "false";
         // Passes the flag through its string form and back. It then clears the companion flag and
         // publishes the value through AssignAttri, the same way for all four checkboxes.
         A62DFDomAllowIns = StringUtil.StrToBool( StringUtil.BoolToStr( A62DFDomAllowIns));
         n62DFDomAllowIns = false;
         AssignAttri("", false, "A62DFDomAllowIns", A62DFDomAllowIns);
         chkDFDomAllowUpd.Name = "DFDOMALLOWUPD";
         chkDFDomAllowUpd.WebTags = "";
         chkDFDomAllowUpd.Caption = "";
         AssignProp("", false, chkDFDomAllowUpd_Internalname, "TitleCaption", chkDFDomAllowUpd.Caption, true);
         chkDFDomAllowUpd.CheckedValue = "false";
         A63DFDomAllowUpd = StringUtil.StrToBool( StringUtil.BoolToStr( A63DFDomAllowUpd));
         n63DFDomAllowUpd = false;
         AssignAttri("", false, "A63DFDomAllowUpd", A63DFDomAllowUpd);
         chkDFDomAllowDlt.Name = "DFDOMALLOWDLT";
         chkDFDomAllowDlt.WebTags = "";
         chkDFDomAllowDlt.Caption = "";
         AssignProp("", false, chkDFDomAllowDlt_Internalname, "TitleCaption", chkDFDomAllowDlt.Caption, true);
         chkDFDomAllowDlt.CheckedValue = "false";
         A61DFDomAllowDlt = StringUtil.StrToBool( StringUtil.BoolToStr( A61DFDomAllowDlt));
         n61DFDomAllowDlt = false;
         AssignAttri("", false, "A61DFDomAllowDlt", A61DFDomAllowDlt);
         chkDFDomForceSuggSel.Name = "DFDOMFORCESUGGSEL";
         chkDFDomForceSuggSel.WebTags = "";
         chkDFDomForceSuggSel.Caption = "";
         AssignProp("", false, chkDFDomForceSuggSel_Internalname, "TitleCaption", chkDFDomForceSuggSel.Caption, true);
         chkDFDomForceSuggSel.CheckedValue = "false";
         A70DFDomForceSuggSel = StringUtil.StrToBool( StringUtil.BoolToStr( A70DFDomForceSuggSel));
         n70DFDomForceSuggSel = false;
         AssignAttri("", false, "A70DFDomForceSuggSel", A70DFDomForceSuggSel);
         cmbDFDomIsFlt.Name = "DFDOMISFLT";
         cmbDFDomIsFlt.WebTags = "";
         cmbDFDomIsFlt.addItem("none", context.GetMessage( "GXWF_NONE", ""), 0);
         cmbDFDomIsFlt.addItem("left", context.GetMessage( "GXWF_LEFT", ""), 0);
         cmbDFDomIsFlt.addItem("right", context.GetMessage( "GXWF_RIGHT", ""), 0);
         if ( cmbDFDomIsFlt.ItemCount > 0 )
         {
            // Unlike the type and display defaults, this runs in every mode: the float value is
            // always passed through getValidValue against the three items none, left and right.
            A71DFDomIsFlt = cmbDFDomIsFlt.getValidValue(A71DFDomIsFlt);
            n71DFDomIsFlt = false;
            AssignAttri("", false, "A71DFDomIsFlt", A71DFDomIsFlt);
         }
      }

      /// <summary>
      /// The four mode predicates compare Gx_mode with the codes "INS", "DLT", "UPD" and "DSP"
      /// through StrCmp. At most one of them is true, and none is true if Gx_mode holds any other
      /// string.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Checks the entered description through cursor 21, passing the description, the id and its
      /// flag. Status 101 is the only result that passes. Any other status adds message GXM_1004
      /// for "Description" on the DFDOMDSC control, sets AnyError to 1 and moves focus to the
      /// description field.
      /// </summary>
      public void Valid_Dfdomdsc( )
      {
         // The id flag is cleared before the call, so the cursor receives A8DFDomId as a present
         // value.
         n8DFDomId = false;
         pr_default.execute(21, new Object[] {A12DFDomDsc, n8DFDomId, A8DFDomId});
         if ( (pr_default.getStatus(21) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Description", "")}), 1, "DFDOMDSC");
            AnyError = 1;
            GX_FocusControl = edtDFDomDsc_Internalname;
         }
         // The cursor is closed on both paths, whether or not an error was added.
         pr_default.close(21);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Returning false reports this form as not supporting single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported()
      {
         return false;
      }
   }
}
