/*
 * Writes the closing part of the metadataspage web form, turning the state held in the fields
 * below into hidden fields that the browser posts back with the form. Each field name is sPrefix
 * followed by a fixed key such as "vGXUITOOLBAR" or "GRID1_Rows". Structured objects and
 * collections go through the ajax context: as an attribute assignment during an ajax request, and
 * as a hidden SDT otherwise. Plain numbers and strings go through GxWebStd.gx_hidden_field after
 * trimming. Styles are then defined, and only when sPrefix is empty does the method also send the
 * encryption key, component objects, server commands and state, then close the form, body and html
 * elements.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class metadataspage : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Grid row counter, written to the hidden field "nRC_Grid1" as a whole number formatted to a
      /// width of four digits.
      /// </summary>
      short nRC_Grid1 ;
      /// <summary>
      /// Rows-per-page value, written as "vROWSPERPAGE" with a width of four digits and no
      /// decimals.
      /// </summary>
      short AV64RowsPerPage ;
      /// <summary>
      /// Grid end-of-data flag, written as "GRID1_nEOF" with a width of a single digit.
      /// </summary>
      short GRID1_nEOF ;
      short AV70i ;
      short AV65CurrentPageClient ;
      short subGrid1_Rows ;
      /// <summary>
      /// Index of the first grid record on the current page, written as "GRID1_nFirstRecordOnPage"
      /// with a width of six digits, the widest numeric format this method uses apart from the GXV
      /// counters.
      /// </summary>
      int GRID1_nFirstRecordOnPage ;
      /// <summary>
      /// The four GXV integers are written as "vGXV6", "vGXV5", "vGXV2" and "vGXV1", each with a
      /// width of eight digits. They are interleaved with the button fields rather than grouped.
      /// </summary>
      int AV123GXV6 ;
      int AV122GXV5 ;
      int AV117GXV2 ;
      int AV116GXV1 ;
      /// <summary>
      /// Prepended to every hidden field name this method writes, so several instances can share
      /// one form without name clashes. Its length also decides whether the method writes the
      /// top-level closing sequence (empty) or registers the component script during ajax requests
      /// (non-empty).
      /// </summary>
      string sPrefix ;
      /// <summary>
      /// The string variables in this block are right-trimmed before being written, so trailing
      /// blanks never reach the hidden field; for example, "abc  " is sent as "abc".
      /// </summary>
      string AV115Pgmname ;
      string Gx_msg ;
      string AV71AreYouSureMsg ;
      string AV19Error ;
      string AV7ClientSide ;
      string AV63CurrentPageInternalName ;
      /// <summary>
      /// Panel and grid control properties. Unlike the v-prefixed variable fields, they are written
      /// under control-style names such as "GXUI_PANEL1_Layout" and "GRID1_Firsttext".
      /// </summary>
      string Gxui_panel1_Layout ;
      string Gxui_panel1_Usetoolbar ;
      string subGrid1_Autoheight ;
      string subGrid1_Defaultcolumnwidth ;
      string subGrid1_Firsttext ;
      string subGrid1_Lasttext ;
      string subGrid1_Nexttext ;
      string subGrid1_Previoustext ;
      string subGrid1_Refreshtext ;
      /// <summary>
      /// Name of the control to focus, written to "GX_FocusControl" as it stands, without the
      /// trimming applied to the other strings.
      /// </summary>
      string GX_FocusControl ;
      /// <summary>
      /// The ObjectCollection attribute records the element type of each untyped IGxCollection.
      /// These collections go through the same ajax-or-hidden SDT path as the single objects.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtDataStore ))]
      IGxCollection AV98DataStores ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      IGxCollection AV16Descriptors ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      IGxCollection AV104gxuiButtonColMoreActions ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      IGxCollection AV21gxuiButtonCol ;
      /// <summary>
      /// Single structured values (data store, descriptor, toolbar buttons, popup parameters, event
      /// infos, preferences). Each one is emitted under its own v-prefixed key.
      /// </summary>
      SdtDataStore AV102DataStore ;
      SdtGXqueryPropertyDescriptor AV15Descriptor ;
      SdtgxuiButton AV112gxuiButtonViewExportLog ;
      SdtgxuiButton AV110gxuiButtonViewImportLog ;
      SdtgxuiButton AV108gxuiButtonRepair ;
      SdtgxuiButton AV106gxuiButtonRestrictions ;
      SdtgxuiButton AV105gxuiButtonMoreActions ;
      SdtgxuiButton AV90gxuiButtonExport ;
      SdtgxuiButton AV24gxuiButtonStop ;
      SdtgxuiButton AV23gxuiButtonStart ;
      SdtgxuiButton AV25gxuiButtonUpdate ;
      SdtgxuiButton AV22gxuiButtonDelete ;
      SdtgxuiButton AV84gxuiButton ;
      SdtgxuiButton AV59gxuiButtonInsert ;
      SdtgxuiToolbar AV26gxuiToolbar ;
      SdtMessageInfo AV42MessageInfo ;
      SdtMessagePopupParameters AV43MessagePopupParameters ;
      SdtMessageResponseEventInfo AV73MessageResponseEventInfo ;
      SdtMetadataPropertyChangeEventInfo AV44MetadataPropertyChangeEventInfo ;
      SdtMetadataRestrictionsPopupParameters AV107MetadataRestrictionsPopupParameters ;
      SdtNotificationEventInfo AV72NotificationEventInfo ;
      SdtUserPreferencesSDT AV56OldUserPreferences ;
      SdtUserPreferencesSDT AV57UserPreferences ;
      SdtPopupCommandEventInfo AV45PopupCommandEventInfo ;
      SdtPropertiesEventInfo AV47PropertiesEventInfo ;
      SdtRefreshGridEventInfo AV48RefreshGridEventInfo ;
      SdtShowSpecialTabEventInfo AV111ShowSpecialTabEventInfo ;
      SdtUpdateMetadataPopupParameters AV52UpdateMetadataPopupParameters ;
      SdtUserPreferencesChangedEventInfo AV58UserPreferencesChangedEventInfo ;
      /// <summary>
      /// Emits the hidden state fields and, for a top-level page, the end of the HTML document.
      /// Everything written here must come before "&lt;/form&gt;" for the browser to post it with
      /// the form.
      /// </summary>
      protected void RenderHtmlCloseForm142( )
      {
         // NToC formats the number to the given width with zero decimals, using the language's
         // decimal point. LTrim then removes the left padding, so a row count of 12 is sent as
         // "12".
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The same two-way choice is repeated for every structured value below. During an ajax
         // request the value is assigned as a component attribute in the ajax response; on a full
         // render it is written as a hidden SDT field instead.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV26gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV26gxuiToolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSHOWSPECIALTABEVENTINFO", AV111ShowSpecialTabEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSHOWSPECIALTABEVENTINFO", AV111ShowSpecialTabEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV43MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV43MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV45PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV45PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV42MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV42MessageInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV107MetadataRestrictionsPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV107MetadataRestrictionsPopupParameters);
         }
         // Message text and the confirmation text are plain strings, so they use the simple
         // hidden-field writer with RTrim rather than the SDT path.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAREYOUSUREMSG", StringUtil.RTrim( AV71AreYouSureMsg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONVIEWEXPORTLOG", AV112gxuiButtonViewExportLog);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONVIEWEXPORTLOG", AV112gxuiButtonViewExportLog);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONVIEWIMPORTLOG", AV110gxuiButtonViewImportLog);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONVIEWIMPORTLOG", AV110gxuiButtonViewImportLog);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONREPAIR", AV108gxuiButtonRepair);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONREPAIR", AV108gxuiButtonRepair);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONRESTRICTIONS", AV106gxuiButtonRestrictions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONRESTRICTIONS", AV106gxuiButtonRestrictions);
         }
         // Emitted between the more-actions button fields, in the same relative position it keeps
         // on every render, since field names and not order identify the values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV123GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV104gxuiButtonColMoreActions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV104gxuiButtonColMoreActions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONMOREACTIONS", AV105gxuiButtonMoreActions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONMOREACTIONS", AV105gxuiButtonMoreActions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONEXPORT", AV90gxuiButtonExport);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONEXPORT", AV90gxuiButtonExport);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSTOP", AV24gxuiButtonStop);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSTOP", AV24gxuiButtonStop);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSTART", AV23gxuiButtonStart);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSTART", AV23gxuiButtonStart);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONUPDATE", AV25gxuiButtonUpdate);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONUPDATE", AV25gxuiButtonUpdate);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV84gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV84gxuiButton);
         }
         // Second GXV counter, eight digits wide like the others; a value of 3 becomes "3" after
         // LTrim.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV122GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", AV52UpdateMetadataPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", AV52UpdateMetadataPopupParameters);
         }
         // Error and client-side strings are sent as trimmed plain text, next to the data store
         // object that follows.
         GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV19Error));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTORE", AV102DataStore);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORE", AV102DataStore);
         }
         // Loop index variable, sent with a width of four digits like the other short values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTORES", AV98DataStores);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORES", AV98DataStores);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTOR", AV15Descriptor);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTOR", AV15Descriptor);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTORS", AV16Descriptors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTORS", AV16Descriptors);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV47PropertiesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV47PropertiesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV48RefreshGridEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV48RefreshGridEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO", AV44MetadataPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO", AV44MetadataPropertyChangeEventInfo);
         }
         // Third GXV counter, written just before the insert button object.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV117GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV59gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV59gxuiButtonInsert);
         }
         // Fourth GXV counter, written just before the two user-preference objects.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV116GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // Both the previous and the current user preferences are written, so the posted form
            // carries both snapshots.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV56OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV56OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
         }
         // Current page internal name as trimmed text, followed by the client page number
         // formatted to four digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV63CurrentPageInternalName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNOTIFICATIONEVENTINFO", AV72NotificationEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNOTIFICATIONEVENTINFO", AV72NotificationEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGERESPONSEEVENTINFO", AV73MessageResponseEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGERESPONSEEVENTINFO", AV73MessageResponseEventInfo);
         }
         // Program name string, trimmed like the other text fields.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV115Pgmname));
         // Paging values follow: rows per page (four digits), first record on the page (six
         // digits) and the end-of-data flag (one digit).
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Unlike the other numbers, this one passes a literal "." instead of the language decimal
         // point. With zero decimals no separator appears, so 10 rows is written as "10" within a
         // width of three digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
         // Panel layout and toolbar settings, sent as right-trimmed text.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         // Grid display settings and pager captions, each right-trimmed before being written.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
         // Registers metadataspage.js with the context only when this instance has a prefix and
         // the request is an ajax request. A prefixed full render or an unprefixed ajax request
         // skips it.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            // The second argument is passed as the script's query-string part exactly as written.
            context.AddJavascriptSource("metadataspage.js", "?201492619173626");
         }
         // Written after all state fields; as with every other field, the name carries the prefix.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // Called for every render, prefixed or not, before the top-level closing sequence below.
         define_styles( ) ;
         // An empty prefix selects the full closing sequence. With a non-empty prefix the method
         // writes no closing tags and leaves the form, body and html open.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The key, component objects, server commands and state are sent in this order, all
            // before "</form>", so they end up inside the form.
            SendAjaxEncryptionKey( ) ;
            SendComponentObjects( ) ;
            SendServerCommands( ) ;
            SendState( ) ;
            // Closing the form here places every hidden field written above inside it. Any field
            // written after this line would be outside the form and not posted.
            context.WriteHtmlTextNl( "</form>") ;
            // Scripts are included after the form is closed and before "</body>", so they are
            // still inside the document body.
            include_jscripts( ) ;
            // The body and html elements are closed last, ending the document for a top-level
            // render.
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }
   }
}
