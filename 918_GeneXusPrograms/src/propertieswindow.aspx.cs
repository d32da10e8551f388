/*
 * Starts each request to the propertieswindow web component by restoring the fields that later
 * code in the class reads. STRUP0A0 first stamps the current date and program name, clears the
 * error code, marks the start phase and reads the posted event name. When an existing component
 * receives a POST, it rebuilds its state from hidden form values named with sPrefix. Structured
 * objects go through ajax_req_read_hidden_sdt, numbers through locale-aware parsing, flags through
 * StrToBool, and dates and times through the date parsers. Panel and editor control settings and a
 * key taken from a cookie are restored last. Any other request goes to dynload_actions instead.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns nothing and sets only class fields and the shared context, so whatever runs
		/// after it in the same request sees the state rebuilt here; each call overwrites the
		/// fields it touches.
		/// </summary>
		protected void STRUP0A0( )
		{
			// The server's date is only a default. On a postback the branch below overwrites
			// Gx_date with the posted vTODAY value, so the date carried by the page wins over the
			// server date for the rest of the request.
			Gx_date = DateTimeUtil.Today( context) ;
			// The program name is set on every request and is never read back from the form, so it
			// cannot be changed by posted data.
			AV147Pgmname = "PropertiesWindow";
			// Clears any error code left in the shared context, so a nonzero Gx_err seen later in
			// this request was set after this point.
			context.Gx_err = 0;
			// The flag is written as 0 and then as 1 in a row, so it ends as 1, the same value
			// given to nDoneStart on the next line.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The event name is read before the POST check, so sXEvt is set whichever branch runs
			// below, including on a GET.
			sXEvt = cgiGet( "_EventName");
			// State is restored only when both tests pass: the component was not created during
			// this request, and the HTTP method compares equal to POST (StrCmp returns 0 on a
			// match). A GET, or a component created during this POST, takes the else branch and
			// keeps the values its fields had before this routine.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Each structured value comes from the hidden field named sPrefix plus its v-name.
				// The target object is passed in rather than assigned, so the call works on the
				// instance this field already holds and does not replace the reference.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDESCRIPTOR"), AV11Descriptor);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTEREDDESCRIPTORS"), AV12FilteredDescriptors);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITORCFGITEM"), AV55EditorCfgItem);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITORCFGITEMS"), AV56EditorCfgItems);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPDEFINITION"), AV59PropDefinition);
				// AV10Definitions and the many ...PropDefinitions objects in this block each have
				// their own hidden field and their own target; none of them is derived from
				// another in this routine.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDEFINITIONS"), AV10Definitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vALLDESCRIPTORS"), AV5AllDescriptors);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYELEMENTPROPDEFINITIONS"), AV36QueryElementPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOMBOITEM"), AV51ComboItem);
				// AV52ComboItems and AV76ComboItemsAux are two distinct objects restored from two
				// distinct fields, so changes to one here do not reach the other.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOMBOITEMS"), AV52ComboItems);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOMBOITEMSAUX"), AV76ComboItemsAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLSTRAUX"), AV72ColStrAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESINFO"), AV27PropertiesInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESPROPDEFINITIONS"), AV44UserPreferencesPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERDEFINEDATTRIBUTEPROPDEFINITIONS"), AV122UserDefinedAttributePropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEXTENDEDENTITYPROPDEFINITIONS"), AV120ExtendedEntityPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCATALOGPROPDEFINITIONS"), AV123CatalogPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTORE"), AV100DataStore);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATAPROPDEFINITIONS"), AV15MetadataPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREPOSITORYPROPDEFINITIONS"), AV86RepositoryPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vROLEPROPDEFINITIONS"), AV88RolePropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPROPDEFINITIONS"), AV46UserPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETERPROPDEFINITIONS"), AV22ParameterPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOUTPUTFORMATPROPDEFINITIONS"), AV19OutputFormatPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYPROPDEFINITIONS"), AV138OrderByPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERPROPDEFINITIONS"), AV13FilterPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTRIBUTEFOLDERPROPDEFINITIONS"), AV6AttributeFolderPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYFOLDERPROPDEFINITIONS"), AV38QueryFolderPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPROPDEFINITIONS"), AV40QueryPropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTRIBUTEPROPDEFINITIONS"), AV8AttributePropDefinitions);
				// The ...PropertyChangeEventInfo objects are restored the same way as the
				// definitions, one hidden field per object, so each kind of change info posted by
				// the page arrives in its own field.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESPROPERTYCHANGEEVENTINFO"), AV45UserPreferencesPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEXTENDEDENTITYPROPERTYCHANGEEVENTINFO"), AV121ExtendedEntityPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO"), AV144CurrentRepositoryPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV65MessagePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV24PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV66MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCATALOGPROPERTYCHANGEEVENTINFO"), AV125CatalogPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO"), AV16MetadataPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREPOSITORYPROPERTYCHANGEEVENTINFO"), AV116RepositoryPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vROLEPROPERTYCHANGEEVENTINFO"), AV90RolePropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPROPERTYCHANGEEVENTINFO"), AV47UserPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETERPROPERTYCHANGEEVENTINFO"), AV23ParameterPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO"), AV137OrderByElementPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO"), AV14FilterPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO"), AV37QueryElementPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO"), AV7AttributeFolderPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYFOLDERPROPERTYCHANGEEVENTINFO"), AV39QueryFolderPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO"), AV41QueryPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO"), AV20OutputFormatPropertyChangeEventInfo);
				// The popup parameter objects are restored here too, so whatever the page posted
				// back for each popup is in place before this routine ends.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS"), AV101DataStorePropertiesPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS"), AV82NewOrEditQueryFilterPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPICTUREEDITORPOPUPPARAMETERS"), AV111PictureEditorPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS"), AV81JSONCollectionPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS"), AV78NewOrEditQueryElementPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS"), AV62StylesGridEditorPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLEEDITORPOPUPPARAMETERS"), AV49StyleEditorPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV43UpdateCustomPropertyEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO"), AV119AfterEditFilterStructureEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITPICTUREEVENTINFO"), AV117AfterEditPictureEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO"), AV104AfterEditQueryElementStructureEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO"), AV139AfterEditOrderByElementStructureEventInfo);
				// AV69PropDefinitions is a separate field from AV59PropDefinition read above; each
				// has its own hidden field name, so a maintainer editing one must not assume the
				// other follows.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPDEFINITIONS"), AV69PropDefinitions);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXQUERYCONTEXT"), AV102GXqueryContext);
				// Both AV58OldUserPreferences and AV60UserPreferences come from the form, so the
				// two posted preference objects are available side by side after this routine.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV58OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV60UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV61UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHCOMBOEVENTINFO"), AV70RefreshComboEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV95AfterChangeKBEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGERESPONSEEVENTINFO"), AV127MessageResponseEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERAUTHENTICATIONCHANGEDEVENTINFO"), AV143AfterAuthenticationChangedEventInfo);
				// Numbers are parsed with the current language's decimal point and thousands
				// separator, then cast to int, which drops any fraction toward zero. With
				// decimal_point ',' and thousand_sep '.', posted text '1.234,7' parses to 1234.7
				// and is stored as 1234.
				AV203GXV55 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV55"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Plain strings such as AV118PropertyValue are stored exactly as cgiGet returns
				// them, with no parsing or trimming in this routine.
				AV118PropertyValue = cgiGet( sPrefix+"vPROPERTYVALUE");
				AV202GXV54 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV54"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV28PropertyKey_Parm = cgiGet( sPrefix+"vPROPERTYKEY_PARM");
				AV201GXV53 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV53"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV198GXV50 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV50"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// AV48Visible is rebuilt from posted text by StrToBool, so its value depends only
				// on that text and the rules of StringUtil.
				AV48Visible = StringUtil.StrToBool( cgiGet( sPrefix+"vVISIBLE"));
				AV189GXV41 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV41"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV191GXV43 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV43"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Property settings such as AV83PropIsCollection and AV34PropPaging stay as
				// strings here; no conversion to numbers or flags is applied to them in this
				// routine.
				AV83PropIsCollection = cgiGet( sPrefix+"vPROPISCOLLECTION");
				AV190GXV42 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV42"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV193GXV45 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV45"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV34PropPaging = cgiGet( sPrefix+"vPROPPAGING");
				AV192GXV44 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV44"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV197GXV49 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// JSON text fields, here and the two axis combo fields below, are kept as raw
				// strings; this routine does not parse or check them.
				AV68ComboItemsJSON = cgiGet( sPrefix+"vCOMBOITEMSJSON");
				AV210GXV61 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV61"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV209GXV60 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV60"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV77StrAux = cgiGet( sPrefix+"vSTRAUX");
				AV158GXV11 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV11"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV156GXV9 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV9"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV157GXV10 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV10"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV114AxisComboItemsJSONNonNumeric = cgiGet( sPrefix+"vAXISCOMBOITEMSJSONNONNUMERIC");
				AV113AxisComboItemsJSONNumeric = cgiGet( sPrefix+"vAXISCOMBOITEMSJSONNUMERIC");
				// The group-by settings for day of week, month, quarter, semester and year are
				// five separate string fields, each read from its own hidden field with no
				// conversion.
				AV135PropGroupByDayOfWeek = cgiGet( sPrefix+"vPROPGROUPBYDAYOFWEEK");
				AV134PropGroupByMonth = cgiGet( sPrefix+"vPROPGROUPBYMONTH");
				AV133PropGroupByQuarter = cgiGet( sPrefix+"vPROPGROUPBYQUARTER");
				AV132PropGroupBySemester = cgiGet( sPrefix+"vPROPGROUPBYSEMESTER");
				AV131PropGroupByYear = cgiGet( sPrefix+"vPROPGROUPBYYEAR");
				AV73PropType = cgiGet( sPrefix+"vPROPTYPE");
				AV30PropExpandCollapse = cgiGet( sPrefix+"vPROPEXPANDCOLLAPSE");
				AV31PropFilter = cgiGet( sPrefix+"vPROPFILTER");
				AV32PropOrderType = cgiGet( sPrefix+"vPROPORDERTYPE");
				AV25PropAxis = cgiGet( sPrefix+"vPROPAXIS");
				AV196GXV48 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV48"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV33PropOutputType = cgiGet( sPrefix+"vPROPOUTPUTTYPE");
				// AV17ObjectId is read as text, like AV18ObjectType further down, so both keep
				// whatever the page posted.
				AV17ObjectId = cgiGet( sPrefix+"vOBJECTID");
				AV195GXV47 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV47"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV85PropUseDefaultRepository = cgiGet( sPrefix+"vPROPUSEDEFAULTREPOSITORY");
				AV194GXV46 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV46"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV188GXV40 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV40"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV187GXV39 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV39"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV186GXV38 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV38"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV185GXV37 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV37"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Unlike the GXV counters, which become int, AV99DataStoreNumber is cast to the
				// narrower short type, whose range is -32768 to 32767.
				AV99DataStoreNumber = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDATASTORENUMBER"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV21PanelTitle = cgiGet( sPrefix+"vPANELTITLE");
				AV18ObjectType = cgiGet( sPrefix+"vOBJECTTYPE");
				AV9ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				// AV42ReloadNeeded, like AV48Visible, AV64IsValid and AV128ChangeRelatedProperty,
				// is a bool rebuilt from posted text by StrToBool.
				AV42ReloadNeeded = StringUtil.StrToBool( cgiGet( sPrefix+"vRELOADNEEDED"));
				AV29PropertyValue_Parm = cgiGet( sPrefix+"vPROPERTYVALUE_PARM");
				AV199GXV51 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV51"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV64IsValid = StringUtil.StrToBool( cgiGet( sPrefix+"vISVALID"));
				AV107SelectedPropertyValue = cgiGet( sPrefix+"vSELECTEDPROPERTYVALUE");
				Gx_msg = cgiGet( sPrefix+"vMSG");
				AV106SelectedPropertyId = cgiGet( sPrefix+"vSELECTEDPROPERTYID");
				// AV129Now is a date-time parsed by CToT, while vTODAY on the next line is a date
				// parsed by CToD; both calls pass the same second argument.
				AV129Now = context.localUtil.CToT( cgiGet( sPrefix+"vNOW"), 0);
				// On a postback this is the last write to Gx_date in this routine, so every later
				// use in the request sees the posted date.
				Gx_date = context.localUtil.CToD( cgiGet( sPrefix+"vTODAY"), 0);
				AV183GXV36 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV36"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV128ChangeRelatedProperty = StringUtil.StrToBool( cgiGet( sPrefix+"vCHANGERELATEDPROPERTY"));
				AV200GXV52 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV52"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// AV108AdjustedPicture and AV109PropPicture are two separate strings read from two
				// fields; neither is computed from the other here.
				AV108AdjustedPicture = cgiGet( sPrefix+"vADJUSTEDPICTURE");
				AV109PropPicture = cgiGet( sPrefix+"vPROPPICTURE");
				AV206GXV57 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV57"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV205GXV56 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV56"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV155GXV8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV182GXV35 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV35"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV180GXV33 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV33"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV179GXV32 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV32"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// AV80QueryEditionMsg and the other message strings in this block (general,
				// security, datastores, grouping and format) are read as plain text between the
				// numeric GXV values.
				AV80QueryEditionMsg = cgiGet( sPrefix+"vQUERYEDITIONMSG");
				AV79GeneralMsg = cgiGet( sPrefix+"vGENERALMSG");
				AV178GXV31 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV31"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV177GXV30 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV30"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV176GXV29 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV29"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV84SecurityMsg = cgiGet( sPrefix+"vSECURITYMSG");
				AV181GXV34 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV34"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV175GXV28 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV28"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV96DatastoresMsg = cgiGet( sPrefix+"vDATASTORESMSG");
				AV174GXV27 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV27"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV173GXV26 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV26"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV172GXV25 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV25"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV171GXV24 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV24"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV170GXV23 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV23"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV160GXV13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV13"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV169GXV22 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV22"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV168GXV21 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV21"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV167GXV20 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV20"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV166GXV19 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV165GXV18 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV18"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV164GXV17 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV17"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV163GXV16 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV16"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV162GXV15 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV15"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV161GXV14 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV14"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV159GXV12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV12"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV154GXV7 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV7"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV130GroupingMsg = cgiGet( sPrefix+"vGROUPINGMSG");
				AV57FormatMsg = cgiGet( sPrefix+"vFORMATMSG");
				AV153GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV151GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV152GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV150GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV149GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV148GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV208GXV59 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV59"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV207GXV58 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV58"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// AV136DescriptorName is the last v-prefixed variable restored; the reads after
				// AV211GXV62 are control settings rather than variables.
				AV136DescriptorName = cgiGet( sPrefix+"vDESCRIPTORNAME");
				AV211GXV62 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV62"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Control settings use field names built from sPrefix, the control name and the
				// setting, for example sPrefix plus EDITOR_Iconordertooltip, instead of the
				// v-prefixed names used for variables.
				Editor_Iconordertooltip = cgiGet( sPrefix+"EDITOR_Iconordertooltip");
				Editor_Iconexpandtooltip = cgiGet( sPrefix+"EDITOR_Iconexpandtooltip");
				Editor_Iconcollapsetooltip = cgiGet( sPrefix+"EDITOR_Iconcollapsetooltip");
				// The PROPERTIES panel settings are read as text into their own fields, apart from
				// Showaswindow, which becomes a bool.
				Properties_Layout = cgiGet( sPrefix+"PROPERTIES_Layout");
				Properties_Title = cgiGet( sPrefix+"PROPERTIES_Title");
				Properties_Title = cgiGet( sPrefix+"PROPERTIES_Title");
				Properties_Cls = cgiGet( sPrefix+"PROPERTIES_Cls");
				Properties_Frame = cgiGet( sPrefix+"PROPERTIES_Frame");
				Properties_Collapsible = cgiGet( sPrefix+"PROPERTIES_Collapsible");
				// Properties_Showaswindow is the only panel setting turned into a bool;
				// Collapsible, Autowidth and Autoheight stay as strings.
				Properties_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PROPERTIES_Showaswindow"));
				Properties_Autowidth = cgiGet( sPrefix+"PROPERTIES_Autowidth");
				Properties_Autoheight = cgiGet( sPrefix+"PROPERTIES_Autoheight");
				Properties_Title = cgiGet( sPrefix+"PROPERTIES_Title");
				Editor_Iconordertooltip = cgiGet( sPrefix+"EDITOR_Iconordertooltip");
				Editor_Iconexpandtooltip = cgiGet( sPrefix+"EDITOR_Iconexpandtooltip");
				Editor_Iconcollapsetooltip = cgiGet( sPrefix+"EDITOR_Iconcollapsetooltip");
				// GXKey comes from the GX_SESSION_ID cookie, decoded by Crypto.Decrypt64 with the
				// key from Crypto.GetServerKey; it is set only in this postback branch, so a GET
				// leaves its earlier value in place.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Runs on a GET, or when the component was created during this request; none of
				// the hidden-field reads above happen in that case.
				dynload_actions( ) ;
			}
		}
	}
}
