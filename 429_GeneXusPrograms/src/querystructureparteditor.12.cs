/*
 * Runs the web-component life cycle of the query structure part editor and builds popup and
 * query-info requests for its client side. The host binds control names, then prepares the
 * component with its parameters, restores or processes it on postbacks, and draws it. Three
 * parameters (CreatedInRuntime, QryStructureInitializationInfoPar, LastDropSectorNodeId)
 * round-trip through prefixed hidden fields: WCParametersSet writes them as _PARM values and
 * optional _CTRL control names, and WCParametersGet reads them back the same way. The S routines
 * fill popup or query-info structures, echo every change to the Ajax response, and dispatch the
 * result through the DISPATCHERContainer user control's CallTracker method.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Data;
using System.Web;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stores the control names passed at positions 0 to 4 of obj. WCParametersSet later writes
		/// the non-blank ones as _CTRL hidden fields, so a later postback can find which posted
		/// field carries each value.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			// Once the URL has been created the bind step is skipped, and the control names from
			// the earlier bind are kept.
			if ( ! IsUrlCreated( ) )
			{
				sCtrlGxQueryObject = ((String)(getParm(obj,0)));
				sCtrlGxQueryOutputFormat = ((String)(getParm(obj,1)));
				sCtrlAV128CreatedInRuntime = (string)getParm(obj,2);
				sCtrlAV131QryStructureInitializationInfoPar = (string)getParm(obj,3);
				sCtrlAV136LastDropSectorNodeId = (string)getParm(obj,4);
			}
		}
		/// <summary>
		/// Builds the full prefix from both parts before anything else, because every hidden field
		/// name read afterwards in WCParametersGet starts with sPrefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                             string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA0L2( ) ;
			WCParametersGet( ) ;
		}
		/// <summary>
		/// The obj layout here is: 0 component prefix, 1 subfile prefix, 2 GxQueryObject, 3 output
		/// format, 4 CreatedInRuntime, 5 structure initialization info, 6 LastDropSectorNodeId.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)(getParm(obj,0));
			sSFPrefix = (string)(getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "querystructureparteditor");
			// INITWEB runs only when nDoneStart and nDynComponent are both zero; in every other
			// case just the default properties are set.
			if ( ( nDoneStart == 0 ) &&  ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0L2( ) ;
			// On a POST that is not for a just-created component and happens while
			// context.wbGlbDoneStart is zero, the three values come from the posted form;
			// otherwise they are taken from obj and pushed to the Ajax response.
			if ( ( ! GetJustCreated( ) &&  ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) &&  ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV128CreatedInRuntime = (bool)getParm(obj,4);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV128CreatedInRuntime", StringUtil.BoolToStr( AV128CreatedInRuntime));
				AV131QryStructureInitializationInfoPar = (SdtQryStructureInitializationInfo)getParm(obj,5);
				// Convert.ToInt64 accepts any numeric type boxed in obj. Str formats the value
				// with width 10 and no decimals, and LTrim drops the leading padding, so 42 is
				// sent as "42".
				AV136LastDropSectorNodeId = Convert.ToInt64(getParm(obj,6));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV136LastDropSectorNodeId), 10, 0)));
			}
			// These two objects are always taken from obj, whichever branch supplied the other
			// three values.
			GxQueryObject = (SdtGxQueryObject)getParm(obj,2);
			GxQueryOutputFormat = (SdtGxQuery_OutputFormat)getParm(obj,3);
			// The values saved by the previous round are read back from prefixed wcpO fields so
			// that a change can be detected.
			wcpOAV128CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV128CreatedInRuntime"));
			wcpOAV136LastDropSectorNodeId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV136LastDropSectorNodeId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			// If the component is not just created and either value differs from the saved one, it
			// is marked as just created. Example: a saved node id of 5 and a new one of 7 gives a
			// mismatch, so setjustcreated is called.
			if ( ( ! GetJustCreated( ) ) && (  ( AV128CreatedInRuntime != wcpOAV128CreatedInRuntime ) || ( AV136LastDropSectorNodeId != wcpOAV136LastDropSectorNodeId ) ) )
			{
				setjustcreated();
			}
			// The current values become the saved ones that the next round will compare against.
			wcpOAV128CreatedInRuntime = AV128CreatedInRuntime;
			wcpOAV136LastDropSectorNodeId = AV136LastDropSectorNodeId;
		}
		/// <summary>
		/// For each parameter, a non-empty _CTRL field holds the name of another posted field that
		/// carries the value. Otherwise the value is read directly from the _PARM field. Only the
		/// _CTRL branch of the bool and long values echoes the result to the Ajax response.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read saved SDTs */
			/* Read saved values. */
			sCtrlAV128CreatedInRuntime = cgiGet( sPrefix+"AV128CreatedInRuntime_CTRL");
			if ( StringUtil.Len( sCtrlAV128CreatedInRuntime) > 0 )
			{
				AV128CreatedInRuntime = StringUtil.StrToBool( cgiGet( sCtrlAV128CreatedInRuntime));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV128CreatedInRuntime", StringUtil.BoolToStr( AV128CreatedInRuntime));
			}
			else
			{
				AV128CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"AV128CreatedInRuntime_PARM"));
			}
			sCtrlAV131QryStructureInitializationInfoPar = cgiGet( sPrefix+"AV131QryStructureInitializationInfoPar_CTRL");
			if ( StringUtil.Len( sCtrlAV131QryStructureInitializationInfoPar) > 0 )
			{
				// FromXml fills the existing instance in place, so
				// AV131QryStructureInitializationInfoPar must already be allocated before this
				// method runs.
				AV131QryStructureInitializationInfoPar.FromXml(cgiGet( sCtrlAV131QryStructureInitializationInfoPar), "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV131QryStructureInitializationInfoPar_PARM"), AV131QryStructureInitializationInfoPar);
			}
			sCtrlAV136LastDropSectorNodeId = cgiGet( sPrefix+"AV136LastDropSectorNodeId_CTRL");
			if ( StringUtil.Len( sCtrlAV136LastDropSectorNodeId) > 0 )
			{
				// CToN parses the text with the current language's decimal point and thousand
				// separator. The cast to long then drops any fraction, so "1,234.9" with those
				// separators becomes 1234.
				AV136LastDropSectorNodeId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV136LastDropSectorNodeId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV136LastDropSectorNodeId), 10, 0)));
			}
			else
			{
				AV136LastDropSectorNodeId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV136LastDropSectorNodeId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			}
		}
		/// <summary>
		/// Handles an event posted to this component. While WS0L2 runs, the global message list is
		/// swapped for the component's own list, and afterwards the global list is restored.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// nDraw is 0 here, while WCStart sets it to 1, so WS0L2 can tell an event round from a
			// drawing round.
			nDraw = 0 ;
			PA0L2( ) ;
			// The event name is stored before the parameters are read and WS0L2 runs, so WS0L2
			// sees the event it must handle.
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0L2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// Renders the component as wrapped output in a single call. The default theme is set only
		/// when there is no prefix, which is the case when the component is not nested. The markup
		/// is written through the context, so the return value is always an empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Both flags are set before PA0L2 runs, marking the parameters as received and the
			// output as wrapped.
			nGotPars = 1;
			/* wrapped component output */
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0L2( ) ;
			WS0L2( ) ;
			WE0L2( ) ;
			cleanup();
			/* End of wrapped output */
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}
		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Starts the component only when it has not been started yet.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}
		/// <summary>
		/// Same message-list swap as componentprocess, but with nDraw set to 1 before WS0L2 runs.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0L2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// Mirrors WCParametersGet. The three parameter values are always written as _PARM fields,
		/// and each _CTRL field is written only when its control name is non-blank after RTrim.
		/// GxQueryObject and the output format get only _CTRL fields.
		/// </summary>
		protected void WCParametersSet( )
		{
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGxQueryObject) ) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"GxQueryObject_CTRL", StringUtil.RTrim( sCtrlGxQueryObject));
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGxQueryOutputFormat) ) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"GxQueryOutputFormat_CTRL", StringUtil.RTrim( sCtrlGxQueryOutputFormat));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV128CreatedInRuntime_PARM", StringUtil.BoolToStr( AV128CreatedInRuntime));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV128CreatedInRuntime) ) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV128CreatedInRuntime_CTRL", StringUtil.RTrim( sCtrlAV128CreatedInRuntime));
			}
			// The structure SDT travels as an Ajax attribute on Ajax requests and as a hidden SDT
			// otherwise. WCParametersGet reads it back with ajax_req_read_hidden_sdt.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV131QryStructureInitializationInfoPar_PARM", AV131QryStructureInitializationInfoPar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV131QryStructureInitializationInfoPar_PARM", AV131QryStructureInitializationInfoPar);
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV131QryStructureInitializationInfoPar) ) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV131QryStructureInitializationInfoPar_CTRL", StringUtil.RTrim( sCtrlAV131QryStructureInitializationInfoPar));
			}
			// Written with the language decimal point and no thousand separator, in the form that
			// CToN in WCParametersGet parses.
			GxWebStd.gx_hidden_field( context, sPrefix+"AV136LastDropSectorNodeId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV136LastDropSectorNodeId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV136LastDropSectorNodeId) ) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV136LastDropSectorNodeId_CTRL", StringUtil.RTrim( sCtrlAV136LastDropSectorNodeId));
			}
		}
		/// <summary>
		/// Starts the component if needed, then writes the hidden parameter fields before WE0L2
		/// runs, so they are included in the drawn output.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0L2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}
		/// <summary>
		/// Maps a control name to its posted field: a leading "&amp;" is removed, the rest is
		/// upper-cased, and sPrefix plus "v" is added in front. Example: prefix "W0010" and
		/// "&amp;QueryName" give "W0010vQUERYNAME".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			// Substring is 1-based here. Position 1 is the first character, and Substring(s, 2,
			// Len-1) returns everything after it.
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)));
		}
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}
		public override void componentthemes( )
		{
			define_styles( ) ;
		}
		/// <summary>
		/// Registers the style sheets, then the theme's CSS file, whose name is taken from
		/// context.GetTheme() plus ".css". After that it adds each script source in
		/// Form.Jscriptsrc, and both the theme file and the scripts get a fixed query string
		/// appended.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddStyleSheetFile("DropSector/dd.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			// Form.Jscriptsrc is walked with a 1-based index from 1 to Count, inclusive.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201492619215855");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Item 5 of the node's data holds a property whose Value is JSON for a second property
		/// collection, and that parsed collection replaces AV88Properties. AV162ObjectType_Parm
		/// then selects whether the filter popup or the query element popup is filled. In all cases
		/// Command is set to Open and the event is dispatched, so an unmatched type reuses the
		/// previous Target and Parameters.
		/// </summary>
		protected void S752( )
		{
			/* 'CALL PROPERTY BASED ON LAYOUT ELEMENT' Routine */
			AV88Properties = AV55Node_Parm.gxTpr_Data;
			AV90Property = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
			AV88Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV88Properties.FromJSonString(AV90Property.gxTpr_Value);
			if ( StringUtil.StrCmp(AV162ObjectType_Parm, "Filter") == 0 )
			{
				AV212GXV39 = 1;
				while ( AV212GXV39 <= AV88Properties.Count )
				{
					AV90Property = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(AV212GXV39));
					// The Filter branch stops at the first property named Structure. If no
					// property has that name, AV86Prop_Structure keeps whatever value it held
					// before.
					if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 )
					{
						AV86Prop_Structure = AV90Property.gxTpr_Value;
						if (true) break;
					}
					AV212GXV39 = (int)(AV212GXV39+1);
				}
				AV79PopupCommandEventInfo.gxTpr_Target = "Filter";
				// Every field change is followed by an Ajax attribute assignment, so the client
				// copy of the structure matches the server state after each step.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
				AV146NewOrEditQueryFilterPopupParameters.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
				AV146NewOrEditQueryFilterPopupParameters.gxTpr_Isnewfilter = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
				AV146NewOrEditQueryFilterPopupParameters.gxTpr_Structure = AV86Prop_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
				AV146NewOrEditQueryFilterPopupParameters.gxTpr_Caller = AV172Pgmname;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
				// Originaldropsectornodeid is set to an empty string, and Isnewfilter is false.
				AV146NewOrEditQueryFilterPopupParameters.gxTpr_Originaldropsectornodeid = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
				// The filled parameter structure is serialized to JSON with ToJSonString(false)
				// and carried in the popup event's Parameters field.
				AV79PopupCommandEventInfo.gxTpr_Parameters = AV146NewOrEditQueryFilterPopupParameters.ToJSonString(false);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			}
			else if ( StringUtil.StrCmp(AV162ObjectType_Parm, "QueryElement") == 0 )
			{
				AV213GXV40 = 1;
				// Unlike the Filter branch, this loop has no break, so when a name repeats, the
				// last Structure and the last Axis found win.
				while ( AV213GXV40 <= AV88Properties.Count )
				{
					AV90Property = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(AV213GXV40));
					if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 )
					{
						AV86Prop_Structure = AV90Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Axis") == 0 )
					{
						AV81Prop_Axis = AV90Property.gxTpr_Value;
					}
					AV213GXV40 = (int)(AV213GXV40+1);
				}
				AV79PopupCommandEventInfo.gxTpr_Target = "NewOrEditQueryElement";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Isnewelement = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Structure = AV86Prop_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				// Isorderbyelement is false here and true in the OrderByElement branch, and that
				// flag is what separates the two cases.
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Isorderbyelement = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Axistype = AV81Prop_Axis;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Caller = AV172Pgmname;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV79PopupCommandEventInfo.gxTpr_Parameters = AV133NewOrEditQueryElementPopupParameters.ToJSonString(false);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			}
			else if ( StringUtil.StrCmp(AV162ObjectType_Parm, "OrderByElement") == 0 )
			{
				// This branch reads only Structure. It never sets Axistype, so that field keeps
				// whatever value AV133 already held.
				AV214GXV41 = 1;
				while ( AV214GXV41 <= AV88Properties.Count )
				{
					AV90Property = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(AV214GXV41));
					if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 )
					{
						AV86Prop_Structure = AV90Property.gxTpr_Value;
					}
					AV214GXV41 = (int)(AV214GXV41+1);
				}
				AV79PopupCommandEventInfo.gxTpr_Target = "NewOrEditQueryElement";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Isnewelement = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Structure = AV86Prop_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Isorderbyelement = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV133NewOrEditQueryElementPopupParameters.gxTpr_Caller = AV172Pgmname;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
				AV79PopupCommandEventInfo.gxTpr_Parameters = AV133NewOrEditQueryElementPopupParameters.ToJSonString(false);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			}
			AV79PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			// Sends the popup event to the dispatcher user control as the name
			// "PopupCommandEventInfo", the SDT itself, and false.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV79PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Opens the message popup with Id 1 and all four buttons switched off. Any other fields of
		/// AV126MessageInfo are left as they are. The message info is placed into the popup
		/// parameters before they are serialized into Parameters.
		/// </summary>
		protected void S552( )
		{
			/* 'SHOW MESSAGE' Routine */
			AV126MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
			AV126MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
			AV126MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
			AV126MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
			AV126MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
			AV79PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			AV79PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			AV127MessagePopupParameters.gxTpr_Messageinfo = AV126MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127MessagePopupParameters", AV127MessagePopupParameters);
			AV79PopupCommandEventInfo.gxTpr_Parameters = AV127MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV79PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Requests parameters only: the properties, elements/filters and formats flags are false,
		/// Loadparameters is true and Parametersloaded is false. Right after the dispatch,
		/// Parameters is read from the same object and its JSON is kept in
		/// AV157QueryParametersJSON.
		/// </summary>
		protected void S762581( )
		{
			/* 'COLLECT QUERY INFO EVENT INFO' Routine */
			AV21CollectQueryInfoEventInfo.gxTpr_Queryname = AV103QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadproperties = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadelementsandfilters = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadformats = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadparameters = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Parametersloaded = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo, false});
			AV156QueryParameters = AV21CollectQueryInfoEventInfo.gxTpr_Parameters;
			AV157QueryParametersJSON = AV156QueryParameters.ToJSonString(false);
		}

		protected void nextLoad( )
		{
		}

		protected void E120L2( )
		{
		}

		/// <summary>
		/// Objects are created and initialized first, then positions 2 to 4 of obj supply
		/// CreatedInRuntime, the structure info and LastDropSectorNodeId. componentprepare takes
		/// the same values from positions 4 to 6.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV128CreatedInRuntime = (bool)getParm(obj,2);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV128CreatedInRuntime", StringUtil.BoolToStr( AV128CreatedInRuntime));
			AV131QryStructureInitializationInfoPar = (SdtQryStructureInitializationInfo)getParm(obj,3);
			// Converted and echoed in the same way as in componentprepare, so 42 is sent to the
			// client as "42".
			AV136LastDropSectorNodeId = Convert.ToInt64(getParm(obj,4));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136LastDropSectorNodeId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV136LastDropSectorNodeId), 10, 0)));
		}

	}

}
