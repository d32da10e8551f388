/*
 * Runs the query editor as an embedded web component and keeps its toolbar and property panel in
 * step with the tab the user has chosen. Three string inputs (query name, runtime parameters JSON,
 * new query info JSON) arrive through setparameters, componentprepare or posted form fields, and
 * every assignment is echoed to the Ajax response under the component's prefix. The request entry
 * points run PA0E2, then WS0E2, and getresponse also runs WE0E2. Around those steps they swap the
 * shared message list for a local one and restore it afterwards. The S routines read the active
 * tab id, find the matching output format or query data, and send property or status objects to
 * the client through the dispatcher control's CallTracker method.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class queryeditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the three inputs by position: 0 is the query name, 1 is the runtime parameters
		/// JSON and 2 is the new query info JSON. createObjects and initialize run first, so the
		/// values are set on freshly reset state and are not overwritten.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV87QueryName = (string)getParm(obj,0);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87QueryName", AV87QueryName);
			AV96RuntimeParametersJSON = (string)getParm(obj,1);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96RuntimeParametersJSON", AV96RuntimeParametersJSON);
			AV58NewQueryInfoJSON = (string)getParm(obj,2);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV58NewQueryInfoJSON", AV58NewQueryInfoJSON);
		}

		/// <summary>
		/// Renders the component for a request and always returns an empty string. The GXquery
		/// theme is set only when sPrefix is empty, meaning the component is not nested under a
		/// parent prefix. The global message list is saved in BackMsgLst and replaced by LclMsgLst
		/// for the whole run. It is restored only after SaveComponentMsgList has stored the
		/// component's messages, so the caller never sees them mixed into its own list.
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
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0E2( ) ;
			WS0E2( ) ;
			WE0E2( ) ;
			cleanup();
			context.SetWrapped(false);
			base.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Keeps the names of the controls that feed each input, using the same positions as
		/// setparameters. It does nothing once IsUrlCreated reports true.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV87QueryName = (string)getParm(obj,0);
			sCtrlAV96RuntimeParametersJSON = (string)getParm(obj,1);
			sCtrlAV58NewQueryInfoJSON = (string)getParm(obj,2);
		}

		/// <summary>
		/// Rebuilds the full prefix from the parent prefix and the subfile prefix. PA0E2 runs
		/// before the inputs are read back from the posted form.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
														   string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA0E2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares the component inside a parent page. obj[0] and obj[1] hold the prefixes and
		/// obj[2..4] hold the three inputs. The inputs come from the form only on a POST of an
		/// existing component when the global start has not run; otherwise they come from obj.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "queryeditor");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0E2( ) ;
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV87QueryName = (string)getParm(obj,2);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87QueryName", AV87QueryName);
				AV96RuntimeParametersJSON = (string)getParm(obj,3);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96RuntimeParametersJSON", AV96RuntimeParametersJSON);
				AV58NewQueryInfoJSON = (string)getParm(obj,4);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV58NewQueryInfoJSON", AV58NewQueryInfoJSON);
			}
			// The wcpO fields hold the input values posted back from the previous render. They are
			// compared below to detect that the parent changed the inputs.
			wcpOAV87QueryName = cgiGet( sPrefix+"wcpOAV87QueryName");
			wcpOAV96RuntimeParametersJSON = cgiGet( sPrefix+"wcpOAV96RuntimeParametersJSON");
			wcpOAV58NewQueryInfoJSON = cgiGet( sPrefix+"wcpOAV58NewQueryInfoJSON");
			// If any of the three inputs differs from its previous value on a component that
			// already existed, it is marked as just created so it starts over. For example, a
			// query name that changes from "A" to "B" forces that reset.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV87QueryName, wcpOAV87QueryName) != 0 ) || ( StringUtil.StrCmp(AV96RuntimeParametersJSON, wcpOAV96RuntimeParametersJSON) != 0 ) || ( StringUtil.StrCmp(AV58NewQueryInfoJSON, wcpOAV58NewQueryInfoJSON) != 0 ) ) )
			{
				setjustcreated();
			}
			// Store the current values so the next round trip compares against this request's
			// inputs.
			wcpOAV87QueryName = AV87QueryName;
			wcpOAV96RuntimeParametersJSON = AV96RuntimeParametersJSON;
			wcpOAV58NewQueryInfoJSON = AV58NewQueryInfoJSON;
		}

		/// <summary>
		/// Each input has two possible sources. If the form carries a non-empty
		/// "&lt;input&gt;_CTRL" field, that field names another form field, and the value is read
		/// from there and echoed to the client. Otherwise the value is read directly from
		/// "&lt;input&gt;_PARM" and is not echoed.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Inputs. */
			sCtrlAV87QueryName = cgiGet( sPrefix+"AV87QueryName_CTRL");
			if ( StringUtil.Len( sCtrlAV87QueryName) > 0 )
			{
				AV87QueryName = cgiGet( sCtrlAV87QueryName) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87QueryName", AV87QueryName);
			}
			else
			{
				AV87QueryName = cgiGet( sPrefix+"AV87QueryName_PARM");
			}
			sCtrlAV96RuntimeParametersJSON = cgiGet( sPrefix+"AV96RuntimeParametersJSON_CTRL");
			if ( StringUtil.Len( sCtrlAV96RuntimeParametersJSON) > 0 )
			{
				AV96RuntimeParametersJSON = cgiGet( sCtrlAV96RuntimeParametersJSON) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96RuntimeParametersJSON", AV96RuntimeParametersJSON);
			}
			else
			{
				AV96RuntimeParametersJSON = cgiGet( sPrefix+"AV96RuntimeParametersJSON_PARM");
			}
			sCtrlAV58NewQueryInfoJSON = cgiGet( sPrefix+"AV58NewQueryInfoJSON_CTRL");
			if ( StringUtil.Len( sCtrlAV58NewQueryInfoJSON) > 0 )
			{
				AV58NewQueryInfoJSON = cgiGet( sCtrlAV58NewQueryInfoJSON) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV58NewQueryInfoJSON", AV58NewQueryInfoJSON);
			}
			else
			{
				AV58NewQueryInfoJSON = cgiGet( sPrefix+"AV58NewQueryInfoJSON_PARM");
			}
		}

		/// <summary>
		/// Handles a component event posted from the client. The prefix must be set before INITWEB
		/// and the form reads, because every field name is built from it. nDraw is 0 here, while
		/// WCStart sets it to 1. The event name is kept in sEvt before WS0E2 runs, and the message
		/// list is swapped and restored as in getresponse.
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
			nDraw = 0;
			PA0E2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0E2( ) ;
			base.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only if nDoneStart is still 0, so a component that has already
		/// started is not drawn a second time.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0E2( ) ;
			base.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Looks up the toolbar buttons by Id and keeps references to seven of them; any other ids
		/// are ignored. When the active tab id equals the query name followed by
		/// ",gxplParametersTab", only Insert and Delete are shown. On every other tab those two are
		/// hidden and the add, edit view and refresh buttons are shown. The changed toolbar object
		/// is then sent to the panel control through ChangeToolbar.
		/// </summary>
		protected void S212( )
		{
			/* 'FILLALLTOOLBARSELEMENTS' Routine */
			AV43gxuiButtonCol = AV45gxuiToolbar.gxTpr_Buttons;
			AV223GXV17 = 1;
			while ( AV223GXV17 <= AV43gxuiButtonCol.Count )
			{
				AV42gxuiButton = (SdtgxuiButton)AV43gxuiButtonCol.Item(AV223GXV17);
				if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Insert") == 0 )
				{
					AV156gxuiButtonInsert = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Delete") == 0 )
				{
					AV157gxuiButtonDelete = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddTable") == 0 )
				{
					AV139gxuiButtonAddTable = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddPivotTable") == 0 )
				{
					AV138gxuiButtonAddPivotTable = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChart") == 0 )
				{
					AV122gxuiButtonAddChart = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "EditView") == 0 )
				{
					AV142gxuiButtonEditView = AV42gxuiButton;
				}
				else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Refresh") == 0 )
				{
					AV149gxuiButtonRefresh = AV42gxuiButton;
				}
				AV223GXV17 = (int)(AV223GXV17+1);
			}
			// For example, with query name "Sales" this branch runs only when the active tab id is
			// exactly "Sales,gxplParametersTab".
			if ( StringUtil.StrCmp(AV184ActiveTabId, AV87QueryName+",gxplParametersTab") == 0 )
			{
				AV156gxuiButtonInsert.gxTpr_Hidden = false;
				// Every property change is followed by an ajax_rsp_assign call so the client
				// receives the updated button state.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV156gxuiButtonInsert", AV156gxuiButtonInsert);
				AV157gxuiButtonDelete.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV157gxuiButtonDelete", AV157gxuiButtonDelete);
				AV139gxuiButtonAddTable.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV139gxuiButtonAddTable", AV139gxuiButtonAddTable);
				AV138gxuiButtonAddPivotTable.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV138gxuiButtonAddPivotTable", AV138gxuiButtonAddPivotTable);
				AV122gxuiButtonAddChart.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddChart", AV122gxuiButtonAddChart);
				AV142gxuiButtonEditView.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142gxuiButtonEditView", AV142gxuiButtonEditView);
				AV149gxuiButtonRefresh.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV149gxuiButtonRefresh", AV149gxuiButtonRefresh);
			}
			else
			{
				AV156gxuiButtonInsert.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV156gxuiButtonInsert", AV156gxuiButtonInsert);
				AV157gxuiButtonDelete.gxTpr_Hidden = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV157gxuiButtonDelete", AV157gxuiButtonDelete);
				AV139gxuiButtonAddTable.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV139gxuiButtonAddTable", AV139gxuiButtonAddTable);
				AV138gxuiButtonAddPivotTable.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV138gxuiButtonAddPivotTable", AV138gxuiButtonAddPivotTable);
				AV122gxuiButtonAddChart.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddChart", AV122gxuiButtonAddChart);
				AV142gxuiButtonEditView.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142gxuiButtonEditView", AV142gxuiButtonEditView);
				AV149gxuiButtonRefresh.gxTpr_Hidden = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV149gxuiButtonRefresh", AV149gxuiButtonRefresh);
			}
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {AV45gxuiToolbar});
		}

		/// <summary>
		/// Returns the text that follows "_tab_" in AV181TabIdIn, using 1-based positions. For
		/// "q1_tab_Sales" the match is at 3, so the start is 8, the length is 12-8+1=5, and the
		/// result is "Sales". If "_tab_" is absent, StringSearch gives 0, so the result is
		/// everything from the fifth character onward.
		/// </summary>
		protected void S142( )
		{
			/* 'GETQUERYNAMEFROMTABID' Routine */
			AV179StartPosition = (short)(StringUtil.StringSearch( AV181TabIdIn, "_tab_", 1)+5);
			AV180Len = (short)(StringUtil.Len( AV181TabIdIn)-AV179StartPosition+1);
			AV182TabIdOut = StringUtil.Substring( AV181TabIdIn, AV179StartPosition, AV180Len);
		}

		/// <summary>
		/// Finds the output format shown on the active tab and, only when one is found, sends its
		/// properties to the client. The returnInSub check stops this routine when the called
		/// routine has asked for a return.
		/// </summary>
		protected void S192( )
		{
			/* 'GETPROPERTIESEVENT' Routine */
			AV106TabId = AV184ActiveTabId;
			/* Execute user subroutine: 'FINDOUTPUTFORMAT' */
			S28976 ();
			if (returnInSub) return;
			if ( AV38Found )
			{
				AV76PropertiesEventInfo = new SdtPropertiesEventInfo(context);
				// The object id is "<query name>,<format id>", taken from the format that was
				// found. This is the same form that FINDOUTPUTFORMAT splits apart.
				AV76PropertiesEventInfo.gxTpr_Objectid = AV61OutputFormat.gxTpr_Queryname+","+AV61OutputFormat.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
				AV76PropertiesEventInfo.gxTpr_Objecttype = "OutputFormat";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
				// Builds seven name/value descriptors in a fixed order (Title, OutputType,
				// ChartType, Paging, PageSize, ShowValues, XAxisLabels). Each descriptor is a new
				// object, so earlier entries in the collection are not changed by later
				// assignments.
				AV75Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "Title";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Title;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "OutputType";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Outputtype;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "ChartType";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Charttype;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "Paging";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Paging;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "PageSize";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Pagesize;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "ShowValues";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Showvalues;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV77Property = new SdtGXqueryPropertyDescriptor(context);
				AV77Property.gxTpr_Name = "XAxisLabels";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV77Property.gxTpr_Value = AV61OutputFormat.gxTpr_Xaxislabels;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
				AV75Properties.Add(AV77Property, 0);
				AV76PropertiesEventInfo.gxTpr_Descriptors = AV75Properties;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
				// The dispatcher delivers the event to listeners under the name
				// "PropertiesEventInfo".
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PropertiesEventInfo",AV76PropertiesEventInfo,false});
			}
		}

		/// <summary>
		/// Sets AV38Found and AV61OutputFormat for the tab id in AV106TabId. "defaultOutputFormat"
		/// always selects the first format in the collection. Any other id is read as "&lt;query
		/// name&gt;,&lt;format id&gt;", and the format id is matched against each format's Id.
		/// </summary>
		protected void S28976( )
		{
			/* 'FINDOUTPUTFORMAT' Routine */
			AV38Found = false;
			if ( StringUtil.StrCmp(AV106TabId, "defaultOutputFormat") == 0 )
			{
				AV38Found = true;
				AV61OutputFormat = (SdtNewOutputFormatEventInfo)AV65OutputFormats.Item(1);
			}
			else
			{
				AV221GXV15 = 1;
				// Only the first comma-separated piece is used as the query name, because the loop
				// breaks after one pass.
				AV220GXV14 = GxRegex.Split(AV106TabId,",");
				while ( AV221GXV15 <= AV220GXV14.Count )
				{
					AV104StrAux = AV220GXV14.GetString(AV221GXV15);
					AV88QueryNameAux = AV104StrAux;
					if (true) break;
				}
				// The format id is what follows the query name and its comma. For "Q1,fmt2" the
				// start is 2+2=4 and the length is 7-2-1=4, giving "fmt2". If the format id
				// contains commas, they are kept, because only the first piece is removed.
				AV63OutputFormatIdSelected = StringUtil.Substring( AV106TabId, StringUtil.Len( AV88QueryNameAux)+2, StringUtil.Len( AV106TabId)-StringUtil.Len( AV88QueryNameAux)-1);
				// An empty format id skips the search, so AV38Found stays false.
				if ( StringUtil.StrCmp(AV63OutputFormatIdSelected, "") != 0 )
				{
					AV222GXV16 = 1;
					// The first format with a matching Id wins. When none matches,
					// AV61OutputFormat is left holding the last format examined, so callers must
					// check AV38Found before using it.
					while ( AV222GXV16 <= AV65OutputFormats.Count )
					{
						AV61OutputFormat = (SdtNewOutputFormatEventInfo)AV65OutputFormats.Item(AV222GXV16);
						if ( StringUtil.StrCmp(AV61OutputFormat.gxTpr_Id, AV63OutputFormatIdSelected) == 0 )
						{
							AV38Found = true;
							if (true) break;
						}
						AV222GXV16 = (int)(AV222GXV16+1);
					}
				}
			}
		}

		/// <summary>
		/// Sends the query's status to the client. It is dirty exactly when saving is enabled
		/// (AV97SaveDisabled is false), and both invalid flags are cleared.
		/// </summary>
		protected void S262( )
		{
			/* 'DISPATCHASQUERYSTATUSEVENT' Routine */
			AV91QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV91QueryStatusEventInfo.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Isdirty = ! AV97SaveDisabled;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Sqlisinvalid = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Viewisinvalid = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo",AV91QueryStatusEventInfo,false});
		}

		/// <summary>
		/// Differs from S262 only in its flags: it always reports the query as dirty and marks both
		/// the SQL and the view as invalid.
		/// </summary>
		protected void S27844( )
		{
			/* 'DISPATCHASQUERYSTATUSEVENTDIRTY' Routine */
			AV91QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV91QueryStatusEventInfo.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Isdirty = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Sqlisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			AV91QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91QueryStatusEventInfo", AV91QueryStatusEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo",AV91QueryStatusEventInfo,false});
		}

		/// <summary>
		/// Sends the query-level properties to the client under the "PropertiesEventInfo" name,
		/// with object type "Query". The Name value comes from AV113VariableQueryName rather than
		/// AV87QueryName. Modified and Owner are always sent as empty strings.
		/// </summary>
		protected void S291351( )
		{
			/* 'CALLPROPERTIESEVENT' Routine */
			AV76PropertiesEventInfo = new SdtPropertiesEventInfo(context);
			// The object id is built by StringUtil.Concat from a fixed constant and the query
			// name, with a comma as the third argument.
			AV76PropertiesEventInfo.gxTpr_Objectid = StringUtil.Concat( "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", AV87QueryName, ",");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
			AV76PropertiesEventInfo.gxTpr_Objecttype = "Query";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
			AV75Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "Name";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = AV113VariableQueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "Description";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = AV78QueryDsc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "Folder";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = AV68ParentFolderName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "Modified";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "Owner";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "MaxRows";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV77Property.gxTpr_Value = AV169MaxRows;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV77Property.gxTpr_Name = "RemoveDuplicates";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			// The boolean is sent as the text "True" or "False", not as a native boolean.
			AV77Property.gxTpr_Value = (AV170RemoveDuplicates ? "True" : "False");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Property", AV77Property);
			AV75Properties.Add(AV77Property, 0);
			AV76PropertiesEventInfo.gxTpr_Descriptors = AV75Properties;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76PropertiesEventInfo", AV76PropertiesEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PropertiesEventInfo",AV76PropertiesEventInfo,false});
		}

		protected void nextLoad( )
		{
		}

		protected void E130E2( )
		{
		}

	}

}
