/*
 * Writes the closing part of the popupmanager component's form, emitting every state value the
 * component holds under a name that starts with sPrefix. Structured values go to one of two
 * Ajax-context helpers, chosen each time by context.isAjaxRequest(). Strings and booleans go
 * straight to GxWebStd.gx_hidden_field after RTrim or BoolToStr. Each popup panel then has its
 * Visible, Title, Frame, Modal, Showaswindow and Autoheight properties written, and many Visible
 * and Title values are written again after that. Only when sPrefix is empty does the method also
 * send the key, component objects, server commands and state, and close the form, body and html
 * tags.
 */
using System;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs every write in a fixed order with only two kinds of branch: the Ajax test for each
      /// structured value, and the prefix tests at the end. Each call therefore emits the same
      /// names; only the values and the channel for structured values change between calls. The
      /// method reads the AV variables and the panel property fields but assigns none of them
      /// itself. Each write reflects the value held when the method runs, so state has to be final
      /// before it is called. Nothing is returned, and all output goes through context.
      /// </summary>
      protected void RenderHtmlCloseForm0B2( )
      {
         // For an Ajax request the value goes to ajax_rsp_assign_sdt_attri, which gets sPrefix as
         // its own argument, a false flag and the full prefixed name. For a full render it goes to
         // ajax_rsp_assign_hidden_sdt, which gets only the name and the value. Every structured
         // value below repeats this if/else. A new one must copy both branches, or it would be
         // written in only one kind of response.
         if ( context.isAjaxRequest( ) )
         {
            // With sPrefix "P1" the name built here is "P1vEDITRANGEPOPUPPARAMETERS"; with an
            // empty prefix it is just "vEDITRANGEPOPUPPARAMETERS". The object is cast to Object,
            // so the helper receives it without its static type.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEDITRANGEPOPUPPARAMETERS", (Object)(AV69EditRangePopupParameters));
         }
         else
         {
            // This branch takes no separate prefix argument, so the prefix exists only inside the
            // name string. Both branches build that string the same way, which keeps the value
            // under one key in both kinds of response.
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITRANGEPOPUPPARAMETERS", (Object)(AV69EditRangePopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The EditUDA parameters follow the EditRange ones under a name that differs only in
            // the middle. The names are plain literals and nothing here checks them, so a mistyped
            // name would simply produce a different key.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEDITUDAPOPUPPARAMETERS", (Object)(AV67EditUDAPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITUDAPOPUPPARAMETERS", (Object)(AV67EditUDAPopupParameters));
         }
         // DBMSName is a plain string, so unlike its neighbours it skips the Ajax test and always
         // goes to gx_hidden_field. RTrim drops trailing blanks first, so "abc   " is written as
         // "abc" and a padded value is not written back unchanged.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDBMSNAME", StringUtil.RTrim( AV65DBMSName));
         if ( context.isAjaxRequest( ) )
         {
            // sPrefix appears twice in this call: once as the first argument and once as the start
            // of the name. Changing how the prefix is applied in only one of the two places would
            // make them disagree.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS", (Object)(AV63DataStorePropertiesPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS", (Object)(AV63DataStorePropertiesPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // AV64DataStore is written as its own entry, right after the parameters for the data
            // store properties popup. This method treats the two as separate objects and does
            // nothing to keep them consistent.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTORE", (Object)(AV64DataStore));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORE", (Object)(AV64DataStore));
         }
         if ( context.isAjaxRequest( ) )
         {
            // As with every structured value here, the whole object is written again on each call,
            // Ajax calls included. Nothing checks whether it changed since the last response.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", (Object)(AV23JSONCollectionPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", (Object)(AV23JSONCollectionPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", (Object)(AV7UpdateMetadataPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", (Object)(AV7UpdateMetadataPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The change-password parameters are written on every render, whatever the
            // change-password panel's Visible flag says. That flag is written further down, and
            // this method does not link the two.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCHANGEPASSWORDPOPUPPARAMETERS", (Object)(AV73ChangePasswordPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCHANGEPASSWORDPOPUPPARAMETERS", (Object)(AV73ChangePasswordPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // AV10MessageInfo and AV9MessagePopupParameters, in the next block, are written as two
            // separate entries. The message panel's own properties come later in the panel
            // section, and neither write depends on the other.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", (Object)(AV10MessageInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", (Object)(AV10MessageInfo));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", (Object)(AV9MessagePopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", (Object)(AV9MessagePopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The GAM object and KB object selection parameters are written as two independent
            // entries with different names. Each takes the same Ajax/full-render split as the
            // others.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS", (Object)(AV26SelectGAMObjectPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS", (Object)(AV26SelectGAMObjectPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", (Object)(AV25SelectKBObjectPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", (Object)(AV25SelectKBObjectPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The parameters for editing a query element and for a new query are separate entries.
            // Both are written every time, even if only one of the related panels is visible.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", (Object)(AV22NewOrEditQueryElementPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", (Object)(AV22NewOrEditQueryElementPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYPOPUPPARAMETERS", (Object)(AV61NewQueryPopupParameters));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYPOPUPPARAMETERS", (Object)(AV61NewQueryPopupParameters));
         }
         if ( context.isAjaxRequest( ) )
         {
            // PopupCommandInfo is the last structured value before the plain fields. It follows
            // the same two-way split, so it is present in both Ajax and full-render output.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDINFO", (Object)(AV6PopupCommandInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDINFO", (Object)(AV6PopupCommandInfo));
         }
         // From here to LANGUAGE the values are strings or one boolean and go straight to
         // gx_hidden_field with no Ajax test. In an Ajax request they therefore take the same path
         // as in a full render.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDYNAMICCOMPONENT", StringUtil.RTrim( AV57DynamicComponent));
         // RTrim removes trailing blanks from AV34WCContainerId before it is written, so "main   "
         // would appear as "main".
         GxWebStd.gx_hidden_field( context, sPrefix+"vWCCONTAINERID", StringUtil.RTrim( AV34WCContainerId));
         // AV58CreatePopup is the only boolean in this group. BoolToStr turns it into text so it
         // can use the same string-only gx_hidden_field call.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCREATEPOPUP", StringUtil.BoolToStr( AV58CreatePopup));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV15ClientSide));
         // Like the other strings, the language is trimmed before writing, so an all-blank value
         // is written as an empty string.
         GxWebStd.gx_hidden_field( context, sPrefix+"vLANGUAGE", StringUtil.RTrim( AV8Language));
         // The old and current user preferences are written as two separate entries with the same
         // Ajax/full-render split, so both are present in the output. The method does not compare
         // them and skips neither when they are equal.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", (Object)(AV16OldUserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", (Object)(AV16OldUserPreferences));
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", (Object)(AV17UserPreferences));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", (Object)(AV17UserPreferences));
         }
         // The event info is written after both preference objects. Like them, it is sent whether
         // or not any preference actually differs.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", (Object)(AV18UserPreferencesChangedEventInfo));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", (Object)(AV18UserPreferencesChangedEventInfo));
         }
         // Each of the 34 popup panels gets seven writes in a fixed pattern, under names of the
         // form prefix + PANELNAME_Property: Visible, Title twice, Frame, Modal, Showaswindow and
         // Autoheight. Visible, Modal and Showaswindow are booleans converted with BoolToStr.
         // Title, Frame and Autoheight are strings passed through RTrim. A new panel needs the
         // same seven lines, with name strings that match its fields exactly.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Visible", StringUtil.BoolToStr( Panelnewquery_Visible));
         // Titles are trimmed on the right only, so "New query  " is written as "New query" while
         // any leading blanks are kept.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Title", StringUtil.RTrim( Panelnewquery_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Title", StringUtil.RTrim( Panelnewquery_Title));
         // Frame is a string field, so it goes through RTrim rather than BoolToStr, even though it
         // sits between the boolean Visible and Modal writes.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Frame", StringUtil.RTrim( Panelnewquery_Frame));
         // Modal and Showaswindow, on the next line, are separate booleans, each written on its
         // own.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Modal", StringUtil.BoolToStr( Panelnewquery_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Showaswindow", StringUtil.BoolToStr( Panelnewquery_Showaswindow));
         // Autoheight is stored as a string, not a boolean, so it is trimmed rather than
         // converted. For example, "x  " is written as "x".
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Autoheight", StringUtil.RTrim( Panelnewquery_Autoheight));
         // A panel whose Visible field is false still has all seven properties written. Visible is
         // just one more value here; it does not gate the other writes for its panel.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Visible", StringUtil.BoolToStr( Paneldrilldown_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Title", StringUtil.RTrim( Paneldrilldown_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Title", StringUtil.RTrim( Paneldrilldown_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Frame", StringUtil.RTrim( Paneldrilldown_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Modal", StringUtil.BoolToStr( Paneldrilldown_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Showaswindow", StringUtil.BoolToStr( Paneldrilldown_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Autoheight", StringUtil.RTrim( Paneldrilldown_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Visible", StringUtil.BoolToStr( Panelneworeditqueryelement_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Title", StringUtil.RTrim( Panelneworeditqueryelement_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Title", StringUtil.RTrim( Panelneworeditqueryelement_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Frame", StringUtil.RTrim( Panelneworeditqueryelement_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Modal", StringUtil.BoolToStr( Panelneworeditqueryelement_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Showaswindow", StringUtil.BoolToStr( Panelneworeditqueryelement_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Autoheight", StringUtil.RTrim( Panelneworeditqueryelement_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Visible", StringUtil.BoolToStr( Panelparameters_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Title", StringUtil.RTrim( Panelparameters_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Title", StringUtil.RTrim( Panelparameters_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Frame", StringUtil.RTrim( Panelparameters_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Modal", StringUtil.BoolToStr( Panelparameters_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Showaswindow", StringUtil.BoolToStr( Panelparameters_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Autoheight", StringUtil.RTrim( Panelparameters_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Visible", StringUtil.BoolToStr( Panelselectkbobject_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Title", StringUtil.RTrim( Panelselectkbobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Title", StringUtil.RTrim( Panelselectkbobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Frame", StringUtil.RTrim( Panelselectkbobject_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Modal", StringUtil.BoolToStr( Panelselectkbobject_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Showaswindow", StringUtil.BoolToStr( Panelselectkbobject_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Autoheight", StringUtil.RTrim( Panelselectkbobject_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Visible", StringUtil.BoolToStr( Panelfilter_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Title", StringUtil.RTrim( Panelfilter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Title", StringUtil.RTrim( Panelfilter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Frame", StringUtil.RTrim( Panelfilter_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Modal", StringUtil.BoolToStr( Panelfilter_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Showaswindow", StringUtil.BoolToStr( Panelfilter_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Autoheight", StringUtil.RTrim( Panelfilter_Autoheight));
         // The message panel's Visible flag is written on its own. It does not depend on whether
         // AV10MessageInfo or AV9MessagePopupParameters, written earlier, hold anything.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Visible", StringUtil.BoolToStr( Panelmessage_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Title", StringUtil.RTrim( Panelmessage_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Title", StringUtil.RTrim( Panelmessage_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Frame", StringUtil.RTrim( Panelmessage_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Modal", StringUtil.BoolToStr( Panelmessage_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Showaswindow", StringUtil.BoolToStr( Panelmessage_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Autoheight", StringUtil.RTrim( Panelmessage_Autoheight));
         // The change-password panel follows the same seven-write pattern. Its parameters object
         // went out in the structured section above, through the Ajax/full-render split rather
         // than gx_hidden_field.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Visible", StringUtil.BoolToStr( Panelchangepassword_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Title", StringUtil.RTrim( Panelchangepassword_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Title", StringUtil.RTrim( Panelchangepassword_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Frame", StringUtil.RTrim( Panelchangepassword_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Modal", StringUtil.BoolToStr( Panelchangepassword_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Showaswindow", StringUtil.BoolToStr( Panelchangepassword_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Autoheight", StringUtil.RTrim( Panelchangepassword_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Visible", StringUtil.BoolToStr( Panelnewuser_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Title", StringUtil.RTrim( Panelnewuser_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Title", StringUtil.RTrim( Panelnewuser_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Frame", StringUtil.RTrim( Panelnewuser_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Modal", StringUtil.BoolToStr( Panelnewuser_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Showaswindow", StringUtil.BoolToStr( Panelnewuser_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Autoheight", StringUtil.RTrim( Panelnewuser_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Visible", StringUtil.BoolToStr( Panelupdatemetadata_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Title", StringUtil.RTrim( Panelupdatemetadata_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Title", StringUtil.RTrim( Panelupdatemetadata_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Frame", StringUtil.RTrim( Panelupdatemetadata_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Modal", StringUtil.BoolToStr( Panelupdatemetadata_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Showaswindow", StringUtil.BoolToStr( Panelupdatemetadata_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Autoheight", StringUtil.RTrim( Panelupdatemetadata_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Visible", StringUtil.BoolToStr( Panelvaluesstyleseditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Title", StringUtil.RTrim( Panelvaluesstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Title", StringUtil.RTrim( Panelvaluesstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Frame", StringUtil.RTrim( Panelvaluesstyleseditor_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Modal", StringUtil.BoolToStr( Panelvaluesstyleseditor_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Showaswindow", StringUtil.BoolToStr( Panelvaluesstyleseditor_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Autoheight", StringUtil.RTrim( Panelvaluesstyleseditor_Autoheight));
         // This panel's long name shows that the property suffix is simply appended after an
         // underscore. Any panel name works, provided it is spelled the same in every one of its
         // seven strings.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Visible", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title", StringUtil.RTrim( Panelgenericjsoncollectioneditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title", StringUtil.RTrim( Panelgenericjsoncollectioneditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Frame", StringUtil.RTrim( Panelgenericjsoncollectioneditor_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Modal", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Showaswindow", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Autoheight", StringUtil.RTrim( Panelgenericjsoncollectioneditor_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Visible", StringUtil.BoolToStr( Panelstyleeditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Title", StringUtil.RTrim( Panelstyleeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Title", StringUtil.RTrim( Panelstyleeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Frame", StringUtil.RTrim( Panelstyleeditor_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Modal", StringUtil.BoolToStr( Panelstyleeditor_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Showaswindow", StringUtil.BoolToStr( Panelstyleeditor_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Autoheight", StringUtil.RTrim( Panelstyleeditor_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Visible", StringUtil.BoolToStr( Panelconditionalstyleseditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title", StringUtil.RTrim( Panelconditionalstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title", StringUtil.RTrim( Panelconditionalstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Frame", StringUtil.RTrim( Panelconditionalstyleseditor_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Modal", StringUtil.BoolToStr( Panelconditionalstyleseditor_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Showaswindow", StringUtil.BoolToStr( Panelconditionalstyleseditor_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Autoheight", StringUtil.RTrim( Panelconditionalstyleseditor_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Visible", StringUtil.BoolToStr( Panelnewrepository_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Title", StringUtil.RTrim( Panelnewrepository_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Title", StringUtil.RTrim( Panelnewrepository_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Frame", StringUtil.RTrim( Panelnewrepository_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Modal", StringUtil.BoolToStr( Panelnewrepository_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Showaswindow", StringUtil.BoolToStr( Panelnewrepository_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Autoheight", StringUtil.RTrim( Panelnewrepository_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Visible", StringUtil.BoolToStr( Panelnewrole_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Title", StringUtil.RTrim( Panelnewrole_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Title", StringUtil.RTrim( Panelnewrole_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Frame", StringUtil.RTrim( Panelnewrole_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Modal", StringUtil.BoolToStr( Panelnewrole_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Showaswindow", StringUtil.BoolToStr( Panelnewrole_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Autoheight", StringUtil.RTrim( Panelnewrole_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Visible", StringUtil.BoolToStr( Panelmanageuserroles_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Title", StringUtil.RTrim( Panelmanageuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Title", StringUtil.RTrim( Panelmanageuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Frame", StringUtil.RTrim( Panelmanageuserroles_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Modal", StringUtil.BoolToStr( Panelmanageuserroles_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Showaswindow", StringUtil.BoolToStr( Panelmanageuserroles_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Autoheight", StringUtil.RTrim( Panelmanageuserroles_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Visible", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title", StringUtil.RTrim( Panelmanagegamobjectpermissions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title", StringUtil.RTrim( Panelmanagegamobjectpermissions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Frame", StringUtil.RTrim( Panelmanagegamobjectpermissions_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Modal", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Showaswindow", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Autoheight", StringUtil.RTrim( Panelmanagegamobjectpermissions_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Visible", StringUtil.BoolToStr( Panelselectgamobject_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Title", StringUtil.RTrim( Panelselectgamobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Title", StringUtil.RTrim( Panelselectgamobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Frame", StringUtil.RTrim( Panelselectgamobject_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Modal", StringUtil.BoolToStr( Panelselectgamobject_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Showaswindow", StringUtil.BoolToStr( Panelselectgamobject_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Autoheight", StringUtil.RTrim( Panelselectgamobject_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Visible", StringUtil.BoolToStr( Panelselectvalues_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Title", StringUtil.RTrim( Panelselectvalues_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Title", StringUtil.RTrim( Panelselectvalues_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Frame", StringUtil.RTrim( Panelselectvalues_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Modal", StringUtil.BoolToStr( Panelselectvalues_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Showaswindow", StringUtil.BoolToStr( Panelselectvalues_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Autoheight", StringUtil.RTrim( Panelselectvalues_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Visible", StringUtil.BoolToStr( Paneleventdetails_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Title", StringUtil.RTrim( Paneleventdetails_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Title", StringUtil.RTrim( Paneleventdetails_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Frame", StringUtil.RTrim( Paneleventdetails_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Modal", StringUtil.BoolToStr( Paneleventdetails_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Showaswindow", StringUtil.BoolToStr( Paneleventdetails_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Autoheight", StringUtil.RTrim( Paneleventdetails_Autoheight));
         // The data store properties panel is written here, while the matching
         // AV63DataStorePropertiesPopupParameters and AV64DataStore went out earlier. Moving one
         // block does not move the other.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Visible", StringUtil.BoolToStr( Paneldatastoreproperties_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Title", StringUtil.RTrim( Paneldatastoreproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Title", StringUtil.RTrim( Paneldatastoreproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Frame", StringUtil.RTrim( Paneldatastoreproperties_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Modal", StringUtil.BoolToStr( Paneldatastoreproperties_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Showaswindow", StringUtil.BoolToStr( Paneldatastoreproperties_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Autoheight", StringUtil.RTrim( Paneldatastoreproperties_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Visible", StringUtil.BoolToStr( Paneledituda_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Title", StringUtil.RTrim( Paneledituda_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Title", StringUtil.RTrim( Paneledituda_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Frame", StringUtil.RTrim( Paneledituda_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Modal", StringUtil.BoolToStr( Paneledituda_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Showaswindow", StringUtil.BoolToStr( Paneledituda_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Autoheight", StringUtil.RTrim( Paneledituda_Autoheight));
         // The edit-range panel's properties go out here; its parameters object was the very first
         // value this method wrote.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Visible", StringUtil.BoolToStr( Paneleditrange_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Title", StringUtil.RTrim( Paneleditrange_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Title", StringUtil.RTrim( Paneleditrange_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Frame", StringUtil.RTrim( Paneleditrange_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Modal", StringUtil.BoolToStr( Paneleditrange_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Showaswindow", StringUtil.BoolToStr( Paneleditrange_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Autoheight", StringUtil.RTrim( Paneleditrange_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Visible", StringUtil.BoolToStr( Panelpictureeditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Title", StringUtil.RTrim( Panelpictureeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Title", StringUtil.RTrim( Panelpictureeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Frame", StringUtil.RTrim( Panelpictureeditor_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Modal", StringUtil.BoolToStr( Panelpictureeditor_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Showaswindow", StringUtil.BoolToStr( Panelpictureeditor_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Autoheight", StringUtil.RTrim( Panelpictureeditor_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Visible", StringUtil.BoolToStr( Panelselectattribute_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Title", StringUtil.RTrim( Panelselectattribute_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Title", StringUtil.RTrim( Panelselectattribute_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Frame", StringUtil.RTrim( Panelselectattribute_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Modal", StringUtil.BoolToStr( Panelselectattribute_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Showaswindow", StringUtil.BoolToStr( Panelselectattribute_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Autoheight", StringUtil.RTrim( Panelselectattribute_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Visible", StringUtil.BoolToStr( Panelselectparameter_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Title", StringUtil.RTrim( Panelselectparameter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Title", StringUtil.RTrim( Panelselectparameter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Frame", StringUtil.RTrim( Panelselectparameter_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Modal", StringUtil.BoolToStr( Panelselectparameter_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Showaswindow", StringUtil.BoolToStr( Panelselectparameter_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Autoheight", StringUtil.RTrim( Panelselectparameter_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Visible", StringUtil.BoolToStr( Panelmetadatarestrictions_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Title", StringUtil.RTrim( Panelmetadatarestrictions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Title", StringUtil.RTrim( Panelmetadatarestrictions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Frame", StringUtil.RTrim( Panelmetadatarestrictions_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Modal", StringUtil.BoolToStr( Panelmetadatarestrictions_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Showaswindow", StringUtil.BoolToStr( Panelmetadatarestrictions_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Autoheight", StringUtil.RTrim( Panelmetadatarestrictions_Autoheight));
         // "PANELMETADATARESTRICTIONPROPERTIES_" and "PANELMETADATARESTRICTIONS_" differ at the
         // letter after RESTRICTION. The underscore before the property name keeps the fields of
         // the two panels from colliding.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Visible", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title", StringUtil.RTrim( Panelmetadatarestrictionproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title", StringUtil.RTrim( Panelmetadatarestrictionproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Frame", StringUtil.RTrim( Panelmetadatarestrictionproperties_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Modal", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Showaswindow", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Autoheight", StringUtil.RTrim( Panelmetadatarestrictionproperties_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Visible", StringUtil.BoolToStr( Paneluploadfile_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Title", StringUtil.RTrim( Paneluploadfile_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Title", StringUtil.RTrim( Paneluploadfile_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Frame", StringUtil.RTrim( Paneluploadfile_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Modal", StringUtil.BoolToStr( Paneluploadfile_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Showaswindow", StringUtil.BoolToStr( Paneluploadfile_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Autoheight", StringUtil.RTrim( Paneluploadfile_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Visible", StringUtil.BoolToStr( Panelexternalgam_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Title", StringUtil.RTrim( Panelexternalgam_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Title", StringUtil.RTrim( Panelexternalgam_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Frame", StringUtil.RTrim( Panelexternalgam_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Modal", StringUtil.BoolToStr( Panelexternalgam_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Showaswindow", StringUtil.BoolToStr( Panelexternalgam_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Autoheight", StringUtil.RTrim( Panelexternalgam_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Visible", StringUtil.BoolToStr( Panelauthenticationwebservice_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title", StringUtil.RTrim( Panelauthenticationwebservice_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title", StringUtil.RTrim( Panelauthenticationwebservice_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Frame", StringUtil.RTrim( Panelauthenticationwebservice_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Modal", StringUtil.BoolToStr( Panelauthenticationwebservice_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Showaswindow", StringUtil.BoolToStr( Panelauthenticationwebservice_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Autoheight", StringUtil.RTrim( Panelauthenticationwebservice_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Visible", StringUtil.BoolToStr( Paneltestauthentication_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Title", StringUtil.RTrim( Paneltestauthentication_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Title", StringUtil.RTrim( Paneltestauthentication_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Frame", StringUtil.RTrim( Paneltestauthentication_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Modal", StringUtil.BoolToStr( Paneltestauthentication_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Showaswindow", StringUtil.BoolToStr( Paneltestauthentication_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Autoheight", StringUtil.RTrim( Paneltestauthentication_Autoheight));
         // The view-user-roles panel is the last of the seven-write blocks. After it, the method
         // writes Visible and Title fields again for many panels.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Visible", StringUtil.BoolToStr( Panelviewuserroles_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Title", StringUtil.RTrim( Panelviewuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Title", StringUtil.RTrim( Panelviewuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Frame", StringUtil.RTrim( Panelviewuserroles_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Modal", StringUtil.BoolToStr( Panelviewuserroles_Modal));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Showaswindow", StringUtil.BoolToStr( Panelviewuserroles_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Autoheight", StringUtil.RTrim( Panelviewuserroles_Autoheight));
         // Every value from here to the script include is read from the same Visible and Title
         // fields as the panel blocks above. Nothing is assigned in between, so each write carries
         // the same text as the earlier write under that name.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Visible", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Visible", StringUtil.BoolToStr( Panelmetadatarestrictions_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Visible", StringUtil.BoolToStr( Panelselectparameter_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Visible", StringUtil.BoolToStr( Panelselectattribute_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Visible", StringUtil.BoolToStr( Panelpictureeditor_Visible));
         // Visible flags go through BoolToStr and titles through RTrim, the same conversions as in
         // the panel blocks, so both writes under one name produce the same string.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Title", StringUtil.RTrim( Paneleditrange_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITRANGE_Visible", StringUtil.BoolToStr( Paneleditrange_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Title", StringUtil.RTrim( Paneledituda_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEDITUDA_Visible", StringUtil.BoolToStr( Paneledituda_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Title", StringUtil.RTrim( Paneldatastoreproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDATASTOREPROPERTIES_Visible", StringUtil.BoolToStr( Paneldatastoreproperties_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Visible", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Visible", StringUtil.BoolToStr( Panelviewuserroles_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Visible", StringUtil.BoolToStr( Panelmanageuserroles_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Visible", StringUtil.BoolToStr( Panelnewrole_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Visible", StringUtil.BoolToStr( Panelnewrepository_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title", StringUtil.RTrim( Panelgenericjsoncollectioneditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Visible", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Visible", StringUtil.BoolToStr( Panelvaluesstyleseditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Visible", StringUtil.BoolToStr( Panelconditionalstyleseditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Visible", StringUtil.BoolToStr( Panelstyleeditor_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Visible", StringUtil.BoolToStr( Paneltestauthentication_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Visible", StringUtil.BoolToStr( Panelauthenticationwebservice_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Visible", StringUtil.BoolToStr( Panelexternalgam_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Visible", StringUtil.BoolToStr( Paneluploadfile_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Title", StringUtil.RTrim( Panelupdatemetadata_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPDATEMETADATA_Visible", StringUtil.BoolToStr( Panelupdatemetadata_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Visible", StringUtil.BoolToStr( Panelnewuser_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Title", StringUtil.RTrim( Panelchangepassword_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCHANGEPASSWORD_Visible", StringUtil.BoolToStr( Panelchangepassword_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Title", StringUtil.RTrim( Panelmessage_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMESSAGE_Visible", StringUtil.BoolToStr( Panelmessage_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Visible", StringUtil.BoolToStr( Paneleventdetails_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Visible", StringUtil.BoolToStr( Panelselectvalues_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Title", StringUtil.RTrim( Panelselectgamobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTGAMOBJECT_Visible", StringUtil.BoolToStr( Panelselectgamobject_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Title", StringUtil.RTrim( Panelselectkbobject_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTKBOBJECT_Visible", StringUtil.BoolToStr( Panelselectkbobject_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Visible", StringUtil.BoolToStr( Panelfilter_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Visible", StringUtil.BoolToStr( Panelparameters_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Visible", StringUtil.BoolToStr( Paneldrilldown_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Title", StringUtil.RTrim( Panelneworeditqueryelement_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWOREDITQUERYELEMENT_Visible", StringUtil.BoolToStr( Panelneworeditqueryelement_Visible));
         // The new-query panel's Title and Visible are written in this part, as they were at the
         // start of the panel section, again from Panelnewquery_Title and Panelnewquery_Visible.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Title", StringUtil.RTrim( Panelnewquery_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWQUERY_Visible", StringUtil.BoolToStr( Panelnewquery_Visible));
         // From here on the remaining writes are titles only. Each one is trimmed with RTrim, as
         // in its panel's own block.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title", StringUtil.RTrim( Panelmetadatarestrictionproperties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMETADATARESTRICTIONS_Title", StringUtil.RTrim( Panelmetadatarestrictions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTPARAMETER_Title", StringUtil.RTrim( Panelselectparameter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTATTRIBUTE_Title", StringUtil.RTrim( Panelselectattribute_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPICTUREEDITOR_Title", StringUtil.RTrim( Panelpictureeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title", StringUtil.RTrim( Panelmanagegamobjectpermissions_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVIEWUSERROLES_Title", StringUtil.RTrim( Panelviewuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELMANAGEUSERROLES_Title", StringUtil.RTrim( Panelmanageuserroles_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWROLE_Title", StringUtil.RTrim( Panelnewrole_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWREPOSITORY_Title", StringUtil.RTrim( Panelnewrepository_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELVALUESSTYLESEDITOR_Title", StringUtil.RTrim( Panelvaluesstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title", StringUtil.RTrim( Panelconditionalstyleseditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSTYLEEDITOR_Title", StringUtil.RTrim( Panelstyleeditor_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELTESTAUTHENTICATION_Title", StringUtil.RTrim( Paneltestauthentication_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title", StringUtil.RTrim( Panelauthenticationwebservice_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEXTERNALGAM_Title", StringUtil.RTrim( Panelexternalgam_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELUPLOADFILE_Title", StringUtil.RTrim( Paneluploadfile_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELNEWUSER_Title", StringUtil.RTrim( Panelnewuser_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELEVENTDETAILS_Title", StringUtil.RTrim( Paneleventdetails_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELSELECTVALUES_Title", StringUtil.RTrim( Panelselectvalues_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELFILTER_Title", StringUtil.RTrim( Panelfilter_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELPARAMETERS_Title", StringUtil.RTrim( Panelparameters_Title));
         // The drill-down title is the last panel value written before the script and focus
         // handling.
         GxWebStd.gx_hidden_field( context, sPrefix+"PANELDRILLDOWN_Title", StringUtil.RTrim( Paneldrilldown_Title));
         // The script include is added only when the prefix is non-empty and the request is Ajax.
         // With an empty prefix, include_jscripts at the end is called instead. A non-empty prefix
         // on a full render reaches neither call in this method.
         if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) ) && context.isAjaxRequest( ) )
         {
            // Both arguments are literals, so every call that reaches this line passes the same
            // file name and the same second string, whatever sPrefix holds.
            context.AddJavascriptSource("popupmanager.js", "?201492619291020");
         }
         // GX_FocusControl is written on every call under the prefixed name. Unlike the other
         // string fields it is not passed through RTrim, so any trailing blanks it holds are kept.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // define_styles runs whatever the prefix, after all hidden fields and before the closing
         // block. With an empty prefix, anything it writes therefore comes before the send calls
         // and the form end tag.
         define_styles( ) ;
         // An empty prefix is the only case in which this method closes the document. With any
         // non-empty prefix it stops after define_styles and writes none of the closing tags.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            // These four calls run in this order, and all of them before the form is closed. Any
            // output they produce therefore lands inside the form; moving them after the form end
            // tag would place it outside.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // The form is closed before include_jscripts runs, so anything that call writes falls
            // between </form> and </body>.
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // The body and html end tags are written last, and only when the prefix is empty. Any
            // output written after this method returns in that case would follow the html end tag.
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }
   }
}
