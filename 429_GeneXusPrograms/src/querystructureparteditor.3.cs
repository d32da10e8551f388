/*
 * Writes the closing part of the query-structure editor component's form. It first emits a long
 * run of component state values, then user-control properties, then a script reference, and
 * finally, for a top-level page, the document's closing tags. Scalar values go out as hidden
 * fields through GxWebStd.gx_hidden_field. Each structured value takes one of two httpAjaxContext
 * calls, chosen by whether the current request is an Ajax one. Every key begins with sPrefix, so
 * the same field written by two instances with different prefixes lands under different names.
 * Only an empty sPrefix makes the method send saved state and close the form, body and html, and
 * that closing sequence has a fixed order.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
/// <summary>
/// querystructureparteditor
/// </summary>
public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Returns nothing; all output goes through context. The statements shown only read fields of
   /// the class and format them, so every field must already hold its final value for the request
   /// before this runs. A value assigned after the call is not carried in what this method writes.
   /// Output order follows statement order, which matters for the closing tags at the end.
   /// </summary>
   protected void RenderHtmlCloseForm0L2( )
   {
      // Each structured value in this method follows the same two-way choice. On an Ajax request
      // it is assigned as an attribute of the Ajax response. On a full request it is stored as a
      // hidden structured value in the page. Both branches use the identical key string, so a
      // value added to only one branch would be missing from the other kind of request.
      if ( context.isAjaxRequest( ) )
      {
         // The Ajax branch passes sPrefix on its own as well as inside the key, with false as the
         // second argument. The key is built as sPrefix + "vDROPDATA", so with sPrefix equal to
         // "X1" it reads "X1vDROPDATA".
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDROPDATA", AV25DropData);
      }
      else
      {
         // The full-page branch passes only the combined key and the value, with no separate
         // prefix argument.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDROPDATA", AV25DropData);
      }
      // Boolean fields go through StringUtil.BoolToStr, so the hidden field holds the text form of
      // the flag rather than a number. The same formatter is used for every boolean key below.
      GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV128CreatedInRuntime", StringUtil.BoolToStr( wcpOAV128CreatedInRuntime));
      // Numeric fields go through StringUtil.NToC with a field width (10 here) and zero decimals,
      // using the decimal point of the current language. StringUtil.LTrim then strips any leading
      // padding. A value of 42 formatted at width 10 is written as "42".
      GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV136LastDropSectorNodeId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV136LastDropSectorNodeId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // Text fields go through StringUtil.RTrim, which drops trailing blanks from fixed-length
      // strings. A value held as "abc   " is written as "abc". Leading blanks are kept.
      GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYNAME", StringUtil.RTrim( AV103QueryName));
      // The query-status event data uses the same Ajax versus hidden split as vDROPDATA; only the
      // key and the field differ.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYSTATUSEVENTINFO", AV104QueryStatusEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYSTATUSEVENTINFO", AV104QueryStatusEventInfo);
      }
      // Variable keys follow one pattern: sPrefix, then "v", then the variable name in upper case
      // without its AV number. AV6ActiveDropSector therefore becomes vACTIVEDROPSECTOR. Any code
      // that reads these values by name depends on that exact spelling, so renaming a key here
      // changes what such code finds.
      GxWebStd.gx_hidden_field( context, sPrefix+"vACTIVEDROPSECTOR", StringUtil.RTrim( AV6ActiveDropSector));
      // Parameter-style values such as vOBJECTTYPE_PARM are written like any other text field. The
      // method makes no distinction between values passed in and working values.
      GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTTYPE_PARM", StringUtil.RTrim( AV162ObjectType_Parm));
      // The properties-event data, the current property, the node parameter and the property list
      // follow, each through the same structured split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV89PropertiesEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV89PropertiesEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV90Property);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV90Property);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODE_PARM", AV55Node_Parm);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODE_PARM", AV55Node_Parm);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIES", AV88Properties);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIES", AV88Properties);
      }
      // The _PAR value and name are both trimmed text, with the value written before the name.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROPVALUE_PAR", StringUtil.RTrim( AV94PropValue_Par));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROPNAME_PAR", StringUtil.RTrim( AV92PropName_Par));
      // Keys named vGXV plus a number are written at width 8 with zero decimals and the language
      // decimal point. A value of 3 comes out as "3" once LTrim has removed any padding. The same
      // form recurs for every vGXV key in the method.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV9", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV182GXV9), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // The query-element property collection and the auxiliary property structure are serialized
      // whole, so their size adds directly to the page or the Ajax response.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQEPROPERTIES", AV97QEProperties);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQEPROPERTIES", AV97QEProperties);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTYAUX", AV91PropertyAux);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTYAUX", AV91PropertyAux);
      }
      // The current node structure is followed by vPROP_SHOWSUBTOTALS as trimmed text. Neither
      // write depends on the output type or any other field.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODE", AV54Node);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODE", AV54Node);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_SHOWSUBTOTALS", StringUtil.RTrim( AV85Prop_ShowSubtotals));
      // vSTRCOL is a structured value, so it takes the Ajax/hidden split rather than RTrim.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTRCOL", AV114StrCol);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTRCOL", AV114StrCol);
      }
      // Refresh flags for drop sectors are written as boolean text. The method only reports them
      // here and does not act on them.
      GxWebStd.gx_hidden_field( context, sPrefix+"vREFRESHOUTPUTTYPEDROPSECTORS", StringUtil.BoolToStr( AV111RefreshOutputTypeDropSectors));
      // The output type and the node id parameter are trimmed text written together before the
      // first auxiliary node structure.
      GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTTYPE", StringUtil.RTrim( AV77OutputType));
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID_PARM", StringUtil.RTrim( AV58NodeId_Parm));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODEAUX1", AV56NodeAux1);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODEAUX1", AV56NodeAux1);
      }
      // Index values such as vI are written at width 4. A value of 7 is written as "7".
      GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // The node collections vNODESAUX2, vNODES_PARM, vNODESAUX1 and, further down, vNODES are
      // each written as a whole structure. Their output grows with the number of nodes they hold.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESAUX2", AV64NodesAux2);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESAUX2", AV64NodesAux2);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODES_PARM", AV62Nodes_Parm);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODES_PARM", AV62Nodes_Parm);
      }
      // The source and target drop-sector names are written as trimmed text, side by side.
      GxWebStd.gx_hidden_field( context, sPrefix+"vDROPSECTOR_PARM", StringUtil.RTrim( AV26DropSector_Parm));
      GxWebStd.gx_hidden_field( context, sPrefix+"vTARGETDROPSECTOR", StringUtil.RTrim( AV115TargetDropSector));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESAUX1", AV63NodesAux1);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESAUX1", AV63NodesAux1);
      }
      // vNAMEFOUND is boolean text and vPROP_NAME is trimmed text. Each key takes its own
      // formatter according to the field's type.
      GxWebStd.gx_hidden_field( context, sPrefix+"vNAMEFOUND", StringUtil.BoolToStr( AV47NameFound));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_NAME", StringUtil.RTrim( AV83Prop_Name));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV7", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV180GXV7), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODES", AV61Nodes);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODES", AV61Nodes);
      }
      // vNODEINDEX uses width 4 like vI, with the language decimal point.
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEINDEX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59NodeIndex), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // The query viewer's event structures for filter changes, aggregation changes, drag-and-drop
      // and item clicks are each sent in full through the structured split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERFILTERCHANGEDDATA", AV107QueryViewerFilterChangedData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERFILTERCHANGEDDATA", AV107QueryViewerFilterChangedData);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERAGGREGATIONCHANGEDDATA", AV105QueryViewerAggregationChangedData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERAGGREGATIONCHANGEDDATA", AV105QueryViewerAggregationChangedData);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERDRAGANDDROPDATA", AV106QueryViewerDragAndDropData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERDRAGANDDROPDATA", AV106QueryViewerDragAndDropData);
      }
      // vNODENAME_PARM sits between the viewer structures as plain trimmed text.
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODENAME_PARM", StringUtil.RTrim( AV60NodeName_Parm));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERITEMCLICKDATA", AV108QueryViewerItemClickData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERITEMCLICKDATA", AV108QueryViewerItemClickData);
      }
      // The output format id and the client-side value are trimmed text. They are followed by the
      // layout-change and new-element event structures.
      GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTFORMATID", StringUtil.RTrim( AV75OutputFormatId));
      GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV20ClientSide));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO", AV109QueryViewerLayoutChangeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO", AV109QueryViewerLayoutChangeEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYELEMENTEVENTINFO", AV52NewQueryElementEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYELEMENTEVENTINFO", AV52NewQueryElementEventInfo);
      }
      // The key vGXTYPE_PARM is upper case even though the field name ends in lower-case "parm".
      // Keys here are spelled independently of the field's own casing.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXTYPE_PARM", StringUtil.RTrim( AV139GXType_parm));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_AXIS", StringUtil.RTrim( AV81Prop_Axis));
      // The structures for new elements from a dialog and for related-attribute calculation events
      // follow the same Ajax/hidden split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQEFROMDIALOGINFO", AV51NewQEFromDialogInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQEFROMDIALOGINFO", AV51NewQEFromDialogInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV17CalculateRelatedAttributesEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV17CalculateRelatedAttributesEventInfo);
      }
      // Attribute names appear in two forms: vALLATTNAMESJSON as trimmed text and vALLATTNAMES as
      // a structured value. Each is written from its own field. Nothing here derives one from the
      // other, so code that changes one field must update the other itself if both are meant to
      // match.
      GxWebStd.gx_hidden_field( context, sPrefix+"vALLATTNAMESJSON", StringUtil.RTrim( AV8AllAttNamesJSON));
      GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAME", StringUtil.RTrim( AV10AttName));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV35", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV208GXV35), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTNAMES", AV11AttNames);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTNAMES", AV11AttNames);
      }
      // vPROP_ATTNAMESJSON is a further text field of attribute names, written separately from
      // vALLATTNAMESJSON and vATTNAMES.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_ATTNAMESJSON", StringUtil.RTrim( AV80Prop_AttNamesJSON));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV8", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV181GXV8), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV34", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV207GXV34), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vALLATTNAMES", AV7AllAttNames);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vALLATTNAMES", AV7AllAttNames);
      }
      // A run of ten counters, vGXV33 down to vGXV24, each at width 8 with zero decimals.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV33", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV206GXV33), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV32", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV205GXV32), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV31", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV204GXV31), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV30", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV203GXV30), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV29", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV202GXV29), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV28", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV201GXV28), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV27", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV200GXV27), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV26", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV199GXV26), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV25", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV198GXV25), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV24", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV197GXV24), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // All valid nodes and the user preferences are structured values. Further down,
      // vOLDUSERPREFERENCES is written as well, so both the current and the previous preference
      // structures appear in the output.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vALLVALIDNODES", AV9AllValidNodes);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vALLVALIDNODES", AV9AllValidNodes);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV119UserPreferences);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV119UserPreferences);
      }
      // The active-sector refresh flag is boolean text. It is followed by the query-element drop
      // data structure.
      GxWebStd.gx_hidden_field( context, sPrefix+"vREFRESHACTIVEDROPSECTOR", StringUtil.BoolToStr( AV110RefreshActiveDropSector));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQEDROPDATA", AV95QEDropData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQEDROPDATA", AV95QEDropData);
      }
      // Query parameters use the same text-plus-structure pairing as the attribute names:
      // vQUERYPARAMETERSJSON as trimmed text and vQUERYPARAMETERS as a structure, each taken from
      // its own field.
      GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYPARAMETERSJSON", StringUtil.RTrim( AV157QueryParametersJSON));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPARAMETERS", AV156QueryParameters);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPARAMETERS", AV156QueryParameters);
      }
      // The collect-query-info event structure is written through the usual split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV21CollectQueryInfoEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV21CollectQueryInfoEventInfo);
      }
      // vSERIAL is written at width 4, like the other index values.
      GxWebStd.gx_hidden_field( context, sPrefix+"vSERIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV112Serial), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // From vNODEDSC_PARM to vNODEREMOVED the values mix text, booleans and width-4 indexes. Each
      // keeps its own formatter, so changing a field's type means changing its formatter here as
      // well.
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEDSC_PARM", StringUtil.RTrim( AV57NodeDsc_Parm));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV174GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV173GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // The found flags with and without the _PAR suffix are separate fields and are written
      // independently of each other.
      GxWebStd.gx_hidden_field( context, sPrefix+"vDSCFOUND_PAR", StringUtil.BoolToStr( AV28DscFound_Par));
      GxWebStd.gx_hidden_field( context, sPrefix+"vNAMEFOUND_PAR", StringUtil.BoolToStr( AV48NameFound_Par));
      GxWebStd.gx_hidden_field( context, sPrefix+"vDSCFOUND", StringUtil.BoolToStr( AV27DscFound));
      // Candidate and base names and descriptions are all trimmed text, followed by their width-4
      // indexes vIDSC and vINAME.
      GxWebStd.gx_hidden_field( context, sPrefix+"vCANDIDATEDSC", StringUtil.RTrim( AV18CandidateDsc));
      GxWebStd.gx_hidden_field( context, sPrefix+"vCANDIDATENAME", StringUtil.RTrim( AV19CandidateName));
      GxWebStd.gx_hidden_field( context, sPrefix+"vBASENODEDSC", StringUtil.RTrim( AV15BaseNodeDsc));
      GxWebStd.gx_hidden_field( context, sPrefix+"vBASENODENAME", StringUtil.RTrim( AV16BaseNodeName));
      GxWebStd.gx_hidden_field( context, sPrefix+"vIDSC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38iDsc), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vINAME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39iName), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEREMOVED", StringUtil.BoolToStr( AV169NodeRemoved));
      // The new-filter and new-order-by event structures follow the structured split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWFILTEREVENTINFO", AV49NewFilterEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWFILTEREVENTINFO", AV49NewFilterEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWORDERBYELEMENTEVENTINFO", AV160NewOrderByElementEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWORDERBYELEMENTEVENTINFO", AV160NewOrderByElementEventInfo);
      }
      // vPROP_STRUCTURE, vVALUE and vPROP_TYPE are trimmed text. vVALUE holds whatever AV121Value
      // contains at this point.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_STRUCTURE", StringUtil.RTrim( AV86Prop_Structure));
      GxWebStd.gx_hidden_field( context, sPrefix+"vVALUE", StringUtil.RTrim( AV121Value));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_TYPE", StringUtil.RTrim( AV87Prop_Type));
      // The move-to-sector structure is followed by two counters with vNODEID_IN between them.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMOVEQETOSECTORINFO", AV46MoveQEToSectorInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMOVEQETOSECTORINFO", AV46MoveQEToSectorInfo);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV11", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV184GXV11), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID_IN", StringUtil.RTrim( AV143NodeId_In));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV10", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV183GXV10), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // vDONE and vCONTINUE are written as boolean text.
      GxWebStd.gx_hidden_field( context, sPrefix+"vDONE", StringUtil.BoolToStr( AV24Done));
      GxWebStd.gx_hidden_field( context, sPrefix+"vCONTINUE", StringUtil.BoolToStr( AV22Continue));
      // The message popup parameters, the popup command event data and the message info are three
      // separate structures, each through the split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV127MessagePopupParameters);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV127MessagePopupParameters);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV79PopupCommandEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV79PopupCommandEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV126MessageInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV126MessageInfo);
      }
      // vPROPUPDATED_OUT is boolean text.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROPUPDATED_OUT", StringUtil.BoolToStr( AV140PropUpdated_Out));
      // The key vMSG is filled from Gx_msg, a field outside the AV naming pattern. Only the key
      // appears in the output, not the field's name.
      GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
      // For the _IN pair the value is written before the key, then the auxiliary string vSTRAUX.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROPERTYVALUE_IN", StringUtil.RTrim( AV142PropertyValue_In));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROPERTYKEY_IN", StringUtil.RTrim( AV141PropertyKey_In));
      GxWebStd.gx_hidden_field( context, sPrefix+"vSTRAUX", StringUtil.RTrim( AV113StrAux));
      // Element-property change data, filter properties and filter-property change data follow,
      // each with a nearby width-8 counter.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO", AV99QueryElementPropertyChangeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO", AV99QueryElementPropertyChangeEventInfo);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV13", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV186GXV13), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERPROPERTIES", AV30FilterProperties);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERPROPERTIES", AV30FilterProperties);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV12", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV185GXV12), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO", AV31FilterPropertyChangeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO", AV31FilterPropertyChangeEventInfo);
      }
      // Order-by properties and their change event data follow the same layout as the filter ones.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV15", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV188GXV15), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vORDERBYPROPERTIES", AV165OrderByProperties);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYPROPERTIES", AV165OrderByProperties);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV14", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV187GXV14), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO", AV159OrderByElementPropertyChangeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO", AV159OrderByElementPropertyChangeEventInfo);
      }
      // vOUTPUTTYPEDEST_PARM is trimmed text, followed by the counter vGXV16.
      GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTTYPEDEST_PARM", StringUtil.RTrim( AV78OutputTypeDest_Parm));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV16", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV189GXV16), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // Node collections for each output area are written one structure apiece: chart series,
      // categories and pages, then table, then pivot data, rows, columns, pages and hidden.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESCHARTSERIES", AV67NodesChartSeries);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESCHARTSERIES", AV67NodesChartSeries);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESCHARTCATEGORIES", AV65NodesChartCategories);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESCHARTCATEGORIES", AV65NodesChartCategories);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESCHARTPAGES", AV66NodesChartPages);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESCHARTPAGES", AV66NodesChartPages);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESTABLE", AV73NodesTable);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESTABLE", AV73NodesTable);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESPIVOTDATA", AV69NodesPivotData);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESPIVOTDATA", AV69NodesPivotData);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESPIVOTROWS", AV72NodesPivotRows);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESPIVOTROWS", AV72NodesPivotRows);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESPIVOTCOLUMNS", AV68NodesPivotColumns);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESPIVOTCOLUMNS", AV68NodesPivotColumns);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESPIVOTPAGES", AV71NodesPivotPages);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESPIVOTPAGES", AV71NodesPivotPages);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODESPIVOTHIDDEN", AV70NodesPivotHidden);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODESPIVOTHIDDEN", AV70NodesPivotHidden);
      }
      // The output-format property change data is followed by a single order-by element structure.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV76OutputFormatPropertyChangeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV76OutputFormatPropertyChangeEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vORDERBYELEMENT", AV163OrderByElement);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYELEMENT", AV163OrderByElement);
      }
      // Single elements and their collections are interleaved with counters: order-by element and
      // elements, filter and filters, query element and elements.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV22", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV195GXV22), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV19", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV192GXV19), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vORDERBYELEMENTS", AV164OrderByElements);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYELEMENTS", AV164OrderByElements);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYFILTER", AV101QueryFilter);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFILTER", AV101QueryFilter);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV21", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV194GXV21), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV18", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV191GXV18), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYFILTERS", AV102QueryFilters);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFILTERS", AV102QueryFilters);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENT", AV98QueryElement);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENT", AV98QueryElement);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV20", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV193GXV20), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV17", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV190GXV17), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENTS", AV100QueryElements);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTS", AV100QueryElements);
      }
      // The remove-node and activate-query event structures follow the usual split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREMOVENODEEVENTINFO", AV168RemoveNodeEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREMOVENODEEVENTINFO", AV168RemoveNodeEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vACTIVATEQUERYEVENTINFO", AV5ActivateQueryEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vACTIVATEQUERYEVENTINFO", AV5ActivateQueryEventInfo);
      }
      // The old preferences and the preferences-changed event data are written after the current
      // preferences, which appeared earlier.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV125OldUserPreferences);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV125OldUserPreferences);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV120UserPreferencesChangedEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV120UserPreferencesChangedEventInfo);
      }
      // The counters vGXV38, vGXV37 and vGXV36 are written at width 8.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV38", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV211GXV38), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV37", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV210GXV37), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV36", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV209GXV36), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // Three event collections (new order-by elements, new filters and new query elements) are
      // serialized whole, alongside the single-event structures written earlier.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWORDERBYELEMENTEVENTINFOCOLLECTION", AV161NewOrderByElementEventInfoCollection);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWORDERBYELEMENTEVENTINFOCOLLECTION", AV161NewOrderByElementEventInfoCollection);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWFILTEREVENTINFOCOLLECTION", AV50NewFilterEventInfoCollection);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWFILTEREVENTINFOCOLLECTION", AV50NewFilterEventInfoCollection);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYELEMENTEVENTINFOCOLLECTION", AV53NewQueryElementEventInfoCollection);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYELEMENTEVENTINFOCOLLECTION", AV53NewQueryElementEventInfoCollection);
      }
      // The structure-initialization info and its event data follow the usual split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFO", AV130QryStructureInitializationInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFO", AV130QryStructureInitializationInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZEQRYSTRUCTUREEVENTINFO", AV129InitializeQryStructureEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZEQRYSTRUCTUREEVENTINFO", AV129InitializeQryStructureEventInfo);
      }
      // vPGMNAME is trimmed text taken from AV172Pgmname.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV172Pgmname));
      // The after-edit event structures for filters, query elements and order-by elements follow,
      // one per kind.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO", AV152AfterEditFilterStructureEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO", AV152AfterEditFilterStructureEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO", AV154AfterEditQueryElementStructureEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO", AV154AfterEditQueryElementStructureEventInfo);
      }
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO", AV166AfterEditOrderByElementStructureEventInfo);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO", AV166AfterEditOrderByElementStructureEventInfo);
      }
      // The attribute list is also paired: vLSTATTRIBUTESJSON as text and vLSTATTRIBUTES as a
      // structure.
      GxWebStd.gx_hidden_field( context, sPrefix+"vLSTATTRIBUTESJSON", StringUtil.RTrim( AV45LstAttributesJSON));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vLSTATTRIBUTES", AV44LstAttributes);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vLSTATTRIBUTES", AV44LstAttributes);
      }
      // The previous node id and the filter attribute's type, description and name are trimmed
      // text.
      GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID_ANT", StringUtil.RTrim( AV167NodeId_Ant));
      GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERATTTYPE", StringUtil.RTrim( AV150FilterAttType));
      GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERATTDSC", StringUtil.RTrim( AV153FilterAttDsc));
      GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERATTNAME", StringUtil.RTrim( AV149FilterAttName));
      // The filter popup parameters structure follows the usual split.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS", AV146NewOrEditQueryFilterPopupParameters);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS", AV146NewOrEditQueryFilterPopupParameters);
      }
      // vPROP_DECIMALS is trimmed text, not a number, so it passes through RTrim rather than NToC.
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_DESCRIPTION", StringUtil.RTrim( AV82Prop_Description));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_DECIMALS", StringUtil.RTrim( AV137Prop_Decimals));
      // The single attribute property and the attribute property collection follow, with the
      // counter vGXV23 between them.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTPROPERTY", AV13AttProperty);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTPROPERTY", AV13AttProperty);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV23", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV196GXV23), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTPROPERTIES", AV12AttProperties);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTPROPERTIES", AV12AttProperties);
      }
      // The counters vGXV6, vGXV5 and vGXV3 are written here, while vGXV4 comes a few statements
      // later. Each key stands alone, so the gap changes nothing in any one field.
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV178GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV177GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV175GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // Default structure, internal drag-drop flag, picture and the structure-default flag mix
      // text and boolean formatters.
      GxWebStd.gx_hidden_field( context, sPrefix+"vDEFAULT_STRUCTURE", StringUtil.RTrim( AV138Default_Structure));
      GxWebStd.gx_hidden_field( context, sPrefix+"vISINTERNALDRAGDROP", StringUtil.BoolToStr( AV43IsInternalDragDrop));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_PICTURE", StringUtil.RTrim( AV84Prop_Picture));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV176GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_ISSTRUCTUREDEFAULT", StringUtil.BoolToStr( AV158Prop_IsStructureDefault));
      // The element popup parameters are followed by the removed node id and the final three
      // counters, which end the variable section.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", AV133NewOrEditQueryElementPopupParameters);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", AV133NewOrEditQueryElementPopupParameters);
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"vREMOVEDNODEID", StringUtil.RTrim( AV135RemovedNodeId));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV41", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV214GXV41), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV40", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV213GXV40), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vGXV39", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV212GXV39), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
      // From here keys follow a second pattern: sPrefix, the control name in upper case, an
      // underscore, then the property name. DROPSECTORPIVOTHIDDEN_Width is an example. These
      // values come from control-property fields, not AV variables.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Width", StringUtil.RTrim( Dropsectorpivothidden_Width));
      // Width and height are sent as trimmed text rather than numbers, so their content passes
      // through unchanged apart from trailing blanks.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Height", StringUtil.RTrim( Dropsectorpivothidden_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Dragdropgroup", StringUtil.RTrim( Dropsectorpivothidden_Dragdropgroup));
      // The three flags that follow each sector's drag-drop group (node editing, tooltip from node
      // properties, complete item dimension), plus the drop-row flag, are booleans. The empty text
      // that follows them is trimmed text.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Disablenodeediting", StringUtil.BoolToStr( Dropsectorpivothidden_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorpivothidden_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Completeitemdimension", StringUtil.BoolToStr( Dropsectorpivothidden_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Allowdroprow", StringUtil.BoolToStr( Dropsectorpivothidden_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Emptytext", StringUtil.RTrim( Dropsectorpivothidden_Emptytext));
      // Among the pivot sectors in this group, only the hidden sector sends a Visible flag.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Visible", StringUtil.BoolToStr( Dropsectorpivothidden_Visible));
      // The pivot pages sector sends the same eight properties as the hidden one, minus Visible.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Width", StringUtil.RTrim( Dropsectorpivotpages_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Height", StringUtil.RTrim( Dropsectorpivotpages_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Dragdropgroup", StringUtil.RTrim( Dropsectorpivotpages_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Disablenodeediting", StringUtil.BoolToStr( Dropsectorpivotpages_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorpivotpages_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Completeitemdimension", StringUtil.BoolToStr( Dropsectorpivotpages_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Allowdroprow", StringUtil.BoolToStr( Dropsectorpivotpages_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Emptytext", StringUtil.RTrim( Dropsectorpivotpages_Emptytext));
      // The pivot rows sector has the same eight-property shape.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Width", StringUtil.RTrim( Dropsectorpivotrows_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Height", StringUtil.RTrim( Dropsectorpivotrows_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Dragdropgroup", StringUtil.RTrim( Dropsectorpivotrows_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Disablenodeediting", StringUtil.BoolToStr( Dropsectorpivotrows_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorpivotrows_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Completeitemdimension", StringUtil.BoolToStr( Dropsectorpivotrows_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Allowdroprow", StringUtil.BoolToStr( Dropsectorpivotrows_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Emptytext", StringUtil.RTrim( Dropsectorpivotrows_Emptytext));
      // The pivot columns sector has the same eight-property shape.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Width", StringUtil.RTrim( Dropsectorpivotcolumns_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Height", StringUtil.RTrim( Dropsectorpivotcolumns_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Dragdropgroup", StringUtil.RTrim( Dropsectorpivotcolumns_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Disablenodeediting", StringUtil.BoolToStr( Dropsectorpivotcolumns_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorpivotcolumns_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Completeitemdimension", StringUtil.BoolToStr( Dropsectorpivotcolumns_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Allowdroprow", StringUtil.BoolToStr( Dropsectorpivotcolumns_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Emptytext", StringUtil.RTrim( Dropsectorpivotcolumns_Emptytext));
      // The pivot data sector has the same eight-property shape.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Width", StringUtil.RTrim( Dropsectorpivotdata_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Height", StringUtil.RTrim( Dropsectorpivotdata_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Dragdropgroup", StringUtil.RTrim( Dropsectorpivotdata_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Disablenodeediting", StringUtil.BoolToStr( Dropsectorpivotdata_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorpivotdata_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Completeitemdimension", StringUtil.BoolToStr( Dropsectorpivotdata_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Allowdroprow", StringUtil.BoolToStr( Dropsectorpivotdata_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Emptytext", StringUtil.RTrim( Dropsectorpivotdata_Emptytext));
      // Splitter sizes use width 9 with a fixed "." decimal point instead of the language setting
      // used for variables. With zero decimals a size of 250 is written as "250".
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE4_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable4_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE4_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable4_Splitbarsize), 9, 0, ".", "")));
      // SPLITPIVOTTABLE3 also sends an Orientation text, which none of the other pivot splitters
      // send.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE3_Orientation", StringUtil.RTrim( Splitpivottable3_Orientation));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE3_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable3_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE3_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable3_Splitbarsize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE2_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable2_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE2_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable2_Splitbarsize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitpivottable_Splitbarsize), 9, 0, ".", "")));
      // Only the outermost pivot splitter, SPLITPIVOTTABLE, sends a Visible flag.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE_Visible", StringUtil.BoolToStr( Splitpivottable_Visible));
      // The chart pages, series and categories sectors each send the same eight properties as a
      // pivot sector.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Width", StringUtil.RTrim( Dropsectorchartpages_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Height", StringUtil.RTrim( Dropsectorchartpages_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Dragdropgroup", StringUtil.RTrim( Dropsectorchartpages_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Disablenodeediting", StringUtil.BoolToStr( Dropsectorchartpages_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorchartpages_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Completeitemdimension", StringUtil.BoolToStr( Dropsectorchartpages_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Allowdroprow", StringUtil.BoolToStr( Dropsectorchartpages_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Emptytext", StringUtil.RTrim( Dropsectorchartpages_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Width", StringUtil.RTrim( Dropsectorchartseries_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Height", StringUtil.RTrim( Dropsectorchartseries_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Dragdropgroup", StringUtil.RTrim( Dropsectorchartseries_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Disablenodeediting", StringUtil.BoolToStr( Dropsectorchartseries_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorchartseries_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Completeitemdimension", StringUtil.BoolToStr( Dropsectorchartseries_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Allowdroprow", StringUtil.BoolToStr( Dropsectorchartseries_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Emptytext", StringUtil.RTrim( Dropsectorchartseries_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Width", StringUtil.RTrim( Dropsectorchartcategories_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Height", StringUtil.RTrim( Dropsectorchartcategories_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Dragdropgroup", StringUtil.RTrim( Dropsectorchartcategories_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Disablenodeediting", StringUtil.BoolToStr( Dropsectorchartcategories_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectorchartcategories_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Completeitemdimension", StringUtil.BoolToStr( Dropsectorchartcategories_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Allowdroprow", StringUtil.BoolToStr( Dropsectorchartcategories_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Emptytext", StringUtil.RTrim( Dropsectorchartcategories_Emptytext));
      // Chart splitter sizes use the same width-9 format as the pivot splitters.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART2_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitchart2_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART2_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitchart2_Splitbarsize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitchart_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitchart_Splitbarsize), 9, 0, ".", "")));
      // Only SPLITCHART, not SPLITCHART2, sends a Visible flag.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART_Visible", StringUtil.BoolToStr( Splitchart_Visible));
      // The table drop sector sends the same eight properties as the chart sectors.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Width", StringUtil.RTrim( Dropsectortable_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Height", StringUtil.RTrim( Dropsectortable_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Dragdropgroup", StringUtil.RTrim( Dropsectortable_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Disablenodeediting", StringUtil.BoolToStr( Dropsectortable_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Maketooltipfromnodeproperties", StringUtil.BoolToStr( Dropsectortable_Maketooltipfromnodeproperties));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Completeitemdimension", StringUtil.BoolToStr( Dropsectortable_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Allowdroprow", StringUtil.BoolToStr( Dropsectortable_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Emptytext", StringUtil.RTrim( Dropsectortable_Emptytext));
      // DIVTABLE_Visible is boolean text.
      GxWebStd.gx_hidden_field( context, sPrefix+"DIVTABLE_Visible", StringUtil.BoolToStr( Divtable_Visible));
      // The filters sector omits the tooltip property and adds Emptytextcls as trimmed text. It
      // still sends eight properties.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Width", StringUtil.RTrim( Dropsectorfilters_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Height", StringUtil.RTrim( Dropsectorfilters_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Dragdropgroup", StringUtil.RTrim( Dropsectorfilters_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Disablenodeediting", StringUtil.BoolToStr( Dropsectorfilters_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Completeitemdimension", StringUtil.BoolToStr( Dropsectorfilters_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Allowdroprow", StringUtil.BoolToStr( Dropsectorfilters_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Emptytext", StringUtil.RTrim( Dropsectorfilters_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Emptytextcls", StringUtil.RTrim( Dropsectorfilters_Emptytextcls));
      // The filters splitter sends only its two sizes.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITFILTERS_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitfilters_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITFILTERS_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitfilters_Splitbarsize), 9, 0, ".", "")));
      // The order-by sector has the same eight-property shape as the filters sector.
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Width", StringUtil.RTrim( Dropsectororderby_Width));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Height", StringUtil.RTrim( Dropsectororderby_Height));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Dragdropgroup", StringUtil.RTrim( Dropsectororderby_Dragdropgroup));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Disablenodeediting", StringUtil.BoolToStr( Dropsectororderby_Disablenodeediting));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Completeitemdimension", StringUtil.BoolToStr( Dropsectororderby_Completeitemdimension));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Allowdroprow", StringUtil.BoolToStr( Dropsectororderby_Allowdroprow));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Emptytext", StringUtil.RTrim( Dropsectororderby_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Emptytextcls", StringUtil.RTrim( Dropsectororderby_Emptytextcls));
      // SPLITORDERBY also sends a Style text ahead of its two sizes.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITORDERBY_Style", StringUtil.RTrim( Splitorderby_Style));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITORDERBY_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitorderby_Firstareasize), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITORDERBY_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitorderby_Splitbarsize), 9, 0, ".", "")));
      // These statements write the visibility of the chart splitter, the pivot splitter and the
      // table container, then the empty text of each drop sector. They use keys that already
      // appear earlier in this method, and each takes the field's value as it stands at this
      // point.
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITCHART_Visible", StringUtil.BoolToStr( Splitchart_Visible));
      GxWebStd.gx_hidden_field( context, sPrefix+"SPLITPIVOTTABLE_Visible", StringUtil.BoolToStr( Splitpivottable_Visible));
      GxWebStd.gx_hidden_field( context, sPrefix+"DIVTABLE_Visible", StringUtil.BoolToStr( Divtable_Visible));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTSERIES_Emptytext", StringUtil.RTrim( Dropsectorchartseries_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTCATEGORIES_Emptytext", StringUtil.RTrim( Dropsectorchartcategories_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORCHARTPAGES_Emptytext", StringUtil.RTrim( Dropsectorchartpages_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORTABLE_Emptytext", StringUtil.RTrim( Dropsectortable_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTDATA_Emptytext", StringUtil.RTrim( Dropsectorpivotdata_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTROWS_Emptytext", StringUtil.RTrim( Dropsectorpivotrows_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTCOLUMNS_Emptytext", StringUtil.RTrim( Dropsectorpivotcolumns_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTPAGES_Emptytext", StringUtil.RTrim( Dropsectorpivotpages_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORPIVOTHIDDEN_Emptytext", StringUtil.RTrim( Dropsectorpivothidden_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORFILTERS_Emptytext", StringUtil.RTrim( Dropsectorfilters_Emptytext));
      GxWebStd.gx_hidden_field( context, sPrefix+"DROPSECTORORDERBY_Emptytext", StringUtil.RTrim( Dropsectororderby_Emptytext));
      // The script file is registered only when the request is Ajax and sPrefix is non-empty. A
      // request with an empty prefix does not take this path.
      if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
      {
         // The second argument is a fixed query-string literal attached to the script reference.
         context.AddJavascriptSource("querystructureparteditor.js", "?201492619205617");
      }
      // GX_FocusControl is written as is, with no trimming or conversion.
      GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
      /* Send saved values. */
      define_styles( ) ;
      // The remaining steps run only for an empty prefix. With a prefix, the form, body and html
      // stay open and whatever renders the outer document must close them.
      if ( StringUtil.Len( sPrefix) == 0 )
      {
         // The encryption key, component objects, server commands and state are sent in this
         // order. They all come before "</form>", so anything they write falls inside the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         // The state is the last thing sent before the form closes, after all the hidden fields
         // written above.
         SendState();
         // The form is closed only here. Hidden fields written after this point would sit outside
         // the form.
         context.WriteHtmlTextNl( "</form>") ;
         // include_jscripts runs after the form closes, so any script output lands between
         // "</form>" and "</body>".
         include_jscripts( ) ;
         // The body and html closing tags come last and end the document for a top-level page.
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }
}
}
