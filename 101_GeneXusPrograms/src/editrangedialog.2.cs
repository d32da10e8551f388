/*
 * Implements the server-side logic of a web component that edits one range condition: an operator
 * chosen from seven codes plus one or two values typed by a one-letter code (I, R, C, B, D, T) or
 * given as parameters. The start event stores the operator select's client name, and the refresh
 * event hides helper inputs, loads the logged user's preferences, sets localized captions and
 * refills the operator combo. The remaining routines share AV38Operator, AV50GXType, the two
 * IsParameter flags and the preferences to load a new or existing range, show or hide the value
 * inputs and report the dialog's command through a dispatcher control. Every server-side change is
 * mirrored to the browser through ajax_rsp_assign_prop or ajax_rsp_assign_attri, and a routine
 * that sets returnInSub makes its caller stop at once.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Util;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class editrangedialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the start event: it runs only the start routine, then honours returnInSub
      /// like every other subroutine call here.
      /// </summary>
      protected void GXStart( )
      {
         E114F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Keeps the operator combo's client-side internal name in AV63OperatorInternalName, which
      /// S1943 later passes to the browser user control to address that select element; the trace
      /// calls bracket the routine for logging.
      /// </summary>
      protected void E114F2( )
      {
         /* Start Routine */
         new trace(context ).execute( AV85Pgmname, "Start", "Start") ;
         AV63OperatorInternalName = cmbavOperator_Internalname;
         new trace(context ).execute( AV85Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// Refresh event: it first hides four inputs that hold data but should not be shown, then
      /// loads preferences, captions and operator items in that order.
      /// </summary>
      protected void E124F2( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV85Pgmname, "Refresh", "Start") ;
         edtavAttname_Visible = 0;
         // Each visibility change is made twice, once on the server field and once as an ajax
         // property so the client updates; Str(0, 5, 0) pads to width 5 and LTrim reduces it to
         // "0".
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttname_Visible), 5, 0)));
         edtavAttdsc_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttdsc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttdsc_Visible), 5, 0)));
         cmbavGxtype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGxtype.Visible), 5, 0)));
         edtavRangeindex_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRangeindex_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRangeindex_Visible), 5, 0)));
         // The preferences go through a temporary variable because the procedure returns them as
         // an out argument; they must be loaded before S132, which reads Showobjectsbyname.
         GXt_SdtUserPreferencesSDT1 = AV30UserPreferences;
         new GeneXus.Programs.getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT1) ;
         AV30UserPreferences = GXt_SdtUserPreferencesSDT1;
         // S112 runs before S122 and each is followed by the returnInSub check, so a routine that
         // sets the flag skips the rest of the refresh, including the closing trace.
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         new trace(context ).execute( AV85Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Loads every localized caption and tooltip and pushes each to the client; AV68AttIsMsg is
      /// kept only as a template whose {0} placeholder S132 fills with the attribute's name or
      /// description for boolean ranges.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZEVARIABLES' Routine */
         AV68AttIsMsg = context.GetMessage( "GXQUERY_MSG_{0}Is", "");
         lblTextblockand_Caption = context.GetMessage( "and", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockand_Internalname, "Caption", lblTextblockand_Caption);
         bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         imgImageparameter1_Tooltiptext = context.GetMessage( "Select parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageparameter1_Internalname, "Tooltiptext", imgImageparameter1_Tooltiptext);
         imgImageparameter2_Tooltiptext = context.GetMessage( "Select parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageparameter2_Internalname, "Tooltiptext", imgImageparameter2_Tooltiptext);
         lblTextblockvalisparameter1_Caption = context.GetMessage( "Is parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockvalisparameter1_Internalname, "Caption", lblTextblockvalisparameter1_Caption);
         lblTextblockvalisparameter2_Caption = context.GetMessage( "Is parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockvalisparameter2_Internalname, "Caption", lblTextblockvalisparameter2_Caption);
         // The button tooltips copy the captions assigned just above, so these two lines must stay
         // after the caption assignments or the tooltips would carry old text.
         bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
      }

      /// <summary>
      /// Rebuilds the server-side operator combo; clearing it first keeps repeated refreshes from
      /// adding the seven items again and again.
      /// </summary>
      protected void S122( )
      {
         /* 'INITCOMBOOPERATOR' Routine */
         cmbavOperator.removeAllItems();
         cmbavOperator.addItem("EQ", context.GetMessage( "is equal to", ""), 0);
         cmbavOperator.addItem("LT", context.GetMessage( "is less than", ""), 0);
         cmbavOperator.addItem("GT", context.GetMessage( "is greater than", ""), 0);
         cmbavOperator.addItem("LE", context.GetMessage( "is less than or equal to", ""), 0);
         cmbavOperator.addItem("GE", context.GetMessage( "is greater than or equal to", ""), 0);
         cmbavOperator.addItem("NE", context.GetMessage( "is not equal to", ""), 0);
         // IN is the only operator that needs a second value, which S142 uses to show the second
         // value's table and the "and" label.
         cmbavOperator.addItem("IN", context.GetMessage( "is between", ""), 0);
      }

      /// <summary>
      /// Rebuilds the same seven options directly in the browser's select element through the
      /// BROWSERWINDOWContainer user control, addressing it by the name saved in E114F2.
      /// </summary>
      protected void S1943( )
      {
         /* 'POPULATEOPERATORSELECT' Routine */
         AV62OperatorBak = AV38Operator;
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "RemoveAllSelectOptions", "", new Object[] {(String)AV63OperatorInternalName});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"EQ",(String)context.GetMessage( "is equal to", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"LT",(String)context.GetMessage( "is less than", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"GT",(String)context.GetMessage( "is greater than", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"LE",(String)context.GetMessage( "is less than or equal to", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"GE",(String)context.GetMessage( "is greater than or equal to", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"NE",(String)context.GetMessage( "is not equal to", ""),(bool)true});
         this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {(String)AV63OperatorInternalName,(String)"IN",(String)context.GetMessage( "is between", ""),(bool)true});
         AV38Operator = AV62OperatorBak;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38Operator", AV38Operator);
      }

      /// <summary>
      /// Fills the dialog from the popup parameters: the attribute label, the valid parameters, and
      /// either default values for a new range or the operator and values of the range being
      /// edited.
      /// </summary>
      protected void S132( )
      {
         /* 'INITIALIZERANGEVALUES' Routine */
         if ( AV30UserPreferences.gxTpr_Showobjectsbyname )
         {
            AV69AttNameOrDsc = AV49EditRangePopupParameters.gxTpr_Attname;
         }
         else
         {
            AV69AttNameOrDsc = AV49EditRangePopupParameters.gxTpr_Attdsc;
         }
         // For every type except boolean the label is just the name or description; for "B" it is
         // the "is" message with {0} replaced by that text, since a boolean range shows no
         // operator combo (see S152).
         if ( StringUtil.StrCmp(AV50GXType, "B") != 0 )
         {
            lblTextblockattname_Caption = AV69AttNameOrDsc;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockattname_Internalname, "Caption", lblTextblockattname_Caption);
         }
         else
         {
            lblTextblockattname_Caption = StringUtil.StringReplace( AV68AttIsMsg, "{0}", AV69AttNameOrDsc);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockattname_Internalname, "Caption", lblTextblockattname_Caption);
         }
         AV70ValidParameters = AV49EditRangePopupParameters.gxTpr_Validparameters;
         // A new range starts with operator EQ, numbers at 0, texts and parameter names empty,
         // booleans and IsParameter flags false, dates set to today and datetimes to the current
         // moment.
         if ( AV67IsNewRange )
         {
            AV38Operator = "EQ";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38Operator", AV38Operator);
            AV23ValInteger1 = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23ValInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ValInteger1), 16, 0)));
            AV43ValInteger2 = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ValInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43ValInteger2), 16, 0)));
            AV24ValReal1 = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ValReal1", StringUtil.LTrim( StringUtil.Str( AV24ValReal1, 16, 2)));
            AV44ValReal2 = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44ValReal2", StringUtil.LTrim( StringUtil.Str( AV44ValReal2, 16, 2)));
            AV18ValChar1 = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18ValChar1", AV18ValChar1);
            AV40ValChar2 = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40ValChar2", AV40ValChar2);
            AV17ValBoolean1 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17ValBoolean1", StringUtil.BoolToStr( AV17ValBoolean1));
            AV39ValBoolean2 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ValBoolean2", StringUtil.BoolToStr( AV39ValBoolean2));
            AV20ValDate1 = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20ValDate1", context.localUtil.Format(AV20ValDate1, "99/99/9999"));
            AV41ValDate2 = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ValDate2", context.localUtil.Format(AV41ValDate2, "99/99/99"));
            AV21ValDateTime1 = DateTimeUtil.Now( context);
            // The time format flag becomes 1 when the language's time_fmt is "12" (12-hour clock)
            // and 0 otherwise, and date_fmt is mapped to the format code TToC expects.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21ValDateTime1", context.localUtil.TToC( AV21ValDateTime1, 10, 8, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            AV42ValDateTime2 = DateTimeUtil.Now( context);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42ValDateTime2", context.localUtil.TToC( AV42ValDateTime2, 8, 8, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            AV76ValParameter1 = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76ValParameter1", AV76ValParameter1);
            AV77ValParameter2 = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ValParameter2", AV77ValParameter2);
            AV80ValIsParameter1 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ValIsParameter1", StringUtil.BoolToStr( AV80ValIsParameter1));
            AV81ValIsParameter2 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81ValIsParameter2", StringUtil.BoolToStr( AV81ValIsParameter2));
         }
         else
         {
            // An existing range supplies the operator and both values; Value1 is placed in
            // AV78Value1 before S202 and Value2 in AV79Value2 before S212, so each routine finds
            // its own input in place.
            AV53Range = AV49EditRangePopupParameters.gxTpr_Range;
            AV38Operator = AV53Range.gxTpr_Operator;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38Operator", AV38Operator);
            AV78Value1 = AV53Range.gxTpr_Value1;
            S202 ();
            // If S202 sets returnInSub, Value2 is never read and S212 never runs.
            if ( returnInSub )
            {
               return;
            }
            AV79Value2 = AV53Range.gxTpr_Value2;
            S212 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Shows the second value's table, the "and" label, the separator image and the second
      /// parameter table only when the operator is IN; for example GT sets all four to 0 and EQ
      /// does the same.
      /// </summary>
      protected void S142( )
      {
         /* 'INITOPERATORRELATEDATTRIBUTES' Routine */
         tblTablevalue2_Visible = (int)(((StringUtil.StrCmp(AV38Operator, "IN")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablevalue2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablevalue2_Visible), 5, 0)));
         lblTextblockand_Visible = (int)(((StringUtil.StrCmp(AV38Operator, "IN")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockand_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockand_Visible), 5, 0)));
         imgImageseparator_Visible = (int)(((StringUtil.StrCmp(AV38Operator, "IN")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageseparator_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImageseparator_Visible), 5, 0)));
         tblTableparameter2_Visible = (int)(((StringUtil.StrCmp(AV38Operator, "IN")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableparameter2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableparameter2_Visible), 5, 0)));
      }

      /// <summary>
      /// Shows at most one input per side: the parameter input when that side's IsParameter flag is
      /// true, otherwise the typed input whose type code matches AV50GXType.
      /// </summary>
      protected void S152( )
      {
         /* 'INITGXTYPERELATEDATTRIBUTES' Routine */
         edtavValparameter1_Visible = (AV80ValIsParameter1 ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValparameter1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValparameter1_Visible), 5, 0)));
         edtavValparameter2_Visible = (AV81ValIsParameter2 ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValparameter2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValparameter2_Visible), 5, 0)));
         // Each typed input is visible only when the type code matches and its side's parameter
         // flag is off; for example type "D" with IsParameter1 true and IsParameter2 false shows
         // Valparameter1 on the first side and Valdate2 on the second.
         edtavValinteger1_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "I")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValinteger1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValinteger1_Visible), 5, 0)));
         edtavValinteger2_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "I")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValinteger2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValinteger2_Visible), 5, 0)));
         edtavValreal1_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "R")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValreal1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValreal1_Visible), 5, 0)));
         edtavValreal2_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "R")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValreal2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValreal2_Visible), 5, 0)));
         edtavValchar1_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "C")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValchar1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValchar1_Visible), 5, 0)));
         edtavValchar2_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "C")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValchar2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValchar2_Visible), 5, 0)));
         cmbavValboolean1.Visible = (int)(((StringUtil.StrCmp(AV50GXType, "B")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavValboolean1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavValboolean1.Visible), 5, 0)));
         cmbavValboolean2.Visible = (int)(((StringUtil.StrCmp(AV50GXType, "B")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavValboolean2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavValboolean2.Visible), 5, 0)));
         // A type code outside I, R, C, B, D and T leaves every typed input hidden, so only a
         // parameter input can appear.
         edtavValdate1_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "D")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValdate1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValdate1_Visible), 5, 0)));
         edtavValdate2_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "D")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValdate2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValdate2_Visible), 5, 0)));
         edtavValdatetime1_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "T")!=0)||(AV80ValIsParameter1) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValdatetime1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValdatetime1_Visible), 5, 0)));
         edtavValdatetime2_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "T")!=0)||(AV81ValIsParameter2) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValdatetime2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValdatetime2_Visible), 5, 0)));
         // For a boolean type the operator combo and its separator image are hidden, because the
         // label built in S132 already carries the "is" wording.
         cmbavOperator.Visible = (int)(((StringUtil.StrCmp(AV50GXType, "B")==0) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavOperator_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavOperator.Visible), 5, 0)));
         imgImagesep_Visible = (int)(((StringUtil.StrCmp(AV50GXType, "B")==0) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagesep_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagesep_Visible), 5, 0)));
      }

      /// <summary>
      /// Reports the dialog's outcome: a new PopupCommandEventInfo is built on each call, so no
      /// target or command from an earlier call is carried over.
      /// </summary>
      protected void S172( )
      {
         /* 'NOTIFY DIALOG RESULT' Routine */
         AV26PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV26PopupCommandEventInfo.gxTpr_Target = "EditRange";
         // The object is pushed to the client after setting the target and again after setting the
         // command from AV82PopupCommand, so the client copy ends with both fields.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26PopupCommandEventInfo", AV26PopupCommandEventInfo);
         AV26PopupCommandEventInfo.gxTpr_Command = AV82PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26PopupCommandEventInfo", AV26PopupCommandEventInfo);
         // The event info goes to the dispatcher control's CallTracker under the name
         // "PopupCommandEventInfo", with the flag argument set to false.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV26PopupCommandEventInfo,(bool)false});
      }
   }

}
