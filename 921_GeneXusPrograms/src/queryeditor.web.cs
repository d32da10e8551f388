/*
 * Refreshes the query editor component and pushes each changed value to the browser through the
 * ajax_rsp_assign_* calls. It hides the bookkeeping controls and resets the mode, validity and SQL
 * state. It then reads the partial restrictions and the working model for the current metadata id,
 * and builds the connection-info list from the model's data stores. Next it prepares the
 * EditViewSwitch child component with the query and its matching connection, and sends a
 * NewOutputFormatEventInfo through the dispatcher for the default output format and then for each
 * non-default one. Finally it works out permissions and the toolbar, and for an existing query
 * records it among the user's recent queries.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Management;
using System.Xml.Serialization;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Web.SessionState;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public partial class queryeditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs on every refresh. Nearly all of its state lives in AV/GXt fields shared with the
		/// rest of the component, so the order of its steps matters. AV171MetaId must be read
		/// first, and AV194FoundConnectionInfo must be set before the child component is prepared.
		/// </summary>
		protected void E120E2( )
		{
			new trace(context).execute(  AV206Pgmname, "Refresh", "Start") ;
			// The metadata id comes from the shared query context. Every procedure called below
			// receives it, which is why it is read before anything else.
			AV171MetaId = AV186GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV171MetaId", AV171MetaId);
			// Setting Visible to 0 hides the control. The paired ajax_rsp_assign_prop call sends
			// the new value to the client as a trimmed integer string, such as "0". The same
			// hide-then-send pattern repeats for each hidden control below.
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			chkavHasmodifypermission.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasmodifypermission_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasmodifypermission.Visible), 5, 0)));
			edtavConnectioninfocollectionjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavConnectioninfocollectionjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavConnectioninfocollectionjson_Visible), 5, 0)));
			// The serial is reset so that the count of non-default output formats sent later
			// starts at zero on each refresh.
			AV100Serial = 0;
			edtavParentfoldername_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParentfoldername_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParentfoldername_Visible), 5, 0)));
			edtavVariablequeryname_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavVariablequeryname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavVariablequeryname_Visible), 5, 0)));
			edtavQuerydsc_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavQuerydsc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQuerydsc_Visible), 5, 0)));
			edtavMaxrows_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxrows_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxrows_Visible), 5, 0)));
			chkavRemoveduplicates.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavRemoveduplicates_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavRemoveduplicates.Visible), 5, 0)));
			chkavViewmode.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavViewmode_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavViewmode.Visible), 5, 0)));
			chkavIsnewqueryjs.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewqueryjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsnewqueryjs.Visible), 5, 0)));
			// All three mode flags come from AV49IsNewQuery. A new query opens in edit mode, with
			// ViewMode false and save enabled. An existing query opens in view mode with save
			// disabled, as set just below.
			AV50IsNewQueryJS = AV49IsNewQuery;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50IsNewQueryJS", StringUtil.BoolToStr( AV50IsNewQueryJS));
			AV115ViewMode = !AV49IsNewQuery;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV115ViewMode", StringUtil.BoolToStr( AV115ViewMode));
			// Both icon URLs are resolved from fixed image identifiers against the current theme.
			AV34EditIcon = context.convertURL( context.GetImagePath( "b8f8df73-a0b9-41ce-a1c7-82bf74a3664d", "", context.GetTheme( )));
			AV114ViewIcon = context.convertURL( context.GetImagePath( "8660ab4b-b051-4681-ae3f-8fe5d86e2d8b", "", context.GetTheme( )));
			chkavSavedisabled.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSavedisabled_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSavedisabled.Visible), 5, 0)));
			AV97SaveDisabled = !AV49IsNewQuery;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97SaveDisabled", StringUtil.BoolToStr( AV97SaveDisabled));
			// The out value passes through a GXt_ temporary and is copied back afterwards.
			// GxQueryObject goes by ref, so the procedure can update the query object that later
			// steps read its SQL sentence and structure from.
			GXt_objcol_SdtRestriction5 = AV176Restrictions;
			new getapplyingpartialrestrictions(context ).execute(  AV171MetaId, ref  GxQueryObject, out  AV185GXqueryErrors, out  GXt_objcol_SdtRestriction5) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV171MetaId", AV171MetaId);
			AV176Restrictions = GXt_objcol_SdtRestriction5;
			// An empty restriction list leaves the server SQL valid, while any restriction marks
			// it invalid. For example, Count 0 gives false and Count 2 gives true.
			if ( AV176Restrictions.Count == 0 )
			{
				AV101ServerSQLIsInvalid = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101ServerSQLIsInvalid", StringUtil.BoolToStr( AV101ServerSQLIsInvalid));
			}
			else
			{
				AV101ServerSQLIsInvalid = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101ServerSQLIsInvalid", StringUtil.BoolToStr( AV101ServerSQLIsInvalid));
			}
			chkavServersqlisinvalid.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavServersqlisinvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavServersqlisinvalid.Visible), 5, 0)));
			// Client SQL always starts out invalid. Its text, connection name, formatted text and
			// field types are cleared so that nothing from a previous query survives the refresh.
			AV18ClientSQLIsInvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18ClientSQLIsInvalid", StringUtil.BoolToStr( AV18ClientSQLIsInvalid));
			chkavClientsqlisinvalid.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavClientsqlisinvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavClientsqlisinvalid.Visible), 5, 0)));
			AV103SQLTabJustOpened = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103SQLTabJustOpened", StringUtil.BoolToStr( AV103SQLTabJustOpened));
			chkavSqltabjustopened.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSqltabjustopened_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSqltabjustopened.Visible), 5, 0)));
			AV16ClientSQL = "";
			AV190ClientConnectionName = "";
			AV37FormattedClientSQL = "";
			AV17ClientSQLFieldTypes = new GxSimpleCollection();
			// Both the server and client view flags start out valid, unlike the client SQL flag
			// above.
			AV102ServerViewIsInvalid = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102ServerViewIsInvalid", StringUtil.BoolToStr( AV102ServerViewIsInvalid));
			chkavServerviewisinvalid.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavServerviewisinvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavServerviewisinvalid.Visible), 5, 0)));
			AV19ClientViewIsInvalid = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19ClientViewIsInvalid", StringUtil.BoolToStr( AV19ClientViewIsInvalid));
			chkavClientviewisinvalid.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavClientviewisinvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavClientviewisinvalid.Visible), 5, 0)));
			Gxui_tabpanel1_Layout = "default";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_tabpanel1_Internalname, "Layout", Gxui_tabpanel1_Layout);
			// The working model for the metadata id is loaded here, and its data stores feed the
			// connection list.
			GXt_SdtGxKBModel2 = AV117WorkingModel;
			new getworkingmodel(context ).execute(  AV171MetaId, out  GXt_SdtGxKBModel2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV171MetaId", AV171MetaId);
			AV117WorkingModel = GXt_SdtGxKBModel2;
			// The collection is cleared first so that repeated refreshes do not pile up duplicate
			// entries.
			AV193ConnectionInfoCollectionServer.Clear();
			// The loop is 1-based: AV208GXV2 is the index and AV207GXV1 holds the data-store
			// collection.
			AV208GXV2 = 1;
			AV207GXV1 = AV117WorkingModel.getdatastores();
			while ( AV208GXV2 <= AV207GXV1.Count )
			{
				AV27DataStore = ((SdtGx_DataStore)AV207GXV1.Item(AV208GXV2));
				GXt_SdtGXqueryConnectionInfo6 = AV25ConnectionInfo;
				new datastoretoconnectioninfo(context ).execute(  AV27DataStore, out  GXt_SdtGXqueryConnectionInfo6) ;
				AV25ConnectionInfo = GXt_SdtGXqueryConnectionInfo6;
				// Names are compared exactly against the query's SQL data store. If several stores
				// match, the last one wins. If none match, AV194FoundConnectionInfo keeps whatever
				// value it already had, because it is not reset here.
				if ( StringUtil.StrCmp(AV27DataStore.gxTpr_Name, GxQueryObject.gxTpr_Sqlsentence.gxTpr_Datastore) == 0 )
				{
					AV194FoundConnectionInfo = AV25ConnectionInfo;
				}
				// Every data store is added, whether or not it matched, after passing through
				// connectioninfotowebsession. That call takes AV25ConnectionInfo by ref, so it may
				// change the converted object.
				AV193ConnectionInfoCollectionServer.Add(new connectioninfotowebsession(context).executeUdp( ref  AV25ConnectionInfo), 0);
				AV208GXV2 = (int)(AV208GXV2+1);
			}
			// The whole list is serialized without formatting into the hidden JSON field, which is
			// sent to the client.
			AV192ConnectionInfoCollectionJSON = AV193ConnectionInfoCollectionServer.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV192ConnectionInfoCollectionJSON", AV192ConnectionInfoCollectionJSON);
			// A new child instance is created only when the stored component name differs, so an
			// existing EditViewSwitch instance is reused across refreshes.
			if ( StringUtil.StrCmp(WebComp_Webcompeditview_Component, "EditViewSwitch") != 0 )
			{
				WebComp_Webcompeditview = getWebComponent(GetType(), "GeneXus.Programs", "editviewswitch", new Object[] {context} );
				WebComp_Webcompeditview.ComponentInit();
				WebComp_Webcompeditview.Name = "EditViewSwitch";
				WebComp_Webcompeditview_Component = "EditViewSwitch";
			}
			// The child is flagged as just created only when the previous component name differs
			// from the current one, for example on the first load when the old name is still
			// empty.
			if ( StringUtil.StrCmp(OldWebcompeditview, WebComp_Webcompeditview_Component) != 0 )
			{
				WebComp_Webcompeditview.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
			{
				// The child is prepared under the prefix plus "W0008" and receives the view mode,
				// the query, the matched connection, the default output format and the runtime
				// parameters. The bind call ties the child's view mode to this component's
				// vVIEWMODE field.
				WebComp_Webcompeditview.componentprepare(new Object[] {(string)sPrefix+"W0008",(string)"",(bool)AV115ViewMode,(SdtGxQuery)GxQueryObject,(SdtGeneXus_Common_GXqueryConnectionInfo)AV194FoundConnectionInfo,GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat,(GxSilentTrnSdt)AV95RuntimeParameters,(bool)false,(string)AV159Dummy1,(string)AV160Dummy2,(short)0});
				WebComp_Webcompeditview.componentbind(new Object[] {(string)sPrefix+"vVIEWMODE",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)""});
			}
			// The default-format event is filled one field at a time, and each assignment is
			// followed by a push so the client copy stays in step. Page size is sent as a trimmed
			// string of up to 9 digits, so 25 becomes "25", and booleans are sent as "True" or
			// "False".
			AV55NewOutputFormatEventInfoStart = new SdtNewOutputFormatEventInfo(context);
			AV55NewOutputFormatEventInfoStart.gxTpr_Isdefault = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Id = GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Id;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Outputtype = GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Outputtype;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			GXt_char4 = "";
			// The chart type goes through validcharttype instead of being copied directly, and the
			// result comes back in GXt_char4.
			new validcharttype(context ).execute(  GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Charttype, out  GXt_char4) ;
			AV55NewOutputFormatEventInfoStart.gxTpr_Charttype = GXt_char4;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Pagesize = StringUtil.Trim( StringUtil.Str( (decimal)(GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Pagesize), 9, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Paging = (GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Paging ? "True" : "False");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			// The query name comes from AV87QueryName rather than from the output format.
			AV55NewOutputFormatEventInfoStart.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Showvalues = (GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Showvalues ? "True" : "False");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Title = GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Title;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Xaxislabels = GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Xaxislabels;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			AV55NewOutputFormatEventInfoStart.gxTpr_Createdinruntime = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
			// CallTracker dispatches the payload under the event name "NewOutputFormatEventInfo".
			// The default format goes first, and the non-default formats follow in collection
			// order.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"NewOutputFormatEventInfo",AV55NewOutputFormatEventInfoStart,(bool)false});
			AV209GXV3 = 1;
			// Formats marked as default are skipped here because the default was already sent
			// above. AV100Serial counts the rest: with three formats and one default, it ends at
			// 2.
			while ( AV209GXV3 <= GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Count )
			{
				GxQueryOutputFormat = ((SdtGxQuery_OutputFormat)GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Item(AV209GXV3));
				if ( ! GxQueryOutputFormat.gxTpr_Isdefault )
				{
					AV100Serial = (long)(AV100Serial+1);
					// A fresh instance is built for each format. Isdefault and Createdinruntime
					// are both set to false, and the other fields are copied from the stored
					// format.
					AV55NewOutputFormatEventInfoStart = new SdtNewOutputFormatEventInfo(context);
					AV55NewOutputFormatEventInfoStart.gxTpr_Isdefault = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Queryname = AV87QueryName;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Id = GxQueryOutputFormat.gxTpr_Id;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Title = GxQueryOutputFormat.gxTpr_Title;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Outputtype = GxQueryOutputFormat.gxTpr_Outputtype;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					GXt_char4 = "";
					new validcharttype(context ).execute(  GxQueryOutputFormat.gxTpr_Charttype, out  GXt_char4) ;
					// The output format is pushed to the client right after the chart-type check,
					// before the payload takes the checked value.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "GxQueryOutputFormat", GxQueryOutputFormat);
					AV55NewOutputFormatEventInfoStart.gxTpr_Charttype = GXt_char4;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Paging = (GxQueryOutputFormat.gxTpr_Paging ? "True" : "False");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Pagesize = StringUtil.Trim( StringUtil.Str( (decimal)(GxQueryOutputFormat.gxTpr_Pagesize), 9, 0));
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Xaxislabels = GxQueryOutputFormat.gxTpr_Xaxislabels;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Showvalues = (GxQueryOutputFormat.gxTpr_Showvalues ? "True" : "False");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					AV55NewOutputFormatEventInfoStart.gxTpr_Createdinruntime = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55NewOutputFormatEventInfoStart", AV55NewOutputFormatEventInfoStart);
					this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"NewOutputFormatEventInfo",AV55NewOutputFormatEventInfoStart,(bool)false});
				}
				AV209GXV3 = (int)(AV209GXV3+1);
			}
			// A new query is granted modify permission outright. An existing query is checked
			// against the design model, a fixed identifier and the query name for the "Modify"
			// action.
			if ( AV49IsNewQuery )
			{
				AV175HasModifyPermission = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV175HasModifyPermission", StringUtil.BoolToStr( AV175HasModifyPermission));
			}
			else
			{
				GXt_boolean7 = AV175HasModifyPermission;
				new isownerorhasnoownerorhaspermission(context ).execute(  AV171MetaId,  AV30DesignModel,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c",  AV87QueryName,  "Modify", out  GXt_boolean7) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV171MetaId", AV171MetaId);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87QueryName", AV87QueryName);
				AV175HasModifyPermission = GXt_boolean7;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV175HasModifyPermission", StringUtil.BoolToStr( AV175HasModifyPermission));
			}
			// The NewQuery task permission is read through the cached check. Its errors land in
			// AV185GXqueryErrors, replacing those from the restrictions call.
			GXt_boolean7 = AV195HasNewQueryPermission;
			new checktaskpermission_cache(context ).execute(  AV171MetaId,  "NewQuery", out  AV185GXqueryErrors, out  GXt_boolean7) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV171MetaId", AV171MetaId);
			AV195HasNewQueryPermission = GXt_boolean7;
			GXt_SdtgxuiToolbar8 = AV45gxuiToolbar;
			// The toolbar is built from the view mode and both permission flags, so it must come
			// after the permission checks.
			new querytoolbar(context ).execute(  AV115ViewMode,  AV175HasModifyPermission,  AV195HasNewQueryPermission, out  GXt_SdtgxuiToolbar8) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV115ViewMode", StringUtil.BoolToStr( AV115ViewMode));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV175HasModifyPermission", StringUtil.BoolToStr( AV175HasModifyPermission));
			AV45gxuiToolbar = GXt_SdtgxuiToolbar8;
			// The default output format tab is selected on every refresh, whatever tab was open
			// before.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_TABPANEL1Container", "SelectTab", "", new Object[] {(string)"defaultOutputFormat"});
			// The after-refresh event carries the query name and the save-disabled flag computed
			// earlier, then is dispatched.
			AV121QueryEditorAfterRefreshEventInfoServer.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121QueryEditorAfterRefreshEventInfoServer", AV121QueryEditorAfterRefreshEventInfoServer);
			AV121QueryEditorAfterRefreshEventInfoServer.gxTpr_Savedisabled = AV97SaveDisabled;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121QueryEditorAfterRefreshEventInfoServer", AV121QueryEditorAfterRefreshEventInfoServer);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"QueryEditorAfterRefreshEventInfo",AV121QueryEditorAfterRefreshEventInfoServer,(bool)false});
			// Only existing queries are recorded under the current GAM user's id. After that, a
			// RefreshGridEventInfo with grid type "RecentQueries" is dispatched so that grid can
			// reload.
			if ( ! AV49IsNewQuery )
			{
				new addtorecentqueries(context ).execute(  new SdtGAMUser(context).getid(),  GxQueryObject.asgxkbobject().gxTpr_Name) ;
				AV155RefreshGridEventInfo.gxTpr_Gridtype = "RecentQueries";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV155RefreshGridEventInfo", AV155RefreshGridEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"RefreshGridEventInfo",AV155RefreshGridEventInfo,(bool)false});
			}
			// The closing trace pairs with the "Start" entry written at the top of the method.
			new trace(context).execute(  AV206Pgmname, "Refresh", "End") ;
		}

	}
}
