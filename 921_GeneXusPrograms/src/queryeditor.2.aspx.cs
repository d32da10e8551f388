/*
 * Event subroutines of the query editor web component. They ask a client-side dispatcher control
 * for the current query, read back the resulting SQL, build a query-viewer description from it,
 * and show errors in a message popup. Data moves through shared AV fields: S222 fills
 * AV21CollectQueryInfoEventInfo, S172 splits the returned parameters into the AV16/AV37/AV17 SQL
 * fields, S242 turns the query elements into AV14ClientQueryInfo, and S162 sends that to the
 * preview. Nearly every change to a structured variable is mirrored into the Ajax response, so the
 * browser sees the same state. The validity flags AV18ClientSQLIsInvalid and
 * AV19ClientViewIsInvalid decide whether S152 has to recompute the SQL before it rebuilds the
 * view.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using Jayrock.Json ;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class queryeditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
		#region Actions (Events)

		/// <summary>
		/// Builds a collect request for the current query that asks for properties, elements and
		/// filters, formats and parameters, with Parametersloaded cleared. It dispatches the
		/// request through CallTracker and keeps the request's JSON form in AV85QueryInfoJSON.
		/// Later steps read AV21CollectQueryInfoEventInfo, including its Queryelements and
		/// Parameters, so this has to run before S242 or S162.
		/// </summary>
		protected void S222( )
		{
			AV21CollectQueryInfoEventInfo.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadproperties = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadelementsandfilters = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadformats = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Loadparameters = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			AV21CollectQueryInfoEventInfo.gxTpr_Parametersloaded = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21CollectQueryInfoEventInfo", AV21CollectQueryInfoEventInfo);
			// The request object goes to the DISPATCHERContainer user control under the event name
			// CollectQueryInfoEventInfo, with the trailing flag set to false.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"CollectQueryInfoEventInfo", (Object)(AV21CollectQueryInfoEventInfo), (bool)(false)});
			AV85QueryInfoJSON = AV21CollectQueryInfoEventInfo.ToJSonString(false);
		}

		/// <summary>
		/// Recomputes the client SQL. It shows a status message, runs the collect step, then splits
		/// the packed result from AV60NParametersJSON into separate fields. On success it marks the
		/// SQL valid. On error it clears every SQL field, marks the SQL invalid and opens the error
		/// popup. The status bar is cleared only on the path that reaches the end; if a called
		/// subroutine sets returnInSub, the method returns early and the status text stays.
		/// </summary>
		protected void S172( )
		{
			this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {context.GetMessage( "Calculating SQL statement...", "")});
			S222 ();
			if (returnInSub) return;
			// AV60NParametersJSON is read only after S222 has run, and this method never assigns
			// it.
			AV59NParameters.FromJSonString(AV60NParametersJSON);
			AV36Error = AV59NParameters.gxTpr_Param5;
			// An empty Param5 means no error.
			if ( StringUtil.StrCmp(AV36Error, "") == 0 )
			{
				// Param1 holds the SQL, Param2 the connection name, Param3 the formatted SQL and
				// Param4 a JSON array of per-column type codes.
				AV16ClientSQL = AV59NParameters.gxTpr_Param1;
				AV190ClientConnectionName = AV59NParameters.gxTpr_Param2;
				AV37FormattedClientSQL = AV59NParameters.gxTpr_Param3;
				AV104StrAux = AV59NParameters.gxTpr_Param4;
				// A fresh collection is created before parsing, so codes from an earlier run
				// cannot carry over.
				AV17ClientSQLFieldTypes = new GxSimpleCollection();
				AV17ClientSQLFieldTypes.FromJSonString(AV104StrAux);
				AV18ClientSQLIsInvalid = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18ClientSQLIsInvalid", StringUtil.BoolToStr( AV18ClientSQLIsInvalid));
			}
			else
			{
				// With an error the SQL values are blanked rather than left stale, so S242 and
				// S202 cannot use SQL from an earlier successful run.
				AV16ClientSQL = "";
				AV190ClientConnectionName = "";
				AV37FormattedClientSQL = "";
				AV17ClientSQLFieldTypes = new GxSimpleCollection();
				AV18ClientSQLIsInvalid = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18ClientSQLIsInvalid", StringUtil.BoolToStr( AV18ClientSQLIsInvalid));
				// The error text in AV36Error becomes the popup message.
				S232 ();
				if (returnInSub) return;
			}
			// An empty string clears the "Calculating SQL statement..." status set at the start.
			this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {""});
		}

		/// <summary>
		/// Opens a message popup showing AV36Error as an Error with Id 1. It fills AV52MessageInfo,
		/// wraps it in AV119MessagePopupParameters, and sends an Open command for the "Message"
		/// target through the dispatcher.
		/// </summary>
		protected void S232( )
		{
			AV52MessageInfo.gxTpr_Message = AV36Error;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV52MessageInfo.gxTpr_Type = "Error";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV52MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			// All four button flags are set to false, so the popup is built with no Yes, No,
			// Cancel or OK button selected.
			AV52MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV52MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV52MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV52MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52MessageInfo", AV52MessageInfo);
			AV69PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfo", AV69PopupCommandEventInfo);
			AV69PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfo", AV69PopupCommandEventInfo);
			AV119MessagePopupParameters.gxTpr_Messageinfo = AV52MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV119MessagePopupParameters", AV119MessagePopupParameters);
			// The popup parameters travel as a JSON string inside the command, not as an object,
			// so they are serialized only after Messageinfo has been set.
			AV69PopupCommandEventInfo.gxTpr_Parameters = AV119MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfo", AV69PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (Object)(AV69PopupCommandEventInfo), (bool)(false)});
		}

		/// <summary>
		/// Sends the query name and the formatted SQL from the last S172 run to the dispatcher as a
		/// ChangeSQLEventInfo. If the last run failed, the SQL sent is empty.
		/// </summary>
		protected void S202( )
		{
			AV12ChangeSQLEventInfo.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12ChangeSQLEventInfo", AV12ChangeSQLEventInfo);
			AV12ChangeSQLEventInfo.gxTpr_Sqlstatement = AV37FormattedClientSQL;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12ChangeSQLEventInfo", AV12ChangeSQLEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ChangeSQLEventInfo", (Object)(AV12ChangeSQLEventInfo), (bool)(false)});
		}

		/// <summary>
		/// Refreshes the query view. When the SQL is already known to be invalid, it recomputes it
		/// through S172, which also runs S222. Otherwise it only re-collects the query info through
		/// S222. The view is rebuilt only if the SQL is valid after that step.
		/// </summary>
		protected void S152( )
		{
			if ( AV18ClientSQLIsInvalid )
			{
				S172 ();
				if (returnInSub) return;
			}
			else
			{
				S222 ();
				if (returnInSub) return;
			}
			// S172 may have changed AV18ClientSQLIsInvalid, so the flag is checked again here
			// instead of reusing the first branch's result.
			if ( ! AV18ClientSQLIsInvalid )
			{
				// S242 runs before S252. The application settings are parsed only after the query
				// info has been built.
				S242 ();
				if (returnInSub) return;
				S252 ();
				if (returnInSub) return;
				AV19ClientViewIsInvalid = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19ClientViewIsInvalid", StringUtil.BoolToStr( AV19ClientViewIsInvalid));
			}
			else
			{
				// While the SQL stays invalid, the view is flagged invalid and S242 is skipped, so
				// AV14ClientQueryInfo keeps its earlier contents.
				AV19ClientViewIsInvalid = true;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV19ClientViewIsInvalid", StringUtil.BoolToStr( AV19ClientViewIsInvalid));
			}
		}

		/// <summary>
		/// Packages the current AV14ClientQueryInfo, AV21CollectQueryInfoEventInfo and
		/// AV203AppSettings into an InitializeQryPreviewEventInfo with an empty output format id
		/// and dispatches it. It sends whatever those variables hold at call time, so S152 must
		/// have rebuilt them first for the preview to match the current SQL.
		/// </summary>
		protected void S162( )
		{
			AV161InitializeQryPreviewEventInfo.gxTpr_Queryname = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV161InitializeQryPreviewEventInfo", AV161InitializeQryPreviewEventInfo);
			AV161InitializeQryPreviewEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV161InitializeQryPreviewEventInfo", AV161InitializeQryPreviewEventInfo);
			AV162QryPreviewInitializationInfo.gxTpr_Queryviewerqueryinfo = AV14ClientQueryInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV162QryPreviewInitializationInfo", AV162QryPreviewInitializationInfo);
			AV162QryPreviewInitializationInfo.gxTpr_Collectqueryinfoeventinfo = AV21CollectQueryInfoEventInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV162QryPreviewInitializationInfo", AV162QryPreviewInitializationInfo);
			AV162QryPreviewInitializationInfo.gxTpr_Appsettings = AV203AppSettings;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV162QryPreviewInitializationInfo", AV162QryPreviewInitializationInfo);
			AV161InitializeQryPreviewEventInfo.gxTpr_Initializationinfo = AV162QryPreviewInitializationInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV161InitializeQryPreviewEventInfo", AV161InitializeQryPreviewEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"InitializeQryPreviewEventInfo", (Object)(AV161InitializeQryPreviewEventInfo), (bool)(false)});
		}

		/// <summary>
		/// Parses the settings JSON in AV202AppSettingsJSON into AV203AppSettings.
		/// </summary>
		protected void S252( )
		{
			AV203AppSettings.FromJSonString(AV202AppSettingsJSON);
		}

		/// <summary>
		/// Builds AV14ClientQueryInfo from the collected query. It sets the name, the SQL and an
		/// empty datastore, picks the connection whose name matches the one S172 returned, and
		/// creates one query field per query element. Elements that are client-side formulas also
		/// get hidden helper fields. The field list and the collected parameters are stored last.
		/// </summary>
		protected void S242( )
		{
			AV14ClientQueryInfo.gxTpr_Name = AV87QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
			AV14ClientQueryInfo.gxTpr_Sqlsentence = AV16ClientSQL;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
			AV14ClientQueryInfo.gxTpr_Datastore = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
			// The connection list is parsed again from AV192ConnectionInfoCollectionJSON on every
			// call.
			AV191ConnectionInfoCollection.FromJSonString(AV192ConnectionInfoCollectionJSON);
			AV214GXV8 = 1;
			// The loop stops at the first connection whose name matches exactly. If none matches,
			// AV25ConnectionInfo holds the last item visited, or its earlier value when the list
			// is empty.
			while ( AV214GXV8 <= AV191ConnectionInfoCollection.Count )
			{
				AV25ConnectionInfo = (SdtGXqueryConnectionInfo)(AV191ConnectionInfoCollection.Item(AV214GXV8));
				if ( StringUtil.StrCmp(AV25ConnectionInfo.gxTpr_Name, AV190ClientConnectionName) == 0 )
				{
					if (true) break;
				}
				AV214GXV8 = (int)(AV214GXV8+1);
			}
			AV14ClientQueryInfo.gxTpr_Connectioninfo = AV25ConnectionInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
			// AV51LastPosition counts query elements from 1. It sets the data field name, the type
			// code index and the axis position, and formula helper fields do not advance it.
			AV51LastPosition = 0;
			AV83QueryFields = new GxObjectCollection( context, "GXqueryField", "GXquery", "SdtGXqueryField", "GeneXus.Programs");
			AV81QueryElements = AV21CollectQueryInfoEventInfo.gxTpr_Queryelements;
			AV215GXV9 = 1;
			while ( AV215GXV9 <= AV81QueryElements.Count )
			{
				AV79QueryElement = (SdtNewQueryElementEventInfo)(AV81QueryElements.Item(AV215GXV9));
				// Each element starts from a JSON template so that its nested objects (Grouping,
				// Axis, Order, ExpandCollapse, Filter) exist before their members are assigned.
				AV51LastPosition = (short)(AV51LastPosition+1);
				AV82QueryField = new SdtGXqueryField(context);
				AV82QueryField.FromJSonString("{\"Name\":\"\",\"Caption\":\"\",\"DataField\":\"\",\"GXType\":\"\",\"Grouping\":{},\"IsPercentage\":false,\"Subtotals\":true,\"CanDragToPages\":true,\"Style\":\"\",\"ValuesStyles\":[],\"ConditionalStyles\":[],\"Axis\":{},\"Picture\":\"\",\"Color\":\"\",\"ExpandCollapse\":{},\"Order\":{},\"Filter\":{},\"IsClientSideFormula\":false,\"ClientSideFormula\":\"\"}");
				AV82QueryField.gxTpr_Name = AV79QueryElement.gxTpr_Name;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV82QueryField.gxTpr_Caption = AV79QueryElement.gxTpr_Description;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				// The data field is "F" followed by the trimmed position: the third element gets
				// "F3".
				AV201BaseDataFieldName = "F" + StringUtil.Trim( StringUtil.Str( (decimal)(AV51LastPosition), 4, 0));
				AV82QueryField.gxTpr_Datafield = AV201BaseDataFieldName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				if ( StringUtil.StrCmp(AV17ClientSQLFieldTypes.GetString((int)(AV51LastPosition)), "B") == 0 )
				{
					AV82QueryField.gxTpr_Gxtype = "B";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				else if ( StringUtil.StrCmp(AV17ClientSQLFieldTypes.GetString((int)(AV51LastPosition)), "D") == 0 )
				{
					AV82QueryField.gxTpr_Gxtype = "D";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				else if ( StringUtil.StrCmp(AV17ClientSQLFieldTypes.GetString((int)(AV51LastPosition)), "T") == 0 )
				{
					AV82QueryField.gxTpr_Gxtype = "T";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				else if ( StringUtil.StrCmp(AV17ClientSQLFieldTypes.GetString((int)(AV51LastPosition)), "I") == 0 )
				{
					AV82QueryField.gxTpr_Gxtype = "I";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				else if ( StringUtil.StrCmp(AV17ClientSQLFieldTypes.GetString((int)(AV51LastPosition)), "R") == 0 )
				{
					AV82QueryField.gxTpr_Gxtype = "R";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				else
				{
					AV82QueryField.gxTpr_Gxtype = "C";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				AV82QueryField.gxTpr_Isgroupingfield = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				// The element stores its flags as strings, and only the exact text "True" counts
				// as set. "true" or an empty string gives false.
				AV82QueryField.gxTpr_Grouping.gxTpr_Groupbyyear = StringUtil.StrCmp(AV79QueryElement.gxTpr_Groupbyyear, "True") == 0;
				AV82QueryField.gxTpr_Grouping.gxTpr_Yeartitle = AV79QueryElement.gxTpr_Yeartitle;
				AV82QueryField.gxTpr_Grouping.gxTpr_Groupbysemester = StringUtil.StrCmp(AV79QueryElement.gxTpr_Groupbysemester, "True") == 0;
				AV82QueryField.gxTpr_Grouping.gxTpr_Semestertitle = AV79QueryElement.gxTpr_Semestertitle;
				AV82QueryField.gxTpr_Grouping.gxTpr_Groupbyquarter = StringUtil.StrCmp(AV79QueryElement.gxTpr_Groupbyquarter, "True") == 0;
				AV82QueryField.gxTpr_Grouping.gxTpr_Quartertitle = AV79QueryElement.gxTpr_Quartertitle;
				AV82QueryField.gxTpr_Grouping.gxTpr_Groupbymonth = StringUtil.StrCmp(AV79QueryElement.gxTpr_Groupbymonth, "True") == 0;
				AV82QueryField.gxTpr_Grouping.gxTpr_Monthtitle = AV79QueryElement.gxTpr_Monthtitle;
				AV82QueryField.gxTpr_Grouping.gxTpr_Groupbydayofweek = StringUtil.StrCmp(AV79QueryElement.gxTpr_Groupbydayofweek, "True") == 0;
				AV82QueryField.gxTpr_Grouping.gxTpr_Dayofweektitle = AV79QueryElement.gxTpr_Dayofweektitle;
				AV82QueryField.gxTpr_Grouping.gxTpr_Hidevalue = StringUtil.StrCmp(AV79QueryElement.gxTpr_Hidevalue, "True") == 0;
				AV82QueryField.gxTpr_Ispercentage = StringUtil.StrCmp(AV79QueryElement.gxTpr_Percentage, "True") == 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV82QueryField.gxTpr_Subtotals = AV79QueryElement.gxTpr_Subtotals;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				// Any axis value other than Rows, Columns, Pages or Data, including an empty one,
				// makes the field Hidden.
				if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Axis, "Rows") == 0 )
				{
					AV82QueryField.gxTpr_Axis.gxTpr_Type = "Rows";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Axis, "Columns") == 0 )
				{
					AV82QueryField.gxTpr_Axis.gxTpr_Type = "Columns";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Axis, "Pages") == 0 )
				{
					AV82QueryField.gxTpr_Axis.gxTpr_Type = "Pages";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Axis, "Data") == 0 )
				{
					AV82QueryField.gxTpr_Axis.gxTpr_Type = "Data";
				}
				else
				{
					AV82QueryField.gxTpr_Axis.gxTpr_Type = "Hidden";
				}
				// The axis position is the element's own position, not its index within its axis.
				AV82QueryField.gxTpr_Axis.gxTpr_Position = (int)(AV51LastPosition);
				// An unrecognized order type falls back to Custom, whose values come from the
				// element's Customorder JSON.
				if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Ordertype, "None") == 0 )
				{
					AV82QueryField.gxTpr_Order.gxTpr_Type = "None";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Ordertype, "Ascending") == 0 )
				{
					AV82QueryField.gxTpr_Order.gxTpr_Type = "Ascending";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Ordertype, "Descending") == 0 )
				{
					AV82QueryField.gxTpr_Order.gxTpr_Type = "Descending";
				}
				else
				{
					AV82QueryField.gxTpr_Order.gxTpr_Type = "Custom";
				}
				// Each value list is parsed into a new collection, so the order, expand and filter
				// lists never share one object.
				AV111Values = new GxSimpleCollection();
				AV111Values.FromJSonString(AV79QueryElement.gxTpr_Customorder);
				AV82QueryField.gxTpr_Order.gxTpr_Values = AV111Values;
				// The expand/collapse and filter types default to their "Some" variants, which
				// take their values from Expandedvalues or Showedvalues.
				if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Expandcollapse, "ExpandAllValues") == 0 )
				{
					AV82QueryField.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Expandcollapse, "CollapseAllValues") == 0 )
				{
					AV82QueryField.gxTpr_Expandcollapse.gxTpr_Type = "CollapseAllValues";
				}
				else
				{
					AV82QueryField.gxTpr_Expandcollapse.gxTpr_Type = "ExpandSomeValues";
				}
				AV111Values = new GxSimpleCollection();
				AV111Values.FromJSonString(AV79QueryElement.gxTpr_Expandedvalues);
				AV82QueryField.gxTpr_Expandcollapse.gxTpr_Values = AV111Values;
				if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Filtertype, "ShowAllValues") == 0 )
				{
					AV82QueryField.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
				}
				else if ( StringUtil.StrCmp(AV79QueryElement.gxTpr_Filtertype, "HideAllValues") == 0 )
				{
					AV82QueryField.gxTpr_Filter.gxTpr_Type = "HideAllValues";
				}
				else
				{
					AV82QueryField.gxTpr_Filter.gxTpr_Type = "ShowSomeValues";
				}
				AV111Values = new GxSimpleCollection();
				AV111Values.FromJSonString(AV79QueryElement.gxTpr_Showedvalues);
				AV82QueryField.gxTpr_Filter.gxTpr_Values = AV111Values;
				AV82QueryField.gxTpr_Picture = AV79QueryElement.gxTpr_Picture;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV82QueryField.gxTpr_Candragtopages = AV79QueryElement.gxTpr_Candragtopages;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV82QueryField.gxTpr_Style = AV79QueryElement.gxTpr_Style;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				// Value styles and conditional styles are parsed from the element's JSON strings
				// into typed collections before being attached.
				AV112ValuesStyles = new GxObjectCollection( context, "GXqueryValueStyle", "GXquery", "SdtGXqueryValueStyle", "GeneXus.Programs");
				AV112ValuesStyles.FromJSonString(AV79QueryElement.gxTpr_Valuesstyles);
				AV82QueryField.gxTpr_Valuesstyles = AV112ValuesStyles;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV24ConditionalStyles = new GxObjectCollection( context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
				AV24ConditionalStyles.FromJSonString(AV79QueryElement.gxTpr_Conditionalstyles);
				AV82QueryField.gxTpr_Conditionalstyles = AV24ConditionalStyles;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				AV151RuntimeParameters_2 = AV21CollectQueryInfoEventInfo.gxTpr_Parameters;
				AV152RuntimeParametersJSON_2 = AV151RuntimeParameters_2.ToJSonString(false);
				// AV60NParametersJSON is parsed again for every element. Param1 equal to "True"
				// marks a client-side formula, Param2 holds the formula text and Param3 a JSON
				// list of item names.
				AV59NParameters.FromJSonString(AV60NParametersJSON);
				AV82QueryField.gxTpr_Isclientsideformula = StringUtil.StrCmp(AV59NParameters.gxTpr_Param1, "True") == 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				if ( AV82QueryField.gxTpr_Isclientsideformula )
				{
					AV82QueryField.gxTpr_Clientsideformula = AV59NParameters.gxTpr_Param2;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
				}
				// The element's own field is added before its formula helper fields, so the
				// helpers follow their parent in the list.
				AV83QueryFields.Add(AV82QueryField, 0);
				if ( AV82QueryField.gxTpr_Isclientsideformula )
				{
					// Each formula item name produces a helper field with real type R, a Hidden
					// axis, and a caption and data field equal to its name.
					AV199FormulaItemNames.FromJSonString(AV59NParameters.gxTpr_Param3);
					AV216GXV10 = 1;
					while ( AV216GXV10 <= AV199FormulaItemNames.Count )
					{
						AV200FormulaItemName = AV199FormulaItemNames.GetString(AV216GXV10);
						AV82QueryField = new SdtGXqueryField(context);
						AV82QueryField.FromJSonString("{\"Name\":\"\",\"Caption\":\"\",\"DataField\":\"\",\"GXType\":\"\",\"Grouping\":{},\"IsPercentage\":false,\"Subtotals\":true,\"CanDragToPages\":true,\"Style\":\"\",\"ValuesStyles\":[],\"ConditionalStyles\":[],\"Axis\":{},\"Picture\":\"\",\"Color\":\"\",\"ExpandCollapse\":{},\"Order\":{},\"Filter\":{},\"IsClientSideFormula\":false,\"ClientSideFormula\":\"\"}");
						// The helper's name is the parent's data field plus the item name: parent
						// "F2" with item "Total" gives "F2Total".
						AV82QueryField.gxTpr_Name = AV201BaseDataFieldName + AV200FormulaItemName;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
						AV82QueryField.gxTpr_Caption = AV82QueryField.gxTpr_Name;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
						AV82QueryField.gxTpr_Gxtype = "R";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
						AV82QueryField.gxTpr_Axis.gxTpr_Type = "Hidden";
						AV82QueryField.gxTpr_Datafield = AV82QueryField.gxTpr_Name;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82QueryField", AV82QueryField);
						AV83QueryFields.Add(AV82QueryField, 0);
						AV216GXV10 = (int)(AV216GXV10+1);
					}
				}
				AV215GXV9 = (int)(AV215GXV9+1);
			}
			// The fields are assigned only after all elements are processed. With no elements the
			// list is empty.
			AV14ClientQueryInfo.gxTpr_Fields = AV83QueryFields;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
			AV14ClientQueryInfo.gxTpr_Parameters = AV21CollectQueryInfoEventInfo.gxTpr_Parameters;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14ClientQueryInfo", AV14ClientQueryInfo);
		}

		/// <summary>
		/// Enables saving by clearing AV97SaveDisabled, sends the flag to the client, then calls
		/// S262.
		/// </summary>
		protected void S182( )
		{
			AV97SaveDisabled = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97SaveDisabled", StringUtil.BoolToStr( AV97SaveDisabled));
			S262 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Disables saving by setting AV97SaveDisabled, sends the flag to the client, then calls
		/// S262, just as S182 does after clearing it.
		/// </summary>
		protected void S122( )
		{
			AV97SaveDisabled = true;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97SaveDisabled", StringUtil.BoolToStr( AV97SaveDisabled));
			S262 ();
			if (returnInSub) return;
		}

		#endregion
	}
}
