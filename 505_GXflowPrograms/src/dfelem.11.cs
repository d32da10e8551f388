/*
 * Sets up the DFElem web form and answers its ajax callbacks. initialize_properties gives every
 * control its starting visibility and enabled state. GXDLADFDOMID_data022 fills the shared lists
 * gxdynajaxctrlcodr and gxdynajaxctrldescr from a database cursor. GXDLADFDOMID022 writes those
 * lists out as JSON, and GXADFDOMID_html022 loads them into the dynDFDomId combo. The GX*ASA
 * methods and XC_61_022 work out field values, copy them to client attributes with AssignAttri,
 * and each writes a small JSON array of the resulting values ending in 101.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public partial class dfelem : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// init_default_properties runs first, so the assignments after it override whatever it sets.
      /// The Id and Ver edit fields are the only ones given Enabled 0, so they start read-only
      /// while the other listed controls start enabled and visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties() ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // The caption and the default-value label text come from the localized message table by
         // key, so changing the displayed words means changing the message entries rather than
         // this code.
         Form.Caption = context.GetMessage( "DFElem", "");
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtDFElemBtnPos_Jsonclick = "";
         edtDFElemBtnPos_Enabled = 1;
         edtDFElemShwNbrLbl_Jsonclick = "";
         edtDFElemShwNbrLbl_Enabled = 1;
         chkDFElemShwNbr.Enabled = 1;
         tblTablegrid2_Visible = 1;
         chkDFElemIsColap.Enabled = 1;
         chkDFElemIsColap.Visible = 1;
         lblTextblockdfelemiscolap_Visible = 1;
         edtDFElemPrtNumRowSkip_Jsonclick = "";
         edtDFElemPrtNumRowSkip_Enabled = 1;
         edtDFElemPrtNumRowSkip_Visible = 1;
         lblTextblockdfelemprtnumrowskip_Visible = 1;
         chkDFElemPrtAddRows.Enabled = 1;
         chkDFElemPrtAddRows.Visible = 1;
         lblTextblockdfelemprtaddrows_Visible = 1;
         edtDFElemPrtName_Jsonclick = "";
         edtDFElemPrtName_Enabled = 1;
         edtDFElemPrtName_Visible = 1;
         lblTextblockdfelemprtname_Visible = 1;
         chkDFElemIsVisPrt.Enabled = 1;
         chkDFElemIsVisPrt.Visible = 1;
         lblTextblockdfelemisvisprt_Visible = 1;
         chkDFElemIsVis.Enabled = 1;
         edtDFElemLblWth_Jsonclick = "";
         edtDFElemLblWth_Enabled = 1;
         edtDFElemCmpWth_Jsonclick = "";
         edtDFElemCmpWth_Enabled = 1;
         edtDFElemWth_Jsonclick = "";
         edtDFElemWth_Enabled = 1;
         edtDFElemWth_Visible = 1;
         lblTextblockwidth_Visible = 1;
         cmbDFElemIsFlt_Jsonclick = "";
         cmbDFElemIsFlt.Enabled = 1;
         edtDFElemClsName_Jsonclick = "";
         edtDFElemClsName_Enabled = 1;
         edtDFElemMetadata_Enabled = 1;
         edtDFElemMetadata_Visible = 1;
         lblTextblockdfelemmetadata_Visible = 1;
         edtDFElemDscPrgName_Jsonclick = "";
         edtDFElemDscPrgName_Enabled = 1;
         edtDFElemDscPrgName_Visible = 1;
         lblTextblockdfelemdscprgname_Visible = 1;
         edtDFElemRegexVal_Enabled = 1;
         edtDFElemRegexVal_Visible = 1;
         lblTextblockregexvalidation_Visible = 1;
         edtDFElemDftVal_Enabled = 1;
         edtDFElemDftVal_Visible = 1;
         lblTextblockdefaultvalue_Caption = context.GetMessage( "GXWF_DEFAULT_VALUE", "");
         lblTextblockdefaultvalue_Visible = 1;
         edtDFElemLoadPrgName_Enabled = 1;
         edtDFElemLoadPrgName_Visible = 1;
         lblTextblockloadprgname_Visible = 1;
         chkDFElemHasPmpt.Enabled = 1;
         chkDFElemHasPmpt.Visible = 1;
         lblTextblockhaspromt_Visible = 1;
         chkDFElemDateSel.Enabled = 1;
         tblTabledateselectable_Visible = 1;
         chkDFElemAllowIns.Enabled = 1;
         chkDFElemAllowUpd.Enabled = 1;
         chkDFElemAllowDlt.Enabled = 1;
         tblTablegrid_Visible = 1;
         edtDFElemMaxSuggRes_Jsonclick = "";
         edtDFElemMaxSuggRes_Enabled = 1;
         chkDFElemForceSuggSel.Enabled = 1;
         edtDFElemMinCntCharSugg_Jsonclick = "";
         edtDFElemMinCntCharSugg_Enabled = 1;
         tblTableautocomplete_Visible = 1;
         edtDFElemCntCols_Jsonclick = "";
         edtDFElemCntCols_Enabled = 1;
         edtDFElemCntRows_Jsonclick = "";
         edtDFElemCntRows_Enabled = 1;
         tblTabletextarea_Visible = 1;
         tblTabledisplay_Visible = 1;
         cmbDFElemDsp_Jsonclick = "";
         cmbDFElemDsp.Enabled = 1;
         edtDFElemFileType_Jsonclick = "";
         edtDFElemFileType_Enabled = 1;
         tblTablefiletype_Visible = 1;
         edtDFElemCntDec_Jsonclick = "";
         edtDFElemCntDec_Enabled = 1;
         tblTabledecimals_Visible = 1;
         edtDFElemLen_Jsonclick = "";
         edtDFElemLen_Enabled = 1;
         tblTablelength_Visible = 1;
         tblTabletype_Visible = 1;
         cmbDFElemType_Jsonclick = "";
         cmbDFElemType.Enabled = 1;
         dynDFDomId_Jsonclick = "";
         dynDFDomId.Enabled = 1;
         edtDFElemDsc_Enabled = 1;
         edtDFElemName_Jsonclick = "";
         edtDFElemName_Enabled = 1;
         edtDFElemVer_Jsonclick = "";
         edtDFElemVer_Enabled = 0;
         edtDFElemId_Jsonclick = "";
         edtDFElemId_Enabled = 0;
         // A JSON list of the design-time tabs, with tabPanel1 selected and tabPanel3 not. The ids
         // must match the panels the form renders.
         Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"tabPanel1\",\"selected\":\"true\"},{\"id\":\"tabPanel3\",\"selected\":\"false\"}]";
         Gxui_tabpanel1_Autoheight = "false";
         Gxui_tabpanel1_Autowidth = "false";
         // Autoheight and Autowidth are off, so the tab panel keeps this fixed 580 by 440 size.
         Gxui_tabpanel1_Height = 580;
         Gxui_tabpanel1_Width = 440;
         context.GX_msglist.DisplayMode = 1 ;
      }


      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Builds the JSON for the domain combo as [[{"c":code,"d":description},...]]. For example,
      /// one domain with id 5 and description Text gives the empty item followed by
      /// {"c":"5","d":"Text"}.
      /// </summary>
      protected void GXDLADFDOMID022( )
      {
         bool isAjaxCallMode = context.isAjaxRequest( );
         // The no-store header is added only for non-ajax requests; ajax calls leave caching
         // headers alone here.
         if ( ! isAjaxCallMode )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // The lists are 1-based, so the loop runs from index 1 to Count inclusive.
         GXDLADFDOMID_data022( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The first entry is prefixed by whatever gxwrpcisep holds when the method starts.
            // After each entry the separator becomes a comma, so later entries are comma-joined.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}") ;
            gxdynajaxindex = (int)((int)(gxdynajaxindex)+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills dynDFDomId from the same lists the JSON path uses, so the HTML and ajax views show
      /// the same entries in the same order.
      /// </summary>
      protected void GXADFDOMID_html022( )
      {
         int gxdynajaxvalue;
         GXDLADFDOMID_data022( ) ;
         gxdynajaxindex = 1;
         // Existing items are cleared unless this is an ajax request during a control refresh. In
         // that case the new items are added to the ones already present.
         if ( ! gxdyncontrolsrefreshing || ! ( context.isAjaxRequest( ) ) )
         {
            dynDFDomId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed to an integer and reformatted with width 6 and then trimmed. For
            // example, "12" becomes 12, then "    12", then "12". The combo values therefore have
            // no padding and match how domain ids are written elsewhere in this class.
            gxdynajaxvalue =  (int)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))  ;
            dynDFDomId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 6, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)((int)(gxdynajaxindex)+1);
         }
      }

      /// <summary>
      /// Clears both lists and rebuilds them in step, so the code at index i always pairs with the
      /// description at index i.
      /// </summary>
      protected void GXDLADFDOMID_data022( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // A leading "0" entry with the empty-item message is always added first, so the list has
         // at least one item even when the cursor returns no rows.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add(context.GetMessage( "GX_EmptyItemText", ""));
         /* Using cursor T000220 */
         pr_default.execute(18);
         while ( (pr_default.getStatus(18) != 101) )
         {
            // Domain ids are formatted with 6 digits, no decimals and no thousands separator, then
            // left-trimmed. Descriptions are right-trimmed to drop padding.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000220_A8DFDomId[0]), 6, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000220_A12DFDomDsc[0]));
            pr_default.readNext(18);
         }
         // The cursor is closed after the loop so the next call can execute it again.
         pr_default.close(18);
      }

      /// <summary>
      /// A nonzero argument replaces A32DFElemId and is pushed to the client. A zero argument keeps
      /// the current value. Either way the response is [["&lt;id&gt;"],101].
      /// </summary>
      protected void GX6ASADFELEMID022( int AV7DFElemId )
      {
         if ( ! (0==AV7DFElemId) )
         {
            A32DFElemId = AV7DFElemId;
            AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A32DFElemId), 6, 0, ".", ""))) + "\"");
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Only in insert mode does this fetch a new id from dynformgetnextid, keyed by the DFElement
      /// message text with 0 as its second argument. Outside insert mode the current A32DFElemId is
      /// echoed unchanged.
      /// </summary>
      protected void GX7ASADFELEMID022( string Gx_mode )
      {
         if ( IsIns( )  )
         {
            // GXt_int1 is loaded with the current id before the call. The out argument then
            // overwrites it, and the result is copied back into A32DFElemId.
            GXt_int1 = A32DFElemId;
            new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  0, out  GXt_int1) ;
            A32DFElemId = GXt_int1;
            AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A32DFElemId), 6, 0, ".", ""))) + "\"");
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Works the same way as GX6ASADFELEMID022 but for the version: a nonzero argument becomes
      /// A56DFElemVer, and zero keeps the existing version.
      /// </summary>
      protected void GX8ASADFELEMVER022( int AV8DFElemVer )
      {
         if ( ! (0==AV8DFElemVer) )
         {
            A56DFElemVer = AV8DFElemVer;
            AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A56DFElemVer), 6, 0, ".", ""))) + "\"");
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// The A32DFElemId parameter hides the field of the same name. The next version is therefore
      /// requested for the element id the caller passes, not the one stored on the object.
      /// </summary>
      protected void GX9ASADFELEMVER022( int A32DFElemId ,
                                         string Gx_mode )
      {
         // In insert mode, dynformgetnextid gets the element id as its second argument, so the
         // number it returns is tied to that element. Other modes echo the stored version.
         if ( IsIns( )  )
         {
            GXt_int1 = A56DFElemVer;
            new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  A32DFElemId, out  GXt_int1) ;
            A56DFElemVer = GXt_int1;
            AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A56DFElemVer), 6, 0, ".", ""))) + "\"");
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Copies a domain's component settings into the element fields when the selected domain
      /// changes, then returns all those fields as one JSON array.
      /// </summary>
      protected void XC_61_022( int A8DFDomId )
      {
         // The lookup runs only for a nonzero domain that differs from O8DFDomId. If the domain is
         // 0 or unchanged, the current field values are echoed without reloading, so edits made
         // after the last domain change are kept.
         if ( ! (A8DFDomId==0) && ( O8DFDomId != A8DFDomId ) )
         {
            // A27DFElemDsp appears twice among the out arguments, both at position 1 and position
            // 13.
            new dynformgetcomponentofdomain2(context ).execute(  A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns) ;
            // Each loaded value is sent to the client through AssignAttri. Numeric values are sent
            // as left-trimmed 6-digit strings, and text and boolean values are passed as they are.
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
            AssignAttri("", false, "A37DFElemType", A37DFElemType);
            AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
            AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
            AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
            AssignAttri("", false, "A19DFElemCmpWth", A19DFElemCmpWth);
            AssignAttri("", false, "A42DFElemLblWth", A42DFElemLblWth);
            AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrimStr( (decimal)(A20DFElemCntCols), 6, 0));
            AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrimStr( (decimal)(A21DFElemCntDec), 6, 0));
            AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrimStr( (decimal)(A22DFElemCntRows), 6, 0));
            AssignAttri("", false, "A24DFElemDftVal", A24DFElemDftVal);
            AssignAttri("", false, "A25DFElemDsc", A25DFElemDsc);
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
            AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
            AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
            AssignAttri("", false, "A39DFElemIsOrd", A39DFElemIsOrd);
            AssignAttri("", false, "A43DFElemLen", StringUtil.LTrimStr( (decimal)(A43DFElemLen), 6, 0));
            AssignAttri("", false, "A57DFElemWth", StringUtil.LTrimStr( (decimal)(A57DFElemWth), 6, 0));
            AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrimStr( (decimal)(A45DFElemMaxSuggRes), 6, 0));
            AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A47DFElemMinCntCharSugg), 6, 0));
            AssignAttri("", false, "A52DFElemRegexVal", A52DFElemRegexVal);
            AssignAttri("", false, "A28DFElemFileType", A28DFElemFileType);
            AssignAttri("", false, "A55DFElemUseBtns", A55DFElemUseBtns);
            // Each n-flag is set true when its value is empty, blank, zero or false. For example,
            // a domain with length 0 sets n43DFElemLen to true, and a blank regex sets
            // n52DFElemRegexVal to true.
            n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
            n14DFElemAllowDlt = ((A14DFElemAllowDlt==false) ? true : false);
            n15DFElemAllowIns = ((A15DFElemAllowIns==false) ? true : false);
            n16DFElemAllowUpd = ((A16DFElemAllowUpd==false) ? true : false);
            n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? true : false);
            n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? true : false);
            n20DFElemCntCols = ((0==A20DFElemCntCols) ? true : false);
            n21DFElemCntDec = ((0==A21DFElemCntDec) ? true : false);
            n22DFElemCntRows = ((0==A22DFElemCntRows) ? true : false);
            n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? true : false);
            n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? true : false);
            n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
            n29DFElemForceSuggSel = ((A29DFElemForceSuggSel==false) ? true : false);
            n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? true : false);
            n39DFElemIsOrd = ((A39DFElemIsOrd==false) ? true : false);
            n43DFElemLen = ((0==A43DFElemLen) ? true : false);
            n57DFElemWth = ((0==A57DFElemWth) ? true : false);
            n45DFElemMaxSuggRes = ((0==A45DFElemMaxSuggRes) ? true : false);
            n47DFElemMinCntCharSugg = ((0==A47DFElemMinCntCharSugg) ? true : false);
            n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? true : false);
            n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? true : false);
            n55DFElemUseBtns = ((A55DFElemUseBtns==false) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The response lists the 23 values in the same order as the out arguments of the domain
         // call, with A27DFElemDsp again at positions 1 and 13. The client reads them by position,
         // so the order must stay aligned with that call.
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A27DFElemDsp)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A37DFElemType)) + "\"");
         AddString( ",");
         // Boolean fields are written with StringUtil.BoolToStr. Text fields are right-trimmed,
         // and numbers are written as left-trimmed 6-digit strings with no decimals.
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A14DFElemAllowDlt)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A15DFElemAllowIns)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A16DFElemAllowUpd)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A19DFElemCmpWth)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A42DFElemLblWth)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A20DFElemCntCols), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DFElemCntDec), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DFElemCntRows), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A24DFElemDftVal)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A25DFElemDsc)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A27DFElemDsp)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A29DFElemForceSuggSel)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A34DFElemIsFlt)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A39DFElemIsOrd)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A43DFElemLen), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A57DFElemWth), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A45DFElemMaxSuggRes), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A47DFElemMinCntCharSugg), 6, 0, ".", ""))) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A52DFElemRegexVal)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A28DFElemFileType)) + "\"");
         AddString( ",");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A55DFElemUseBtns)) + "\"");
         AddString( "]");
         AddString( ",") ;
         // After the value array, 101 is appended, the same closing shape the other callbacks in
         // this class use.
         AddString( "101") ;
         AddString( "]");
      }

   }
}
