/*
 * Prepares the element form for a delete, then blocks the delete when dependent records still
 * point at the element. OnDeleteControls022 first runs standaloneModal. While AnyError is still 0,
 * it reads the element's domain display and type through cursor 11. It combines them with the
 * element's own type and display to set the group and grid flags and to enable, disable, show or
 * hide each type-specific control. A second AnyError check gates five lookup cursors keyed by
 * element id and version. Each cursor that reports a row queues a CannotDeleteReferencedRecord
 * message and sets AnyError to 1.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public partial class dfelem : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Works in two phases, each gated on AnyError. The first sets up controls and flags from the
      /// current element and its domain, and the second runs the reference checks. State moves only
      /// through instance fields: the A and n attribute fields, the control fields, pr_default and
      /// AnyError. So the domain read must finish before the flag logic that uses its results.
      /// </summary>
      protected void OnDeleteControls022( )
      {
         // standaloneModal runs first and may set AnyError. If it does, both blocks below are
         // skipped and no cursor in this method is opened.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000213 */
            pr_default.execute(11, new Object[] {n8DFDomId, A8DFDomId});
            // Cursor 11 takes the domain id together with its null indicator n8DFDomId. The domain
            // display, its null flag and the domain type are copied from slot 0 of the cursor's
            // result arrays.
            A13DFDomDsp = T000213_A13DFDomDsp[0];
            n13DFDomDsp = T000213_n13DFDomDsp[0];
            A36DFDomType = T000213_A36DFDomType[0];
            // Every later check reads the copied fields rather than the cursor buffers, so cursor
            // 11 can be closed before them.
            pr_default.close(11);
            // A nonzero domain id disables the element type combo, and an id of 0 enables it. The
            // same zero or nonzero split also drives the length and decimals fields below.
            if ( ! ( 0 == A8DFDomId ) )
            {
               cmbDFElemType.Enabled = 0;
               // Each control change is paired with AssignProp, which receives the integer as text
               // formatted by LTrimStr with width 5 and no decimals, so 1 is passed as "1".
               AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
            }
            else
            {
               cmbDFElemType.Enabled = 1;
               AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
            }
            // The group flag follows the domain type when a domain is set, and the element's own
            // type otherwise. For example, domain id 7 with domain type "character" and element
            // type "group" gives false: the first test fails on the domain type and the second
            // needs an id of 0.
            if ( ( A8DFDomId != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
            {
               A38DFElemIsGrp = true;
               AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
            }
            else
            {
               // Reached only when a domain is set but is not a group, or when no domain is set;
               // only the second case can still yield true.
               if ( ( A8DFDomId == 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
               {
                  A38DFElemIsGrp = true;
                  AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
               }
               else
               {
                  A38DFElemIsGrp = false;
                  AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
               }
            }
            // With a domain set, the length field is disabled. Without one, it is disabled for
            // boolean, date, dateTime and group, and enabled for any other type such as
            // "character" or "numeric".
            if ( ! ( 0 == A8DFDomId ) )
            {
               edtDFElemLen_Enabled = 0;
               AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
            }
            else
            {
               if ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 || StringUtil.StrCmp(A37DFElemType, "date") == 0 || StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 || StringUtil.StrCmp(A37DFElemType, "group") == 0 )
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
            // Decimals are editable only with no domain and element type "numeric". A domain id of
            // 7 disables the field even for a numeric element, and a domain id of 0 with type
            // "character" disables it too.
            if ( ! ( 0 == A8DFDomId ) )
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
            // From here on, the visibility rules read the element's own type and display, not the
            // domain's, even when a domain id is set. The length table is shown for every type
            // except boolean, date, dateTime and group.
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
            // The decimals table is shown only for "numeric", whatever the domain id is; for
            // example, "character" hides it.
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
            // The file type table is shown only for type "upload".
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
            // The type table uses the same four-type exclusion as the length table above, so the
            // two are always shown or hidden together.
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
            // For "image", the default value label takes its caption from message key GXWF_VALUE;
            // every other type uses GXWF_DEFAULT_VALUE. The inner GetMessage result is passed
            // through GetMessage a second time.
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
            // The width field and its label in the next block are shown only for type "image".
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
            // The collapse checkbox and its label in the next block are visible only for type
            // "group".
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
            // The grid flag is true in just two cases. Either a domain is set and its type is
            // "group" with display "grid", or no domain is set and the element's own type is
            // "group" with display "grid". Example: domain id 0, type "group", display "default"
            // gives false.
            if ( ( A8DFDomId != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               A35DFElemIsGrid = true;
               AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
            }
            else
            {
               if ( ( A8DFDomId != 0 ) && ! ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
               {
                  A35DFElemIsGrid = false;
                  AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
               }
               else
               {
                  // Reached only with a domain id of 0, since both nonzero cases were handled
                  // above; here the element's own type and display decide.
                  if ( ( A8DFDomId == 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
                  {
                     A35DFElemIsGrid = true;
                     AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                  }
                  else
                  {
                     if ( ( A8DFDomId == 0 ) && ! ( ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) ) )
                     {
                        A35DFElemIsGrid = false;
                        AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                     }
                     else
                     {
                        // Every path that is not one of the two true cases stores false.
                        A35DFElemIsGrid = false;
                        AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                     }
                  }
               }
            }
            // The textarea table depends only on the display: "textarea" shows it whatever the
            // element type is.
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
            // The three autocomplete settings and their table are active only for type "character"
            // with display "autocomplete". For example, "character" with "textarea" leaves the
            // settings disabled and the table hidden.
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
            // Both grid tables stay hidden unless the type is "group" and the display is "grid"; a
            // mismatch on either value hides them.
            if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 )
            {
               tblTablegrid_Visible = 0;
               AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
            }
            else
            {
               tblTablegrid_Visible = 1;
               AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
            }
            if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 )
            {
               tblTablegrid2_Visible = 0;
               AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
            }
            else
            {
               tblTablegrid2_Visible = 1;
               AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
            }
            // The display options table is shown in four cases: group with grid; enum with
            // dscombo; character with autocomplete, textarea or dscombo; and date with any display
            // other than datenopicker. Example: a "date" element with display "default" shows it,
            // while "numeric" with "default" hides it.
            if ( ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 && StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0 ) )
            {
               tblTabledisplay_Visible = 1;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            else
            {
               tblTabledisplay_Visible = 0;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            // The default value field is hidden for character with textarea, for group with a
            // grid, default or blank display, and for upload with a default or blank display. A
            // display counts as blank when RTrim leaves an empty string, so a value of only spaces
            // is blank. Since && binds tighter than ||, the first pair forms one case.
            if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
            {
               edtDFElemDftVal_Visible = 0;
               AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
            }
            else
            {
               edtDFElemDftVal_Visible = 1;
               AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
            }
            // The label uses the same condition as the field above, so both are always shown or
            // hidden together.
            if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
            {
               lblTextblockdefaultvalue_Visible = 0;
               AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
            }
            else
            {
               lblTextblockdefaultvalue_Visible = 1;
               AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
            }
            // The regex validation field and its label are shown only for "character" with display
            // default, autocomplete, inplaceedit or textarea. Any other type hides them, as does
            // "character" with dscombo.
            if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
            {
               edtDFElemRegexVal_Visible = 0;
               AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
            }
            else
            {
               edtDFElemRegexVal_Visible = 1;
               AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
            }
            if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
            {
               lblTextblockregexvalidation_Visible = 0;
               AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
            }
            else
            {
               lblTextblockregexvalidation_Visible = 1;
               AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
            }
            // The prompt checkbox is shown for character with default or textarea, numeric with
            // default, and email with any display. The email test sits outside the type and
            // display pairs, so an email element's display does not matter.
            if ( ! ( ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "email") == 0 ) ) )
            {
               chkDFElemHasPmpt.Visible = 0;
               AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
            }
            else
            {
               // Showing the checkbox also sets A265DFElemHasPmpt to false, and the label block
               // repeats that assignment. So the flag ends false whenever the prompt controls are
               // shown, and is left unchanged when they are hidden.
               A265DFElemHasPmpt = false;
               chkDFElemHasPmpt.Visible = 1;
               AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
            }
            if ( ! ( ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) && ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "email") == 0 ) ) )
            {
               lblTextblockhaspromt_Visible = 0;
               AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
            }
            else
            {
               A265DFElemHasPmpt = false;
               lblTextblockhaspromt_Visible = 1;
               AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
            }
            // The load program field is shown in five cases: character with default, autocomplete,
            // textarea or dscombo; group with grid; enum with dscombo; and numeric or email with a
            // default or blank display. Example: "numeric" with "dscombo" hides it.
            if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "email") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) ) )
            {
               edtDFElemLoadPrgName_Visible = 0;
               AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
            }
            else
            {
               // Showing the field also sets A29DFElemLoadPrgName to an empty string, and the
               // label block below repeats that assignment. When the field is hidden, the name
               // keeps its value.
               A29DFElemLoadPrgName = "";
               edtDFElemLoadPrgName_Visible = 1;
               AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
            }
            if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "email") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) ) )
            {
               lblTextblockloadprgname_Visible = 0;
               AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
            }
            else
            {
               A29DFElemLoadPrgName = "";
               lblTextblockloadprgname_Visible = 1;
               AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
            }
         }
         // The reference checks are gated on AnyError only once. All five cursors therefore run
         // even after an earlier one sets AnyError, and a message is queued for each kind of
         // dependent record still present.
         if ( AnyError == 0 )
         {
            /* Using cursor T000214 */
            pr_default.execute(12, new Object[] {A32DFElemId, A56DFElemVer});
            // Cursors 12 to 16 each take the element id and version. Any status other than 101
            // after execute queues a CannotDeleteReferencedRecord message and sets AnyError to 1.
            if ( (pr_default.getStatus(12) != 101) )
            {
               // The message is built from key GXM_del filled with the localized name of the
               // dependent record kind; here two names are joined, the second in parentheses.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {context.GetMessage( " DynForm Sub Element", "")+" ("+context.GetMessage( "Dyn Form Sub Element Element", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Each cursor is closed right after its status is read, whether or not it found a row,
            // before the next one opens.
            pr_default.close(12);
            /* Using cursor T000215 */
            pr_default.execute(13, new Object[] {A32DFElemId, A56DFElemVer});
            // Same check on a second sub element relation; its message carries only the single
            // name.
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {context.GetMessage( " DynForm Sub Element", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor T000216 */
            pr_default.execute(14, new Object[] {A32DFElemId, A56DFElemVer});
            // Restriction records for this element id and version also block the delete.
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {context.GetMessage( "Element Restriction", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor T000217 */
            pr_default.execute(15, new Object[] {A32DFElemId, A56DFElemVer});
            // Form instance records referencing this element id and version block the delete as
            // well.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {context.GetMessage( "DynForm Element Form Instance", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor T000218 */
            pr_default.execute(16, new Object[] {A32DFElemId, A56DFElemVer});
            // Last of the five checks. Because AnyError was 0 on entry to this block, it ends as 1
            // if any check reported a row and stays 0 otherwise.
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {context.GetMessage( "Elements of Form", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
         }
      }
	}
}
