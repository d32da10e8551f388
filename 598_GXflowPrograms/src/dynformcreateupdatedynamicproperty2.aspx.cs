/*
 * Builds the option lists and initial control state for a page that edits the properties of a
 * dynamic form element held in AV35ElementoFormulario. PA342 runs its setup only while nDonePA is
 * 0. It ensures a GX_SESSION_ID cookie exists and derives GXKey from it. It then fills the fixed
 * combo boxes and names the checkboxes, snapping each bound value to an item the combo accepts.
 * The domain dropdown is data-driven. GXDLVCTLDFDOMID_data342 reads cursor 0 into two parallel
 * code and description lists. GXVCTLDFDOMID_html342 turns those lists into combo items for
 * rendered HTML, and GXDLVCTLDFDOMID342 writes them as a JavaScript array literal. WE342 finishes
 * a request by refreshing and closing the form unless a redirect is pending.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebServices;
namespace GXflow.Programs {
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the domain list straight into the response as script text such as (new Array( new
      /// Array({c:"0",d:"..."},{c:"42",d:"..."}))). Each entry pairs a code with its description,
      /// taken from the same index of the two lists that GXDLVCTLDFDOMID_data342 fills.
      /// </summary>
      protected void GXDLVCTLDFDOMID342( )
      {
         // Only non-AJAX requests get the header; max-age=0 makes the browser fetch the list again
         // instead of reusing a cached copy.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
         }
         context.GX_webresponse.AddString("(new Array( new Array(");
         // The lists must be loaded before the loop reads them; the loop depends on both lists
         // having the same length.
         GXDLVCTLDFDOMID_data342( ) ;
         gxdynajaxindex = 1;
         // The list items are read with 1-based indexes, so the loop runs from 1 up to and
         // including Count.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // EncodeJSConstant escapes each value, so quotes or backslashes in a description
            // cannot end the string literal early. After the first entry the separator becomes a
            // comma, so later entries are comma-joined.
            context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         context.GX_webresponse.AddString(")");
         // When there are no entries, ",101" is added after the inner array; 101 is the same
         // status value the cursor loop treats as end of data.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.GX_webresponse.AddString(",101");
         }
         context.GX_webresponse.AddString("))");
      }

      /// <summary>
      /// Rebuilds the domain combo from the freshly loaded lists so the server-rendered HTML
      /// carries the current options.
      /// </summary>
      protected void GXVCTLDFDOMID_html342( )
      {
         GXDLVCTLDFDOMID_data342( ) ;
         gxdynajaxindex = 1;
         ((GXCombobox)dynavCtldfdomid).removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is normalised through a number: Val parses it with "." as separator, the
            // int cast drops any fraction, Str pads to width 6 with no decimals, and Trim strips
            // the padding. For example "42" becomes 42, then "    42", then "42". The empty
            // entry's "0" stays "0".
            dynavCtldfdomid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((int)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."))), 6, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // The snapping step only runs when the combo has items, so an empty combo leaves the
         // element's domain id untouched.
         if ( dynavCtldfdomid.ItemCount > 0 )
         {
            // The current domain id is formatted the same way as the item codes and passed to
            // getValidValue. The text it returns is parsed back with Val, rounded with banker's
            // rounding, and cast to int before being stored.
            AV35ElementoFormulario.gxTpr_Dfdomid = (int)(Math.Round(NumberUtil.Val( dynavCtldfdomid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35ElementoFormulario.gxTpr_Dfdomid), 6, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Loads the domain choices into the parallel lists gxdynajaxctrlcodr and gxdynajaxctrldescr.
      /// Both callers read these lists afterwards.
      /// </summary>
      protected void GXDLVCTLDFDOMID_data342( )
      {
         // Both lists are cleared together so index n in one always matches index n in the other
         // across repeated calls.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first entry has code "0", because Str(0,1,0) gives "0", and the empty-item text. A
         // list built here therefore always holds at least this one entry, even when the cursor
         // returns no rows.
         gxdynajaxctrlcodr.Add(StringUtil.Str( 0, 1, 0));
         gxdynajaxctrldescr.Add(context.GetMessage( "GX_EmptyItemText", ""));
         /* Using cursor H00342 */
         pr_default.execute(0);
         // Rows are read until the cursor status is 101, which marks the end of the result set.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // NToC formats the id with width 6, no decimals and "." as separator; LTrim removes
            // the leading padding, so 42 is stored as "42".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00342_A8DFDomId[0]), 6, 0, ".", "")));
            // Trailing blanks from the description column are removed so they do not reach the
            // combo text or the script output.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00342_A12DFDomDsc[0]));
            // readNext moves to the next row; each row's values are read from slot 0 of the H00342
            // result arrays.
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop so a later call can execute it again from the
         // start.
         pr_default.close(0);
      }

      /// <summary>
      /// Public entry point that re-runs the page's refresh logic through RF342.
      /// </summary>
      public void Refresh( )
      {
         RF342( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Final step of the page cycle: it refreshes and then closes the form markup, skipping both
      /// when a redirect has been requested.
      /// </summary>
      protected void WE342( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh, so RF342 runs with the flag already true.
            Rfr0gs = true;
            Refresh();
            // The redirect check is repeated after Refresh, so a redirect raised during the
            // refresh also stops the form from being closed.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The closing form markup is only written when nGXWrapped is 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm();
               }
            }
         }
      }

      protected void PA342( )
      {
         // The guard makes the setup run once; nDonePA is set to 1 at the end, so later calls skip
         // the whole body.
         if ( nDonePA == 0 )
         {
            // A missing or all-blank session cookie is replaced with a value made by encrypting
            // the encryption key with the server key.
            if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", new DateTime( 1, 1, 1), "", 0);
            }
            // GXKey is recovered by decrypting the cookie value with the server key, which
            // reverses how the cookie value is built.
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            // Each combo follows the same order: set the name, add the code and message-text
            // pairs, and then, if any items exist, replace the bound value with one getValidValue
            // accepts. Here the codes are H, L, N and R.
            cmbavDynformelementforminheritagetype.Name = "vDYNFORMELEMENTFORMINHERITAGETYPE";
            cmbavDynformelementforminheritagetype.WebTags = "";
            cmbavDynformelementforminheritagetype.addItem("H", context.GetMessage( "GXWF_INHERITABLE", ""), 0);
            cmbavDynformelementforminheritagetype.addItem("L", context.GetMessage( "GXWF_INHERITABLE_READ_ONLY", ""), 0);
            cmbavDynformelementforminheritagetype.addItem("N", context.GetMessage( "GXWF_NOT_INHERITABLE", ""), 0);
            cmbavDynformelementforminheritagetype.addItem("R", context.GetMessage( "GXWF_NOT_INHERITABLE_READ_ONLY", ""), 0);
            if ( cmbavDynformelementforminheritagetype.ItemCount > 0 )
            {
               AV29DynFormElementFormInheritageType = cmbavDynformelementforminheritagetype.getValidValue(AV29DynFormElementFormInheritageType);
               // For this page variable, AssignAttri also pushes the snapped value to the
               // client-side state.
               AssignAttri("", false, "AV29DynFormElementFormInheritageType", AV29DynFormElementFormInheritageType);
            }
            cmbavCtldfdomdsp.Name = "CTLDFDOMDSP";
            cmbavCtldfdomdsp.WebTags = "";
            cmbavCtldfdomdsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
            cmbavCtldfdomdsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
            cmbavCtldfdomdsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
            cmbavCtldfdomdsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
            cmbavCtldfdomdsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
            cmbavCtldfdomdsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
            cmbavCtldfdomdsp.addItem("multiselect", context.GetMessage( "GXWF_MULTI_SELECT", ""), 0);
            cmbavCtldfdomdsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
            cmbavCtldfdomdsp.addItem("slider", context.GetMessage( "GXWF_SLIDER", ""), 0);
            cmbavCtldfdomdsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
            cmbavCtldfdomdsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
            cmbavCtldfdomdsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
            if ( cmbavCtldfdomdsp.ItemCount > 0 )
            {
               // This value is a property of the element object, so it is snapped but not sent
               // through AssignAttri.
               AV35ElementoFormulario.gxTpr_Dfdomdsp = cmbavCtldfdomdsp.getValidValue(AV35ElementoFormulario.gxTpr_Dfdomdsp);
            }
            // Only the name is set here; this combo's items come from GXVCTLDFDOMID_html342.
            dynavCtldfdomid.Name = "CTLDFDOMID";
            dynavCtldfdomid.WebTags = "";
            cmbavCtldfelemtype.Name = "CTLDFELEMTYPE";
            cmbavCtldfelemtype.WebTags = "";
            // The item codes (boolean, character, date and so on) are the values stored in the
            // element's type; the second argument is localised display text.
            cmbavCtldfelemtype.addItem("boolean", context.GetMessage( "Boolean", ""), 0);
            cmbavCtldfelemtype.addItem("character", context.GetMessage( "Character", ""), 0);
            cmbavCtldfelemtype.addItem("date", context.GetMessage( "Date", ""), 0);
            cmbavCtldfelemtype.addItem("dateTime", context.GetMessage( "DateTime", ""), 0);
            cmbavCtldfelemtype.addItem("image", context.GetMessage( "Image", ""), 0);
            cmbavCtldfelemtype.addItem("group", context.GetMessage( "Group", ""), 0);
            cmbavCtldfelemtype.addItem("enum", context.GetMessage( "Enum", ""), 0);
            cmbavCtldfelemtype.addItem("numeric", context.GetMessage( "Numeric", ""), 0);
            cmbavCtldfelemtype.addItem("color", context.GetMessage( "Color", ""), 0);
            cmbavCtldfelemtype.addItem("email", context.GetMessage( "Email", ""), 0);
            cmbavCtldfelemtype.addItem("list", context.GetMessage( "List", ""), 0);
            cmbavCtldfelemtype.addItem("password", context.GetMessage( "Password", ""), 0);
            cmbavCtldfelemtype.addItem("upload", context.GetMessage( "Upload", ""), 0);
            cmbavCtldfelemtype.addItem("uri", context.GetMessage( "Uri", ""), 0);
            if ( cmbavCtldfelemtype.ItemCount > 0 )
            {
               AV35ElementoFormulario.gxTpr_Dfelemtype = cmbavCtldfelemtype.getValidValue(AV35ElementoFormulario.gxTpr_Dfelemtype);
            }
            cmbavCtldfelemdsp.Name = "CTLDFELEMDSP";
            cmbavCtldfelemdsp.WebTags = "";
            // Unlike the domain display combo above, this list starts with an empty code, so the
            // element's own display setting may be left blank.
            cmbavCtldfelemdsp.addItem("", context.GetMessage( "GX_EmptyItemText", ""), 0);
            cmbavCtldfelemdsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
            cmbavCtldfelemdsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
            cmbavCtldfelemdsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
            cmbavCtldfelemdsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
            cmbavCtldfelemdsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
            cmbavCtldfelemdsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
            cmbavCtldfelemdsp.addItem("multiselect", context.GetMessage( "GXWF_MULTI_SELECT", ""), 0);
            cmbavCtldfelemdsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
            cmbavCtldfelemdsp.addItem("slider", context.GetMessage( "GXWF_SLIDER", ""), 0);
            cmbavCtldfelemdsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
            cmbavCtldfelemdsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
            cmbavCtldfelemdsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
            if ( cmbavCtldfelemdsp.ItemCount > 0 )
            {
               AV35ElementoFormulario.gxTpr_Dfelemdsp = cmbavCtldfelemdsp.getValidValue(AV35ElementoFormulario.gxTpr_Dfelemdsp);
            }
            // Each checkbox gets an empty caption, which AssignProp also sends to the client as
            // TitleCaption, and a CheckedValue of "false".
            chkavCtldfelemforcesuggsel.Name = "CTLDFELEMFORCESUGGSEL";
            chkavCtldfelemforcesuggsel.WebTags = "";
            chkavCtldfelemforcesuggsel.Caption = "";
            AssignProp("", false, chkavCtldfelemforcesuggsel_Internalname, "TitleCaption", chkavCtldfelemforcesuggsel.Caption, true);
            chkavCtldfelemforcesuggsel.CheckedValue = "false";
            chkavCtldfelemallowins.Name = "CTLDFELEMALLOWINS";
            chkavCtldfelemallowins.WebTags = "";
            chkavCtldfelemallowins.Caption = "";
            AssignProp("", false, chkavCtldfelemallowins_Internalname, "TitleCaption", chkavCtldfelemallowins.Caption, true);
            chkavCtldfelemallowins.CheckedValue = "false";
            chkavCtldfelemallowupd.Name = "CTLDFELEMALLOWUPD";
            chkavCtldfelemallowupd.WebTags = "";
            chkavCtldfelemallowupd.Caption = "";
            AssignProp("", false, chkavCtldfelemallowupd_Internalname, "TitleCaption", chkavCtldfelemallowupd.Caption, true);
            chkavCtldfelemallowupd.CheckedValue = "false";
            chkavCtldfelemallowdlt.Name = "CTLDFELEMALLOWDLT";
            chkavCtldfelemallowdlt.WebTags = "";
            chkavCtldfelemallowdlt.Caption = "";
            AssignProp("", false, chkavCtldfelemallowdlt_Internalname, "TitleCaption", chkavCtldfelemallowdlt.Caption, true);
            chkavCtldfelemallowdlt.CheckedValue = "false";
            chkavCtldfelemdatesel.Name = "CTLDFELEMDATESEL";
            chkavCtldfelemdatesel.WebTags = "";
            chkavCtldfelemdatesel.Caption = "";
            AssignProp("", false, chkavCtldfelemdatesel_Internalname, "TitleCaption", chkavCtldfelemdatesel.Caption, true);
            chkavCtldfelemdatesel.CheckedValue = "false";
            chkavCtldfelemhaspmpt.Name = "CTLDFELEMHASPMPT";
            chkavCtldfelemhaspmpt.WebTags = "";
            chkavCtldfelemhaspmpt.Caption = "";
            AssignProp("", false, chkavCtldfelemhaspmpt_Internalname, "TitleCaption", chkavCtldfelemhaspmpt.Caption, true);
            chkavCtldfelemhaspmpt.CheckedValue = "false";
            // The float position accepts only none, left or right; any other stored value is
            // passed through getValidValue.
            cmbavCtlelementoesflotante.Name = "CTLELEMENTOESFLOTANTE";
            cmbavCtlelementoesflotante.WebTags = "";
            cmbavCtlelementoesflotante.addItem("none", context.GetMessage( "GXWF_NONE", ""), 0);
            cmbavCtlelementoesflotante.addItem("left", context.GetMessage( "GXWF_LEFT", ""), 0);
            cmbavCtlelementoesflotante.addItem("right", context.GetMessage( "GXWF_RIGHT", ""), 0);
            if ( cmbavCtlelementoesflotante.ItemCount > 0 )
            {
               AV35ElementoFormulario.gxTpr_Dfelemisflt = cmbavCtlelementoesflotante.getValidValue(AV35ElementoFormulario.gxTpr_Dfelemisflt);
            }
            chkavCtlelementovisible.Name = "CTLELEMENTOVISIBLE";
            chkavCtlelementovisible.WebTags = "";
            chkavCtlelementovisible.Caption = "";
            AssignProp("", false, chkavCtlelementovisible_Internalname, "TitleCaption", chkavCtlelementovisible.Caption, true);
            chkavCtlelementovisible.CheckedValue = "false";
            chkavCtlelementovisibleinprt.Name = "CTLELEMENTOVISIBLEINPRT";
            chkavCtlelementovisibleinprt.WebTags = "";
            chkavCtlelementovisibleinprt.Caption = "";
            AssignProp("", false, chkavCtlelementovisibleinprt_Internalname, "TitleCaption", chkavCtlelementovisibleinprt.Caption, true);
            chkavCtlelementovisibleinprt.CheckedValue = "false";
            chkavCtlelementoprtaddrows.Name = "CTLELEMENTOPRTADDROWS";
            chkavCtlelementoprtaddrows.WebTags = "";
            chkavCtlelementoprtaddrows.Caption = "";
            AssignProp("", false, chkavCtlelementoprtaddrows_Internalname, "TitleCaption", chkavCtlelementoprtaddrows.Caption, true);
            chkavCtlelementoprtaddrows.CheckedValue = "false";
            chkavCtlelementocolapsable.Name = "CTLELEMENTOCOLAPSABLE";
            chkavCtlelementocolapsable.WebTags = "";
            chkavCtlelementocolapsable.Caption = "";
            AssignProp("", false, chkavCtlelementocolapsable_Internalname, "TitleCaption", chkavCtlelementocolapsable.Caption, true);
            chkavCtlelementocolapsable.CheckedValue = "false";
            chkavCtldfelemshwnbr.Name = "CTLDFELEMSHWNBR";
            chkavCtldfelemshwnbr.WebTags = "";
            chkavCtldfelemshwnbr.Caption = "";
            AssignProp("", false, chkavCtldfelemshwnbr_Internalname, "TitleCaption", chkavCtldfelemshwnbr.Caption, true);
            chkavCtldfelemshwnbr.CheckedValue = "false";
            cmbavCtldfelembtnpos.Name = "CTLDFELEMBTNPOS";
            cmbavCtldfelembtnpos.WebTags = "";
            // No items are added to this combo in this method, so the snapping step runs only if
            // items were added elsewhere.
            if ( cmbavCtldfelembtnpos.ItemCount > 0 )
            {
               AV35ElementoFormulario.gxTpr_Dfelembtnpos = cmbavCtldfelembtnpos.getValidValue(AV35ElementoFormulario.gxTpr_Dfelembtnpos);
            }
            cmbavPopupelementorulefuncion.Name = "vPOPUPELEMENTORULEFUNCION";
            cmbavPopupelementorulefuncion.WebTags = "";
            // The rule function list starts with an empty code, so no function is selected by
            // default.
            cmbavPopupelementorulefuncion.addItem("", context.GetMessage( "GX_EmptyItemText", ""), 0);
            cmbavPopupelementorulefuncion.addItem("show", context.GetMessage( "GXWF_SHOW", ""), 0);
            cmbavPopupelementorulefuncion.addItem("hide", context.GetMessage( "GXWF_HIDE", ""), 0);
            cmbavPopupelementorulefuncion.addItem("enable", context.GetMessage( "GXWF_ENABLE", ""), 0);
            cmbavPopupelementorulefuncion.addItem("disable", context.GetMessage( "GXWF_DISABLE", ""), 0);
            cmbavPopupelementorulefuncion.addItem("reloadvalidvalues", context.GetMessage( "GXWF_RELOAD", ""), 0);
            cmbavPopupelementorulefuncion.addItem("msg", context.GetMessage( "GXWF_MESSAGE", ""), 0);
            cmbavPopupelementorulefuncion.addItem("error", context.GetMessage( "GXWF_ERROR", ""), 0);
            cmbavPopupelementorulefuncion.addItem("assign", context.GetMessage( "GXWF_ASSIGN", ""), 0);
            if ( cmbavPopupelementorulefuncion.ItemCount > 0 )
            {
               AV87PopupElementoRuleFuncion = cmbavPopupelementorulefuncion.getValidValue(AV87PopupElementoRuleFuncion);
               AssignAttri("", false, "AV87PopupElementoRuleFuncion", AV87PopupElementoRuleFuncion);
            }
            chkavHasnew.Name = "vHASNEW";
            chkavHasnew.WebTags = "";
            chkavHasnew.Caption = "";
            AssignProp("", false, chkavHasnew_Internalname, "TitleCaption", chkavHasnew.Caption, true);
            chkavHasnew.CheckedValue = "false";
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the version field only on full page loads, not on AJAX
            // requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCtldfelemversion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the setup as done so repeated calls in the same page object do not add items
            // twice.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Contains no statements; calling it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

   }

}
