/*
 * Shows continuous-integration projects in a grid, one row per project, with its status, version,
 * environment, last build and next scheduled run, plus per-row actions to run or abort a build,
 * edit or remove the project. The host passes four string parameters (knowledge base name, project
 * name, build id, filter), either directly through setparameters and componentprepare or, on a
 * postback, through hidden _PARM and _CTRL fields that WCParametersSet writes and WCParametersGet
 * reads back. componentprepare compares the incoming parameters with the previous ones and marks
 * the component as just created when any differ. Rendering runs PA8S2, WS8S2 and then WE8S2, and
 * each entry point swaps the context message list for the component's own list and restores it
 * afterwards. Per row, S112 fills the values, S122 picks captions and visibility, and E118S2
 * carries out the action named by the "CallBack" session key.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	public partial class continuousintegrationprojectlist : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Dispatches on the "CallBack" session value and acts on AV30ProjectNameElement.
		/// "ForceBuild" runs only when AV51confirmed is 1, "DeleteProject" only when
		/// AV17deleteProject is true, and "CancelBuild" only when AV11cancelbuild is true. After
		/// acting, each branch reloads the grid with the current filter, knowledge base, creator
		/// and status. Any other callback value performs no action.
		/// </summary>
		protected void E118S2( )
		{
			/* 'DoConfirmedAction' Routine */
			returnInSub = false;
			AV10callback = AV6WebSession.Get("CallBack");
			if ( StringUtil.StrCmp(AV10callback, "ForceBuild") == 0 )
			{
				if ( AV51confirmed == 1 )
				{
					// The rebuild and run-tests choices are passed as text produced by
					// StringUtil.BoolToStr, not as booleans.
					AV16ContinuousIntegration_Provider.forcebuildproject(AV30ProjectNameElement, StringUtil.BoolToStr( AV18dorebuild), StringUtil.BoolToStr( AV52doruntests));
					// Pauses before the grid reload. The wait is 1 here and 5 in the cancel
					// branch.
					AV42wait = GXUtil.Sleep( 1);
					gxgrProjects_refresh( AV21Filter, AV26KnowledgeBaseName, AV46creator, AV37Status, sPrefix) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV10callback, "DeleteProject") == 0 )
				{
					if ( AV17deleteProject )
					{
						AV16ContinuousIntegration_Provider.removeproject(AV30ProjectNameElement);
						gxgrProjects_refresh( AV21Filter, AV26KnowledgeBaseName, AV46creator, AV37Status, sPrefix) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV10callback, "CancelBuild") == 0 )
					{
						if ( AV11cancelbuild )
						{
							AV16ContinuousIntegration_Provider.cancelbuildproject(AV30ProjectNameElement);
							AV42wait = GXUtil.Sleep( 5);
							gxgrProjects_refresh( AV21Filter, AV26KnowledgeBaseName, AV46creator, AV37Status, sPrefix) ;
						}
					}
				}
			}
			// Runs on every path, including an unmatched callback, so a later call of this routine
			// does not repeat the same action.
			AV6WebSession.Set("CallBack", "");
		}

		/// <summary>
		/// Copies the project in AV29Project into the controls of the grid row currently being
		/// loaded. It converts the stored build timestamp and schedule into displayable date texts.
		/// </summary>
		protected void S112( )
		{
			/* 'ASSIGNVARIABLES' Routine */
			returnInSub = false;
			AV30ProjectNameElement = AV29Project.gxTpr_Internalname;
			AssignAttri(sPrefix, false, edtavProjectnameelement_Internalname, AV30ProjectNameElement);
			new getfriendlyname(context ).execute( ref  AV29Project, out  AV23FriendlyName) ;
			AssignAttri(sPrefix, false, edtavFriendlyname_Internalname, AV23FriendlyName);
			AV24kbname = AV29Project.gxTpr_Knowledgebase;
			AssignAttri(sPrefix, false, edtavKbname_Internalname, AV24kbname);
			// Writes a signed token for this row's knowledge base name into a hidden field keyed
			// by prefix and row index. Creator, forcerebuild, runtests and status receive the same
			// treatment below.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vKBNAME_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV24kbname, "")), context));
			AV25kbversion = AV29Project.gxTpr_Version;
			AssignAttri(sPrefix, false, edtavKbversion_Internalname, AV25kbversion);
			AV20Environment = AV29Project.gxTpr_Environment;
			AssignAttri(sPrefix, false, edtavEnvironment_Internalname, AV20Environment);
			// The project's properties arrive as one JSON string. Every later Get reads from this
			// parsed collection: lastbuild, creator, forcerebuild, runtests, color and
			// lastbuildtimestamp.
			AV32Properties.FromJSonString(AV29Project.getproperties(), null);
			AV8Build = AV32Properties.Get("lastbuild");
			AssignAttri(sPrefix, false, edtavBuild_Internalname, AV8Build);
			AV46creator = AV32Properties.Get("creator");
			AssignAttri(sPrefix, false, edtavCreator_Internalname, AV46creator);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREATOR_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV46creator, "")), context));
			// BooleanUtil.Val turns the stored text into a boolean before it is cast for the
			// checkbox.
			AV55forcerebuild = (bool)(BooleanUtil.Val(AV32Properties.Get("forcerebuild")));
			AssignAttri(sPrefix, false, chkavForcerebuild_Internalname, AV55forcerebuild);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFORCEREBUILD_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, AV55forcerebuild, context));
			AV54runtests = (bool)(BooleanUtil.Val(AV32Properties.Get("runtests")));
			AssignAttri(sPrefix, false, chkavRuntests_Internalname, AV54runtests);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRUNTESTS_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, AV54runtests, context));
			// getjobstatus turns the "color" property into a status text and three red, green and
			// blue values. Those values are combined with GXUtil.RGB into the status column's font
			// color.
			new getjobstatus(context ).execute( AV32Properties.Get("color"), out  AV37Status, out  AV15ColorR, out  AV14ColorG, out  AV13ColorB) ;
			AssignAttri(sPrefix, false, edtavStatus_Internalname, AV37Status);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSTATUS_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV37Status, "")), context));
			edtavStatus_Forecolor = (int)(GXUtil.RGB( (int)(AV15ColorR), (int)(AV14ColorG), (int)(AV13ColorB)));
			AssignProp(sPrefix, false, edtavStatus_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavStatus_Forecolor), 9, 0), !bGXsfl_5_Refreshing);
			AV40TimestampString = AV32Properties.Get("lastbuildtimestamp");
			AssignAttri(sPrefix, false, edtavTimestampstring_Internalname, AV40TimestampString);
			// A blank or empty timestamp leaves the row with DateTime.MinValue. Otherwise the text
			// is parsed into a date, and the text is then replaced by the formatted form of that
			// date.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TimestampString)) )
			{
				GXt_dtime2 = AV39Timestamp;
				new getdatefromstringci(context ).execute( AV40TimestampString, out  GXt_dtime2) ;
				AV39Timestamp = GXt_dtime2;
				// The 12-hour flag is 1 only when the language property time_fmt equals "12". The
				// date order comes from date_fmt.
				AssignAttri(sPrefix, false, edtavTimestamp_Internalname, context.localUtil.TToC( AV39Timestamp, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				GXt_char1 = AV40TimestampString;
				new getformmateddateci(context ).execute( AV39Timestamp, out  GXt_char1) ;
				AV40TimestampString = GXt_char1;
				AssignAttri(sPrefix, false, edtavTimestampstring_Internalname, AV40TimestampString);
			}
			else
			{
				AV39Timestamp = DateTime.MinValue;
				AssignAttri(sPrefix, false, edtavTimestamp_Internalname, context.localUtil.TToC( AV39Timestamp, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			}
			GXt_dtime2 = AV27NextExecution;
			// The next run is derived from the project's schedule and the last build time. That
			// time is DateTime.MinValue when no build timestamp was stored.
			new getnextexecution(context ).execute( AV29Project.gxTpr_Schedule, AV39Timestamp, out  GXt_dtime2) ;
			AV27NextExecution = GXt_dtime2;
			AssignAttri(sPrefix, false, edtavNextexecution_Internalname, context.localUtil.TToC( AV27NextExecution, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			// DateTime.MinValue from getnextexecution is shown as the "Not scheduled" message
			// instead of a formatted date.
			if ( DateTime.MinValue == AV27NextExecution )
			{
				AV44NextExecutionString = context.GetMessage( "Not scheduled", "");
				AssignAttri(sPrefix, false, edtavNextexecutionstring_Internalname, AV44NextExecutionString);
			}
			else
			{
				GXt_char1 = AV44NextExecutionString;
				new getformmateddateci(context ).execute( AV27NextExecution, out  GXt_char1) ;
				AV44NextExecutionString = GXt_char1;
				AssignAttri(sPrefix, false, edtavNextexecutionstring_Internalname, AV44NextExecutionString);
			}
		}

		/// <summary>
		/// Sets the captions and visibility of the per-row action cells. It reads AV37Status, so
		/// the status must already be set for the row.
		/// </summary>
		protected void S122( )
		{
			/* 'PREPARECELLS' Routine */
			returnInSub = false;
			edtavForcebuildoption_Visible = 1;
			AssignProp(sPrefix, false, edtavForcebuildoption_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavForcebuildoption_Visible), 5, 0), !bGXsfl_5_Refreshing);
			AV53ForceBuildOption = context.GetMessage( context.GetMessage( "RunAction", ""), "");
			AssignAttri(sPrefix, false, edtavForcebuildoption_Internalname, AV53ForceBuildOption);
			AV35RemoveProject = context.GetMessage( "Remove", "");
			AssignAttri(sPrefix, false, edtavRemoveproject_Internalname, AV35RemoveProject);
			AV19EditProject = context.GetMessage( "Edit", "");
			AssignAttri(sPrefix, false, edtavEditproject_Internalname, AV19EditProject);
			// The knowledge base column is hidden when a knowledge base name parameter was given
			// and shown when that parameter is blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26KnowledgeBaseName)) )
			{
				edtavKbname_Visible = 0;
				AssignProp(sPrefix, false, edtavKbname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbname_Visible), 5, 0), !bGXsfl_5_Refreshing);
			}
			else
			{
				edtavKbname_Visible = 1;
				AssignProp(sPrefix, false, edtavKbname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbname_Visible), 5, 0), !bGXsfl_5_Refreshing);
			}
			// The status is compared with the localized descriptions of the status domain values.
			// BUILDING turns the run action into "Abort", and ABORTING hides the action. Every
			// other status keeps the "RunAction" caption and stays visible.
			if ( StringUtil.StrCmp(AV37Status, gxdomaincontinuousintegrationstatus.getDescription(context,"BUILDING")) == 0 )
			{
				AV53ForceBuildOption = context.GetMessage( "Abort", "");
				AssignAttri(sPrefix, false, edtavForcebuildoption_Internalname, AV53ForceBuildOption);
			}
			else
			{
				if ( StringUtil.StrCmp(AV37Status, gxdomaincontinuousintegrationstatus.getDescription(context,"ABORTING")) == 0 )
				{
					edtavForcebuildoption_Visible = 0;
					AssignProp(sPrefix, false, edtavForcebuildoption_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavForcebuildoption_Visible), 5, 0), !bGXsfl_5_Refreshing);
				}
			}
		}

		/// <summary>
		/// Writes the one-row table that wraps the Projects grid. With wbgen true it opens the
		/// table and starts the grid. The closing markup is written only when wbEnd equals 5, and
		/// otherwise the end routine is told the table is still open.
		/// </summary>
		protected void wb_table1_2_8S2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTablecontent_Internalname, tblTablecontent_Internalname, "", "PipelinesTable", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ProjectsContainer.SetWrapped(nGXWrapped);
				StartGridControl5( ) ;
			}
			if ( wbEnd == 5 )
			{
				wbEnd = 0;
				// The row index points one past the last row written. For example, an index of 4
				// records 3 rows.
				nRC_GXsfl_5 = (int)(nGXsfl_5_idx-1);
				// A wrapped grid only closes its own table and div. An unwrapped grid gets a
				// placeholder div, and its data is sent through the Ajax response and hidden
				// fields.
				if ( ProjectsContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"ProjectsContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Projects", ProjectsContainer, subProjects_Internalname);
					// The full JavaScript source of the grid is emitted only for requests that are
					// neither Ajax calls nor SPA requests.
					if ( ! ( ( isAjaxCallMode( )) || ( context.isSpaRequest( )) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"ProjectsContainerData", ProjectsContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"ProjectsContainerDataV", ProjectsContainer.GridValuesHidden());
					}
					else
					{
						// For plain requests the grid values are written as a raw hidden input
						// rather than through gx_hidden_field.
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"ProjectsContainerDataV\" value='"+ProjectsContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:2px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Tells the end routine that the table was closed.
				wb_table1_2_8S2e( true) ;
			}
			else
			{
				wb_table1_2_8S2e( false) ;
			}
		}

		/// <summary>
		/// Takes the parameters by position: 0 knowledge base name, 1 project name, 2 build id, 3
		/// filter. Each is assigned to its attribute under the component prefix.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV26KnowledgeBaseName = (string)getParm(obj,0);
			AssignAttri(sPrefix, false, "AV26KnowledgeBaseName", AV26KnowledgeBaseName);
			AV5ProjectName = (string)getParm(obj,1);
			AssignAttri(sPrefix, false, "AV5ProjectName", AV5ProjectName);
			AV9BuildId = (string)getParm(obj,2);
			AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
			AV21Filter = (string)getParm(obj,3);
			AssignAttri(sPrefix, false, "AV21Filter", AV21Filter);
		}

		/// <summary>
		/// Renders the component in wrapped mode and writes the output through the context. The
		/// returned string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Setting nGXWrapped to 1 also stops include_jscripts from adding the component
			// scripts.
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA8S2( ) ;
			WS8S2( ) ;
			WE8S2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Stores the names of the controls bound to each of the four parameters, unless the URL
		/// has already been created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV26KnowledgeBaseName = (string)getParm(obj,0);
			sCtrlAV5ProjectName = (string)getParm(obj,1);
			sCtrlAV9BuildId = (string)getParm(obj,2);
			sCtrlAV21Filter = (string)getParm(obj,3);
		}

		/// <summary>
		/// Rebuilds the prefix from both parts, then reloads the parameters from the posted hidden
		/// fields.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA8S2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Positions 0 and 1 of obj are the component and subfile prefixes, and positions 2 to 5
		/// are the four parameters.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "continuousintegrationprojectlist", this.GetJustCreated());
			// Full initialization runs only before the start step and for a non-dynamic component.
			// Otherwise only the default properties and control settings are reset.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB();
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA8S2( ) ;
			// On a POST to an existing component, before the global start step, the parameters
			// come from the posted hidden fields instead of obj.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV26KnowledgeBaseName = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "AV26KnowledgeBaseName", AV26KnowledgeBaseName);
				AV5ProjectName = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "AV5ProjectName", AV5ProjectName);
				AV9BuildId = (string)getParm(obj,4);
				AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
				AV21Filter = (string)getParm(obj,5);
				AssignAttri(sPrefix, false, "AV21Filter", AV21Filter);
			}
			wcpOAV26KnowledgeBaseName = cgiGet( sPrefix+"wcpOAV26KnowledgeBaseName");
			wcpOAV5ProjectName = cgiGet( sPrefix+"wcpOAV5ProjectName");
			wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
			wcpOAV21Filter = cgiGet( sPrefix+"wcpOAV21Filter");
			// A change in any parameter resets an existing component. For example, a filter that
			// was "abc" and is now "abd" triggers setjustcreated.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV26KnowledgeBaseName, wcpOAV26KnowledgeBaseName) != 0 ) || ( StringUtil.StrCmp(AV5ProjectName, wcpOAV5ProjectName) != 0 ) || ( StringUtil.StrCmp(AV9BuildId, wcpOAV9BuildId) != 0 ) || ( StringUtil.StrCmp(AV21Filter, wcpOAV21Filter) != 0 ) ) )
			{
				setjustcreated();
			}
			// These become the previous values that the next request compares against.
			wcpOAV26KnowledgeBaseName = AV26KnowledgeBaseName;
			wcpOAV5ProjectName = AV5ProjectName;
			wcpOAV9BuildId = AV9BuildId;
			wcpOAV21Filter = AV21Filter;
		}

		/// <summary>
		/// For each parameter, a non-empty _CTRL field names a control whose posted value is used.
		/// Otherwise the value comes from the parameter's own _PARM hidden field.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parameters */
			sCtrlAV26KnowledgeBaseName = cgiGet( sPrefix+"AV26KnowledgeBaseName_CTRL");
			if ( StringUtil.Len( sCtrlAV26KnowledgeBaseName) > 0 )
			{
				AV26KnowledgeBaseName = cgiGet( sCtrlAV26KnowledgeBaseName);
				AssignAttri(sPrefix, false, "AV26KnowledgeBaseName", AV26KnowledgeBaseName);
			}
			else
			{
				AV26KnowledgeBaseName = cgiGet( sPrefix+"AV26KnowledgeBaseName_PARM");
			}
			sCtrlAV5ProjectName = cgiGet( sPrefix+"AV5ProjectName_CTRL");
			if ( StringUtil.Len( sCtrlAV5ProjectName) > 0 )
			{
				AV5ProjectName = cgiGet( sCtrlAV5ProjectName);
				AssignAttri(sPrefix, false, "AV5ProjectName", AV5ProjectName);
			}
			else
			{
				AV5ProjectName = cgiGet( sPrefix+"AV5ProjectName_PARM");
			}
			sCtrlAV9BuildId = cgiGet( sPrefix+"AV9BuildId_CTRL");
			if ( StringUtil.Len( sCtrlAV9BuildId) > 0 )
			{
				AV9BuildId = cgiGet( sCtrlAV9BuildId);
				AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
			}
			else
			{
				AV9BuildId = cgiGet( sPrefix+"AV9BuildId_PARM");
			}
			sCtrlAV21Filter = cgiGet( sPrefix+"AV21Filter_CTRL");
			if ( StringUtil.Len( sCtrlAV21Filter) > 0 )
			{
				AV21Filter = cgiGet( sCtrlAV21Filter);
				AssignAttri(sPrefix, false, "AV21Filter", AV21Filter);
			}
			else
			{
				AV21Filter = cgiGet( sPrefix+"AV21Filter_PARM");
			}
		}

		/// <summary>
		/// Handles the component event sCompEvt under the given prefixes. Parameters are read back
		/// from the request before WS8S2 runs.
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
			INITWEB();
			nDraw = 0;
			PA8S2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS8S2( ) ;
			// In full Ajax mode the component is drawn in the same call.
			if ( isFullAjaxMode( ) )
			{
				this.componentdraw();
			}
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Sets nDraw to 1 and runs the start phase with the component's own message list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS8S2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the counterpart of WCParametersGet. Each parameter always gets a _PARM field, and
		/// a _CTRL field only when a bound control name is set. Build id and filter are
		/// right-trimmed, while the other two are written as they are.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV26KnowledgeBaseName_PARM", AV26KnowledgeBaseName);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV26KnowledgeBaseName)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV26KnowledgeBaseName_CTRL", StringUtil.RTrim( sCtrlAV26KnowledgeBaseName));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV5ProjectName_PARM", AV5ProjectName);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5ProjectName)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV5ProjectName_CTRL", StringUtil.RTrim( sCtrlAV5ProjectName));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_PARM", StringUtil.RTrim( AV9BuildId));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9BuildId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_CTRL", StringUtil.RTrim( sCtrlAV9BuildId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV21Filter_PARM", StringUtil.RTrim( AV21Filter));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV21Filter)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV21Filter_CTRL", StringUtil.RTrim( sCtrlAV21Filter));
			}
		}

		/// <summary>
		/// Runs the start phase first if it has not run yet, then emits the parameter fields and
		/// the closing output.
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
			WE8S2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Strips a leading "&amp;" and upper-cases the rest to form the posted field name. For
		/// example, "&amp;Filter" reads sPrefix + "vFILTER".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl));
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
		/// For SPA requests, output is enabled while the form's script sources are added. It is
		/// disabled again only if it was off beforehand.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Jscriptsrc is read with 1-based indexes, up to and including Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20231122175883", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
			CloseStyles();
		}

		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("continuousintegrationprojectlist.js", "?20231122175886", false, true);
				context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
			}
		}

		/// <summary>
		/// Builds the row's control names as prefix, "v", column name, "_" and row index. For
		/// example, prefix "W0002" and index "0003" give "W0002vSTATUS_0003". The Assign calls in
		/// S112 and S122 address whichever row these names were last built for.
		/// </summary>
		protected void SubsflControlProps_52( )
		{
			edtavStatus_Internalname = sPrefix+"vSTATUS_"+sGXsfl_5_idx;
			edtavFriendlyname_Internalname = sPrefix+"vFRIENDLYNAME_"+sGXsfl_5_idx;
			edtavKbname_Internalname = sPrefix+"vKBNAME_"+sGXsfl_5_idx;
			edtavKbversion_Internalname = sPrefix+"vKBVERSION_"+sGXsfl_5_idx;
			edtavEnvironment_Internalname = sPrefix+"vENVIRONMENT_"+sGXsfl_5_idx;
			edtavProjectnameelement_Internalname = sPrefix+"vPROJECTNAMEELEMENT_"+sGXsfl_5_idx;
			edtavCreator_Internalname = sPrefix+"vCREATOR_"+sGXsfl_5_idx;
			edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_5_idx;
			edtavTimestampstring_Internalname = sPrefix+"vTIMESTAMPSTRING_"+sGXsfl_5_idx;
			edtavTimestamp_Internalname = sPrefix+"vTIMESTAMP_"+sGXsfl_5_idx;
			edtavNextexecutionstring_Internalname = sPrefix+"vNEXTEXECUTIONSTRING_"+sGXsfl_5_idx;
			edtavNextexecution_Internalname = sPrefix+"vNEXTEXECUTION_"+sGXsfl_5_idx;
			chkavForcerebuild_Internalname = sPrefix+"vFORCEREBUILD_"+sGXsfl_5_idx;
			chkavRuntests_Internalname = sPrefix+"vRUNTESTS_"+sGXsfl_5_idx;
			edtavForcebuildoption_Internalname = sPrefix+"vFORCEBUILDOPTION_"+sGXsfl_5_idx;
			edtavEditproject_Internalname = sPrefix+"vEDITPROJECT_"+sGXsfl_5_idx;
			edtavRemoveproject_Internalname = sPrefix+"vREMOVEPROJECT_"+sGXsfl_5_idx;
		}

		/// <summary>
		/// Same naming scheme as the routine above, but it uses sGXsfl_5_fel_idx as the row index.
		/// </summary>
		protected void SubsflControlProps_fel_52( )
		{
			edtavStatus_Internalname = sPrefix+"vSTATUS_"+sGXsfl_5_fel_idx;
			edtavFriendlyname_Internalname = sPrefix+"vFRIENDLYNAME_"+sGXsfl_5_fel_idx;
			edtavKbname_Internalname = sPrefix+"vKBNAME_"+sGXsfl_5_fel_idx;
			edtavKbversion_Internalname = sPrefix+"vKBVERSION_"+sGXsfl_5_fel_idx;
			edtavEnvironment_Internalname = sPrefix+"vENVIRONMENT_"+sGXsfl_5_fel_idx;
			edtavProjectnameelement_Internalname = sPrefix+"vPROJECTNAMEELEMENT_"+sGXsfl_5_fel_idx;
			edtavCreator_Internalname = sPrefix+"vCREATOR_"+sGXsfl_5_fel_idx;
			edtavBuild_Internalname = sPrefix+"vBUILD_"+sGXsfl_5_fel_idx;
			edtavTimestampstring_Internalname = sPrefix+"vTIMESTAMPSTRING_"+sGXsfl_5_fel_idx;
			edtavTimestamp_Internalname = sPrefix+"vTIMESTAMP_"+sGXsfl_5_fel_idx;
			edtavNextexecutionstring_Internalname = sPrefix+"vNEXTEXECUTIONSTRING_"+sGXsfl_5_fel_idx;
			edtavNextexecution_Internalname = sPrefix+"vNEXTEXECUTION_"+sGXsfl_5_fel_idx;
			chkavForcerebuild_Internalname = sPrefix+"vFORCEREBUILD_"+sGXsfl_5_fel_idx;
			chkavRuntests_Internalname = sPrefix+"vRUNTESTS_"+sGXsfl_5_fel_idx;
			edtavForcebuildoption_Internalname = sPrefix+"vFORCEBUILDOPTION_"+sGXsfl_5_fel_idx;
			edtavEditproject_Internalname = sPrefix+"vEDITPROJECT_"+sGXsfl_5_fel_idx;
			edtavRemoveproject_Internalname = sPrefix+"vREMOVEPROJECT_"+sGXsfl_5_fel_idx;
		}
	}
}
