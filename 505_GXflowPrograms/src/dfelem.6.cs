/*
 * Works out which fields of a data-form element editor are enabled or visible, and which derived
 * flags are set, from the element's own type and display and from the domain it may be linked to.
 * OnLoadActions022 reads the domain id, domain type and domain display, and the element type, old
 * type and display. It writes each result to a field of this partial class and passes it at once
 * to AssignAttri or AssignProp under the control's internal name, so the field and the reported
 * property stay in step. Order matters: the display may be reset to "default" part way through,
 * and every test after that point sees the reset value.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.SessionState;
using System.Net.Mail;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GXflow.Programs {
   public partial class dfelem : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes every derived flag and control state in one pass and has no early exit, so each
      /// flag and control it handles is written on every call. Each decision is a two- or three-way
      /// branch whose branches only differ in the value they assign.
      /// </summary>
      protected void OnLoadActions022( )
      {
         // A nonzero domain id means the group flag follows the domain type and the element's own
         // type is ignored. With no domain, the element type decides. For example, A8DFDomId = 5
         // with domain type "group" gives true even when the element type is "character", while a
         // linked domain of type "string" gives false even for an element typed "group".
         if ( A8DFDomId != 0 && StringUtil.StrCmp(A36DFDomType, "group") == 0 )
         {
            A38DFElemIsGrp = true;
            AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
         }
         else if ( A8DFDomId == 0 && StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            A38DFElemIsGrp = true;
            AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
         }
         else
         {
            A38DFElemIsGrp = false;
            AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
         }
         // A linked domain (nonzero id) locks the type combo. With id 0 the user may pick the
         // type.
         if ( 0 != A8DFDomId )
         {
            cmbDFElemType.Enabled = 0;
            // Enabled is passed as text: LTrimStr with length 5 and 0 decimals turns 0 into "0"
            // and 1 into "1".
            AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
         }
         else
         {
            cmbDFElemType.Enabled = 1;
            AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
         }
         // The length field is disabled whenever a domain is linked. Without a domain it is
         // disabled for the types boolean, date, dateTime and group, and enabled for any other
         // type, e.g. "character" or "numeric".
         if ( 0 != A8DFDomId )
         {
            edtDFElemLen_Enabled = 0;
            AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
         }
         else if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
         {
            edtDFElemLen_Enabled = 0;
            AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemLen_Enabled = 1;
            AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
         }
         // The decimals field is enabled only in one case: no domain and element type "numeric".
         // Every other combination disables it.
         if ( 0 != A8DFDomId )
         {
            edtDFElemCntDec_Enabled = 0;
            AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 )
         {
            edtDFElemCntDec_Enabled = 0;
            AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemCntDec_Enabled = 1;
            AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
         }
         // This test ignores the domain id, so a domain-linked "character" element still shows the
         // length table, only with the field inside it disabled by the check above.
         if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
         {
            tblTablelength_Visible = 0;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         else
         {
            tblTablelength_Visible = 1;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         // The decimals table is visible only for "numeric", whatever the domain, matching the
         // enabled rule for the decimals field when no domain is set.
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
         // The file type table appears only for the "upload" type.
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
         // Uses the same four-type list as the length table, so the type table and the length
         // table are always shown or hidden together.
         if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
         {
            tblTabletype_Visible = 0;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         else
         {
            tblTabletype_Visible = 1;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         // For "image" the label reads from the GXWF_VALUE message key, for all other types from
         // GXWF_DEFAULT_VALUE. The text from the inner GetMessage call is passed through
         // GetMessage once more before it is assigned.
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
         // The width edit and its label below are both shown only for "image", so they appear and
         // disappear as a pair.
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
         // The else-if condition is the exact complement of the if, so exactly one branch runs and
         // the collapse checkbox, like its label below, is visible only for "group".
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            chkDFElemIsColap.Visible = 1;
            AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
         {
            chkDFElemIsColap.Visible = 0;
            AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            lblTextblockdfelemiscolap_Visible = 1;
            AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
         {
            lblTextblockdfelemiscolap_Visible = 0;
            AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
         }
         // The display gets a value here in one of two cases. The first is an insert whose display
         // is blank (RTrim makes an all-space value count as blank) while Gx_BScreen is 0. The
         // second is an element type that differs from O37DFElemType. Example: an existing
         // "character" element with display "autocomplete" whose type becomes "numeric" falls to
         // "default". Setting n27DFElemDsp to false marks the display as not null.
         if ( ( IsIns()) && (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) && ( Gx_BScreen == 0 ) )
         {
            A27DFElemDsp = "default";
            n27DFElemDsp = false;
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 )
         {
            A27DFElemDsp = "default";
            n27DFElemDsp = false;
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
         }
         // The grid flag follows the domain when one is linked: it is true only if the domain type
         // is "group" and the domain display is "grid". With domain id 0 it is true only for
         // element type "group" with display "grid". Every other case, including a non-group
         // element with no domain, gives false. Because this runs after the display reset, a type
         // change always yields false here.
         if ( A8DFDomId != 0 && StringUtil.StrCmp(A36DFDomType, "group") == 0 && StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 )
         {
            A35DFElemIsGrid = true;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         else if ( A8DFDomId != 0 && ! ( StringUtil.StrCmp(A36DFDomType, "group") == 0 && StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
         {
            A35DFElemIsGrid = false;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         else if ( A8DFDomId == 0 && StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 )
         {
            A35DFElemIsGrid = true;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         else if ( A8DFDomId == 0 && StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 )
         {
            A35DFElemIsGrid = false;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         else
         {
            A35DFElemIsGrid = false;
            AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
         }
         // The minimum-characters field, the force-selection checkbox, the max-results field and
         // the autocomplete table all use this same test, so they switch on together only for type
         // "character" with display "autocomplete".
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 )
         {
            edtDFElemMinCntCharSugg_Enabled = 1;
            AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemMinCntCharSugg_Enabled = 0;
            AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 )
         {
            chkDFElemForceSuggSel.Enabled = 1;
            AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
         }
         else
         {
            chkDFElemForceSuggSel.Enabled = 0;
            AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 )
         {
            edtDFElemMaxSuggRes_Enabled = 1;
            AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
         }
         else
         {
            edtDFElemMaxSuggRes_Enabled = 0;
            AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 )
         {
            tblTableautocomplete_Visible = 1;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         else
         {
            tblTableautocomplete_Visible = 0;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         // Both grid tables follow the element's own type and display, not the domain, so a
         // domain-linked element can have the grid flag set above while these tables stay hidden.
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 )
         {
            tblTablegrid_Visible = 1;
            AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
         }
         else
         {
            tblTablegrid_Visible = 0;
            AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 )
         {
            tblTablegrid2_Visible = 1;
            AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
         }
         else
         {
            tblTablegrid2_Visible = 0;
            AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
         }
         // The display table is hidden only when none of these pairs match: group with grid, enum
         // with dscombo, character with autocomplete, textarea or dscombo, or date with any
         // display other than datenopicker. Example: "date" with "default" fails the last clause
         // and shows the table, "date" with "datenopicker" hides it, and any "numeric" element
         // hides it.
         if ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "character") != 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 && StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 || StringUtil.StrCmp(A27DFElemDsp, "datenopicker") == 0 ) )
         {
            tblTabledisplay_Visible = 0;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         else
         {
            tblTabledisplay_Visible = 1;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         // In C#, && binds tighter than ||, so each bracket reads as "not this type, or a display
         // that is allowed". The default value field is hidden for character with textarea. For
         // group it is hidden when the display is grid, default or blank. For upload it is hidden
         // when the display is default or blank. Example: "upload" with "default" hides it,
         // "numeric" always shows it.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 && StringUtil.StrCmp(A27DFElemDsp, "default") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 || StringUtil.StrCmp(A27DFElemDsp, "default") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) )
         {
            edtDFElemDftVal_Visible = 1;
            AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemDftVal_Visible = 0;
            AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
         }
         // Same condition as the field above, so the default value label and its field are always
         // visible together.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 && StringUtil.StrCmp(A27DFElemDsp, "default") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 || StringUtil.StrCmp(A27DFElemDsp, "default") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) )
         {
            lblTextblockdefaultvalue_Visible = 1;
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockdefaultvalue_Visible = 0;
            AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
         }
         // The regex validation field and its label appear only for "character" with display
         // default, autocomplete, inplaceedit or textarea, so a character element shown as dscombo
         // gets no regex field.
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) )
         {
            edtDFElemRegexVal_Visible = 1;
            AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemRegexVal_Visible = 0;
            AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) )
         {
            lblTextblockregexvalidation_Visible = 1;
            AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockregexvalidation_Visible = 0;
            AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
         }
         // Because && binds tighter than ||, the prompt checkbox shows for character with default
         // or textarea, for numeric with default, and for email with any display at all, blank
         // included. Example: "numeric" with a blank display hides it.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || StringUtil.StrCmp(A37DFElemType, "email") == 0 )
         {
            chkDFElemHasPmpt.Visible = 1;
            AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
         }
         else
         {
            chkDFElemHasPmpt.Visible = 0;
            AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
         }
         // Same condition as the prompt checkbox, so the prompt label always matches the
         // checkbox's visibility.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || StringUtil.StrCmp(A37DFElemType, "email") == 0 )
         {
            lblTextblockhaspromt_Visible = 1;
            AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockhaspromt_Visible = 0;
            AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
         }
         // The load program field shows for character with default, autocomplete, textarea or
         // dscombo; group with grid; enum with dscombo; and numeric or email with default or a
         // blank display. Unlike the prompt test, a blank display counts here, so "numeric" with a
         // blank display shows this field.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 || StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || StringUtil.StrCmp(A37DFElemType, "email") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) )
         {
            edtDFElemLoadPrgName_Visible = 1;
            AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
         }
         else
         {
            edtDFElemLoadPrgName_Visible = 0;
            AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
         }
         // Same condition as the load program field, so its label is shown or hidden with it.
         if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 || StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || StringUtil.StrCmp(A37DFElemType, "email") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) )
         {
            lblTextblockloadprgname_Visible = 1;
            AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockloadprgname_Visible = 0;
            AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
         }
         // Only the display is tested, so any element type with display "textarea" shows the
         // textarea table.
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
