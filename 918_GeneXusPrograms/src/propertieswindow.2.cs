/*
 * Writes the properties window component's server-side state into the response just before its
 * form closes. Each value is stored under a key made of the component prefix sPrefix plus a field
 * name. Structured values go through one of two ajax-context calls, chosen by whether the current
 * request is an ajax request. Numbers, strings and booleans are first turned into text and then
 * written with GxWebStd.gx_hidden_field. After the state come the PROPERTIES and EDITOR control
 * properties, the focus control and the styles. Only when sPrefix is empty does it also send the
 * key, component objects, commands and state, and then close the form, body and html itself.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using System.Security;
namespace GeneXus.Programs {
   public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing. It reads only fields of this partial class
      /// (sPrefix, context, the AV variables, Gx_msg, Gx_date and the control property fields) and
      /// writes to the response through context. Whatever those fields hold when it runs is what
      /// gets written, so any change made to them after this call is not part of the output.
      /// </summary>
      protected void RenderHtmlCloseForm0A2( )
      {
         // Every structured value below follows this same two-way pattern, and isAjaxRequest is
         // asked again for each one rather than once for the whole method. In an ajax request the
         // value goes to ajax_rsp_assign_sdt_attri together with the prefix, a false flag and the
         // prefixed key. On a full render it goes to ajax_rsp_assign_hidden_sdt with only the
         // prefixed key.
         if ( context.isAjaxRequest( ) )
         {
            // Keys are the variable name in upper case behind a lower-case v, with the AV number
            // dropped, so AV11Descriptor travels as vDESCRIPTOR. With sPrefix "P1" the key passed
            // here is "P1vDESCRIPTOR", and sPrefix is also given separately as the first argument.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vDESCRIPTOR"), AV11Descriptor);
         }
         else
         {
            // On a full render the structured value is handed over by its prefixed name only. No
            // text conversion is done here, unlike the scalar fields, which are formatted before
            // gx_hidden_field receives them.
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTOR", AV11Descriptor);
         }
         if ( context.isAjaxRequest( ) )
         {
            // AV12FilteredDescriptors and AV5AllDescriptors, written further down, are separate
            // keys. Both collections are therefore written in full, and the contents of one do not
            // limit what is written for the other.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vFILTEREDDESCRIPTORS"), AV12FilteredDescriptors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTEREDDESCRIPTORS", AV12FilteredDescriptors);
         }
         // Integer counters are formatted by NToC with a width of 8 and 0 decimals, using the
         // language's decimal point, and LTrim then strips any leading padding. If AV203GXV55
         // holds 3, the field vGXV55 carries "3". Because no decimals are requested, the decimal
         // point setting adds no separator to these values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV55", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV203GXV55), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // String values pass through RTrim, so trailing blanks are not written but leading blanks
         // are kept. A value of "abc  " in AV118PropertyValue is written as "abc".
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPERTYVALUE", StringUtil.RTrim( AV118PropertyValue));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vEDITORCFGITEM"), AV55EditorCfgItem);
         }
         else
         {
            // Like every structured value, AV55EditorCfgItem is written here under vEDITORCFGITEM,
            // and its collection AV56EditorCfgItems is written below under its own key. Writing
            // the single item does not stand in for writing the collection.
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITORCFGITEM", AV55EditorCfgItem);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV54", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV202GXV54), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vEDITORCFGITEMS"), AV56EditorCfgItems);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITORCFGITEMS", AV56EditorCfgItems);
         }
         // The two _PARM strings, this one and vPROPERTYVALUE_PARM further down, are kept as keys
         // separate from the working vPROPERTYVALUE above. The parameter values and the working
         // value are therefore all present in the written state at the same time.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPERTYKEY_PARM", StringUtil.RTrim( AV28PropertyKey_Parm));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPROPDEFINITION"), AV59PropDefinition);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPDEFINITION", AV59PropDefinition);
         }
         // AV59PropDefinition above and AV10Definitions here are different variables with
         // different keys. A change to one before this method runs has no effect on what is
         // written for the other.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vDEFINITIONS"), AV10Definitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDEFINITIONS", AV10Definitions);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV53", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV201GXV53), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vALLDESCRIPTORS"), AV5AllDescriptors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vALLDESCRIPTORS", AV5AllDescriptors);
         }
         // The vGXVnn counter keys take their number from the part after the AV number. AV198GXV50
         // is sent as vGXV50, not as anything built from 198. A new counter must follow the same
         // rule, or its key will not match the variable name.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV50", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV198GXV50), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Booleans are written through BoolToStr instead of number or trim formatting.
         // vRELOADNEEDED, vISVALID, vCHANGERELATEDPROPERTY and PROPERTIES_Showaswindow use the
         // same conversion.
         GxWebStd.gx_hidden_field( context, sPrefix+"vVISIBLE", StringUtil.BoolToStr( AV48Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV41", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV189GXV41), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV43", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV191GXV43), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The Prop strings in this stretch (is-collection, paging, and later type,
         // expand/collapse, filter, order type, axis and output type) are each written as their
         // own RTrimmed key. None of them is merged into another field.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPISCOLLECTION", StringUtil.RTrim( AV83PropIsCollection));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV42", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV190GXV42), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV45", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV193GXV45), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPPAGING", StringUtil.RTrim( AV34PropPaging));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV44", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV192GXV44), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV49", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV197GXV49), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // vCOMBOITEMSJSON and the two axis combo JSON fields further down are plain strings at
         // this point, and only RTrim is applied to them. Nothing in this method parses or checks
         // the JSON text.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCOMBOITEMSJSON", StringUtil.RTrim( AV68ComboItemsJSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV61", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV210GXV61), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // AV36QueryElementPropDefinitions is written here, well before the other
            // PropDefinitions collections. Each of these collections has its own key, so the point
            // where it is written does not affect which key it ends up under.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYELEMENTPROPDEFINITIONS"), AV36QueryElementPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTPROPDEFINITIONS", AV36QueryElementPropDefinitions);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV60", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV209GXV60), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // vSTRAUX is a plain string field written with RTrim. The similarly named vCOLSTRAUX
         // further down goes through the structured path instead, because AV72ColStrAux is passed
         // to the ajax-context calls rather than to gx_hidden_field.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSTRAUX", StringUtil.RTrim( AV77StrAux));
         if ( context.isAjaxRequest( ) )
         {
            // Three combo-related structured values are written separately: the single item
            // AV51ComboItem, the collection AV52ComboItems, and AV76ComboItemsAux below. Each one
            // keeps its own key.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCOMBOITEM"), AV51ComboItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOMBOITEM", AV51ComboItem);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCOMBOITEMS"), AV52ComboItems);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOMBOITEMS", AV52ComboItems);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV11", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158GXV11), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCOMBOITEMSAUX"), AV76ComboItemsAux);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOMBOITEMSAUX", AV76ComboItemsAux);
         }
         // The adjacent counters vGXV9 and vGXV10 use the same width-8, zero-decimal format as
         // every other GXV counter in this method. Only vDATASTORENUMBER uses a different width.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV9", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV156GXV9), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV10", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV157GXV10), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The non-numeric and numeric axis combo strings come from two separate variables,
         // AV114AxisComboItemsJSONNonNumeric and AV113AxisComboItemsJSONNumeric. Both are always
         // written, whatever the current axis property holds.
         GxWebStd.gx_hidden_field( context, sPrefix+"vAXISCOMBOITEMSJSONNONNUMERIC", StringUtil.RTrim( AV114AxisComboItemsJSONNonNumeric));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAXISCOMBOITEMSJSONNUMERIC", StringUtil.RTrim( AV113AxisComboItemsJSONNumeric));
         // The five group-by strings (day of week, month, quarter, semester and year) are each
         // written as their own key. A value such as "  " becomes an empty string after RTrim.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPGROUPBYDAYOFWEEK", StringUtil.RTrim( AV135PropGroupByDayOfWeek));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPGROUPBYMONTH", StringUtil.RTrim( AV134PropGroupByMonth));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPGROUPBYQUARTER", StringUtil.RTrim( AV133PropGroupByQuarter));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPGROUPBYSEMESTER", StringUtil.RTrim( AV132PropGroupBySemester));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPGROUPBYYEAR", StringUtil.RTrim( AV131PropGroupByYear));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPTYPE", StringUtil.RTrim( AV73PropType));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPEXPANDCOLLAPSE", StringUtil.RTrim( AV30PropExpandCollapse));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPFILTER", StringUtil.RTrim( AV31PropFilter));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPORDERTYPE", StringUtil.RTrim( AV32PropOrderType));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPAXIS", StringUtil.RTrim( AV25PropAxis));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV48", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV196GXV48), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPOUTPUTTYPE", StringUtil.RTrim( AV33PropOutputType));
         // vOBJECTID carries AV17ObjectId as trimmed text. Together with vOBJECTTYPE further down,
         // it is written on every call, whether or not the request is an ajax request.
         GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTID", StringUtil.RTrim( AV17ObjectId));
         if ( context.isAjaxRequest( ) )
         {
            // Despite its name, AV72ColStrAux is not formatted as text here. It is passed whole to
            // ajax_rsp_assign_sdt_attri or ajax_rsp_assign_hidden_sdt, like the other structured
            // values.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCOLSTRAUX"), AV72ColStrAux);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLSTRAUX", AV72ColStrAux);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV47", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV195GXV47), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPUSEDEFAULTREPOSITORY", StringUtil.RTrim( AV85PropUseDefaultRepository));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV46", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV194GXV46), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV40", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV188GXV40), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV39", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV187GXV39), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // AV27PropertiesInfo comes first, followed by the run of PropDefinitions collections
            // for the different element kinds (user preferences, user-defined attribute, extended
            // entity, catalog, metadata, repository, role, user, parameter, output format, order
            // by, filter, attribute folder, query folder, query, attribute). Each has its own
            // ajax/hidden pair. A new kind needs its own pair with a distinct key.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPROPERTIESINFO"), AV27PropertiesInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESINFO", AV27PropertiesInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPREFERENCESPROPDEFINITIONS"), AV44UserPreferencesPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESPROPDEFINITIONS", AV44UserPreferencesPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERDEFINEDATTRIBUTEPROPDEFINITIONS"), AV122UserDefinedAttributePropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERDEFINEDATTRIBUTEPROPDEFINITIONS", AV122UserDefinedAttributePropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vEXTENDEDENTITYPROPDEFINITIONS"), AV120ExtendedEntityPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEXTENDEDENTITYPROPDEFINITIONS", AV120ExtendedEntityPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCATALOGPROPDEFINITIONS"), AV123CatalogPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCATALOGPROPDEFINITIONS", AV123CatalogPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            // AV100DataStore is structured and goes through the ajax/hidden pair. Its number
            // AV99DataStoreNumber, written just below, is a numeric text field, so the two reach
            // the output through different calls.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vDATASTORE"), AV100DataStore);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORE", AV100DataStore);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vMETADATAPROPDEFINITIONS"), AV15MetadataPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATAPROPDEFINITIONS", AV15MetadataPropDefinitions);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV38", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV186GXV38), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV37", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV185GXV37), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // vDATASTORENUMBER is formatted with a width of 4 instead of the 8 used for the GXV
         // counters. Leading padding is still removed, so a value of 12 is written as "12".
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATASTORENUMBER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV99DataStoreNumber), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vREPOSITORYPROPDEFINITIONS"), AV86RepositoryPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREPOSITORYPROPDEFINITIONS", AV86RepositoryPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vROLEPROPDEFINITIONS"), AV88RolePropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vROLEPROPDEFINITIONS", AV88RolePropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPROPDEFINITIONS"), AV46UserPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPROPDEFINITIONS", AV46UserPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPARAMETERPROPDEFINITIONS"), AV22ParameterPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERPROPDEFINITIONS", AV22ParameterPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vOUTPUTFORMATPROPDEFINITIONS"), AV19OutputFormatPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATPROPDEFINITIONS", AV19OutputFormatPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vORDERBYPROPDEFINITIONS"), AV138OrderByPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYPROPDEFINITIONS", AV138OrderByPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vFILTERPROPDEFINITIONS"), AV13FilterPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERPROPDEFINITIONS", AV13FilterPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vATTRIBUTEFOLDERPROPDEFINITIONS"), AV6AttributeFolderPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTRIBUTEFOLDERPROPDEFINITIONS", AV6AttributeFolderPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYFOLDERPROPDEFINITIONS"), AV38QueryFolderPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFOLDERPROPDEFINITIONS", AV38QueryFolderPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYPROPDEFINITIONS"), AV40QueryPropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPROPDEFINITIONS", AV40QueryPropDefinitions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vATTRIBUTEPROPDEFINITIONS"), AV8AttributePropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTRIBUTEPROPDEFINITIONS", AV8AttributePropDefinitions);
         }
         // The panel title, object type and client-side strings are written as trimmed text, next
         // to the vRELOADNEEDED boolean and the vPROPERTYVALUE_PARM string.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPANELTITLE", StringUtil.RTrim( AV21PanelTitle));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTTYPE", StringUtil.RTrim( AV18ObjectType));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV9ClientSide));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRELOADNEEDED", StringUtil.BoolToStr( AV42ReloadNeeded));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPERTYVALUE_PARM", StringUtil.RTrim( AV29PropertyValue_Parm));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV51", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV199GXV51), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // From here on, the ...PropertyChangeEventInfo values for each element kind are
            // written one after another, interrupted only by the validity, message and selection
            // fields. Each value keeps a key named after its own variable.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPREFERENCESPROPERTYCHANGEEVENTINFO"), AV45UserPreferencesPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESPROPERTYCHANGEEVENTINFO", AV45UserPreferencesPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vEXTENDEDENTITYPROPERTYCHANGEEVENTINFO"), AV121ExtendedEntityPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEXTENDEDENTITYPROPERTYCHANGEEVENTINFO", AV121ExtendedEntityPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO"), AV144CurrentRepositoryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCURRENTREPOSITORYPROPERTYCHANGEEVENTINFO", AV144CurrentRepositoryPropertyChangeEventInfo);
         }
         // vISVALID comes from the boolean AV64IsValid through BoolToStr. The message popup, popup
         // command and message info structures that follow are written on their own and are not
         // tied to this flag in this method.
         GxWebStd.gx_hidden_field( context, sPrefix+"vISVALID", StringUtil.BoolToStr( AV64IsValid));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV65MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV65MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV24PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV24PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vMESSAGEINFO"), AV66MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV66MessageInfo);
         }
         // The selected property value and id are written as separate trimmed strings. vMSG
         // between them is the only field in this stretch fed from Gx_msg rather than from an AV
         // variable.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDPROPERTYVALUE", StringUtil.RTrim( AV107SelectedPropertyValue));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDPROPERTYID", StringUtil.RTrim( AV106SelectedPropertyId));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vCATALOGPROPERTYCHANGEEVENTINFO"), AV125CatalogPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCATALOGPROPERTYCHANGEEVENTINFO", AV125CatalogPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO"), AV16MetadataPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO", AV16MetadataPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vREPOSITORYPROPERTYCHANGEEVENTINFO"), AV116RepositoryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREPOSITORYPROPERTYCHANGEEVENTINFO", AV116RepositoryPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vROLEPROPERTYCHANGEEVENTINFO"), AV90RolePropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vROLEPROPERTYCHANGEEVENTINFO", AV90RolePropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPROPERTYCHANGEEVENTINFO"), AV47UserPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPROPERTYCHANGEEVENTINFO", AV47UserPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPARAMETERPROPERTYCHANGEEVENTINFO"), AV23ParameterPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERPROPERTYCHANGEEVENTINFO", AV23ParameterPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO"), AV137OrderByElementPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vORDERBYELEMENTPROPERTYCHANGEEVENTINFO", AV137OrderByElementPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO"), AV14FilterPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERPROPERTYCHANGEEVENTINFO", AV14FilterPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO"), AV37QueryElementPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO", AV37QueryElementPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO"), AV7AttributeFolderPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTRIBUTEFOLDERPROPERTYCHANGEEVENTINFO", AV7AttributeFolderPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYFOLDERPROPERTYCHANGEEVENTINFO"), AV39QueryFolderPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFOLDERPROPERTYCHANGEEVENTINFO", AV39QueryFolderPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO"), AV41QueryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO", AV41QueryPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO"), AV20OutputFormatPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV20OutputFormatPropertyChangeEventInfo);
         }
         // AV129Now is formatted by TToC with 10 and 8 as the date and time lengths, "/" between
         // date parts, ":" between time parts and a space between date and time. The result is
         // written without any further trimming.
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOW", context.localUtil.TToC( AV129Now, 10, 8, 0, 0, "/", ":", " "));
         // vTODAY is built from Gx_date, not from an AV variable, with DToC using "/" as the
         // separator. No trim is applied.
         GxWebStd.gx_hidden_field( context, sPrefix+"vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV36", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV183GXV36), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // vCHANGERELATEDPROPERTY comes from AV128ChangeRelatedProperty through BoolToStr. The
         // data-store properties popup parameters written next are structured and go through the
         // ajax/hidden pair instead.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCHANGERELATEDPROPERTY", StringUtil.BoolToStr( AV128ChangeRelatedProperty));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS"), AV101DataStorePropertiesPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS", AV101DataStorePropertiesPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV52", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV200GXV52), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // The popup parameter structures (query filter, picture editor, JSON collection, query
            // element, styles grid and style editor) are written one after another. None of them
            // is left out depending on which popup, if any, is in use.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS"), AV82NewOrEditQueryFilterPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS", AV82NewOrEditQueryFilterPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPICTUREEDITORPOPUPPARAMETERS"), AV111PictureEditorPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPICTUREEDITORPOPUPPARAMETERS", AV111PictureEditorPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS"), AV81JSONCollectionPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS", AV81JSONCollectionPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS"), AV78NewOrEditQueryElementPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", AV78NewOrEditQueryElementPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS"), AV62StylesGridEditorPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS", AV62StylesGridEditorPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vSTYLEEDITORPOPUPPARAMETERS"), AV49StyleEditorPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLEEDITORPOPUPPARAMETERS", AV49StyleEditorPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            // The custom-property update and after-edit event info structures are written here.
            // The two picture strings are written between the filter and query element entries.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV43UpdateCustomPropertyEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV43UpdateCustomPropertyEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO"), AV119AfterEditFilterStructureEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO", AV119AfterEditFilterStructureEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTEREDITPICTUREEVENTINFO"), AV117AfterEditPictureEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITPICTUREEVENTINFO", AV117AfterEditPictureEventInfo);
         }
         // vADJUSTEDPICTURE and vPROPPICTURE come from two different variables,
         // AV108AdjustedPicture and AV109PropPicture. Both are always written, even when they hold
         // the same text.
         GxWebStd.gx_hidden_field( context, sPrefix+"vADJUSTEDPICTURE", StringUtil.RTrim( AV108AdjustedPicture));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPPICTURE", StringUtil.RTrim( AV109PropPicture));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO"), AV104AfterEditQueryElementStructureEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO", AV104AfterEditQueryElementStructureEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO"), AV139AfterEditOrderByElementStructureEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO", AV139AfterEditOrderByElementStructureEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV57", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV206GXV57), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vPROPDEFINITIONS"), AV69PropDefinitions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPDEFINITIONS", AV69PropDefinitions);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV56", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV205GXV56), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV8", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV155GXV8), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV35", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV182GXV35), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // AV102GXqueryContext is written under vGXQUERYCONTEXT, following the same
            // upper-casing rule as the other keys: the AV number is dropped and the name is
            // upper-cased.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vGXQUERYCONTEXT"), AV102GXqueryContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYCONTEXT", AV102GXqueryContext);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV33", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV180GXV33), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV32", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV179GXV32), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The message strings in this block (query edition, general, security, datastores,
         // grouping and format) are interleaved with GXV counters. Each is still its own trimmed
         // key.
         GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYEDITIONMSG", StringUtil.RTrim( AV80QueryEditionMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGENERALMSG", StringUtil.RTrim( AV79GeneralMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV31", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV178GXV31), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV30", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV177GXV30), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV29", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV176GXV29), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSECURITYMSG", StringUtil.RTrim( AV84SecurityMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV34", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV181GXV34), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV28", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV175GXV28), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATASTORESMSG", StringUtil.RTrim( AV96DatastoresMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV27", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV174GXV27), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV26", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV173GXV26), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV25", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV172GXV25), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV24", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV171GXV24), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV23", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV170GXV23), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV13", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV160GXV13), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV22", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV169GXV22), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV21", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV168GXV21), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV20", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV167GXV20), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV19", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV166GXV19), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV18", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165GXV18), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV17", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV164GXV17), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV16", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV163GXV16), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV15", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV162GXV15), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV14", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV161GXV14), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV12", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV159GXV12), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV7", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV154GXV7), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGROUPINGMSG", StringUtil.RTrim( AV130GroupingMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFORMATMSG", StringUtil.RTrim( AV57FormatMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV153GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV151GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV152GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV150GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV149GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // vGXV1 closes the long run of counters. Every counter in that run uses the same NToC and
         // LTrim formatting described earlier.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV148GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // The old and the current user preferences are separate structured values with
            // separate keys. Both copies are written side by side on every render.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vOLDUSERPREFERENCES"), AV58OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV58OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPREFERENCES"), AV60UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV60UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV61UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV61UserPreferencesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV59", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV208GXV59), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV58", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV207GXV58), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // The refresh-combo, after-change-KB, message-response and after-authentication event
            // info structures follow, with vDESCRIPTORNAME and vGXV62 written as scalars between
            // them.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vREFRESHCOMBOEVENTINFO"), AV70RefreshComboEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHCOMBOEVENTINFO", AV70RefreshComboEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV95AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV95AfterChangeKBEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vDESCRIPTORNAME", StringUtil.RTrim( AV136DescriptorName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV62", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV211GXV62), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vMESSAGERESPONSEEVENTINFO"), AV127MessageResponseEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGERESPONSEEVENTINFO", AV127MessageResponseEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, (sPrefix+"vAFTERAUTHENTICATIONCHANGEDEVENTINFO"), AV143AfterAuthenticationChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERAUTHENTICATIONCHANGEDEVENTINFO", AV143AfterAuthenticationChangedEventInfo);
         }
         // Control properties use a different key shape: the control name in upper case, an
         // underscore, then the property name, as in sPrefix + "EDITOR_Iconordertooltip". They are
         // fed from fields such as Editor_Iconordertooltip instead of AV variables.
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconordertooltip", StringUtil.RTrim( Editor_Iconordertooltip));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconexpandtooltip", StringUtil.RTrim( Editor_Iconexpandtooltip));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconcollapsetooltip", StringUtil.RTrim( Editor_Iconcollapsetooltip));
         // The PROPERTIES control's layout, title, class, frame, collapsible and auto-size
         // settings are written as trimmed strings. The exception is Showaswindow, which is a
         // boolean and goes through BoolToStr.
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Layout", StringUtil.RTrim( Properties_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Title", StringUtil.RTrim( Properties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Title", StringUtil.RTrim( Properties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Cls", StringUtil.RTrim( Properties_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Frame", StringUtil.RTrim( Properties_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Collapsible", StringUtil.RTrim( Properties_Collapsible));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Showaswindow", StringUtil.BoolToStr( Properties_Showaswindow));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Autowidth", StringUtil.RTrim( Properties_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Autoheight", StringUtil.RTrim( Properties_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROPERTIES_Title", StringUtil.RTrim( Properties_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconordertooltip", StringUtil.RTrim( Editor_Iconordertooltip));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconexpandtooltip", StringUtil.RTrim( Editor_Iconexpandtooltip));
         GxWebStd.gx_hidden_field( context, sPrefix+"EDITOR_Iconcollapsetooltip", StringUtil.RTrim( Editor_Iconcollapsetooltip));
         // The script is added only when both conditions hold: the prefix is non-empty and the
         // request is an ajax request. A full render with a prefix, or any render with an empty
         // prefix, does not add it here. The second argument is passed to AddJavascriptSource
         // exactly as written.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) )
            {
               context.AddJavascriptSource("propertieswindow.js", "?20149261930189");
            }
         }
         // GX_FocusControl is written as it stands, without RTrim, unlike the other string fields
         // in this method.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // define_styles runs after all hidden fields and before the closing block. On an
         // empty-prefix render, anything it writes therefore comes before the closing form tag.
         define_styles( ) ;
         // With a non-empty prefix none of the following is done, so this method writes no closing
         // form, body or html tags. With an empty prefix it finishes the whole document itself.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // These four Send calls run before "</form>" is written, so their output lands inside
            // the form. Moving them after the form close would place it outside.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            // include_jscripts runs after the form is closed and before "</body>", so the scripts
            // it writes sit between the form and the end of the body.
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }
   }
}
