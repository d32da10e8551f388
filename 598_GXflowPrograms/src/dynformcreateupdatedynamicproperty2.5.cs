/*
 * Backs a web panel that creates or updates a dynamic form property. On Enter it checks the form's
 * restrictions, saves the element with its filters, rules and restrictions, reloads the saved
 * property and returns it to the caller as JSON. The panel's variables are shared by all the event
 * handlers: form id and version, transaction mode, the element, and the three XML strings. Each
 * change the client must see is echoed through the AJAX response. E16342 opens an element picker
 * whose result feeds the insert path of E15342, and E22342 refreshes or clears the element's
 * domain-derived fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using System;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
namespace GXflow.Programs
{
	public partial class dynformcreateupdatedynamicproperty2 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the save routine; returnInSub is set to true only when E15342 has already handed
		/// the JSON result back to the caller.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E15342 */
			E15342 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Every step below depends on AV64FormuId and AV65FormuVer, so those two must be set
		/// before Enter fires.
		/// </summary>
		protected void E15342( )
		{
			// The restriction value goes through a temporary because it is an out argument. The
			// form id and version are echoed afterwards so the client keeps them in sync.
			GXt_SdtDynFormRestrictionsValue1 = AV30DynFormRestrictionsValue;
			new GXflow.Programs.dynformgetformrestrictionsvalue(context ).execute(  AV64FormuId,  AV65FormuVer, out  GXt_SdtDynFormRestrictionsValue1) ;
			// Str with length 6 and 0 decimals right-aligns the number in six characters, and
			// LTrim drops the padding. For example, 42 becomes "    42" and is sent as "42".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
			AV30DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue1;
			// The match result decides the whole flow: false sends the user away, and true
			// continues to the save.
			GXt_boolean2 = AV7IsAuthorized;
			new GXflow.Programs.dynformmatchrestriction(context ).execute(  AV30DynFormRestrictionsValue, out  GXt_boolean2) ;
			AV7IsAuthorized = GXt_boolean2;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7IsAuthorized", AV7IsAuthorized);
			if ( ! AV7IsAuthorized )
			{
				// Redirects to the not-authorized page and disables the form, so nothing is loaded
				// or saved for this request.
				CallWebObject(formatLink("dynformnotauthorized.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// In insert mode the element comes from the picker opened by E16342. A nonzero id
				// or version means a choice was made. When both are 0, AV35ElementoFormulario
				// keeps whatever it held before.
				if ( StringUtil.StrCmp(AV106TrnMode, "INS") == 0 )
				{
					if ( ( AV36ElementoId != 0 ) || ( AV54ElementoVer != 0 ) )
					{
						// The parent property id is copied into the item before it is resolved
						// into the parent element id and version. Those two values scope the
						// element load that follows.
						AV33dynPropertyItem.gxTpr_Id = AV18CurrentActionParentPropertyId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33dynPropertyItem", AV33dynPropertyItem);
						new GXflow.Programs.dynformgetelementidfromdynid(context ).execute(  AV18CurrentActionParentPropertyId, out  AV80ParentDynFormElementId, out  AV81ParentDynFormElementVersion) ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
						// Loads the chosen element of this form version under that parent into
						// AV35ElementoFormulario. It is passed by ref, so its current content is
						// handed in and then replaced.
						new GXflow.Programs.dynformsdtdfelemchooseload(context ).execute(  AV64FormuId,  AV65FormuVer,  AV36ElementoId,  AV54ElementoVer,  AV80ParentDynFormElementId,  AV81ParentDynFormElementVersion, ref  AV35ElementoFormulario) ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36ElementoId), 6, 0)));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54ElementoVer), 6, 0)));
					}
				}
				// A blank element name, after right-trimming, skips the save entirely. In that
				// case nothing is returned and no message is shown.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemname), "") != 0 )
				{
					// The filter, rule and restriction collections are rebuilt from the XML
					// strings the panel holds. E16342 empties those strings when it starts a new
					// element selection.
					AV61FiltroElementoFormularioCollection.FromXml(AV62FiltroElementoFormularioXML, null, "DynFormFilterElementFormCollection", "DynForm");
					AV38ElementoReglaCollection.FromXml(AV41ElementoReglasXML, null, "DynFormElementRuleCollection", "DynForm");
					AV43ElementoRestriccionCollection.FromXml(AV44ElementoRestriccionXML, null, "DynFormRestrictionElementFormCollection", "GXflow");
					// The inheritage type and the element, as XML, are stored in the web session
					// under fixed keys before saving, so later requests in the same session can
					// read them.
					AV112websession.Set("DynFormCreateUpdateDynamicProperty-DynFormElementFormInheritageType", AV29DynFormElementFormInheritageType);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29DynFormElementFormInheritageType", AV29DynFormElementFormInheritageType);
					AV112websession.Set("DynFormCreateUpdateDynamicProperty-ElementoFormulario", AV35ElementoFormulario.ToXml(false, true, "DynFormDFElem", "DynForm"));
					// Saves the property under the current mode and returns the saved property
					// together with a message collection. An empty collection is taken as success.
					new GXflow.Programs.dynformsavedynamicproperty(context ).execute(  AV106TrnMode,  AV5DFElemFormName,  false,  AV64FormuId,  AV65FormuVer,  AV35ElementoFormulario,  AV61FiltroElementoFormularioCollection,  AV38ElementoReglaCollection,  AV43ElementoRestriccionCollection,  AV18CurrentActionParentPropertyId, out  AV32dynProperty, out  AV75Messages) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TrnMode", AV106TrnMode);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
					// The parent property id is resolved again, this time into the parent id and
					// version used to re-read the saved property.
					new GXflow.Programs.dynformgetelementidfromdynid(context ).execute(  AV18CurrentActionParentPropertyId, out  AV17CurrentActionParentId, out  AV20CurrentActionParentVersion) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
					GXt_SdtDynProperty4 = AV32dynProperty;
					// Re-reads the property in "UPD" mode by form, element id and version, and
					// parent. The out value replaces the property returned by the save, so the
					// JSON reflects the stored state.
					new GXflow.Programs.dynformgetdynproperty(context ).execute(  true,  "UPD",  0,  AV64FormuId,  AV65FormuVer,  AV35ElementoFormulario.gxTpr_Dfelemid,  AV35ElementoFormulario.gxTpr_Dfelemver,  AV17CurrentActionParentId,  AV20CurrentActionParentVersion, out  GXt_SdtDynProperty4) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
					AV32dynProperty = GXt_SdtDynProperty4;
					// With no messages, the property is normalised, serialized and returned.
					// Otherwise each message is listed and the panel stays open.
					if ( AV75Messages.Count == 0 )
					{
						// A "list" type is returned as "character".
						if ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Type, "list") == 0 )
						{
							AV32dynProperty.gxTpr_Type = "character";
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32dynProperty", AV32dynProperty);
						}
						// If either the editor or the viewer is "grid", both are reset to
						// "default" rather than only the one that matched.
						if ( ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Uitypeeditor, "grid") == 0 ) || ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Uitypeviewer, "grid") == 0 ) )
						{
							AV32dynProperty.gxTpr_Uitypeeditor = "default";
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32dynProperty", AV32dynProperty);
							AV32dynProperty.gxTpr_Uitypeviewer = "default";
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32dynProperty", AV32dynProperty);
						}
						// For enum, list or combo properties, the valid values are rebuilt from
						// scratch. Clearing first keeps values from being duplicated on top of
						// those already loaded.
						if ( ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Type, "enum") == 0 ) || ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Type, "list") == 0 ) || ( StringUtil.StrCmp(AV32dynProperty.gxTpr_Uitypeeditor, "combo") == 0 ) )
						{
							AV32dynProperty.gxTpr_Validvalues.Clear();
							GXt_objcol_SdtDynProperty5 = AV109ValidValues;
							// Values are fetched from the element's domain, its display settings
							// and its load program name.
							new GXflow.Programs.dynformgetvalues(context ).execute(  true,  AV35ElementoFormulario.gxTpr_Dfdomid,  AV35ElementoFormulario.gxTpr_Dfdomdsp,  AV35ElementoFormulario.gxTpr_Dfelemdsp,  AV35ElementoFormulario.gxTpr_Dfelemloadprgname, out  GXt_objcol_SdtDynProperty5) ;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
							AV109ValidValues = GXt_objcol_SdtDynProperty5;
							// The collection is 1-based, so the loop runs from 1 through Count
							// inclusive. Each value is added at position 0.
							AV163GXV42 = 1;
							while ( AV163GXV42 <= AV109ValidValues.Count )
							{
								AV108ValidValue = ((SdtDynProperty)AV109ValidValues.Item(AV163GXV42));
								AV32dynProperty.gxTpr_Validvalues.Add(AV108ValidValue, 0);
								AV163GXV42 = (int)(AV163GXV42+1);
							}
						}
						// The JSON is kept in AV34dynPropertyJSON, shown as the status message and
						// set as the single return parameter.
						AV34dynPropertyJSON = AV32dynProperty.ToJSonString(false);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34dynPropertyJSON", AV34dynPropertyJSON);
						context.StatusMessage( AV34dynPropertyJSON );
						context.setWebReturnParms(new Object[] {(string)AV34dynPropertyJSON});
						context.wjLocDisableFrm = 1;
						context.nUserReturn = 1;
						// Closes the panel and sets returnInSub, so GXEnter stops after this call.
						returnInSub = true;
						if (true) return;
					}
					else
					{
						// Walks the 1-based message list. Each entry reads as the localized
						// prefix, then the mode, form id and version, a dash and the description,
						// for example "INS, 12, 3-" before the text.
						AV164GXV43 = 1;
						while ( AV164GXV43 <= AV75Messages.Count )
						{
							AV74Message = ((GeneXus.Utils.SdtMessages_Message)AV75Messages.Item(AV164GXV43));
							GX_msglist.addItem(context.GetMessage( "DynFormSaveDynamicProperty ", "")+AV106TrnMode+", "+StringUtil.Trim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0))+", "+StringUtil.Trim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0))+"-"+AV74Message.gxTpr_Description);
							AV164GXV43 = (int)(AV164GXV43+1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the element picker only when not in "UPD" mode, so an element being updated cannot
		/// be swapped for another.
		/// </summary>
		protected void E16342( )
		{
			if ( StringUtil.StrCmp(AV106TrnMode, "UPD") != 0 )
			{
				// The three XML strings are emptied so that filters, rules and restrictions from a
				// previous element are not saved with the newly chosen one.
				AV62FiltroElementoFormularioXML = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62FiltroElementoFormularioXML", AV62FiltroElementoFormularioXML);
				AV41ElementoReglasXML = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41ElementoReglasXML", AV41ElementoReglasXML);
				AV44ElementoRestriccionXML = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44ElementoRestriccionXML", AV44ElementoRestriccionXML);
				AV114scope = 1;
				// The picker receives the form id, form version, scope 1, two zeros and two empty
				// strings, joined by commas after the "?", for example "12,3,1,0,0,,". Its result
				// is written back into AV36ElementoId and AV54ElementoVer.
				context.PopUp(formatLink("wfdynselectelement.aspx") + "?" + UrlEncode("" +AV64FormuId) + "," + UrlEncode("" +AV65FormuVer) + "," + UrlEncode("" +AV114scope) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV36ElementoId","AV54ElementoVer"});
				// Forces an AJAX refresh so the panel picks up the values the popup returned.
				context.DoAjaxRefresh();
			}
		}

		/// <summary>
		/// Returns the JSON currently held in AV34dynPropertyJSON without saving, then closes the
		/// panel the same way the successful save path does.
		/// </summary>
		protected void E17342( )
		{
			context.setWebReturnParms(new Object[] {(string)AV34dynPropertyJSON});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Only runs dynformemptyproc and changes no variable of this panel.
		/// </summary>
		protected void E18342( )
		{
			new GXflow.Programs.dynformemptyproc(context ).execute() ;
		}

		/// <summary>
		/// Same as E18342: it runs dynformemptyproc and nothing else.
		/// </summary>
		protected void E19342( )
		{
			new GXflow.Programs.dynformemptyproc(context ).execute() ;
		}

		/// <summary>
		/// Runs dynformemptyproc; no panel state is touched.
		/// </summary>
		protected void E20342( )
		{
			new GXflow.Programs.dynformemptyproc(context ).execute() ;
		}

		/// <summary>
		/// Runs dynformemptyproc; no panel state is touched.
		/// </summary>
		protected void E21342( )
		{
			new GXflow.Programs.dynformemptyproc(context ).execute() ;
		}

		protected void E22342( )
		{
			/* 'getComponentOfDomain' Routine */
			if ( ! (0==AV35ElementoFormulario.gxTpr_Dfdomid) )
			{
				// With a domain set, the element is passed by ref so the called procedure can
				// overwrite its fields with the domain's component values.
				new GXflow.Programs.dynformgetcomponentofdomain(context ).execute( ref  AV35ElementoFormulario) ;
			}
			else
			{
				// With no domain, the length, decimals, default value, description, allow flags,
				// layout, suggestion and visibility fields are reset to 0, "" or false. After each
				// assignment the whole element is pushed to the client again.
				AV35ElementoFormulario.gxTpr_Dfelemlen = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemcntdec = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemdftval = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemdsc = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemallowdlt = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemallowins = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemallowupd = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemcmpwth = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemcntcols = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemcntrows = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemforcesuggsel = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemhaspmpt = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemdatesel = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemshwnbr = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemiscolap = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemisflt = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemisord = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemisvis = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemisvisprt = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemmaxsuggres = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemmincntcharsugg = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemusebtns = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemlblwth = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemclsname = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelembtnpos = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
				AV35ElementoFormulario.gxTpr_Dfelemshwnbrlbl = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
			}
		}
	}

}
