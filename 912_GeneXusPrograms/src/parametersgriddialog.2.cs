/*
 * Writes the closing part of the parameters grid dialog's form: every piece of component state the
 * next request or the browser needs is emitted as a prefixed hidden field or as an Ajax
 * assignment. Scalar working values are turned into text first: numbers through StringUtil.NToC,
 * dates through localUtil, strings through RTrim. Structured values are sent one of two ways,
 * depending on whether the current request is an Ajax call. After that come the visibility flags
 * and captions of the ten parameter lines and their editors, the button captions and tooltips, and
 * the focus control. When sPrefix is empty, the component is the whole page, so it also sends the
 * page-level Ajax data and closes the form, body and html tags.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.XML;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class parametersgriddialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Meant to run at the end of rendering, after the visible controls are written, so the
      /// hidden fields land inside the form that is still open. Every field name starts with
      /// sPrefix, so two instances of this component on one page write separate fields. Nothing is
      /// read back or changed here; the method only serialises fields of the instance that earlier
      /// event code has already set.
      /// </summary>
      protected void RenderHtmlCloseForm232( )
      {
         // Numeric scalars use one pattern: NToC with a fixed length and decimal count and the
         // session language's decimal point, then LTrim to drop leading padding. For example, a
         // current parameter number of 3 formatted to length 4 comes out as "3", not a padded
         // string. An empty thousands separator keeps digit groups from ever appearing in the
         // posted value.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPARAMETERNUMBER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CurrentParameterNumber), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The date-time is written with "/" as the date separator, ":" as the time separator and
         // a space between them, in the 10 date and 8 time character widths given. Any code that
         // parses this field back must expect the same layout.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME", context.localUtil.TToC( AV81ParDateTime, 10, 8, 0, 0, "/", ":", " "));
         // Second, minute, hour, day and month are each formatted to two digits with no decimals,
         // and the year just below to four. These are the pieces the dialog keeps next to the
         // composed date and date-time strings.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSECOND", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV117Second), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMINUTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35Minute), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHOUR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32Hour), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDAY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31Day), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMONTH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36Month), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Character values use RTrim, which strips trailing blanks, so a padded fixed-length
         // string is posted without its padding.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATETIMESTR", StringUtil.RTrim( AV30DateTimeStr));
         GxWebStd.gx_hidden_field( context, sPrefix+"vYEAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV119Year), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Structured values are sent in one of two ways. During an Ajax request they are assigned
         // as response attributes tied to this component's prefix. On a full render they are
         // emitted as hidden structured values under the prefixed name. This if/else repeats for
         // every structured variable below, so a new one must be added to both branches to work in
         // both request kinds.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCURRENTPARAMETER", AV26CurrentParameter);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCURRENTPARAMETER", AV26CurrentParameter);
         }
         // The date uses the same "/" separator as the date-time field above, so both parse back
         // the same way.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE", context.localUtil.DToC( AV70ParDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATESTR", StringUtil.RTrim( AV29DateStr));
         // Booleans go through BoolToStr rather than NToC, so their text form is the library's
         // boolean representation and not a number.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN", StringUtil.BoolToStr( AV37ParBoolean));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR", StringUtil.RTrim( AV48ParChar));
         // Unlike the integer fields, the real value keeps two decimal places and uses the
         // language decimal point. With a comma-decimal language, a value such as 3.5 is posted
         // with a comma and two decimal digits, not a dot.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL", StringUtil.LTrim( StringUtil.NToC( AV105ParReal, 12, 2, context.GetLanguageProperty( "decimal_point"), "")));
         // The integer is formatted up to twelve digits with no decimals. A value that needs more
         // digits than that does not fit the width given here.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94ParInteger), 12, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The collection value is posted as plain trimmed text, not through the structured-value
         // path used for the other collections.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION", StringUtil.RTrim( AV59ParCollection));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARVISIBLE", StringUtil.BoolToStr( AV116ParVisible));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDSC", StringUtil.RTrim( AV92ParDsc));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPARAMETERVISIBLE", StringUtil.BoolToStr( AV28CurrentParameterVisible));
         // The maximum line count and the loop index are posted as four-digit integers. The loop
         // index is saved with the rest of the state, so its value survives into the next request
         // along with the other working variables.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMAXLINES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7MAXLINES), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Runtime parameters and popup parameters are the dialog's main structured data. They are
         // sent with the same Ajax-or-hidden choice as the current parameter above.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRUNTIMEPARAMETERS", AV14RuntimeParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRUNTIMEPARAMETERS", AV14RuntimeParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERSPOPUPPARAMETERS", AV9ParametersPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERSPOPUPPARAMETERS", AV9ParametersPopupParameters);
         }
         // The client-side text and the popup command fields sit among the event-info structures.
         // These go through the structured path, while the plain string fields use RTrim.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV5ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV10PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV10PopupCommandEventInfo);
         }
         // The popup command is a trimmed string sent next to its event-info structure, so both
         // are in place when the popup event is next handled.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV120PopupCommand));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTATUSMESSAGEEVENTINFO", AV24StatusMessageEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTATUSMESSAGEEVENTINFO", AV24StatusMessageEventInfo);
         }
         // User preferences are sent here, and the older copy a few lines down is sent too. Both
         // therefore come back on the next request, where they can be compared.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV17UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV17UserPreferences);
         }
         // The message variable is posted as trimmed text so a message set during event handling
         // stays on the page after the round trip.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEXPANDEASTPANELEVENTINFO", AV20ExpandEastPanelEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEXPANDEASTPANELEVENTINFO", AV20ExpandEastPanelEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOPENQUERYEVENTINFO", AV19OpenQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOPENQUERYEVENTINFO", AV19OpenQueryEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHQUERYEVENTINFO", AV23RefreshQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHQUERYEVENTINFO", AV23RefreshQueryEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV8OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV8OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV18UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV18UserPreferencesChangedEventInfo);
         }
         // The program name is posted as a plain trimmed string like the other character values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV123Pgmname));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", AV33JSONCollectionPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", AV33JSONCollectionPopupParameters);
         }
         // The line id is formatted as a four-digit integer like the parameter number and loop
         // index.
         GxWebStd.gx_hidden_field( context, sPrefix+"vLINEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34LineId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV118UpdateCustomPropertyEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV118UpdateCustomPropertyEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IMAGECUSTOMEDITOR1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagecustomeditor1_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCOLLECTION1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParcollection1_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATETIME1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardatetime1_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARDATE1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPardate1_Visible), 5, 0, ".", "")));
         // Boolean editors are combo boxes, so their visibility is read from the combo object's
         // Visible property rather than from a separate integer field.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean10.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean9.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean8.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean7.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean6.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean5.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean4.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean3.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean2.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARBOOLEAN1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavParboolean1.Visible), 5, 0, ".", "")));
         // Character, real and integer editor visibility follow for each line in the same 10 to 1
         // order. Each line therefore has one visibility flag per editor kind, and posting all of
         // them keeps every line's editors in step between requests.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARCHAR1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParchar1_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARREAL1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParreal1_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARINTEGER1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavParinteger1_Visible), 5, 0, ".", "")));
         // Caption texts of the ten line labels are sent as trimmed strings, so a caption changed
         // at run time keeps its value after postback.
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC10_Caption", StringUtil.RTrim( lblTextblockpardsc10_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC9_Caption", StringUtil.RTrim( lblTextblockpardsc9_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC8_Caption", StringUtil.RTrim( lblTextblockpardsc8_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC7_Caption", StringUtil.RTrim( lblTextblockpardsc7_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC6_Caption", StringUtil.RTrim( lblTextblockpardsc6_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC5_Caption", StringUtil.RTrim( lblTextblockpardsc5_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC4_Caption", StringUtil.RTrim( lblTextblockpardsc4_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC3_Caption", StringUtil.RTrim( lblTextblockpardsc3_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC2_Caption", StringUtil.RTrim( lblTextblockpardsc2_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPARDSC1_Caption", StringUtil.RTrim( lblTextblockpardsc1_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE10_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline10_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE9_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline9_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE8_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline8_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE7_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline7_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE6_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline6_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE5_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline5_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline4_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline3_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline2_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLELINE1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableline1_Visible), 5, 0, ".", "")));
         // Tooltips and captions of the Cancel and OK buttons are posted, so any change made
         // during event handling stays in place.
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         // The component's script is registered only when the component is embedded, meaning a
         // non-empty prefix, and the request is Ajax. On the full-page path the scripts are
         // instead emitted by include_jscripts further down.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            // The query string is appended to the script path exactly as written and is not
            // computed.
            context.AddJavascriptSource("parametersgriddialog.js", "?201492619165277");
         }
         // The focus control name is posted under the prefix, so the control chosen to receive
         // focus is named in the rendered form.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // Styles are defined after all hidden fields are written and before the top-level page is
         // closed.
         define_styles( ) ;
         // An empty prefix means this component owns the whole page and must close the document
         // itself. When embedded, the containing page handles the steps below, so doing them here
         // as well would repeat the document close.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The Ajax encryption key, component objects, server commands and state are sent
            // before the closing form tag is written. Whatever these calls write therefore comes
            // before it.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // The form is closed only after all hidden fields and page-level data are written. The
            // scripts are included after the form and before the body is closed.
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // The body and html tags are closed last. After this method returns on the full-page
            // path, nothing else should be written to the response.
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }
   }
}
