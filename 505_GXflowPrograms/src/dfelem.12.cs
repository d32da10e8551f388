/*
 * Sets up the edit form for one dynamic-form element. It names each combo box and check box, fills
 * the type, display and float combos with localized captions, and brings the matching attribute
 * fields to values the controls can show. Every attribute value it sets or keeps is pushed to the
 * client through AssignAttri, and every check box caption through AssignProp. Four predicates test
 * the mode string against INS, DLT, UPD and DSP. All state lives in private fields: A-prefixed
 * fields hold attribute values, and some have an n-prefixed companion flag that is set to false
 * whenever this code assigns the value.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.Remote;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   /// <summary>
   /// Data area for the element form. Implementing IRequiresSessionState tells ASP.NET to give the
   /// request read and write access to session state.
   /// </summary>
   public class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles each control in the same order: name and web tags first, then items or caption,
      /// then the bound attribute is adjusted and sent to the client. Combos are filled before
      /// their attribute is checked, because the ItemCount guards depend on the items added just
      /// above them.
      /// </summary>
      protected void init_web_controls( )
      {
         dynDFDomId.Name = "DFDOMID";
         dynDFDomId.WebTags = "";
         cmbDFElemType.Name = "DFELEMTYPE";
         cmbDFElemType.WebTags = "";
         // The first argument is the stored value, for example "boolean". The second is the
         // caption, looked up through GetMessage with the English word as the key. The type list
         // has fourteen entries.
         cmbDFElemType.addItem("boolean", context.GetMessage( "Boolean", ""), 0);
         cmbDFElemType.addItem("character", context.GetMessage( "Character", ""), 0);
         cmbDFElemType.addItem("date", context.GetMessage( "Date", ""), 0);
         cmbDFElemType.addItem("dateTime", context.GetMessage( "DateTime", ""), 0);
         cmbDFElemType.addItem("image", context.GetMessage( "Image", ""), 0);
         cmbDFElemType.addItem("group", context.GetMessage( "Group", ""), 0);
         cmbDFElemType.addItem("enum", context.GetMessage( "Enum", ""), 0);
         cmbDFElemType.addItem("numeric", context.GetMessage( "Numeric", ""), 0);
         cmbDFElemType.addItem("color", context.GetMessage( "Color", ""), 0);
         cmbDFElemType.addItem("email", context.GetMessage( "Email", ""), 0);
         cmbDFElemType.addItem("list", context.GetMessage( "List", ""), 0);
         cmbDFElemType.addItem("password", context.GetMessage( "Password", ""), 0);
         cmbDFElemType.addItem("upload", context.GetMessage( "Upload", ""), 0);
         cmbDFElemType.addItem("uri", context.GetMessage( "Uri", ""), 0);
         // Runs only when the combo has items. getValidValue is applied to A37DFElemType, and its
         // result is stored and sent to the client whether or not it changed. Unlike the float
         // combo below, no companion n flag is touched here.
         if ( cmbDFElemType.ItemCount > 0 )
         {
            A37DFElemType = cmbDFElemType.getValidValue(A37DFElemType);
            AssignAttri("", false, "A37DFElemType", A37DFElemType);
         }
         cmbDFElemDsp.Name = "DFELEMDSP";
         cmbDFElemDsp.WebTags = "";
         // Display captions use GXWF_ message keys instead of plain words. The stored value
         // "uneditable" is paired with the GXWF_LABEL caption.
         cmbDFElemDsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
         cmbDFElemDsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
         cmbDFElemDsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
         cmbDFElemDsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
         cmbDFElemDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
         cmbDFElemDsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
         cmbDFElemDsp.addItem("multiselect", context.GetMessage( "GXWF_MULTI_SELECT", ""), 0);
         cmbDFElemDsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
         cmbDFElemDsp.addItem("slider", context.GetMessage( "GXWF_SLIDER", ""), 0);
         cmbDFElemDsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
         cmbDFElemDsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
         cmbDFElemDsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
         if ( cmbDFElemDsp.ItemCount > 0 )
         {
            // The display value is not passed through getValidValue. It is replaced only when
            // blank after RTrim: "   " trims to "" and becomes "default", while "combo" is kept
            // unchanged. Both the n flag and the client are updated only in the blank case.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) )
            {
               A27DFElemDsp = "default";
               n27DFElemDsp = false;
               AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
            }
         }
         chkDFElemForceSuggSel.Name = "DFELEMFORCESUGGSEL";
         chkDFElemForceSuggSel.WebTags = "";
         chkDFElemForceSuggSel.Caption = "";
         // The caption is cleared and also sent to the client as the TitleCaption property, using
         // the stored internal name as the target.
         AssignProp("", false, chkDFElemForceSuggSel_Internalname, "TitleCaption", chkDFElemForceSuggSel.Caption, true);
         chkDFElemForceSuggSel.CheckedValue = "false";
         // The flag is round-tripped through its string form with BoolToStr and StrToBool. Its n
         // flag is then cleared, and the value is pushed unconditionally.
         A29DFElemForceSuggSel = StringUtil.StrToBool( StringUtil.BoolToStr( A29DFElemForceSuggSel));
         n29DFElemForceSuggSel = false;
         AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
         chkDFElemAllowDlt.Name = "DFELEMALLOWDLT";
         chkDFElemAllowDlt.WebTags = "";
         chkDFElemAllowDlt.Caption = "";
         AssignProp("", false, chkDFElemAllowDlt_Internalname, "TitleCaption", chkDFElemAllowDlt.Caption, true);
         chkDFElemAllowDlt.CheckedValue = "false";
         A14DFElemAllowDlt = StringUtil.StrToBool( StringUtil.BoolToStr( A14DFElemAllowDlt));
         n14DFElemAllowDlt = false;
         AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
         chkDFElemAllowUpd.Name = "DFELEMALLOWUPD";
         chkDFElemAllowUpd.WebTags = "";
         chkDFElemAllowUpd.Caption = "";
         AssignProp("", false, chkDFElemAllowUpd_Internalname, "TitleCaption", chkDFElemAllowUpd.Caption, true);
         chkDFElemAllowUpd.CheckedValue = "false";
         A16DFElemAllowUpd = StringUtil.StrToBool( StringUtil.BoolToStr( A16DFElemAllowUpd));
         n16DFElemAllowUpd = false;
         AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
         chkDFElemAllowIns.Name = "DFELEMALLOWINS";
         chkDFElemAllowIns.WebTags = "";
         chkDFElemAllowIns.Caption = "";
         AssignProp("", false, chkDFElemAllowIns_Internalname, "TitleCaption", chkDFElemAllowIns.Caption, true);
         chkDFElemAllowIns.CheckedValue = "false";
         A15DFElemAllowIns = StringUtil.StrToBool( StringUtil.BoolToStr( A15DFElemAllowIns));
         n15DFElemAllowIns = false;
         AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
         chkDFElemDateSel.Name = "DFELEMDATESEL";
         chkDFElemDateSel.WebTags = "";
         chkDFElemDateSel.Caption = "";
         AssignProp("", false, chkDFElemDateSel_Internalname, "TitleCaption", chkDFElemDateSel.Caption, true);
         chkDFElemDateSel.CheckedValue = "false";
         // Acts only when the value is false: it writes false again, clears n23DFElemDateSel and
         // sends the value. When the value is true, the field, its flag and the client are all
         // left untouched.
         if ( (false==A23DFElemDateSel) )
         {
            A23DFElemDateSel = false;
            n23DFElemDateSel = false;
            AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
         }
         chkDFElemHasPmpt.Name = "DFELEMHASPMPT";
         chkDFElemHasPmpt.WebTags = "";
         chkDFElemHasPmpt.Caption = "";
         AssignProp("", false, chkDFElemHasPmpt_Internalname, "TitleCaption", chkDFElemHasPmpt.Caption, true);
         chkDFElemHasPmpt.CheckedValue = "false";
         A31DFElemHasPmpt = StringUtil.StrToBool( StringUtil.BoolToStr( A31DFElemHasPmpt));
         n31DFElemHasPmpt = false;
         AssignAttri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
         cmbDFElemIsFlt.Name = "DFELEMISFLT";
         cmbDFElemIsFlt.WebTags = "";
         // Float options are none, left and right. The same ItemCount guard and getValidValue step
         // as the type combo follow. This is the only combo that also clears its n flag.
         cmbDFElemIsFlt.addItem("none", context.GetMessage( "GXWF_NONE", ""), 0);
         cmbDFElemIsFlt.addItem("left", context.GetMessage( "GXWF_LEFT", ""), 0);
         cmbDFElemIsFlt.addItem("right", context.GetMessage( "GXWF_RIGHT", ""), 0);
         if ( cmbDFElemIsFlt.ItemCount > 0 )
         {
            A34DFElemIsFlt = cmbDFElemIsFlt.getValidValue(A34DFElemIsFlt);
            n34DFElemIsFlt = false;
            AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
         }
         chkDFElemIsVis.Name = "DFELEMISVIS";
         chkDFElemIsVis.WebTags = "";
         chkDFElemIsVis.Caption = "";
         AssignProp("", false, chkDFElemIsVis_Internalname, "TitleCaption", chkDFElemIsVis.Caption, true);
         chkDFElemIsVis.CheckedValue = "false";
         // The visibility flag has no n companion field, so only the value is round-tripped and
         // pushed.
         A40DFElemIsVis = StringUtil.StrToBool( StringUtil.BoolToStr( A40DFElemIsVis));
         AssignAttri("", false, "A40DFElemIsVis", A40DFElemIsVis);
         chkDFElemIsVisPrt.Name = "DFELEMISVISPRT";
         chkDFElemIsVisPrt.WebTags = "";
         chkDFElemIsVisPrt.Caption = "";
         AssignProp("", false, chkDFElemIsVisPrt_Internalname, "TitleCaption", chkDFElemIsVisPrt.Caption, true);
         chkDFElemIsVisPrt.CheckedValue = "false";
         // Any false value becomes true, and a true value is left alone. After this method the
         // print visibility flag is therefore always true. It is pushed only when it was changed.
         if ( (false==A41DFElemIsVisPrt) )
         {
            A41DFElemIsVisPrt = true;
            AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
         }
         chkDFElemPrtAddRows.Name = "DFELEMPRTADDROWS";
         chkDFElemPrtAddRows.WebTags = "";
         chkDFElemPrtAddRows.Caption = "";
         AssignProp("", false, chkDFElemPrtAddRows_Internalname, "TitleCaption", chkDFElemPrtAddRows.Caption, true);
         chkDFElemPrtAddRows.CheckedValue = "false";
         // The print add-rows, collapsed and show-number flags follow the same round-trip-and-push
         // pattern. Only the show-number flag also has its n flag cleared.
         A49DFElemPrtAddRows = StringUtil.StrToBool( StringUtil.BoolToStr( A49DFElemPrtAddRows));
         AssignAttri("", false, "A49DFElemPrtAddRows", A49DFElemPrtAddRows);
         chkDFElemIsColap.Name = "DFELEMISCOLAP";
         chkDFElemIsColap.WebTags = "";
         chkDFElemIsColap.Caption = "";
         AssignProp("", false, chkDFElemIsColap_Internalname, "TitleCaption", chkDFElemIsColap.Caption, true);
         chkDFElemIsColap.CheckedValue = "false";
         A33DFElemIsColap = StringUtil.StrToBool( StringUtil.BoolToStr( A33DFElemIsColap));
         AssignAttri("", false, "A33DFElemIsColap", A33DFElemIsColap);
         chkDFElemShwNbr.Name = "DFELEMSHWNBR";
         chkDFElemShwNbr.WebTags = "";
         chkDFElemShwNbr.Caption = "";
         AssignProp("", false, chkDFElemShwNbr_Internalname, "TitleCaption", chkDFElemShwNbr.Caption, true);
         chkDFElemShwNbr.CheckedValue = "false";
         A53DFElemShwNbr = StringUtil.StrToBool( StringUtil.BoolToStr( A53DFElemShwNbr));
         n53DFElemShwNbr = false;
         AssignAttri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
      }

      /// <summary>
      /// Returns true only when StrCmp finds Gx_mode equal to "INS", that is, when it returns 0.
      /// The three predicates below do the same for "DLT", "UPD" and "DSP", so at most one of the
      /// four can be true at a time.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false);
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false);
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false);
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false);
      }

      /// <summary>
      /// Mode code read by IsIns, IsDlt, IsUpd and IsDsp.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// String attributes bound to the type, display and float combos. init_web_controls may
      /// replace their values before they are sent.
      /// </summary>
      private string A37DFElemType ;
      private string A27DFElemDsp ;
      private string A34DFElemIsFlt ;
      /// <summary>
      /// Internal control names used as the target of the TitleCaption AssignProp calls in
      /// init_web_controls.
      /// </summary>
      private string chkDFElemForceSuggSel_Internalname ;
      private string chkDFElemAllowDlt_Internalname ;
      private string chkDFElemAllowUpd_Internalname ;
      private string chkDFElemAllowIns_Internalname ;
      private string chkDFElemDateSel_Internalname ;
      private string chkDFElemHasPmpt_Internalname ;
      private string chkDFElemIsVis_Internalname ;
      private string chkDFElemIsVisPrt_Internalname ;
      private string chkDFElemPrtAddRows_Internalname ;
      private string chkDFElemIsColap_Internalname ;
      private string chkDFElemShwNbr_Internalname ;
      /// <summary>
      /// n-prefixed booleans accompany some attribute fields. Each is set to false in
      /// init_web_controls at the point where its paired value is assigned, except the display
      /// flag, which is cleared only when a blank display value is replaced.
      /// </summary>
      private bool n27DFElemDsp ;
      private bool A29DFElemForceSuggSel ;
      private bool n29DFElemForceSuggSel ;
      private bool A14DFElemAllowDlt ;
      private bool n14DFElemAllowDlt ;
      private bool A16DFElemAllowUpd ;
      private bool n16DFElemAllowUpd ;
      private bool A15DFElemAllowIns ;
      private bool n15DFElemAllowIns ;
      private bool A23DFElemDateSel ;
      private bool n23DFElemDateSel ;
      private bool A31DFElemHasPmpt ;
      private bool n31DFElemHasPmpt ;
      private bool n34DFElemIsFlt ;
      private bool A40DFElemIsVis ;
      private bool A41DFElemIsVisPrt ;
      private bool A49DFElemPrtAddRows ;
      private bool A33DFElemIsColap ;
      private bool A53DFElemShwNbr ;
      private bool n53DFElemShwNbr ;
      /// <summary>
      /// The DFDOMID combo is only named and tagged in init_web_controls, and no items are added to
      /// it there. The remaining combo and check box fields each correspond to one A-prefixed
      /// attribute above.
      /// </summary>
      private GXCombobox dynDFDomId ;
      private GXCombobox cmbDFElemType ;
      private GXCombobox cmbDFElemDsp ;
      private GXCheckbox chkDFElemForceSuggSel ;
      private GXCheckbox chkDFElemAllowDlt ;
      private GXCheckbox chkDFElemAllowUpd ;
      private GXCheckbox chkDFElemAllowIns ;
      private GXCheckbox chkDFElemDateSel ;
      private GXCheckbox chkDFElemHasPmpt ;
      private GXCombobox cmbDFElemIsFlt ;
      private GXCheckbox chkDFElemIsVis ;
      private GXCheckbox chkDFElemIsVisPrt ;
      private GXCheckbox chkDFElemPrtAddRows ;
      private GXCheckbox chkDFElemIsColap ;
      private GXCheckbox chkDFElemShwNbr ;
   }

}
