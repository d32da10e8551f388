/*
 * Runs server-side queries from the Excel add-in and writes their results to the workbook as list
 * objects, pivot tables or charts, or refreshes objects that already hold them. A query is looked
 * up by name through the current session, and its parameters come from saved values or a
 * parameters dialog. It then runs inside a background task, and the JSON result is parsed and
 * passed to a UI callback through the add-in's dispatcher. The manager also tracks which
 * query-backed pivot table or list object holds the current selection, and toggles Excel's
 * built-in Refresh menu entries against its own buttons to match. COM references are released
 * explicitly, and several paths force garbage collection so that dropped wrappers are finalized.
 */
using System;
using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;
using Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs;
using GeneXus.Utils;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using MSOfficeCommandBars = Microsoft.Office.Core.CommandBars;
using MSOfficeCommandBar = Microsoft.Office.Core.CommandBar;
using MSOfficeCommandBarControls = Microsoft.Office.Core.CommandBarControls;
using MSOfficeCommandBarControl = Microsoft.Office.Core.CommandBarControl;
using MSOfficeCommandBarButton = Microsoft.Office.Core.CommandBarButton;
using Excel = Microsoft.Office.Interop.Excel;
using ListObject = Microsoft.Office.Tools.Excel.ListObject;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Action = System.Action;
using System.IO;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Single shared instance reached through Instance; the constructor is private so no other
	/// instance can be made.
	/// </summary>
	internal class QueriesManager : IManager
	{
		
		private const int APP_BAR_CONTEXT_PIVOT_TABLE_ID = 443;
		
		private const int APP_BAR_CONTEXT_LIST_OBJECT_ID = 1746;
		
		/// <summary>
		/// Control id passed to FindControl on both context menus to locate Excel's own Refresh
		/// entry.
		/// </summary>
		private const int APP_BAR_CONTEXT_REFRESH_ID = 459;
		
		/// <summary>
		/// Names used to index Application.CommandBars when fetching the two context menus below.
		/// </summary>
		private const string APP_BAR_CONTEXT_PIVOT_TABLE_NAME = "PivotTable Context Menu";

		private const string APP_BAR_CONTEXT_LIST_OBJECT_NAME = "List Range Popup";
										
		private const string APP_BAR_CONTEXT_REFRESH_NAME = "&Refresh";
		
		private const string APP_BAR_CONTEXT_GXQUERY_PIVOT_REFRESH_ID = "GXqueryPivotTableRefresh";
		
		private const string APP_BAR_CONTEXT_GXQUERY_LIST_OBJECT_REFRESH_ID = "GXqueryListObjrectRefresh"; 
		
		/// <summary>
		/// Created on first read of Instance and kept for the life of the add-in.
		/// </summary>
		private static QueriesManager s_Instance;
		/// <summary>
		/// Guards the two current-object fields; both getters and setters take it.
		/// </summary>
		private object m_Lock = new object();
		/// <summary>
		/// COM references owned by this manager: a setter releases the old one when it stores a
		/// different one.
		/// </summary>
		private PivotTable m_CurrentPivotTable;
		private ListObject m_CurrentListObject;
		/// <summary>
		/// Cached results of FindControl; they stay null until a lookup succeeds, so a failed
		/// lookup is simply retried on the next access.
		/// </summary>
		private MSOfficeCommandBarControl m_ExcelRefreshListObjectControl;
		private MSOfficeCommandBarControl m_ExcelRefreshPivotTableControl;
		/// <summary>
		/// Add-in refresh buttons whose visibility is kept opposite to Excel's built-in Refresh
		/// entries; every use is null-checked.
		/// </summary>
		private MSOfficeCommandBarButton m_GXqueryRefreshListObjectControl;
		private MSOfficeCommandBarButton m_GXqueryRefreshPivotTableControl;

		private QueriesManager()
		{}

		public static QueriesManager Instance
		{
			get
			{
				// Lazily created on first access.
				if (s_Instance == null)
				{
					s_Instance = new QueriesManager();
				}
				return s_Instance;
			}
		}
		
		private MSOfficeCommandBarControl ExcelRefreshListObjectControl
		{
			get
			{
				if (m_ExcelRefreshListObjectControl == null)
				{
					MSOfficeCommandBars bars = null;
					MSOfficeCommandBar bar = null;
					try
					{
						bars = Globals.ThisAddIn.Application.CommandBars;
						bar = bars[APP_BAR_CONTEXT_LIST_OBJECT_NAME];
						// Only the Id criterion is given; the other FindControl criteria are
						// Type.Missing, so the first control on that bar with the refresh id is
						// returned, or null.
						m_ExcelRefreshListObjectControl = bar.FindControl (Type.Missing, APP_BAR_CONTEXT_REFRESH_ID, Type.Missing, Type.Missing, Type.Missing);
					}
					finally
					{
						// Only the bar and the bars collection are released here; the found
						// control is kept cached in the field and is not released.
						if ((bar != null) && System.Runtime.InteropServices.Marshal.IsComObject(bar))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(bar);
						
						if ((bars != null) && System.Runtime.InteropServices.Marshal.IsComObject(bars))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(bars);
					}
				}
				return m_ExcelRefreshListObjectControl;
			}
		}				                                
		
		private MSOfficeCommandBarControl ExcelRefreshPivotTableControl
		{
			get
			{
				if (m_ExcelRefreshPivotTableControl == null)
				{
					MSOfficeCommandBars bars = null;
					MSOfficeCommandBar bar = null;					
					try
					{		
						bars = Globals.ThisAddIn.Application.CommandBars;
						bar = bars[APP_BAR_CONTEXT_PIVOT_TABLE_NAME];
						// Same lookup as for the list-object menu, but run against the pivot-table
						// context menu.
						m_ExcelRefreshPivotTableControl = bar.FindControl (Type.Missing, APP_BAR_CONTEXT_REFRESH_ID, Type.Missing, Type.Missing, Type.Missing);
					}
					finally
					{
						if ((bar != null) && System.Runtime.InteropServices.Marshal.IsComObject(bar))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(bar);
						
						if ((bars != null) && System.Runtime.InteropServices.Marshal.IsComObject(bars))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(bars);
					}
				}
				return m_ExcelRefreshPivotTableControl;
			}
		}
		
		public PivotTable CurrentPivotTable
		{
			get 
			{
				lock (m_Lock)
				{
					return m_CurrentPivotTable;
				}
			}
			private set 
			{
				lock (m_Lock)
				{
					// Assigning the same reference does nothing here, although the ribbon is still
					// invalidated below.
					if (!ReferenceEquals(value, m_CurrentPivotTable))
					{
						// The previous pivot table is released before it is replaced, so no caller
						// may keep using a reference it got earlier from the getter.
						if (m_CurrentPivotTable != null)
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_CurrentPivotTable);
						
						m_CurrentPivotTable = value;
						var excelRefreshPivotTableControl = ExcelRefreshPivotTableControl;
						if (excelRefreshPivotTableControl != null)
							excelRefreshPivotTableControl.Visible = (m_CurrentPivotTable == null);
						
						if (m_GXqueryRefreshPivotTableControl != null)
						{
							try
							{
								m_GXqueryRefreshPivotTableControl.Visible = ((m_CurrentPivotTable == null) == false);
							}
							catch (System.Runtime.InteropServices.COMException comExc)
							{
								// A COMException with this one error code is swallowed; any other
								// code is rethrown.
								if (comExc.ErrorCode != -2146827864)
									throw;
							}								
						}
					}
					
					// Runs on every assignment, even an unchanged one, so the ribbon re-queries
					// the state of "ButtonRefresh".
					Globals.ThisAddIn.Ribbon.InvalidateControl("ButtonRefresh");
				}
			}
		}
		
		public ListObject CurrentListObject
		{
			get 
			{
				lock (m_Lock)
				{
					return m_CurrentListObject;
				}
			}
			private set 
			{
				lock (m_Lock)
				{
					if (!ReferenceEquals(value, m_CurrentListObject))
					{
						// Released only when the old value is a COM wrapper.
						if ((m_CurrentListObject != null) && System.Runtime.InteropServices.Marshal.IsComObject(m_CurrentListObject))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_CurrentListObject);
						
						m_CurrentListObject = value;
						var excelRefreshListObjectControl = ExcelRefreshListObjectControl;
						if (excelRefreshListObjectControl != null)
							excelRefreshListObjectControl.Visible = (m_CurrentListObject == null);
						
						if (m_GXqueryRefreshListObjectControl != null)
						{
							try
							{
								m_GXqueryRefreshListObjectControl.Visible = ((m_CurrentListObject == null) == false);
							}
							catch (System.Runtime.InteropServices.COMException comExc)
							{
								if (comExc.ErrorCode != -2146827864)
									throw;
							}								
						}
						
						// Unlike the pivot-table setter, the ribbon is invalidated only when the
						// reference actually changed.
						Globals.ThisAddIn.Ribbon.InvalidateControl("ButtonRefresh");
					}
				}
			}
		}

		public void Execute(GXqueryQueryInfo queryInfo, GXqueryQuery query, Action onCompleteAction)
		{
			// Routes results to PlotQueryResult, which places them at the active cell.
			Execute(queryInfo, query, PlotQueryResult, onCompleteAction);
		}
		
		public void RefreshAllQueries(Action onCompleteAction)
		{
			// The list objects are copied into a List, but the pivot-table sequence is passed as
			// is. Count() and the later foreach each enumerate it.
			RefreshQueries(PivotTableHelper.GetAllGXqueryPivotTables(), new List<ListObject>(ListObjectHelper.GetAllGXqueryListObjects()), refreshOnlyCurrentQuery:false, onCompleteAction:onCompleteAction);
		}
		
		public void RefreshCurrentQuery(Action onCompleteAction)
		{
			try
			{
				// A selected pivot table wins over a list object; when neither is current, nothing
				// runs and only the collection below happens.
				if (CurrentPivotTable != null)
					RefreshQueries(new PivotTable[] {CurrentPivotTable}, new ListObject[] {}, refreshOnlyCurrentQuery:true, onCompleteAction:onCompleteAction);				
				else if (CurrentListObject != null)
					RefreshQueries(new PivotTable[] {}, new ListObject[] {CurrentListObject}, refreshOnlyCurrentQuery:true, onCompleteAction:onCompleteAction);				
			}
			finally
			{
				// Two collect-and-wait rounds: the second one collects objects that were freed by
				// finalizers run in the first.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		
		private void RefreshQueries(IEnumerable<PivotTable> pivotTables, IEnumerable<ListObject> listObjects, bool refreshOnlyCurrentQuery, Action onCompleteAction)
		{
			// Total work items, for example 2 pivot tables plus 1 list object gives 3 steps. Step
			// progress is used only when there is more than one item.
			var total = pivotTables.Count() + listObjects.Count();			
			var refreshTask = new BackgroundTaskWithFeedback(BackgroundTaskTypes.EXECUTE_QUERY);
			refreshTask.TotalSteps = total;
			refreshTask.UseSteps = (total > 1);
			refreshTask.StartTitle = String.Empty;
			// Pivot tables are refreshed before list objects, with one Step per item. There is no
			// try inside the loops, so an exception from one item skips all the remaining ones.
			refreshTask.DoWork = (feedback) =>
			{
				foreach (var pivotTable in pivotTables)
				{
					RefreshPivotTableQuery(pivotTable, refreshOnlyCurrentQuery, feedback);
					feedback.Step();
				}
				foreach (var listObject in listObjects)
				{
					RefreshListObjectQuery(listObject, refreshOnlyCurrentQuery, feedback);
					feedback.Step();
				}
			};
			refreshTask.OnWorkCompleted = (result) =>
			{
				// Errors are shown through the dispatcher; the completion action runs afterwards
				// whatever the result type.
				if (result.Type == BackgroundTaskResultType.Error)
				{
					Globals.ThisAddIn.Dispatcher.Invoke(
						(Action) delegate { GeneralHelper.ShowErrors (result.Exception); }, 
						new object[] {});
				}
	
				if (onCompleteAction != null)
					onCompleteAction();
			};
			BackgroundTasksManager.Instance.Run(refreshTask);
		}
		
		private void RefreshPivotTableQuery(PivotTable pivotTable, bool refreshOnlyCurrentQuery, ITaskFeedback feedback)
		{
			// The query name and saved parameter values are read back from the pivot table itself.
			var gxqueryInfo = PivotTableHelper.GetGXqueryInfo(pivotTable);
			RefreshQuery(gxqueryInfo.Name, gxqueryInfo.Parameters, (onServerQueryInfo, onServerParameters, onServerResult) =>
			{
				// Enum.Parse throws when the server's default-output string names no
				// GXqueryOutputType member.
				var defaultOutputType = (GXqueryOutputType) Enum.Parse(typeof (GXqueryOutputType), onServerResult.gxTpr_Getdefaultoutput);
				// The pivot table is rewritten only for Both or PivotTable outputs; for any other
				// default output it is left unchanged.
				if ((defaultOutputType == GXqueryOutputType.Both) || (defaultOutputType == GXqueryOutputType.PivotTable))
					PivotTableHelper.RefreshPivotTable (pivotTable, 
						onServerQueryInfo.Name, 
						onServerParameters, 
						GXqueryPivotTableMetadata.CreateFromXml(onServerResult.gxTpr_Getmetadataforpivottable),
						onServerResult.gxTpr_Getdataforpivottable);
			}, refreshOnlyCurrentQuery, feedback);
		}
		
		private void RefreshListObjectQuery(ListObject listObject, bool refreshOnlyCurrentQuery, ITaskFeedback feedback)
		{
			var gxqueryInfo = ListObjectHelper.GetGXqueryInfo(listObject);
			RefreshQuery(gxqueryInfo.Name, gxqueryInfo.Parameters, (onServerQueryInfo, onServerParameters, onServerResult) =>
			{
				var defaultOutputType = (GXqueryOutputType) Enum.Parse(typeof (GXqueryOutputType), onServerResult.gxTpr_Getdefaultoutput);
				// Table rewrites the rows from pivot data, and PivotTable leaves the list object
				// untouched. Every other value, including Both, rewrites it from chart data.
				switch (defaultOutputType)
				{
					case GXqueryOutputType.Table:
						ListObjectHelper.RefreshListObject (listObject, 
							onServerQueryInfo.Name, 
							onServerParameters, 
							GXqueryPivotTableMetadata.CreateFromXml(onServerResult.gxTpr_Getmetadataforpivottable), 
							onServerResult.gxTpr_Getdataforpivottable);
						break;
					case GXqueryOutputType.PivotTable:
						break;
					default:
						ListObjectHelper.RefreshListObject (listObject, 
							onServerQueryInfo.Name, 
							onServerParameters, 
							GXqueryChart.CreateFromXml(onServerResult.gxTpr_Getdataforchart));
						break;
				}				
			}, refreshOnlyCurrentQuery, feedback);
		}
		
		/// <summary>
		/// Runs on the background task. Lookup, execution and errors all report to the UI through
		/// the dispatcher.
		/// </summary>
		private void RefreshQuery(string name, 
		                          IEnumerable<KeyValuePair<string, string>> parameters, 
		                          Action<GXqueryQueryInfo, 
		                                IEnumerable<GXqueryRuntimeParameter>, 
		                                SdtGXqueryExecuteQueryResult> onServerCompleteAction, 
		                          bool refreshOnlyCurrentQuery,
		                          ITaskFeedback feedback)
		{
			feedback.SetTitle(String.Format(Messages.RetrievingQueryInfo, name));
			GXqueryQueryInfo queryInfo;
			GXqueryQuery query;
			// When the lookup fails, its errors are already shown and the method returns. The
			// caller still counts the item as a step.
			if (GetQueryByName (name, out queryInfo, out query))
			{
				var runtimeParams = new List<GXqueryRuntimeParameter>();			
				// Saved values are matched to the query's current parameters by exact name, and
				// saved names with no match are dropped. Each matched value is also written into
				// queryInfo, which EditQueryParameters later hands to the dialog.
				foreach (var savedParam in parameters)
				{
					var param = queryInfo.Parameters.FirstOrDefault(p => p.Name == savedParam.Key);
					if (param != null)
					{
						param.Value = savedParam.Value;
						var runtimeParam = new GXqueryRuntimeParameter();
						runtimeParam.Name = param.Name;
						runtimeParam.Value = savedParam.Value;
						runtimeParams.Add(runtimeParam);
					}
				}
			
				// For a single-object refresh the parameters dialog runs on the UI thread, and its
				// result replaces runtimeParams entirely. If the dialog is cancelled, the query is
				// not executed.
				if (refreshOnlyCurrentQuery)
				{
					bool editParamsOk = false;
					Globals.ThisAddIn.Dispatcher.Invoke(
						(Action) delegate { editParamsOk = EditQueryParameters(queryInfo, out runtimeParams); }, 
						new object[] {});					
					if (!editParamsOk)
						return;				
				}
			
				feedback.SetTitle(String.Format(Messages.RefreshingQuery, queryInfo.Name));
				// Executes once for each output format flagged IsDefault. If none is flagged
				// nothing runs; if several are, the callback runs once per format.
				foreach (var outputFormat in queryInfo.OutputFormats)
				{
					if (outputFormat.IsDefault)
					{
						var serviceOptions = new List<GXqueryExecuteQueryServiceOption>();
						List<GXqueryError> errors;
						var jsonResult = query.Execute (runtimeParams, outputFormat.Id, serviceOptions, out errors);
						// An empty error list means the JSON is parsed into the result object and
						// passed to the callback; otherwise only the errors are shown.
						if (errors.Count == 0)
						{
							var sdtResult = new SdtGXqueryExecuteQueryResult();
							sdtResult.FromJSonString (jsonResult);
							if (onServerCompleteAction != null)
							{
								Globals.ThisAddIn.Dispatcher.Invoke(
									(Action) delegate { onServerCompleteAction (queryInfo, runtimeParams, sdtResult); }, 
									new object[] {});
							}
						}
						else
						{
							Globals.ThisAddIn.Dispatcher.Invoke(
								(Action) delegate { GeneralHelper.ShowErrors (errors); }, 
								new object[] {});
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The parameters dialog runs on the calling thread before any background work starts. If
		/// it is cancelled, the completion action still runs and no task is created.
		/// </summary>
		private void Execute(GXqueryQueryInfo queryInfo, 
		                     GXqueryQuery query, 
		                     Action<GXqueryQueryInfo, 
		                            IEnumerable<GXqueryRuntimeParameter>, 
		                            SdtGXqueryExecuteQueryResult> onServerCompleteAction, 
		                     Action onCompleteAction)
		{
			var runtimeParams = new List<GXqueryRuntimeParameter>();			
			if (!EditQueryParameters (queryInfo, out runtimeParams))
			{
				if (onCompleteAction != null)
					onCompleteAction();

				return;
			}
			
            // Unlike RefreshQueries, the title names the query from the start and no step count is
            // set.
            var execTask = new BackgroundTaskWithFeedback(BackgroundTaskTypes.EXECUTE_QUERY);
            execTask.StartTitle = String.Format(Messages.ExecutingQuery, queryInfo.Name);
            execTask.DoWork = (feedback) =>
            {
                // Same default-format loop as RefreshQuery, with the same handling of errors and
                // of the callback.
                foreach (var outputFormat in queryInfo.OutputFormats)
                {
                    if (outputFormat.IsDefault)
                    {
						var serviceOptions = new List<GXqueryExecuteQueryServiceOption>();
						List<GXqueryError> errors;
						var jsonResult = query.Execute (runtimeParams, outputFormat.Id, serviceOptions, out errors);
						if (errors.Count == 0)
						{							
							var sdtResult = new SdtGXqueryExecuteQueryResult();
							sdtResult.FromJSonString (jsonResult);
							if (onServerCompleteAction != null)
							{
								Globals.ThisAddIn.Dispatcher.Invoke(
									(Action) delegate { onServerCompleteAction (queryInfo, runtimeParams, sdtResult); }, 
					                new object[] {});
							}
						}
						else
						{
							Globals.ThisAddIn.Dispatcher.Invoke(
								(Action) delegate { GeneralHelper.ShowErrors (errors); }, 
								new object[] {});
						}
					}
				}
			};
			execTask.OnWorkCompleted = (result) =>
			{
				if (result.Type == BackgroundTaskResultType.Error)
				{
					Globals.ThisAddIn.Dispatcher.Invoke(
						(Action) delegate { GeneralHelper.ShowErrors (result.Exception); }, 
						new object[] {});
				}

				if (onCompleteAction != null)
					onCompleteAction();
			};
			BackgroundTasksManager.Instance.Run(execTask);
			
			// Runs right after the task is handed to Run, re-reading the active cell to update the
			// current objects and the menus.
			RefreshCurrentObjects();
		}
  
		private void PlotQueryResult(GXqueryQueryInfo queryInfo, IEnumerable<GXqueryRuntimeParameter> parameters, SdtGXqueryExecuteQueryResult result)
		{
			// Output is anchored at the active cell; when there is none, nothing is created.
			Microsoft.Office.Interop.Excel.Range activeCell = null;
			try
			{
				activeCell = Globals.ThisAddIn.Application.ActiveCell;
				if (activeCell != null)
				{
					var defaultOutputType = (GXqueryOutputType) Enum.Parse(typeof (GXqueryOutputType), result.gxTpr_Getdefaultoutput);
					switch (defaultOutputType)
					{
						case GXqueryOutputType.Table:
							ListObject listObject = null;
							try
							{
								listObject = ListObjectHelper.CreateListObject (activeCell, 
									queryInfo.Name, 
									parameters, 
									GXqueryPivotTableMetadata.CreateFromXml(result.gxTpr_Getmetadataforpivottable), 
									result.gxTpr_Getdataforpivottable);
								// The new list object is released in the finally right after
								// AttachToEvents, whether or not creation succeeded.
								AttachToEvents(listObject);
							}
							finally
							{
								if ((listObject != null) && System.Runtime.InteropServices.Marshal.IsComObject(listObject))
									System.Runtime.InteropServices.Marshal.ReleaseComObject(listObject);
							}
							break;
						case GXqueryOutputType.PivotTable:
							PivotTableHelper.CreatePivotTable (activeCell, 
									queryInfo.Name, 
									parameters, 
									GXqueryPivotTableMetadata.CreateFromXml(result.gxTpr_Getmetadataforpivottable), 
									result.gxTpr_Getdataforpivottable);
							break;
						default:
							Tuple<ListObject, Microsoft.Office.Tools.Excel.Chart> newObjects = null;
							try
							{
								var chartDataXML = result.gxTpr_Getdataforchart;
								// An empty chart string shows an informational message instead of
								// creating a chart.
								if (!String.IsNullOrEmpty (chartDataXML))
								{
									newObjects = ChartHelper.CreateChart (activeCell, 
									queryInfo.Name, 
									parameters, 
									defaultOutputType, 
									GXqueryChart.CreateFromXml(result.gxTpr_Getdataforchart));
									AttachToEvents(newObjects.Item1);
								}
								else
								{
									MessageBox.Show (GeneralHelper.GetExcelWindow(), Messages.GXqueryReturnedEmptyResult, Messages.EmptyResult, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							}
							finally
							{
								// Both objects returned by CreateChart are released once events
								// are attached.
								if (newObjects != null)
								{
									if ((newObjects.Item1 != null) && System.Runtime.InteropServices.Marshal.IsComObject(newObjects.Item1))
										System.Runtime.InteropServices.Marshal.ReleaseComObject(newObjects.Item1);
									
									if ((newObjects.Item2 != null) && System.Runtime.InteropServices.Marshal.IsComObject(newObjects.Item2))
										System.Runtime.InteropServices.Marshal.ReleaseComObject(newObjects.Item2);
								}
							}
							break;
					}
				}
			}
			catch (Exception exc)
			{			
				SystemLog.Instance.LogException(exc);
				MessageBox.Show (GeneralHelper.GetExcelWindow(), exc.Message, String.Format(Messages.ErrorExecutingQuery, queryInfo.Name), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Collection runs before the active cell is released.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				
				if ((activeCell != null) && System.Runtime.InteropServices.Marshal.IsComObject(activeCell))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(activeCell);
			}
		}


		/// <summary>
		/// Three outcomes. With no parameters it returns true with an empty list and shows no
		/// dialog. If the dialog returns OK, it returns true with the dialog's parameters copied.
		/// Otherwise it returns false with an empty list.
		/// </summary>
		private bool EditQueryParameters(GXqueryQueryInfo queryInfo, out List<GXqueryRuntimeParameter> parameters)
		{
			parameters = new List<GXqueryRuntimeParameter>();			
			if (queryInfo.Parameters.Count > 0)
			{
				using (var dialog = new QueryParametersDialog())
				{
					dialog.SetQueryInfo (queryInfo);
					dialog.ShowDialog(GeneralHelper.GetExcelWindow());
					if (dialog.DialogResult == DialogResult.OK)
					{
						parameters = new List<GXqueryRuntimeParameter>(dialog.RuntimeParameters);
						return true;
					}
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Errors from either the query lookup or the information fetch are shown through the
		/// dispatcher and make it return false. Callers read the out values only after true.
		/// </summary>
		private bool GetQueryByName(string name, out GXqueryQueryInfo queryInfo, out GXqueryQuery query)
		{
			queryInfo = null;
			query = null;
			var errors = new List<GXqueryError>();
			// The errors list created above is replaced by the one returned here.
			query = SessionManager.Instance.CurrentSession.GetQueryByName (name, out errors);
			if (errors.Count > 0)
			{
				Globals.ThisAddIn.Dispatcher.Invoke(                                                
					(Action) delegate { GeneralHelper.ShowErrors (errors); }, 
					new object[] {});
				return false;
			}

			queryInfo = query.GetInformation (out errors);

			if (errors.Count > 0)
			{
				Globals.ThisAddIn.Dispatcher.Invoke(                                                
					(Action) delegate { GeneralHelper.ShowErrors (errors); }, 
					new object[] {});
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes four files into a folder under local application data, overwriting earlier ones.
		/// For example, a query named Sales gives Sales.json, Sales_PivotTable.xml,
		/// Sales_PivotTableMetadata.xml and Sales_Chart.xml.
		/// </summary>
		private void SaveResult(GXqueryQueryInfo queryInfo, SdtGXqueryExecuteQueryResult result)
		{		
			// The folder is created on first use.
			var tempPath = Path.Combine (Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GXquery40");
			if (!Directory.Exists(tempPath))
				Directory.CreateDirectory(tempPath);
			
			var fileName = Path.Combine (tempPath, queryInfo.Name + ".json");
			using (var outFile = new StreamWriter(fileName, false))
			{
				outFile.Write(result.ToJSonString());
				outFile.Close();
			}

			var fileName2 = Path.Combine (tempPath, queryInfo.Name + "_PivotTable.xml");
			using (var outFile = new StreamWriter(fileName2, false))
			{
				outFile.Write(result.gxTpr_Getdataforpivottable);
				outFile.Close();
			}

			var fileName3 = Path.Combine (tempPath, queryInfo.Name + "_PivotTableMetadata.xml");
			using (var outFile = new StreamWriter(fileName3, false))
			{
				outFile.Write(result.gxTpr_Getmetadataforpivottable);
				outFile.Close();
			}

			var fileName4 = Path.Combine (tempPath, queryInfo.Name + "_Chart.xml");
			using (var outFile = new StreamWriter(fileName4, false))
			{
				outFile.Write(result.gxTpr_Getdataforchart);
				outFile.Close();
			}			
		}


		/// <summary>
		/// Wraps the range overload and releases the active-cell reference afterwards.
		/// </summary>
		private void RefreshCurrentObjects()
		{
			Microsoft.Office.Interop.Excel.Range activeCell = null;
			try
			{
				activeCell = Globals.ThisAddIn.Application.ActiveCell;
				RefreshCurrentObjects(activeCell);
			}
			finally
			{
				if ((activeCell != null) && System.Runtime.InteropServices.Marshal.IsComObject(activeCell))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(activeCell);
			}
		}
		
		private void RefreshCurrentObjects(Microsoft.Office.Interop.Excel.Range range)
		{
			try
			{
				// Both properties are set from the same range, pivot table first, so either one or
				// both may end up null or non-null. Each setter releases the object it replaces.
				CurrentPivotTable = PivotTableHelper.GetGXqueryPivotTable(range);
				CurrentListObject = ListObjectHelper.GetGXqueryListObject(range);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		private void SessionManager_CurrentMetadataChanged(object sender, MetadataChangedEventArgs metadataChangedEventArgs)
		{
			// The add-in refresh buttons are enabled only while the session has metadata; the same
			// COM error code is swallowed as in the setters.
			if (m_GXqueryRefreshListObjectControl != null)
			{
				try
				{
					m_GXqueryRefreshListObjectControl.Enabled = ((metadataChangedEventArgs.CurrentMetadata == null) == false);
				}
				catch (System.Runtime.InteropServices.COMException comExc)
				{
					if (comExc.ErrorCode != -2146827864)
						throw;
				}								
			}
			
			if (m_GXqueryRefreshPivotTableControl != null)
			{
				try
				{
					m_GXqueryRefreshPivotTableControl.Enabled = ((metadataChangedEventArgs.CurrentMetadata == null) == false);
				}
				catch (System.Runtime.InteropServices.COMException comExc)
				{
					if (comExc.ErrorCode != -2146827864)
						throw;
				}
			}
		}
		
		private void Application_SheetSelectionChange(object sheet, Range range)
		{
			try
			{
				// The current objects are looked up before the sheet and range references are
				// released in the finally.
				RefreshCurrentObjects (range);
			}
			finally
			{
				if (sheet != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
				
				if (range != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
			}
		}

		private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
		{
			try
			{
				// Each list object in the closing workbook is detached and released on its own, so
				// one failure still lets the workbook reference be released.
				foreach (var listObject in ListObjectHelper.GetAllGXqueryListObjects(wb))
				{
					try
					{
						DetachFromEvents(listObject);
					}
					finally
					{
							if ((listObject != null) && System.Runtime.InteropServices.Marshal.IsComObject(listObject))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(listObject);
					}
				}
			}
			finally
			{
				if ((wb != null) && System.Runtime.InteropServices.Marshal.IsComObject(wb))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
			}
		}
		
		private void ApplicationOnWorkbookOpen(Workbook wb)
		{
			try
			{
				// Mirrors the close handler: each list object in the opened workbook is attached
				// to events and then released.
				foreach (var listObject in ListObjectHelper.GetAllGXqueryListObjects(wb))				
				{
					try
					{
						AttachToEvents(listObject);
					}
					finally
					{
							if ((listObject != null) && System.Runtime.InteropServices.Marshal.IsComObject(listObject))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(listObject);
					}
				}
			}
			finally
			{
				if ((wb != null) && System.Runtime.InteropServices.Marshal.IsComObject(wb))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
			}
		}
		
		private void AttachToEvents(ListObject listObject)
		{
		}         
		                         
		private void DetachFromEvents(ListObject listObject)
		{}

		private static void RefreshListObjectButton_Click(MSOfficeCommandBarButton ctrl, ref bool @default)
		{
            // Both context-menu buttons share this path; RefreshCurrentQuery picks a pivot table
            // or a list object from the current selection and runs with no completion callback.
            Instance.RefreshCurrentQuery(null);
		}

		private static void RefreshPivotTableButton_Click(MSOfficeCommandBarButton ctrl, ref bool @default)
		{
            Instance.RefreshCurrentQuery(null);
		}
	}
}
