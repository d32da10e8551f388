/*
 * Restores a web component's server-side state from a posted form at the start of a request. On a
 * POST to a component that was not just created, it fills a long run of structured objects from
 * hidden fields and parses the scalar fields into strings, booleans and numbers. It also reloads
 * the layout settings of the drop sectors and split panels and decrypts the session cookie into
 * GXKey. Any other request goes to dynload_actions instead. Every value lands in a field of the
 * partial class, so later work in the same request sees what the browser posted. Each posted name
 * is sPrefix joined to a field name.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the start step of a request: fixed setup first, then either the postback restore
      /// or dynload_actions. The setup lines run on both paths, so every request begins with Gx_err
      /// at 0 and the start flags set, whichever branch follows.
      /// </summary>
      protected void STRUP0L0()
      {
         // Set before the branch so a GET also has the program name. On a POST, the value posted
         // in vPGMNAME replaces this literal further down, so after a postback the field holds
         // whatever the page sent back.
         AV172Pgmname = "QueryStructurePartEditor";
         // Clears the context error code so a value left from earlier work on this context is not
         // read as a failure of this request.
         context.Gx_err = 0;
         // wbGlbDoneStart is written 0 and then 1, so only the 1 remains after these two lines;
         // nDoneStart is likewise set to 1 on this object.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Read before the branch and without sPrefix, so the event name is set on both paths and
         // comes from the plain "_EventName" field rather than a component-prefixed one.
         sXEvt = cgiGet( "_EventName");
         // Restore happens only when both hold: GetJustCreated returns false, and the request
         // method equals "POST" (StrCmp returns 0, so the negated "!= 0" test is true). Example:
         // for a GET, StrCmp("GET","POST") != 0 is true, its negation is false, and the else
         // branch runs. A POST for which GetJustCreated returns true also goes to the else branch.
         if ( ! GetJustCreated( ) && ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
         {
            // Each call takes the posted text of one hidden field and the object to fill. The call
            // returns nothing, so its effect is seen only through the object passed in. Each
            // object must stay paired with its own hidden name; a swapped name would load another
            // field's text into it.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDROPDATA"), AV25DropData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYSTATUSEVENTINFO"), AV104QueryStatusEventInfo);
            // PropertiesEventInfo, Property, Properties, QEProperties and PropertyAux are separate
            // objects, each restored from its own field. AttProperty and AttProperties are read
            // near the end of this list, also from their own fields.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV89PropertiesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTY"), AV90Property);
            // Node_Parm and Node are distinct fields read from distinct hidden values (vNODE_PARM
            // here, vNODE a few calls later). The same holds for NodeAux1 and the four Nodes
            // collections below.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODE_PARM"), AV55Node_Parm);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIES"), AV88Properties);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQEPROPERTIES"), AV97QEProperties);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTYAUX"), AV91PropertyAux);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODE"), AV54Node);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTRCOL"), AV114StrCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODEAUX1"), AV56NodeAux1);
            // The collections are not read in the order of the numbers in their names (NodesAux2
            // before NodesAux1), and no call depends on another having run first.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESAUX2"), AV64NodesAux2);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODES_PARM"), AV62Nodes_Parm);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESAUX1"), AV63NodesAux1);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODES"), AV61Nodes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERFILTERCHANGEDDATA"), AV107QueryViewerFilterChangedData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERAGGREGATIONCHANGEDDATA"), AV105QueryViewerAggregationChangedData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERDRAGANDDROPDATA"), AV106QueryViewerDragAndDropData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERITEMCLICKDATA"), AV108QueryViewerItemClickData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO"), AV109QueryViewerLayoutChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQUERYELEMENTEVENTINFO"), AV52NewQueryElementEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQEFROMDIALOGINFO"), AV51NewQEFromDialogInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO"), AV17CalculateRelatedAttributesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTNAMES"), AV11AttNames);
            // AllAttNames is filled here as an object from vALLATTNAMES, while its JSON text comes
            // separately from vALLATTNAMESJSON further down. The two are separate fields, and
            // nothing in this method keeps them in step.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vALLATTNAMES"), AV7AllAttNames);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vALLVALIDNODES"), AV9AllValidNodes);
            // The current user-preference object comes from vUSERPREFERENCES. The old one is
            // restored later from vOLDUSERPREFERENCES, so both are held at once after this method.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV119UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQEDROPDATA"), AV95QEDropData);
            // QueryParameters is filled from vQUERYPARAMETERS; its text form arrives separately in
            // vQUERYPARAMETERSJSON and is read as a plain string below.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPARAMETERS"), AV156QueryParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTQUERYINFOEVENTINFO"), AV21CollectQueryInfoEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWFILTEREVENTINFO"), AV49NewFilterEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWORDERBYELEMENTEVENTINFO"), AV160NewOrderByElementEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMOVEQETOSECTORINFO"), AV46MoveQEToSectorInfo);
            // MessagePopupParameters, PopupCommandEventInfo and MessageInfo are three separate
            // objects, each restored from its own hidden field.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV127MessagePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV79PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV126MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO"), AV99QueryElementPropertyChangeEventInfo);
            // For filters and order-by elements, a Properties object and its
            // PropertyChangeEventInfo object are read as a pair; the query-element change info was
            // read just above.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERPROPERTIES"), AV30FilterProperties);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO"), AV31FilterPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYPROPERTIES"), AV165OrderByProperties);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO"), AV159OrderByElementPropertyChangeEventInfo);
            // The nine node collections from here to vNODESPIVOTHIDDEN match, one for one, the
            // chart, table and pivot drop sectors whose layout settings are read further down:
            // three chart, one table and five pivot.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESCHARTSERIES"), AV67NodesChartSeries);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESCHARTCATEGORIES"), AV65NodesChartCategories);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESCHARTPAGES"), AV66NodesChartPages);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESTABLE"), AV73NodesTable);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESPIVOTDATA"), AV69NodesPivotData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESPIVOTROWS"), AV72NodesPivotRows);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESPIVOTCOLUMNS"), AV68NodesPivotColumns);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESPIVOTPAGES"), AV71NodesPivotPages);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODESPIVOTHIDDEN"), AV70NodesPivotHidden);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO"), AV76OutputFormatPropertyChangeEventInfo);
            // Single elements and their collections are read in pairs
            // (OrderByElement/OrderByElements, QueryFilter/QueryFilters,
            // QueryElement/QueryElements), each half from its own hidden field.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYELEMENT"), AV163OrderByElement);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYELEMENTS"), AV164OrderByElements);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYFILTER"), AV101QueryFilter);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYFILTERS"), AV102QueryFilters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYELEMENT"), AV98QueryElement);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYELEMENTS"), AV100QueryElements);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREMOVENODEEVENTINFO"), AV168RemoveNodeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vACTIVATEQUERYEVENTINFO"), AV5ActivateQueryEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV125OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV120UserPreferencesChangedEventInfo);
            // These three EventInfoCollection objects are separate from the single
            // NewOrderByElement, NewFilter and NewQueryElement EventInfo objects read earlier, so
            // both forms are restored side by side.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWORDERBYELEMENTEVENTINFOCOLLECTION"), AV161NewOrderByElementEventInfoCollection);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWFILTEREVENTINFOCOLLECTION"), AV50NewFilterEventInfoCollection);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQUERYELEMENTEVENTINFOCOLLECTION"), AV53NewQueryElementEventInfoCollection);
            // QryStructureInitializationInfo and InitializeQryStructureEventInfo are distinct
            // fields with distinct hidden names, read one after the other.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFO"), AV130QryStructureInitializationInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZEQRYSTRUCTUREEVENTINFO"), AV129InitializeQryStructureEventInfo);
            // The three AfterEdit…StructureEventInfo objects (filter, query element, order-by
            // element) are read back to back, each from its own field.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO"), AV152AfterEditFilterStructureEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO"), AV154AfterEditQueryElementStructureEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO"), AV166AfterEditOrderByElementStructureEventInfo);
            // LstAttributes is restored as an object here, while its JSON text comes from
            // vLSTATTRIBUTESJSON further down. As with AllAttNames and QueryParameters, the object
            // and its text are separate fields that this method does not reconcile.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vLSTATTRIBUTES"), AV44LstAttributes);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS"), AV146NewOrEditQueryFilterPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTPROPERTY"), AV13AttProperty);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTPROPERTIES"), AV12AttProperties);
            // Last of the hidden objects. From the next line on, the fields are plain scalars
            // parsed from text.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS"), AV133NewOrEditQueryElementPopupParameters);
            // This checkbox is read through the name held in
            // chkavIsdefaultoutputformat_Internalname, not a literal sPrefix+"v…" name. It is also
            // the only value in this method echoed back to the Ajax response.
            AV41IsDefaultOutputFormat = StringUtil.StrToBool( cgiGet( chkavIsdefaultoutputformat_Internalname));
            // Sends the parsed flag back as text through BoolToStr under the name
            // "AV41IsDefaultOutputFormat", with sPrefix and false as the first two arguments. This
            // keeps the client-side value equal to what the server now holds.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41IsDefaultOutputFormat", StringUtil.BoolToStr( AV41IsDefaultOutputFormat));
            // The wcpO fields are posted under their full variable names, not the v-prefixed form
            // used for the other scalars.
            wcpOAV128CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV128CreatedInRuntime"));
            // Parsed with the language's decimal point and thousands separator, then cast to long.
            // The other numeric fields are cast to int or short. Each cast drops any fractional
            // part, so a parsed 12.75 would become 12.
            wcpOAV136LastDropSectorNodeId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV136LastDropSectorNodeId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Text fields are assigned exactly as cgiGet returns them, with no trimming, length
            // limit or check in this method.
            AV103QueryName = cgiGet( sPrefix+"vQUERYNAME");
            AV6ActiveDropSector = cgiGet( sPrefix+"vACTIVEDROPSECTOR");
            AV162ObjectType_Parm = cgiGet( sPrefix+"vOBJECTTYPE_PARM");
            AV94PropValue_Par = cgiGet( sPrefix+"vPROPVALUE_PAR");
            AV92PropName_Par = cgiGet( sPrefix+"vPROPNAME_PAR");
            // All vGXV fields are parsed the same way and cast to int. They arrive in no numeric
            // order (GXV9, then GXV7, then GXV35), so find one by name, not by position, when
            // changing this list.
            AV182GXV9 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV9"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV85Prop_ShowSubtotals = cgiGet( sPrefix+"vPROP_SHOWSUBTOTALS");
            AV111RefreshOutputTypeDropSectors = StringUtil.StrToBool( cgiGet( sPrefix+"vREFRESHOUTPUTTYPEDROPSECTORS"));
            AV77OutputType = cgiGet( sPrefix+"vOUTPUTTYPE");
            AV58NodeId_Parm = cgiGet( sPrefix+"vNODEID_PARM");
            // vI is one of five fields cast to short rather than int; the others are vNODEINDEX,
            // vSERIAL, vIDSC and vINAME.
            AV37i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV26DropSector_Parm = cgiGet( sPrefix+"vDROPSECTOR_PARM");
            AV115TargetDropSector = cgiGet( sPrefix+"vTARGETDROPSECTOR");
            // Flags are parsed from text by StringUtil.StrToBool, the one helper used for every
            // boolean in this method. The text the page posts for these fields must therefore be
            // in the form that helper reads.
            AV47NameFound = StringUtil.StrToBool( cgiGet( sPrefix+"vNAMEFOUND"));
            AV83Prop_Name = cgiGet( sPrefix+"vPROP_NAME");
            AV180GXV7 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV7"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV59NodeIndex = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vNODEINDEX"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV60NodeName_Parm = cgiGet( sPrefix+"vNODENAME_PARM");
            AV75OutputFormatId = cgiGet( sPrefix+"vOUTPUTFORMATID");
            AV20ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV139GXType_parm = cgiGet( sPrefix+"vGXTYPE_PARM");
            AV81Prop_Axis = cgiGet( sPrefix+"vPROP_AXIS");
            AV8AllAttNamesJSON = cgiGet( sPrefix+"vALLATTNAMESJSON");
            AV10AttName = cgiGet( sPrefix+"vATTNAME");
            AV208GXV35 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV35"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV80Prop_AttNamesJSON = cgiGet( sPrefix+"vPROP_ATTNAMESJSON");
            AV181GXV8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV207GXV34 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV34"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV206GXV33 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV33"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV205GXV32 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV32"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV204GXV31 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV31"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV203GXV30 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV30"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV202GXV29 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV29"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV201GXV28 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV28"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV200GXV27 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV27"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV199GXV26 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV26"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV198GXV25 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV25"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV197GXV24 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV24"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV110RefreshActiveDropSector = StringUtil.StrToBool( cgiGet( sPrefix+"vREFRESHACTIVEDROPSECTOR"));
            AV157QueryParametersJSON = cgiGet( sPrefix+"vQUERYPARAMETERSJSON");
            AV112Serial = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSERIAL"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV57NodeDsc_Parm = cgiGet( sPrefix+"vNODEDSC_PARM");
            AV174GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV173GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Both the _Par forms and the plain forms of DscFound and NameFound are restored, each
            // from its own field; vNAMEFOUND was read earlier.
            AV28DscFound_Par = StringUtil.StrToBool( cgiGet( sPrefix+"vDSCFOUND_PAR"));
            AV48NameFound_Par = StringUtil.StrToBool( cgiGet( sPrefix+"vNAMEFOUND_PAR"));
            AV27DscFound = StringUtil.StrToBool( cgiGet( sPrefix+"vDSCFOUND"));
            AV18CandidateDsc = cgiGet( sPrefix+"vCANDIDATEDSC");
            AV19CandidateName = cgiGet( sPrefix+"vCANDIDATENAME");
            AV15BaseNodeDsc = cgiGet( sPrefix+"vBASENODEDSC");
            AV16BaseNodeName = cgiGet( sPrefix+"vBASENODENAME");
            AV38iDsc = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vIDSC"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV39iName = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vINAME"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV169NodeRemoved = StringUtil.StrToBool( cgiGet( sPrefix+"vNODEREMOVED"));
            AV86Prop_Structure = cgiGet( sPrefix+"vPROP_STRUCTURE");
            AV121Value = cgiGet( sPrefix+"vVALUE");
            AV87Prop_Type = cgiGet( sPrefix+"vPROP_TYPE");
            AV184GXV11 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV11"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // NodeId_In, NodeId_Parm and NodeId_Ant are three separate text fields, each with its
            // own posted name.
            AV143NodeId_In = cgiGet( sPrefix+"vNODEID_IN");
            AV183GXV10 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV10"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV24Done = StringUtil.StrToBool( cgiGet( sPrefix+"vDONE"));
            AV22Continue = StringUtil.StrToBool( cgiGet( sPrefix+"vCONTINUE"));
            AV140PropUpdated_Out = StringUtil.StrToBool( cgiGet( sPrefix+"vPROPUPDATED_OUT"));
            // Gx_msg is read from vMSG like the AV fields, even though its own name lacks the AV
            // form.
            Gx_msg = cgiGet( sPrefix+"vMSG");
            AV142PropertyValue_In = cgiGet( sPrefix+"vPROPERTYVALUE_IN");
            AV141PropertyKey_In = cgiGet( sPrefix+"vPROPERTYKEY_IN");
            AV113StrAux = cgiGet( sPrefix+"vSTRAUX");
            AV186GXV13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV13"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV185GXV12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV12"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV188GXV15 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV15"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV187GXV14 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV14"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV78OutputTypeDest_Parm = cgiGet( sPrefix+"vOUTPUTTYPEDEST_PARM");
            AV189GXV16 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV16"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV195GXV22 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV22"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV192GXV19 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV194GXV21 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV21"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV191GXV18 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV18"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV193GXV20 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV20"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV190GXV17 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV17"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV211GXV38 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV38"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV210GXV37 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV37"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV209GXV36 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV36"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Overwrites the literal set at the top of the method, so on a postback the program
            // name is the posted one.
            AV172Pgmname = cgiGet( sPrefix+"vPGMNAME");
            AV45LstAttributesJSON = cgiGet( sPrefix+"vLSTATTRIBUTESJSON");
            AV167NodeId_Ant = cgiGet( sPrefix+"vNODEID_ANT");
            // The three FilterAtt text fields are read in the order type, description, name, each
            // unparsed.
            AV150FilterAttType = cgiGet( sPrefix+"vFILTERATTTYPE");
            AV153FilterAttDsc = cgiGet( sPrefix+"vFILTERATTDSC");
            AV149FilterAttName = cgiGet( sPrefix+"vFILTERATTNAME");
            AV82Prop_Description = cgiGet( sPrefix+"vPROP_DESCRIPTION");
            AV137Prop_Decimals = cgiGet( sPrefix+"vPROP_DECIMALS");
            AV196GXV23 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV23"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV178GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV177GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV175GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV138Default_Structure = cgiGet( sPrefix+"vDEFAULT_STRUCTURE");
            AV43IsInternalDragDrop = StringUtil.StrToBool( cgiGet( sPrefix+"vISINTERNALDRAGDROP"));
            AV84Prop_Picture = cgiGet( sPrefix+"vPROP_PICTURE");
            AV176GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Prop_IsStructureDefault is the only Prop_ field read as a boolean. The other Prop_
            // fields, including Prop_Decimals, stay as posted text.
            AV158Prop_IsStructureDefault = StringUtil.StrToBool( cgiGet( sPrefix+"vPROP_ISSTRUCTUREDEFAULT"));
            AV135RemovedNodeId = cgiGet( sPrefix+"vREMOVEDNODEID");
            AV214GXV41 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV41"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV213GXV40 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV40"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV212GXV39 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV39"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // From here the layout settings of each drop sector are restored. Width and Height
            // stay as posted strings and are not parsed as numbers. The flags go through
            // StrToBool: Disablenodeediting, Maketooltipfromnodeproperties, Completeitemdimension,
            // Allowdroprow and, for this sector, Visible.
            Dropsectorpivothidden_Width = cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Width");
            Dropsectorpivothidden_Height = cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Height");
            Dropsectorpivothidden_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Dragdropgroup");
            Dropsectorpivothidden_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Disablenodeediting"));
            Dropsectorpivothidden_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Maketooltipfromnodeproperties"));
            Dropsectorpivothidden_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Completeitemdimension"));
            Dropsectorpivothidden_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Allowdroprow"));
            Dropsectorpivothidden_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Emptytext");
            // DROPSECTORPIVOTHIDDEN is the only drop sector whose own Visible flag is read here.
            // The other visibility flags read in this block belong to SPLITPIVOTTABLE, SPLITCHART
            // and DIVTABLE.
            Dropsectorpivothidden_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Visible"));
            // The pivot pages, rows, columns and data sectors each read the same eight fields:
            // Width, Height, Dragdropgroup, four flags and Emptytext.
            Dropsectorpivotpages_Width = cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Width");
            Dropsectorpivotpages_Height = cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Height");
            Dropsectorpivotpages_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Dragdropgroup");
            Dropsectorpivotpages_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Disablenodeediting"));
            Dropsectorpivotpages_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Maketooltipfromnodeproperties"));
            Dropsectorpivotpages_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Completeitemdimension"));
            Dropsectorpivotpages_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Allowdroprow"));
            Dropsectorpivotpages_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Emptytext");
            Dropsectorpivotrows_Width = cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Width");
            Dropsectorpivotrows_Height = cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Height");
            Dropsectorpivotrows_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Dragdropgroup");
            Dropsectorpivotrows_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Disablenodeediting"));
            Dropsectorpivotrows_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Maketooltipfromnodeproperties"));
            Dropsectorpivotrows_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Completeitemdimension"));
            Dropsectorpivotrows_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Allowdroprow"));
            Dropsectorpivotrows_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Emptytext");
            Dropsectorpivotcolumns_Width = cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Width");
            Dropsectorpivotcolumns_Height = cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Height");
            Dropsectorpivotcolumns_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Dragdropgroup");
            Dropsectorpivotcolumns_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Disablenodeediting"));
            Dropsectorpivotcolumns_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Maketooltipfromnodeproperties"));
            Dropsectorpivotcolumns_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Completeitemdimension"));
            Dropsectorpivotcolumns_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Allowdroprow"));
            Dropsectorpivotcolumns_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Emptytext");
            Dropsectorpivotdata_Width = cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Width");
            Dropsectorpivotdata_Height = cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Height");
            Dropsectorpivotdata_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Dragdropgroup");
            Dropsectorpivotdata_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Disablenodeediting"));
            Dropsectorpivotdata_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Maketooltipfromnodeproperties"));
            Dropsectorpivotdata_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Completeitemdimension"));
            Dropsectorpivotdata_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Allowdroprow"));
            Dropsectorpivotdata_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Emptytext");
            // Each split panel gives at least Firstareasize and Splitbarsize, parsed like the
            // other numbers and cast to int. SPLITPIVOTTABLE4 and SPLITPIVOTTABLE2 read only these
            // two.
            Splitpivottable4_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE4_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable4_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE4_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // SPLITPIVOTTABLE3 is the only split panel whose Orientation is read back, kept as
            // text.
            Splitpivottable3_Orientation = cgiGet( sPrefix+"SPLITPIVOTTABLE3_Orientation");
            Splitpivottable3_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE3_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable3_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE3_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable2_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE2_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable2_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE2_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITPIVOTTABLE_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitpivottable_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITPIVOTTABLE_Visible"));
            // The chart pages, series and categories sectors use the same eight-field pattern as
            // the pivot sectors.
            Dropsectorchartpages_Width = cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Width");
            Dropsectorchartpages_Height = cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Height");
            Dropsectorchartpages_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Dragdropgroup");
            Dropsectorchartpages_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Disablenodeediting"));
            Dropsectorchartpages_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Maketooltipfromnodeproperties"));
            Dropsectorchartpages_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Completeitemdimension"));
            Dropsectorchartpages_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Allowdroprow"));
            Dropsectorchartpages_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Emptytext");
            Dropsectorchartseries_Width = cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Width");
            Dropsectorchartseries_Height = cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Height");
            Dropsectorchartseries_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Dragdropgroup");
            Dropsectorchartseries_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Disablenodeediting"));
            Dropsectorchartseries_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Maketooltipfromnodeproperties"));
            Dropsectorchartseries_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Completeitemdimension"));
            Dropsectorchartseries_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Allowdroprow"));
            Dropsectorchartseries_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Emptytext");
            Dropsectorchartcategories_Width = cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Width");
            Dropsectorchartcategories_Height = cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Height");
            Dropsectorchartcategories_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Dragdropgroup");
            Dropsectorchartcategories_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Disablenodeediting"));
            Dropsectorchartcategories_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Maketooltipfromnodeproperties"));
            Dropsectorchartcategories_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Completeitemdimension"));
            Dropsectorchartcategories_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Allowdroprow"));
            Dropsectorchartcategories_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Emptytext");
            // SPLITCHART2 and SPLITCHART give two sizes each; only SPLITCHART also reads a Visible
            // flag.
            Splitchart2_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITCHART2_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitchart2_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITCHART2_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitchart_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITCHART_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitchart_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITCHART_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitchart_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITCHART_Visible"));
            // The table sector reads the eight-field pattern. The visibility flag read right after
            // it is DIVTABLE's, not the sector's own.
            Dropsectortable_Width = cgiGet( sPrefix+"DROPSECTORTABLE_Width");
            Dropsectortable_Height = cgiGet( sPrefix+"DROPSECTORTABLE_Height");
            Dropsectortable_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORTABLE_Dragdropgroup");
            Dropsectortable_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORTABLE_Disablenodeediting"));
            Dropsectortable_Maketooltipfromnodeproperties = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORTABLE_Maketooltipfromnodeproperties"));
            Dropsectortable_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORTABLE_Completeitemdimension"));
            Dropsectortable_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORTABLE_Allowdroprow"));
            Dropsectortable_Emptytext = cgiGet( sPrefix+"DROPSECTORTABLE_Emptytext");
            Divtable_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"DIVTABLE_Visible"));
            // The filters sector has no Maketooltipfromnodeproperties flag but adds Emptytextcls,
            // read as text after Emptytext.
            Dropsectorfilters_Width = cgiGet( sPrefix+"DROPSECTORFILTERS_Width");
            Dropsectorfilters_Height = cgiGet( sPrefix+"DROPSECTORFILTERS_Height");
            Dropsectorfilters_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORFILTERS_Dragdropgroup");
            Dropsectorfilters_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORFILTERS_Disablenodeediting"));
            Dropsectorfilters_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORFILTERS_Completeitemdimension"));
            Dropsectorfilters_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORFILTERS_Allowdroprow"));
            Dropsectorfilters_Emptytext = cgiGet( sPrefix+"DROPSECTORFILTERS_Emptytext");
            Dropsectorfilters_Emptytextcls = cgiGet( sPrefix+"DROPSECTORFILTERS_Emptytextcls");
            // SPLITFILTERS gives its two sizes, parsed and cast to int like the other split
            // panels.
            Splitfilters_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITFILTERS_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitfilters_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITFILTERS_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The order-by sector follows the filters pattern, including Emptytextcls and no
            // tooltip flag.
            Dropsectororderby_Width = cgiGet( sPrefix+"DROPSECTORORDERBY_Width");
            Dropsectororderby_Height = cgiGet( sPrefix+"DROPSECTORORDERBY_Height");
            Dropsectororderby_Dragdropgroup = cgiGet( sPrefix+"DROPSECTORORDERBY_Dragdropgroup");
            Dropsectororderby_Disablenodeediting = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORORDERBY_Disablenodeediting"));
            Dropsectororderby_Completeitemdimension = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORORDERBY_Completeitemdimension"));
            Dropsectororderby_Allowdroprow = StringUtil.StrToBool( cgiGet( sPrefix+"DROPSECTORORDERBY_Allowdroprow"));
            Dropsectororderby_Emptytext = cgiGet( sPrefix+"DROPSECTORORDERBY_Emptytext");
            Dropsectororderby_Emptytextcls = cgiGet( sPrefix+"DROPSECTORORDERBY_Emptytextcls");
            // SPLITORDERBY is the only split panel whose Style is read back; it is read as text
            // before the panel's two sizes.
            Splitorderby_Style = cgiGet( sPrefix+"SPLITORDERBY_Style");
            Splitorderby_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITORDERBY_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Splitorderby_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITORDERBY_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // These three visibility flags and the eleven empty texts after them are read a second
            // time under the same names used earlier in this block. Being the last assignments,
            // these are the values the fields hold when the method returns.
            Splitchart_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITCHART_Visible"));
            Splitpivottable_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITPIVOTTABLE_Visible"));
            Divtable_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"DIVTABLE_Visible"));
            Dropsectorchartseries_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTSERIES_Emptytext");
            Dropsectorchartcategories_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTCATEGORIES_Emptytext");
            Dropsectorchartpages_Emptytext = cgiGet( sPrefix+"DROPSECTORCHARTPAGES_Emptytext");
            Dropsectortable_Emptytext = cgiGet( sPrefix+"DROPSECTORTABLE_Emptytext");
            Dropsectorpivotdata_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTDATA_Emptytext");
            Dropsectorpivotrows_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTROWS_Emptytext");
            Dropsectorpivotcolumns_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTCOLUMNS_Emptytext");
            Dropsectorpivotpages_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTPAGES_Emptytext");
            Dropsectorpivothidden_Emptytext = cgiGet( sPrefix+"DROPSECTORPIVOTHIDDEN_Emptytext");
            Dropsectorfilters_Emptytext = cgiGet( sPrefix+"DROPSECTORFILTERS_Emptytext");
            Dropsectororderby_Emptytext = cgiGet( sPrefix+"DROPSECTORORDERBY_Emptytext");
            // GXKey is set only on the restore path: the GX_SESSION_ID cookie is decrypted with
            // Crypto.Decrypt64 under the key from Crypto.GetServerKey. It runs after all form
            // fields are read, and the else branch leaves GXKey untouched here.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Taken for a GET, or for a POST when GetJustCreated returns true. None of the posted
            // fields above are read here, so those fields keep whatever values they had before
            // this call.
            dynload_actions( ) ;
         }
      }
   }
}
