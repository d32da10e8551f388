/*
 * Handles the Enter event of a web form that edits a dynamic property of a form element. It runs
 * only when the user is authorized and leaves all its results in the page's AV fields. Each
 * changed field is sent back to the browser through the Ajax response. The filter-element list and
 * the rule list are each rebuilt either from XML kept in the page plus any popup input, or from
 * the database through the pr_default cursors. Both are then written back to XML. Four subroutines
 * run at fixed points, and any of them can end the event early by setting returnInSub.
 */
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Nothing happens unless AV7IsAuthorized is true. The steps run in this order: resolve the
      /// parent element, run MAKEINSERT and ENABLEDISABLE, rebuild the filters, rebuild the rules,
      /// then load the combos. Each subroutine call is followed by a returnInSub check. If a check
      /// fires, the steps after it are skipped, including the XML updates the client relies on.
      /// </summary>
      protected void E14342( )
      {
         /* Enter Routine */
         if ( AV7IsAuthorized )
         {
            // The parent element is resolved only when AV106TrnMode equals "INS" exactly; StrCmp
            // returning 0 means the two strings are equal.
            if ( StringUtil.StrCmp(AV106TrnMode, "INS") == 0 )
            {
               // An element counts as selected when either its id or its version is nonzero. With
               // both at 0, the parent lookup and element load are skipped.
               if ( ( AV36ElementoId != 0 ) || ( AV54ElementoVer != 0 ) )
               {
                  // The property item takes the parent property's id before the parent's element
                  // keys are looked up from that same id.
                  AV33dynPropertyItem.gxTpr_Id = AV18CurrentActionParentPropertyId;
                  // Each ajax_rsp_assign call pushes the field's current value into the response,
                  // so the browser copy stays in step with the server field.
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33dynPropertyItem", AV33dynPropertyItem);
                  // The parent property id goes in, and the parent's form element id and version
                  // come back through the two out parameters. Those two values then feed the
                  // element load on the next step.
                  new dynformgetelementidfromdynid(context ).execute(  AV18CurrentActionParentPropertyId, out  AV80ParentDynFormElementId, out  AV81ParentDynFormElementVersion) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
                  // AV35ElementoFormulario is passed by ref and filled from six keys: the form,
                  // the current element and the parent element, each as an id and a version.
                  new dynformsdtdfelemchooseload(context ).execute(  AV64FormuId,  AV65FormuVer,  AV36ElementoId,  AV54ElementoVer,  AV80ParentDynFormElementId,  AV81ParentDynFormElementVersion, ref  AV35ElementoFormulario) ;
                  // Numbers are sent as Str(value, 6, 0) with leading blanks trimmed. For example,
                  // a form id of 42 becomes "    42" and then "42".
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36ElementoId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54ElementoVer), 6, 0)));
               }
            }
            /* Execute user subroutine: 'MAKEINSERT' */
            S132 ();
            // If MAKEINSERT set returnInSub, the event stops here. No filter or rule rebuilding
            // and no combo loading happen on this request.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'ENABLEDISABLE' */
            S142 ();
            // The same early exit applies after ENABLEDISABLE.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The filter collection is created empty on every Enter, so no entries from an earlier
            // request carry over except through the XML.
            AV61FiltroElementoFormularioCollection = new GXBaseCollection<SdtDynFormFilterElementForm>( context, "DynFormFilterElementForm", "DynForm");
            // The client path is taken when the filter XML has non-blank text or a popup element
            // was chosen. Otherwise the filters are read from the database. Example: XML "", popup
            // id 0 and version 0 lead to the else branch.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( AV62FiltroElementoFormularioXML), "") != 0 ) || ( AV91PopupFiltroElementoElementoId != 0 ) || ( AV92PopupFiltroElementoElementoVer != 0 ) )
            {
               // The collection is rebuilt from the trimmed XML. If only a popup element is set
               // and the XML is blank, the popup entry is added to whatever that blank XML yields.
               AV61FiltroElementoFormularioCollection.FromXml(StringUtil.Trim( AV62FiltroElementoFormularioXML), null, "DynFormFilterElementFormCollection", "DynForm");
               // A popup element is appended as one new filter entry. Without a popup selection,
               // the collection is only round-tripped through XML.
               if ( ( AV91PopupFiltroElementoElementoId != 0 ) || ( AV92PopupFiltroElementoElementoVer != 0 ) )
               {
                  AV60FiltroElementoFormulario = new SdtDynFormFilterElementForm(context);
						AV60FiltroElementoFormulario.gxTpr_Formuid = AV64FormuId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						AV60FiltroElementoFormulario.gxTpr_Formuver = AV65FormuVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						AV60FiltroElementoFormulario.gxTpr_Elementoid = AV36ElementoId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						AV60FiltroElementoFormulario.gxTpr_Elementover = AV54ElementoVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						// The new entry gets filter id 0. Entries loaded from the database instead
						// carry A136DFFilElemFormId.
						AV60FiltroElementoFormulario.gxTpr_Filtroelementoid = 0;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementoid = AV91PopupFiltroElementoElementoId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
						AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementover = AV92PopupFiltroElementoElementoVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                  /* Using cursor H00344 */
                  pr_default.execute(2, new Object[] {AV91PopupFiltroElementoElementoId, AV92PopupFiltroElementoElementoVer});
                  // Cursor 2 looks up the popup element by id and version, only to fetch its name.
                  // If no row matches, the loop body never runs and the name is not set.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A56DFElemVer = H00344_A56DFElemVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56DFElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A56DFElemVer), 6, 0)));
                     A32DFElemId = H00344_A32DFElemId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32DFElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A32DFElemId), 6, 0)));
                     A48DFElemName = H00344_A48DFElemName[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48DFElemName", A48DFElemName);
                     AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementonombre = A48DFElemName;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // The cursor is closed after the loop ends, whether by the break or by running
                  // out of rows, so it is free for the next execute.
                  pr_default.close(2);
                  AV61FiltroElementoFormularioCollection.Add(AV60FiltroElementoFormulario, 0);
                  // The collection is written back to XML, which is how the list survives to the
                  // next request.
                  AV62FiltroElementoFormularioXML = AV61FiltroElementoFormularioCollection.ToXml(false, true, "DynFormFilterElementFormCollection", "DynForm");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62FiltroElementoFormularioXML", AV62FiltroElementoFormularioXML);
                  // Both popup keys are reset to 0. Without this, the test above would append the
                  // same element again on the next Enter.
                  AV91PopupFiltroElementoElementoId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91PopupFiltroElementoElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91PopupFiltroElementoElementoId), 6, 0)));
                  AV92PopupFiltroElementoElementoVer = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92PopupFiltroElementoElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92PopupFiltroElementoElementoVer), 6, 0)));
               }
            }
            else
            {
               // The database load needs a selected element. With id and version both 0, the
               // collection stays empty and the filter XML is not reassigned here.
               if ( ( AV36ElementoId != 0 ) || ( AV54ElementoVer != 0 ) )
               {
               /*
                  using cursor H00345 */
                  pr_default.execute(3, new Object[] {AV64FormuId, AV65FormuVer, AV36ElementoId, AV54ElementoVer});
                  // Cursor 3 returns every filter row for this form and element, and each row
                  // becomes one entry. readNext at the loop's end moves to the next row.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     // The database values are copied into A-fields and pushed to the client
                     // before being copied into the entry.
                     A113DFFormId = H00345_A113DFFormId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
                     A114DFFormVer = H00345_A114DFFormVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
                     A32DFElemId = H00345_A32DFElemId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32DFElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A32DFElemId), 6, 0)));
                     A56DFElemVer = H00345_A56DFElemVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56DFElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A56DFElemVer), 6, 0)));
                     A136DFFilElemFormId = H00345_A136DFFilElemFormId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A136DFFilElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A136DFFilElemFormId), 6, 0)));
                     A133DFFilElemFormElemId = H00345_A133DFFilElemFormElemId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A133DFFilElemFormElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A133DFFilElemFormElemId), 6, 0)));
                     A135DFFilElemFormElemVer = H00345_A135DFFilElemFormElemVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A135DFFilElemFormElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A135DFFilElemFormElemVer), 6, 0)));
                     A134DFFilElemFormElemName = H00345_A134DFFilElemFormElemName[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A134DFFilElemFormElemName", A134DFFilElemFormElemName);
                     // The n-flag is read with the name, so the pair describes the same row.
                     n134DFFilElemFormElemName = H00345_n134DFFilElemFormElemName[0];
                     A137DFFilElemFormPos = H00345_A137DFFilElemFormPos[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A137DFFilElemFormPos", StringUtil.LTrim( StringUtil.Str( (decimal)(A137DFFilElemFormPos), 4, 0)));
                     A134DFFilElemFormElemName = H00345_A134DFFilElemFormElemName[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A134DFFilElemFormElemName", A134DFFilElemFormElemName);
                     n134DFFilElemFormElemName = H00345_n134DFFilElemFormElemName[0];
                     // A new entry object is made for each row before its fields are filled from
                     // the current A-fields.
                     AV60FiltroElementoFormulario = new SdtDynFormFilterElementForm(context);
                     AV60FiltroElementoFormulario.gxTpr_Formuid = A113DFFormId;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Formuver = A114DFFormVer;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Elementoid = A32DFElemId;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Elementover = A56DFElemVer;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     // Database entries keep their stored filter id, unlike popup additions, which
                     // use 0.
                     AV60FiltroElementoFormulario.gxTpr_Filtroelementoid = A136DFFilElemFormId;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementoid = A133DFFilElemFormElemId;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementover = A135DFFilElemFormElemVer;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementonombre = A134DFFilElemFormElemName;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
                     AV61FiltroElementoFormularioCollection.Add(AV60FiltroElementoFormulario, 0);
                     // All rows are consumed here, unlike cursor 2, which stops after the first
                     // row.
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // On this path the XML is replaced with the database contents. Example: three
                  // stored filters give a three-entry collection.
                  AV62FiltroElementoFormularioXML = AV61FiltroElementoFormularioCollection.ToXml(false, true, "DynFormFilterElementFormCollection", "DynForm");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62FiltroElementoFormularioXML", AV62FiltroElementoFormularioXML);
               }
            }
            // The rule collection is likewise rebuilt from empty on each Enter.
            AV38ElementoReglaCollection = new GXBaseCollection<SdtDynFormElementRule>( context, "DynFormElementRule", "DynForm");
            // The client path is used when the rules XML is non-blank, a popup function or
            // parameter is non-blank, or AV70hasNew is true. With all four empty or false, the
            // rules come from cursor 4.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( AV41ElementoReglasXML), "") != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV87PopupElementoRuleFuncion)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV89PopupElementoRuleParametro)) || AV70hasNew )
            {
               // Existing rules are first restored from XML. New or edited data from the popup is
               // applied on top.
               AV38ElementoReglaCollection.FromXml(StringUtil.Trim( AV41ElementoReglasXML), null, "DynFormElementRuleCollection", "DynForm");
               // A nonzero popup rule id means an existing rule is being edited. Zero means a rule
               // may be added.
               if ( AV88PopupElementoRuleId != 0 )
               {
                  // The loop uses 1-based indexing up to Count, matching Item's indexing.
                  AV157GXV39 = 1;
                  while ( AV157GXV39 <= AV38ElementoReglaCollection.Count )
                  {
                     AV37ElementoRegla = ((SdtDynFormElementRule)AV38ElementoReglaCollection.Item(AV157GXV39));
                     // Only the first rule whose id matches is changed. If none matches, the popup
                     // data is discarded when the XML fields are cleared below.
                     if ( AV37ElementoRegla.gxTpr_Elementoruleid == AV88PopupElementoRuleId )
                     {
                        // Conditions are replaced only when the popup sent condition XML. A blank
                        // value keeps the rule's current conditions.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV86PopupElementoRuleCondicionesXML)) )
                        {
                           // The popup XML is parsed into AV13Condiciones first. The rule's list
                           // is then cleared and refilled item by item.
                           AV13Condiciones.FromXml(AV86PopupElementoRuleCondicionesXML, null, "DynFormElementRule.CondicionCollection", "DynForm");
                           AV37ElementoRegla.gxTpr_Condicion.Clear();
                           AV158GXV40 = 1;
                           while ( AV158GXV40 <= AV13Condiciones.Count )
                           {
                              AV12Condicion = ((SdtDynFormElementRule_Condicion)AV13Condiciones.Item(AV158GXV40));
                              AV37ElementoRegla.gxTpr_Condicion.Add(AV12Condicion, 0);
                              AV158GXV40 = (int)(AV158GXV40+1);
                           }
                        }
                        // Parameters follow the same rule: they are replaced only when the popup
                        // sent parameter XML.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90PopupElementoRuleParametrosXML)) )
                        {
                           // The popup XML is parsed into AV78Parametros, then copied into the
                           // rule after its list is cleared.
                           AV78Parametros.FromXml(AV90PopupElementoRuleParametrosXML, null, "DynFormElementRule.ParametroCollection", "DynForm");
                           AV37ElementoRegla.gxTpr_Parametro.Clear();
                           AV159GXV41 = 1;
                           while ( AV159GXV41 <= AV78Parametros.Count )
                           {
                              AV77Parametro = ((SdtDynFormElementRule_Parametro)AV78Parametros.Item(AV159GXV41));
                              AV37ElementoRegla.gxTpr_Parametro.Add(AV77Parametro, 0);
                              AV159GXV41 = (int)(AV159GXV41+1);
                           }
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV157GXV39 = (int)(AV157GXV39+1);
                  }
                  // Only the two popup XML fields are cleared after an edit. The edited collection
                  // reaches AV41ElementoReglasXML through the serialization after the if/else.
                  AV86PopupElementoRuleCondicionesXML = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86PopupElementoRuleCondicionesXML", AV86PopupElementoRuleCondicionesXML);
                  AV90PopupElementoRuleParametrosXML = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90PopupElementoRuleParametrosXML", AV90PopupElementoRuleParametrosXML);
               }
               else
               {
                  // This repeats the outer test without the XML clause. If only the rules XML is
                  // non-blank, no rule is added and the collection is only round-tripped.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87PopupElementoRuleFuncion)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV89PopupElementoRuleParametro)) || AV70hasNew )
                  {
                     // The new rule is tied to the current form and element keys.
                     AV37ElementoRegla = new SdtDynFormElementRule(context);
						AV37ElementoRegla.gxTpr_Formuid = AV64FormuId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Formuver = AV65FormuVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementoid = AV36ElementoId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementover = AV54ElementoVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
                     // A new rule id is one above the highest id tracked so far. Example: if
                     // AV73MaxElementoRuleId is 3, the new rule gets id 4 and AV73 becomes 4.
                     AV73MaxElementoRuleId = (short)(AV73MaxElementoRuleId+1);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73MaxElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73MaxElementoRuleId), 4, 0)));
                     AV37ElementoRegla.gxTpr_Elementoruleid = (int)(AV73MaxElementoRuleId);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
                     AV37ElementoRegla.gxTpr_Elementorulefuncion = AV87PopupElementoRuleFuncion;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
                     AV37ElementoRegla.gxTpr_Elementoruleparametro = AV89PopupElementoRuleParametro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
                     // Conditions and parameters come straight from the popup XML, read with an
                     // empty collection name.
                     AV37ElementoRegla.gxTpr_Condicion.FromXml(AV86PopupElementoRuleCondicionesXML, null, "", "DynForm");
                     AV37ElementoRegla.gxTpr_Parametro.FromXml(AV90PopupElementoRuleParametrosXML, null, "", "DynForm");
                     AV38ElementoReglaCollection.Add(AV37ElementoRegla, 0);
                     // The collection is serialized right after the add, and again after the
                     // if/else.
                     AV41ElementoReglasXML = AV38ElementoReglaCollection.ToXml(false, true, "DynFormElementRuleCollection", "DynForm");
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41ElementoReglasXML", AV41ElementoReglasXML);
                     // All popup rule fields are cleared and the rule id is set to 0. Without
                     // this, the next Enter would meet the add condition again and create a
                     // duplicate rule.
                     AV87PopupElementoRuleFuncion = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87PopupElementoRuleFuncion", AV87PopupElementoRuleFuncion);
                     AV89PopupElementoRuleParametro = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89PopupElementoRuleParametro", AV89PopupElementoRuleParametro);
                     AV86PopupElementoRuleCondicionesXML = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86PopupElementoRuleCondicionesXML", AV86PopupElementoRuleCondicionesXML);
                     AV90PopupElementoRuleParametrosXML = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90PopupElementoRuleParametrosXML", AV90PopupElementoRuleParametrosXML);
                     AV88PopupElementoRuleId = 0;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88PopupElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88PopupElementoRuleId), 6, 0)));
                  }
               }
            }
            else
            {
            /*
               using cursor H00346 */
               pr_default.execute(4, new Object[] {AV64FormuId, AV65FormuVer, AV36ElementoId, AV54ElementoVer});
               // Cursor 4 returns the stored rules for this form and element. Unlike the filter
               // load, there is no check that an element is selected before it runs.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A166DFRuleElemFormId = H00346_A166DFRuleElemFormId[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A166DFRuleElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A166DFRuleElemFormId), 6, 0)));
                  A56DFElemVer = H00346_A56DFElemVer[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56DFElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A56DFElemVer), 6, 0)));
                  A32DFElemId = H00346_A32DFElemId[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32DFElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A32DFElemId), 6, 0)));
                  A114DFFormVer = H00346_A114DFFormVer[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
                  A113DFFormId = H00346_A113DFFormId[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
                  A138DFFormName = H00346_A138DFFormName[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A138DFFormName", A138DFFormName);
                  A48DFElemName = H00346_A48DFElemName[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48DFElemName", A48DFElemName);
                  A165DFRuleElemFormFnc = H00346_A165DFRuleElemFormFnc[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A165DFRuleElemFormFnc", A165DFRuleElemFormFnc);
                  A167DFRuleElemFormParm = H00346_A167DFRuleElemFormParm[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167DFRuleElemFormParm", A167DFRuleElemFormParm);
                  A48DFElemName = H00346_A48DFElemName[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48DFElemName", A48DFElemName);
                  A138DFFormName = H00346_A138DFFormName[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A138DFFormName", A138DFFormName);
                  // Each rule row becomes a new entry, including the form and element names read
                  // through the cursor.
                  AV37ElementoRegla = new SdtDynFormElementRule(context);
						AV37ElementoRegla.gxTpr_Formuid = A113DFFormId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Formuver = A114DFFormVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Formunom = A138DFFormName;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementoid = A32DFElemId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementover = A56DFElemVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementonombre = A48DFElemName;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementoruleid = A166DFRuleElemFormId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementorulefuncion = A165DFRuleElemFormFnc;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
						AV37ElementoRegla.gxTpr_Elementoruleparametro = A167DFRuleElemFormParm;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ElementoRegla", AV37ElementoRegla);
                  // This keeps AV73MaxElementoRuleId at the highest stored rule id, so rules added
                  // later get a larger id. Example: starting at 0 with rows 2, 5 and 3, it ends at
                  // 5.
                  if ( AV73MaxElementoRuleId < A166DFRuleElemFormId )
                  {
                     AV73MaxElementoRuleId = (short)(A166DFRuleElemFormId);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73MaxElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73MaxElementoRuleId), 4, 0)));
                  }
                  /*
                     using cursor H00347 */
                  pr_default.execute(5, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A170DFRuleElemFormCndId = H00347_A170DFRuleElemFormCndId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170DFRuleElemFormCndId", StringUtil.LTrim( StringUtil.Str( (decimal)(A170DFRuleElemFormCndId), 6, 0)));
                     A168DFRuleElemFormCndElemId = H00347_A168DFRuleElemFormCndElemId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168DFRuleElemFormCndElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A168DFRuleElemFormCndElemId), 6, 0)));
                     A169DFRuleElemFormCndElemVer = H00347_A169DFRuleElemFormCndElemVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169DFRuleElemFormCndElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A169DFRuleElemFormCndElemVer), 6, 0)));
                     A171DFRuleElemFormCndOpe = H00347_A171DFRuleElemFormCndOpe[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171DFRuleElemFormCndOpe", StringUtil.LTrim( StringUtil.Str( (decimal)(A171DFRuleElemFormCndOpe), 4, 0)));
                     A172DFRuleElemFormCndOpn = H00347_A172DFRuleElemFormCndOpn[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A172DFRuleElemFormCndOpn", A172DFRuleElemFormCndOpn);
                     A173DFRuleElemFormCndPrev = H00347_A173DFRuleElemFormCndPrev[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DFRuleElemFormCndPrev", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DFRuleElemFormCndPrev), 6, 0)));
                     n173DFRuleElemFormCndPrev = H00347_n173DFRuleElemFormCndPrev[0];
                     A179DFRuleElemFormCndPrevOpe = H00347_A179DFRuleElemFormCndPrevOpe[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179DFRuleElemFormCndPrevOpe", StringUtil.Str( (decimal)(A179DFRuleElemFormCndPrevOpe), 1, 0));
                     n179DFRuleElemFormCndPrevOpe = H00347_n179DFRuleElemFormCndPrevOpe[0];
                     // Each condition row becomes one condition object, including its link to a
                     // previous condition and that link's operator.
                     AV39ElementoReglaCondicion = new SdtDynFormElementRule_Condicion(context);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionid = A170DFRuleElemFormCndId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionelementoid = A168DFRuleElemFormCndElemId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionelementover = A169DFRuleElemFormCndElemVer;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionoperador = A171DFRuleElemFormCndOpe;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionoperando = A172DFRuleElemFormCndOpn;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionanterior = A173DFRuleElemFormCndPrev;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
						AV39ElementoReglaCondicion.gxTpr_Elementorulecondicionanteriorvinculo = A179DFRuleElemFormCndPrevOpe;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39ElementoReglaCondicion", AV39ElementoReglaCondicion);
                     AV37ElementoRegla.gxTpr_Condicion.Add(AV39ElementoReglaCondicion, 0);
                     pr_default.readNext(5);
                  }
                  // Cursor 5 is closed before cursor 6 opens and before the outer loop moves on,
                  // so it can run again for the next rule.
                  pr_default.close(5);
                  /*
                     using cursor H00348 */
                  pr_default.execute(6, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A185DFRuleElemFormParmId = H00348_A185DFRuleElemFormParmId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DFRuleElemFormParmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A185DFRuleElemFormParmId), 6, 0)));
                     A180DFRuleElemFormParmElemId = H00348_A180DFRuleElemFormParmElemId[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A180DFRuleElemFormParmElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A180DFRuleElemFormParmElemId), 6, 0)));
                     // Element id, version and value each have an n-flag read with them, which the
                     // parameter object does not receive.
                     n180DFRuleElemFormParmElemId = H00348_n180DFRuleElemFormParmElemId[0];
                     A182DFRuleElemFormParmElemVer = H00348_A182DFRuleElemFormParmElemVer[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DFRuleElemFormParmElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A182DFRuleElemFormParmElemVer), 6, 0)));
                     n182DFRuleElemFormParmElemVer = H00348_n182DFRuleElemFormParmElemVer[0];
                     A181DFRuleElemFormParmElemValor = H00348_A181DFRuleElemFormParmElemValor[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A181DFRuleElemFormParmElemValor", A181DFRuleElemFormParmElemValor);
                     n181DFRuleElemFormParmElemValor = H00348_n181DFRuleElemFormParmElemValor[0];
                     AV40ElementoReglaParametro = new SdtDynFormElementRule_Parametro(context);
							AV40ElementoReglaParametro.gxTpr_Elementruleparametroid = A185DFRuleElemFormParmId;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ElementoReglaParametro", AV40ElementoReglaParametro);
							AV40ElementoReglaParametro.gxTpr_Elementruleparametroelementoid = A180DFRuleElemFormParmElemId;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ElementoReglaParametro", AV40ElementoReglaParametro);
							AV40ElementoReglaParametro.gxTpr_Elementruleparametroelementover = A182DFRuleElemFormParmElemVer;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ElementoReglaParametro", AV40ElementoReglaParametro);
							AV40ElementoReglaParametro.gxTpr_Elementruleparametrovalor = A181DFRuleElemFormParmElemValor;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ElementoReglaParametro", AV40ElementoReglaParametro);
                     AV37ElementoRegla.gxTpr_Parametro.Add(AV40ElementoReglaParametro, 0);
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
                  // The rule is added only after its conditions and parameters are attached.
                  AV38ElementoReglaCollection.Add(AV37ElementoRegla, 0);
                  // Cursor 4 advances only after both nested cursors are closed.
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            // The XML is rewritten on every path, so in-place edits from the popup and database
            // loads both reach the client.
            AV41ElementoReglasXML = AV38ElementoReglaCollection.ToXml(false, true, "DynFormElementRuleCollection", "DynForm");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41ElementoReglasXML", AV41ElementoReglasXML);
            /* Execute user subroutine: 'LOADCOMBOELEMENTOFILTROTIPOSOPERADOR' */
            S152 ();
            // The combo loaders run last, after the rule and filter lists are final. An early exit
            // from LOADCOMBOELEMENTOFILTROTIPOSOPERADOR skips LOADCOMBOMASTER.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'LOADCOMBOMASTER' */
            S162 ();
            // After LOADCOMBOMASTER the event ends either way; the check keeps returnInSub set for
            // the caller.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

	}
}
