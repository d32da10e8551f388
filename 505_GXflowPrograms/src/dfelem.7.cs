/*
 * Validates one dynamic-form element record and recomputes the fields and control states that
 * depend on it. CheckExtendedTable022 checks the name, then looks up the referenced domain through
 * cursor 2. It derives the group and grid flags and copies the domain's properties into the
 * element when the domain has changed. It range-checks the element type, floating mode and
 * display. Each failed check adds a message, sets AnyError and moves focus, so several errors can
 * pile up in one pass. The other branches switch panels, fields and labels on or off from the
 * element type and display, and publish each change through AssignProp or AssignAttri.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using System.Net.Mail;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Web;
namespace GXflow.Programs {
   public partial class dfelem : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The order of steps matters. The domain lookup and the copy of domain properties run before
      /// the type and display checks, so those checks see the values the domain supplied rather
      /// than what was typed.
      /// </summary>
      protected void CheckExtendedTable022( )
      {
         // Cleared at entry. Every branch below that writes a derived attribute sets it back to 1,
         // so after the call it tells whether this pass changed any derived value.
         nIsDirty_2 = 0;
         // Sets the screen flag to 1 and publishes it as a one-character string before
         // standaloneModal runs. The insert-time display default further down only applies when
         // this flag reads 0.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // RTrim makes a name made only of spaces count as empty, so it is rejected the same way
         // as a blank name.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( A48DFElemName))) )
         {
            // Each error adds to the message list rather than stopping the method. Later errors
            // overwrite GX_FocusControl, so focus ends on the last failing field in check order.
            GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_NAME", ""), 1, "DFELEMNAME");
            AnyError = 1;
            GX_FocusControl = edtDFElemName_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00024 */
         pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
         // Status 101 from the cursor is handled as "no row found".
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A domain id of zero means the element has no domain. A missing row is therefore only
            // an error when a nonzero id was entered.
            if ( ! ( (0==A8DFDomId) ) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
               AnyError = 1;
               GX_FocusControl = dynDFDomId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The domain's display and type are copied out of the first row buffer before the cursor
         // is closed. They drive the group flag here and the grid flag further down.
         A13DFDomDsp = T00024_A13DFDomDsp[0];
         n13DFDomDsp = T00024_n13DFDomDsp[0];
         A36DFDomType = T00024_A36DFDomType[0];
         pr_default.close(2);
         // Group rule. With a domain, the domain's type decides. Without one, the element's own
         // type decides. For example, id 5 with domain type "group" gives true, and id 0 with
         // element type "group" gives true. Any other case gives false.
         if ( ( A8DFDomId != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
         {
            nIsDirty_2 = 1;
            A38DFElemIsGrp = true;
            AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
         }
         else
         {
            if ( ( A8DFDomId == 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
            {
               nIsDirty_2 = 1;
               A38DFElemIsGrp = true;
               AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
            }
            else
            {
               nIsDirty_2 = 1;
               A38DFElemIsGrp = false;
               AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
            }
         }
         // The type combo can only be edited when there is no domain, because a domain supplies
         // the element type itself.
         if ( 0 == A8DFDomId )
         {
            cmbDFElemType.Enabled = 1;
            AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
         }
         else
         {
            cmbDFElemType.Enabled = 0;
            AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
         }
         // Length is locked whenever a domain is set. Without a domain it is also locked for
         // boolean, date, dateTime and group, since those types take no length.
         if ( 0 != A8DFDomId )
         {
            edtDFElemLen_Enabled = 0;
            AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
            {
               edtDFElemLen_Enabled = 0;
               AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
            }
            else
            {
               edtDFElemLen_Enabled = 1;
               AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
            }
         }
         // The decimals field is editable only when there is no domain and the type is "numeric".
         // For example, with id 0 and type "character" it is disabled.
         if ( 0 != A8DFDomId )
         {
            edtDFElemCntDec_Enabled = 0;
            AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 )
            {
               edtDFElemCntDec_Enabled = 0;
               AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
            }
            else
            {
               edtDFElemCntDec_Enabled = 1;
               AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
            }
         }
         // A type is mandatory only without a domain, because a domain provides it. The error is
         // attached to the domain control, not the type combo.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType))) && ( 0 == A8DFDomId ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_TYPE", ""), 1, "DFDOMID");
            AnyError = 1;
            GX_FocusControl = dynDFDomId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // O8DFDomId holds the previous domain id. The domain's properties are copied only when a
         // nonzero domain is newly chosen or switched, so edits made after picking the same domain
         // are kept.
         if ( ( A8DFDomId != 0 ) && ( O8DFDomId != A8DFDomId ) )
         {
            // Overwrites the element's display, type, permissions, sizes, suggestion settings,
            // default value, regex, file type and button setting with the values defined by the
            // chosen domain.
            new dynformgetcomponentofdomain2(context ).execute(  A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns) ;
            // Each copied value is published so the page shows what the domain supplied. Numeric
            // values are sent as left-trimmed strings up to 6 digits.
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
            // Null indicators are rebuilt from the copied values. Empty strings, zero numbers and
            // false booleans are marked null. For example, a length of 0 sets n43DFElemLen true,
            // and an allow-insert of true sets n15DFElemAllowIns false.
            n27DFElemDsp = ((String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ? true : false);
            n14DFElemAllowDlt = ((A14DFElemAllowDlt) ? false : true);
            n15DFElemAllowIns = ((A15DFElemAllowIns) ? false : true);
            n16DFElemAllowUpd = ((A16DFElemAllowUpd) ? false : true);
            n19DFElemCmpWth = ((String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth))) ? true : false);
            n42DFElemLblWth = ((String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth))) ? true : false);
            n20DFElemCntCols = ((A20DFElemCntCols==0) ? true : false);
            n21DFElemCntDec = ((A21DFElemCntDec==0) ? true : false);
            n22DFElemCntRows = ((A22DFElemCntRows==0) ? true : false);
            n24DFElemDftVal = ((String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal))) ? true : false);
            n25DFElemDsc = ((String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc))) ? true : false);
            n27DFElemDsp = ((String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ? true : false);
            n29DFElemForceSuggSel = ((A29DFElemForceSuggSel) ? false : true);
            n34DFElemIsFlt = ((String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt))) ? true : false);
            n39DFElemIsOrd = ((A39DFElemIsOrd) ? false : true);
            n43DFElemLen = ((A43DFElemLen==0) ? true : false);
            n57DFElemWth = ((A57DFElemWth==0) ? true : false);
            n45DFElemMaxSuggRes = ((A45DFElemMaxSuggRes==0) ? true : false);
            n47DFElemMinCntCharSugg = ((A47DFElemMinCntCharSugg==0) ? true : false);
            n52DFElemRegexVal = ((String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal))) ? true : false);
            n28DFElemFileType = ((String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType))) ? true : false);
            n55DFElemUseBtns = ((A55DFElemUseBtns) ? false : true);
         }
         // The type must be one of the fourteen listed values. This runs after the domain copy, so
         // a type taken from a domain is checked too.
         if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "image") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "color") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "list") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "password") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "uri") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFELEMTYPE");
            AnyError = 1;
            GX_FocusControl = cmbDFElemType_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The length panel is shown for every type except boolean, date, dateTime and group,
         // which is the same set that locks the length field when there is no domain.
         if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) )
         {
            tblTablelength_Visible = 1;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         else
         {
            tblTablelength_Visible = 0;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         // The decimals panel only appears for numeric elements. The file-type panel below only
         // appears for upload elements.
         if ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 )
         {
            tblTabledecimals_Visible = 1;
            AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
         }
         else
         {
            tblTabledecimals_Visible = 0;
            AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 )
         {
            tblTablefiletype_Visible = 1;
            AssignProp("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiletype_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiletype_Visible = 0;
            AssignProp("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiletype_Visible), 5, 0), true);
         }
         // The type panel uses the same condition as the length panel, so both show or hide
         // together.
         if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) )
         {
            tblTabletype_Visible = 1;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         else
         {
            tblTabletype_Visible = 0;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         // Image elements relabel the default-value caption with the GXWF_VALUE message. Every
         // other type uses GXWF_DEFAULT_VALUE.
         if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
         {
            lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_VALUE", ""), "");
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption, true);
         }
         else
         {
            lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_DEFAULT_VALUE", ""), "");
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption, true);
         }
         // The width field and its label below are only visible for image elements.
         if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
         {
            edtDFElemWth_Visible = 1;
            AssignProp("", false, edtDFElemWth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemWth_Visible = 0;
            AssignProp("", false, edtDFElemWth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
         {
            lblTextblockwidth_Visible = 1;
            AssignProp("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwidth_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockwidth_Visible = 0;
            AssignProp("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwidth_Visible), 5, 0), true);
         }
         // The collapsible checkbox and its label are shown only when the type is "group".
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            chkDFElemIsColap.Visible = 1;
            AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
            {
               chkDFElemIsColap.Visible = 0;
               AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
            }
         }
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            lblTextblockdfelemiscolap_Visible = 1;
            AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
            {
               lblTextblockdfelemiscolap_Visible = 0;
               AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
            }
         }
         // The floating mode must be "none", "left", "right" or empty. Any other value is reported
         // as out of range.
         if ( ( StringUtil.StrCmp(A34DFElemIsFlt, "none") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "left") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "right") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt))) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Is Floating", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFELEMISFLT");
            AnyError = 1;
            GX_FocusControl = cmbDFElemIsFlt_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On insert, an empty display defaults to "default", but only when the screen flag is 0.
         // Otherwise, any change of type away from its previous value O37DFElemType resets the
         // display to "default", so a display valid for the old type is not carried over.
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) && ( Gx_BScreen == 0 ) )
         {
            nIsDirty_2 = 1;
            A27DFElemDsp = "default";
            n27DFElemDsp = false;
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
         }
         else
         {
            if ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 )
            {
               nIsDirty_2 = 1;
               A27DFElemDsp = "default";
               n27DFElemDsp = false;
               AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
            }
         }
         // Grid rule. With a domain, the element is a grid only if the domain's type is "group"
         // and its display is "grid". Without a domain, the element's own type must be "group" and
         // its display "grid". Every other case gives false.
         if ( ( A8DFDomId != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
         {
            nIsDirty_2 = 1;
            A35DFElemIsGrid = true;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         else
         {
            if ( ( A8DFDomId != 0 ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
            {
               nIsDirty_2 = 1;
               A35DFElemIsGrid = false;
               AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
            }
            else
            {
               if ( ( A8DFDomId == 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
               {
                  nIsDirty_2 = 1;
                  A35DFElemIsGrid = true;
                  AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
               }
               else
               {
                  if ( ( A8DFDomId == 0 ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
                  {
                     nIsDirty_2 = 1;
                     A35DFElemIsGrid = false;
                     AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                  }
                  else
                  {
                     nIsDirty_2 = 1;
                     A35DFElemIsGrid = false;
                     AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                  }
               }
            }
         }
         // The minimum-characters field, the force-selection checkbox, the max-results field and
         // the autocomplete panel are enabled or shown only for character elements displayed as
         // "autocomplete".
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
         {
            edtDFElemMinCntCharSugg_Enabled = 1;
            AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemMinCntCharSugg_Enabled = 0;
            AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
         {
            chkDFElemForceSuggSel.Enabled = 1;
            AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
         }
         else
         {
            chkDFElemForceSuggSel.Enabled = 0;
            AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
         {
            edtDFElemMaxSuggRes_Enabled = 1;
            AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemMaxSuggRes_Enabled = 0;
            AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
         {
            tblTableautocomplete_Visible = 1;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         else
         {
            tblTableautocomplete_Visible = 0;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         // Both grid panels appear only for group elements displayed as "grid".
         if ( ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
         {
            tblTablegrid_Visible = 1;
            AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
         }
         else
         {
            tblTablegrid_Visible = 0;
            AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
         {
            tblTablegrid2_Visible = 1;
            AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
         }
         else
         {
            tblTablegrid2_Visible = 0;
            AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
         }
         // The display panel is shown when any one of the grouped pairs matches: group with grid,
         // enum with dscombo, character with autocomplete, textarea or dscombo, or date with any
         // display other than datenopicker. For example, type "date" with display "default" shows
         // it, and "date" with "datenopicker" hides it.
         if ( ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "datenopicker") == 0 ) ) )
         {
            tblTabledisplay_Visible = 0;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         else
         {
            tblTabledisplay_Visible = 1;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         // The default-value field is hidden for character with textarea, for group with grid,
         // default or empty display, and for upload with default or empty display. For example,
         // upload with display "default" hides it, while numeric with any display shows it.
         if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) )
         {
            edtDFElemDftVal_Visible = 1;
            AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemDftVal_Visible = 0;
            AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
         }
         // The default-value label repeats the field's condition, so the label and the field show
         // or hide together.
         if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) )
         {
            lblTextblockdefaultvalue_Visible = 1;
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockdefaultvalue_Visible = 0;
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
         }
         // The regex field and its label are shown only for character elements whose display is
         // default, autocomplete, inplaceedit or textarea.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0 ) ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
         {
            edtDFElemRegexVal_Visible = 1;
            AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemRegexVal_Visible = 0;
            AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0 ) ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
         {
            lblTextblockregexvalidation_Visible = 1;
            AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockregexvalidation_Visible = 0;
            AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
         }
         // The prompt checkbox and its label are shown for character with default or textarea, for
         // numeric with default, and for email with any display. Everything else hides them.
         if ( ! ( ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) ) || ( ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) )
         {
            chkDFElemHasPmpt.Visible = 0;
            AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
         }
         else
         {
            chkDFElemHasPmpt.Visible = 1;
            AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
         }
         if ( ! ( ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) ) || ( ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) )
         {
            lblTextblockhaspromt_Visible = 0;
            AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockhaspromt_Visible = 1;
            AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
         }
         // The load-program field and its label are shown for character with default,
         // autocomplete, textarea or dscombo, for group with grid, and for enum with dscombo. They
         // are also shown for numeric or email with a default or empty display. For example,
         // character with an empty display hides them.
         if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) )
         {
            edtDFElemLoadPrgName_Visible = 0;
            AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemLoadPrgName_Visible = 1;
            AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
         }
         if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ( ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) ) )
         {
            lblTextblockloadprgname_Visible = 0;
            AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockloadprgname_Visible = 1;
            AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
         }
         // The display must be one of the twelve listed values or empty. Because this runs after
         // the domain copy and the type-change reset, the value checked is the final one for this
         // pass.
         if ( ! ( ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "combo") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "datenopicker") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "uneditable") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "multiselect") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "radio") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "slider") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFELEMDSP");
            AnyError = 1;
            GX_FocusControl = cmbDFElemDsp_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The textarea settings panel is shown whenever the display is "textarea", whatever the
         // element type.
         if ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 )
         {
            tblTabletextarea_Visible = 1;
            AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
         }
         else
         {
            tblTabletextarea_Visible = 0;
            AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
         }
      }
   }
}
