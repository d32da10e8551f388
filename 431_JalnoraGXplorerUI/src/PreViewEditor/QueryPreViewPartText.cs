/*
 * Shows a live preview of a query object in an embedded browser control and writes the edits the
 * user makes in that preview back into the query's structure. On activation it either computes the
 * SQL sentence on a worker thread or loads the preview at once. Loading refreshes the viewer
 * metadata, builds a JSON body from the query's properties and navigates to the preview page, but
 * skips navigation when the SQL key, URL and post data all match the last load. Messages the page
 * posts back through the scripting object are dispatched by their DATA event prefix to handlers
 * that update the matching element's format and mark the structure part dirty. An overlay error
 * viewer and a loading animation are toggled around each step, and property edits reload the
 * preview only once trackUIChanges is set.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using GeneXus.Utils;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.UI.Resources;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Runtime;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Handlers;
using ChromiumBrowser;

namespace Jalnora.GXplorer.UI.PreViewEditor
{
	/// <summary>
	/// Editor view for a query's preview part. QueryObject is resolved afresh on each access, so
	/// every member works on the current query rather than a cached one.
	/// </summary>
	public class QueryPreViewPartText : BaseEditor, ICommandTarget
	{
		/// <summary>
		/// Parameterless signature shared by the three SQL-calculation events, which
		/// CalculateSQLSentence raises through UIServices.Environment.Invoke.
		/// </summary>
		public delegate void CalculateSQLHandler();

		/// <summary>
		/// Reached for any page message that matches no known DATA event. The text is shown in the
		/// error viewer only; show is false, so nothing is written to the output window.
		/// </summary>
		private void ProcessError(string errMsg)
		{
			ShowError(Messages.QueryPreviewGeneralErrorTitle, errMsg, String.Empty, false, true, false, true);
		}

		/// <summary>
		/// Moves an element to the axis named by the drop target: rows gives Vertical, columns
		/// gives Horizontal, filters gives Filter, and any other value gives Detail. The document
		/// is marked changed and dirty only when the axis really differs, so dropping an element
		/// where it already was does nothing. An unknown element name is ignored.
		/// </summary>
		private void ProcessDragDropEvent(string data)
		{
			string elName;
			string dragElementDestinyOrigin;
			GenericHelper.ProcessDragAndDropXML(data, out elName, out dragElementDestinyOrigin);
			QueryElement item = GetQueryElementByName(elName);
			if (item != null)
			{
				QueryElementAxis axis = QueryElementAxis.Detail;
				switch (dragElementDestinyOrigin)
				{
					case "rows":
						axis = QueryElementAxis.Vertical;
						break;
					case "columns":
						axis = QueryElementAxis.Horizontal;
						break;
					case "filters":
						axis = QueryElementAxis.Filter;
						break;
				}

				if (item.Format.Axis != axis)
				{
					item.Format.Axis = axis;
					DocumentChanged(null);
					QueryObject.QueryStructurePart.Dirty = true;
				}
			}
		}

		/// <summary>
		/// Serves both ItemExpand and ItemCollapse. The page sends the full new set of expanded
		/// indexes, which replaces the stored set and switches expansion to Manual. An equal index
		/// string leaves the document untouched.
		/// </summary>
		private void ProcessItemExpandCollapseEvent(string data)
		{
			string itemName;
			string newExpandCollapseIndexes;
			GenericHelper.ProcessExpandCollapseXML(data, out itemName, out newExpandCollapseIndexes);
			QueryElement item = GetQueryElementByName(itemName);
			if (item != null && item.Format.ExpandedValues != newExpandCollapseIndexes)
			{
				item.Format.ExpandCollapse = QueryElementExpandCollapse.Manual;
				item.Format.ExpandedValues = newExpandCollapseIndexes;
				DocumentChanged(null);
				QueryObject.QueryStructurePart.Dirty = true;
			}
		}

		/// <summary>
		/// Stores the values a filter change leaves visible and switches the filter type to Manual.
		/// Nothing is marked dirty when the shown values are unchanged or when the column name
		/// matches no element.
		/// </summary>
		private void ProcessFilterChangedEvent(string data)
		{
			string columnName;
			string filterValues;
			GenericHelper.ProcessFilterChangedXML(data, out columnName, out filterValues);
			QueryElement item = GetQueryElementByName(columnName);
			if (item != null && item.Format.ShowedValues != filterValues)
			{
				item.Format.FilterType = QueryElementFilterType.Manual;
				item.Format.ShowedValues = filterValues;
				DocumentChanged(null);
				QueryObject.QueryStructurePart.Dirty = true;
			}
		}

		private void ProcessOrderChangedEvent(string data)
		{
			string columnName;
			string orderValues;
			GenericHelper.ProcessOrderChangedXML(data, out columnName, out orderValues);
			QueryElement item = GetQueryElementByName(columnName);
			if (item != null)
			{
				QueryElementOrderType orderType;
				string order;
				// The new order type and custom order string are derived from the page's values,
				// with the element's current type and values passed in as input.
				GenericHelper.ConvertOrderTypeAndValues(orderValues, item.Format.OrderType, item.Format.OrderValues, out orderType, out order);

				// Proceeds when the type changed, and also whenever the current type is Custom,
				// because a custom value list can change without any change of type. A Custom
				// element gets only its values updated; a non-custom element gets only its type.
				if (item.Format.OrderType != orderType || item.Format.OrderType == QueryElementOrderType.Custom)
				{
					if (item.Format.OrderType != QueryElementOrderType.Custom)
					{
						item.Format.OrderType = orderType;
					}
					else
					{
						item.Format.OrderValues = order;
					}

					// In a pivot only one element keeps an order and every other element is reset
					// to None. For example, with elements A, B and C, reordering B clears the
					// order of A and C.
					if (item.QueryStructurePart.DefaultOutputFormat.OutputTypeResolved == OutputType.Pivot)
					{
						foreach (QueryElement el in item.QueryStructurePart.Elements)
						{
							if (el != item)
								el.Format.OrderType = QueryElementOrderType.None;
						}
					}
					DocumentChanged(null);
					QueryObject.QueryStructurePart.Dirty = true;
				}
			}
		}

		private void ProcessSubtotalsChangedEvent(string data)
		{
			string rowAxisName;
			string isRowSubtotalsChecked;
			GenericHelper.ProcessSubtotalsChangedXML(data, out rowAxisName, out isRowSubtotalsChecked);
			QueryElement item = GetQueryElementByName(rowAxisName);
			if (item != null)
			{
				// Only the exact string "true" turns subtotals on (All). Any other value,
				// including "True" or an empty string, gives None.
				QueryElementSubtotals subtotals = isRowSubtotalsChecked == "true" ? QueryElementSubtotals.All : QueryElementSubtotals.None;
				if (item.Format.Subtotals != subtotals)
				{
					item.Format.Subtotals = subtotals;
					DocumentChanged(null);
					QueryObject.QueryStructurePart.Dirty = true;
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive search by name over the structure's elements. Returns the first
		/// match, or null when nothing matches, and every caller treats null as "ignore the
		/// message".
		/// </summary>
		private QueryElement GetQueryElementByName(string elementName)
		{
			QueryElement currentQueryElement = null;
			for (int i = 0; i < QueryObject.QueryStructurePart.Elements.Count; i++)
			{
				if (QueryObject.QueryStructurePart.Elements[i].Name == elementName)
				{
					currentQueryElement = QueryObject.QueryStructurePart.Elements[i];
					break;
				}
			}
			return currentQueryElement;
		}

		/// <summary>
		/// Switches between the browser and the error viewer. Each visibility change is queued on
		/// the UI thread with BeginInvoke, which matters because CalculateSQLSentence calls this
		/// method from a worker thread. Passing show also writes a non-empty message to the output
		/// window and brings that window up.
		/// </summary>
		private void ShowError(string title, string msg, string stacktrace, bool show, bool showErrorViewer, bool showLinkRetry, bool enableComboBoxes)
		{
			if (showErrorViewer)
			{
				this.BeginInvoke(new Action(delegate()
				{
					chromiumBrowser.Visible = false;
				}));

				m_ErrorViewer.BeginInvoke(new Action(delegate()
				{
					m_ErrorViewer.Visible = true;
					m_ErrorViewer.Title = title;
					m_ErrorViewer.Description = msg;
					m_ErrorViewer.StackTrace = stacktrace;
					// The retry link is offered only when the caller asks for it, as
					// WebServerHelper_EndInitialize does after a failed server start.
					m_ErrorViewer.ShowLinkRetry = showLinkRetry;
				}));
			}
			else
			{
				this.BeginInvoke(new Action(delegate()
				{
					chromiumBrowser.Visible = true;
				}));
				m_ErrorViewer.BeginInvoke(new Action(delegate()
				{
					m_ErrorViewer.Visible = false;
				}));
			}

			if (show && !string.IsNullOrEmpty(msg))
			{
				CommonServices.Output.AddErrorLine(msg);
				CommonServices.Output.Show();
			}
		}

		/// <summary>
		/// CalculateSQLSentence raises OnCalculateSQLInitialize first. It then raises either
		/// FinishedCorrect or FinishedInCorrect, depending on whether a SQL sentence was obtained.
		/// </summary>
		public event CalculateSQLHandler OnCalculateSQLFinishedCorrect;
		public event CalculateSQLHandler OnCalculateSQLFinishedInCorrect;
		public event CalculateSQLHandler OnCalculateSQLInitialize;

		#region Delegates OnCalculateSQLSentece

		public void CalculateSQLInitializeHandler()
		{
			PlayLoadingControl();
		}

		/// <summary>
		/// After a successful background calculation the preview is loaded, and from then on
		/// property edits trigger reloads.
		/// </summary>
		public void CalculateSQLFinishedCorrectHandler()
		{
			LoadControl();
			trackUIChanges = true;
		}

		/// <summary>
		/// Blanks the browser on failure but still turns change tracking on, so a later property
		/// edit tries the load again.
		/// </summary>
		public void CalculateSQLFinishedInCorrectHandler()
		{
			trackUIChanges = true;
			Navigate("about:blank", "");
			chromiumBrowser.Visible = true;
		}

		#endregion

		/// <summary>
		/// Page path relative to the web server's virtual root; Navigate_Adv resolves it with
		/// WebServerHelper.VirtualUrl.
		/// </summary>
		private const string PREVIEW_URL = "querypreview.aspx";
		/// <summary>
		/// False while Activate is deciding how to load; QueryObject_PropertyValueChanged ignores
		/// property edits until it is set.
		/// </summary>
		private bool trackUIChanges;
		private string m_sqlKey = ""; // Guarda el último SQLKey ejecutado por el control. Si existe cambio en esta variable, significa que el control se refreshará
		private string m_urlKey = ""; // Guarda el último URLKey ejecutado por el control. Si existe cambio en esta variable, significa que el control se refreshará
		private string m_postDataKey = ""; // Guarda el último PostDataKey ejecutado por el control. Si existe cambio en esta variable, significa que el control se refreshará
		/// <summary>
		/// Written by Navigate_Adv when navigation has to wait for the web server, and read by
		/// WebServerHelper_EndInitialize once the server is ready.
		/// </summary>
		private string m_urlToNavigate = ""; // Url para el thread que cargará el control
		private string m_postData = ""; // Añade para el thread que cargará el control
		/// <summary>
		/// Mirrors whether the loading animation was last started. PlayLoadingControl sets it and
		/// StopLoadingControl clears it; the error path in LoadWebBrowserControl and
		/// ErrorViewer_RunRetry read it.
		/// </summary>
		bool m_wasPlaying;
		/// <summary>
		/// Browser padding in pixels. The error viewer is offset from it by 12 and 6, so with a
		/// margin of 10 it sits at (22, 16).
		/// </summary>
		private int m_margin = 10;
		/// <summary>
		/// True while CalculateSQLSentence runs; LoadWebBrowserControl does nothing during that
		/// window.
		/// </summary>
		private bool m_calculatingSQL;
		private string m_lastURL = "";
		private JavascriptManager m_jsManager = new JavascriptManager();
		private ErrorViewer m_ErrorViewer;
        /// <summary>
        /// Set by Release so that a web server start finishing after the editor closed no longer
        /// touches its controls.
        /// </summary>
        private bool queryClosed = false;

		/// <summary>
		/// The web server, script bridge and context menu handlers attached here are detached again
		/// in Release.
		/// </summary>
		public QueryPreViewPartText()
		{
			InitializeComponent();
			InitializeComponentCustom();
			OnCalculateSQLFinishedCorrect += new CalculateSQLHandler(CalculateSQLFinishedCorrectHandler);
			OnCalculateSQLFinishedInCorrect += new CalculateSQLHandler(CalculateSQLFinishedInCorrectHandler);
			OnCalculateSQLInitialize += new CalculateSQLHandler(CalculateSQLInitializeHandler);
			WebServerHelper.EndInitialize += new WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);
			m_jsManager.TextReceived += new JavascriptManager.TextReceivedDelegate(M_jsManager_TextReceived);
			m_ErrorViewer.RunRetry += new ErrorViewer.RunRetryEventHandler(ErrorViewer_RunRetry);
			chromiumBrowser.ShowContextMenu += new EventHandler<ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs>(ChromiumBrowser_ShowContextMenu);
		}

		private void ChromiumBrowser_ShowContextMenu(object sender, ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs e)
		{
			// mostramos sólo con el flag PVK global
			e.SuppressDefaultMenu = !HiddenFeatureFlag.ShowChromiumDevTools;
		}

		/// <summary>
		/// Continues a load that Navigate_Adv deferred while the web server was starting. On
		/// success it navigates to the stored URL and post data and hides the error viewer. On
		/// failure it shows the server's error message with a retry link and writes it to the
		/// output window.
		/// </summary>
		private void WebServerHelper_EndInitialize(EndInitializeEventArgs e)
		{
			if(!queryClosed)
			{
				StopLoadingControl();
				if (e.InitializationOK)
				{
					Navigate(m_urlToNavigate, m_postData);
					ShowError(String.Empty, String.Empty, String.Empty, false, false, false, true);
				}
				else
				{
					string errMsg = WebServerHelper.InitializeErrorMessage();
					ShowError(Messages.QueryPreviewGeneralErrorTitle, errMsg, String.Empty, true, true, true, true);
				}
			}
		}

		/// <summary>
		/// Runs after the designer setup. It replaces the loading animation's file with one under
		/// the startup path, fills the control with the browser, and creates the error viewer in
		/// code at a fixed 450 by 300 size.
		/// </summary>
		private void InitializeComponentCustom()
		{
			BackColor = Color.White;
			this.loadingControl.FileName = Path.Combine(PathHelper.StartupPath, Messages.loadingcontrol);
			this.chromiumBrowser.Dock = DockStyle.Fill;
			this.chromiumBrowser.Padding = new Padding(m_margin);
			
			if (HiddenFeatureFlag.ShowChromiumDevTools)
			{
				chromiumBrowser.AddShowDevToolsMenu = true;
			}

			loadingControl.Dock = DockStyle.Fill;
			m_ErrorViewer = new ErrorViewer();
			m_ErrorViewer.Visible = false;
			m_ErrorViewer.Location = new Point(m_margin + 12, m_margin + 6);
			m_ErrorViewer.Size = new Size(450, 300);
			Controls.Add(m_ErrorViewer);
		}

		/// <summary>
		/// Starts the animation before loading. It is stopped again when the page finishes, when
		/// the load is skipped as unchanged, when the web server start completes, or when loading
		/// throws.
		/// </summary>
		public void LoadControl()
		{
			PlayLoadingControl();
			LoadWebBrowserControl();
		}

		#region Translate QueryDesigner enumeratives into XML Options needed by QueryViewerServices

		/// <summary>
		/// Each translator in this region maps a stored id_ value of the query structure to the
		/// name the viewer page expects, and falls back to a default for unknown or empty values.
		/// For example, id_PIVOT gives PivotTable and an unrecognised type gives Default.
		/// </summary>
		private string OutputTypeToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.Type)
			{
				case "id_DEFAULT":
					return "Default";
				case "id_CARD":
					return "Card";
				case "id_CHART":
					return "Chart";
				case "id_PIVOT":
					return "PivotTable";
				case "id_TABLE":
					return "Table";
				default:
					return "Default";
			}
		}

		/// <summary>
		/// Unknown chart ids fall back to Column, the same result as id_COLUMN.
		/// </summary>
		private string ChartTypeToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.ChartType)
			{
				case "id_COLUMN":
					return "Column";
				case "id_COLUMN_3D":
					return "Column3D";
				case "id_STACKED_COLUMN":
					return "StackedColumn";
				case "id_STACKED_COLUMN_3D":
					return "StackedColumn3D";
				case "id_STACKED_COLUMN_100":
					return "StackedColumn100";
				case "id_BAR":
					return "Bar";
				case "id_STACKED_BAR":
					return "StackedBar";
				case "id_STACKED_BAR_100":
					return "StackedBar100";
				case "id_AREA":
					return "Area";
				case "id_STACKED_AREA":
					return "StackedArea";
				case "id_STACKED_AREA_100":
					return "StackedArea100";
				case "id_SMOOTH_AREA":
					return "SmoothArea";
				case "id_STEP_AREA":
					return "StepArea";
				case "id_LINE":
					return "Line";
				case "id_STACKED_LINE":
					return "StackedLine";
				case "id_STACKED_LINE_100":
					return "StackedLine100";
				case "id_SMOOTH_LINE":
					return "SmoothLine";
				case "id_STEP_LINE":
					return "StepLine";
				case "id_TIMELINE":
					return "Timeline";
				case "id_SMOOTH_TIMELINE":
					return "SmoothTimeline";
				case "id_STEP_TIMELINE":
					return "StepTimeline";
				case "id_SPARKLINE":
					return "Sparkline";
				case "id_PIE":
					return "Pie";
				case "id_PIE_3D":
					return "Pie3D";
				case "id_DOUGHNUT":
					return "Doughnut";
				case "id_DOUGHNUT_3D":
					return "Doughnut3D";
				case "id_LINEAR_GAUGE":
					return "LinearGauge";
				case "id_CIRCULAR_GAUGE":
					return "CircularGauge";
				case "id_RADAR":
					return "Radar";
				case "id_FILLED_RADAR":
					return "FilledRadar";
				case "id_POLAR_AREA":
					return "PolarArea";
				case "id_FUNNEL":
					return "Funnel";
				case "id_PYRAMID":
					return "Pyramid";
				case "id_COLUMN_LINE":
					return "ColumnLine";
				case "id_COLUMN_3D_LINE":
					return "Column3DLine";
				default:
					return "Column";
			}
		}

		private string PlotSeriesToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.PlotSeries)
			{
				case "id_SAME_CHART":
					return "InTheSameChart";
				case "id_SEPARATE_CHARTS":
					return "InSeparateCharts";
				default:
					return "InTheSameChart";
			}
		}

		private string ShowDataAsToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.ShowDataAs)
			{
				case "id_VALUES":
					return "Values";
				case "id_PERCENTAGES":
					return "Percentages";
				case "id_VALUES_AND_PERCENTAGES":
					return "ValuesAndPercentages";
				default:
					return "Values";
			}
		}

		private string OrientationToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.Orientation)
			{
				case "id_HORIZONTAL":
					return "Horizontal";
				case "id_VERTICAL":
					return "Vertical";
				default:
					return "Horizontal";
			}
		}

		private string TrendPeriodToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.TrendPeriod)
			{
				case "id_SINCE_THE_BEGINNING":
					return "SinceTheBeginning";
				case "id_LAST_YEAR":
					return "LastYear";
				case "id_LAST_SEMESTER":
					return "LastSemester";
				case "id_LAST_QUARTER":
					return "LastQuarter";
				case "id_LAST_MONTH":
					return "LastMonth";
				case "id_LAST_WEEK":
					return "LastWeek";
				case "id_LAST_DAY":
					return "LastDay";
				case "id_LAST_HOUR":
					return "LastHour";
				case "id_LAST_MINUTE":
					return "LastMinute";
				case "id_LAST_SECOND":
					return "LastSecond";
				default:
					return "SinceTheBeginning";
			}
		}

		private string ShowDataLabelsInToQueryViewerServicesDomain()
		{
			switch (this.QueryObject.QueryStructurePart.ShowDataLabelsIn)
			{
				case "id_COLUMNS":
					return "Columns";
				case "id_ROWS":
					return "Rows";
				default:
					return "Columns";
			}
		}

		#endregion

		/// <summary>
		/// Builds the JSON body posted to the preview page by plain string concatenation.
		/// Boolean-like properties are lowercased and written unquoted, so a stored True becomes
		/// true. PageSize is also unquoted, so its stored text must already be a number for the
		/// body to stay valid JSON.
		/// </summary>
		public string getQueryPreviewPostData()
		{
			string objectName = QueryObject.GetSignificantQualifiedNameString();
			string width = "100%"; //Hardcoded because if not - the height and width are not adjusted to the form
			string height = "100%"; //Hardcoded because if not - the height and width are not adjusted to the form
			string fontFamily = "Arial";
			int fontSize = 14;
			string type =
				OutputTypeToQueryViewerServicesDomain();
			string chartType = ChartTypeToQueryViewerServicesDomain();
			string paging = this.QueryObject.GetPropertyValueString("idPaging");
			string pageSize = this.QueryObject.GetPropertyValueString("idPageSize");
			string showDataLabelsIn = ShowDataLabelsInToQueryViewerServicesDomain();
			string title = this.QueryObject.GetPropertyValueString("idQueryTitle");
			string plotSeries = PlotSeriesToQueryViewerServicesDomain();
			string xAxisLabels = this.QueryObject.GetPropertyValueString("idXAxisLabels");
			string xAxisIntersectionAtZero = this.QueryObject.GetPropertyValueString("idXAxisIntersectionAtZero");
			string showValues = this.QueryObject.GetPropertyValueString("idShowValues");
			string xAxisTitle = this.QueryObject.GetPropertyValueString("idXAxisTitle");
			string yAxisTitle = this.QueryObject.GetPropertyValueString("idYAxisTitle");
			string showDataAs = ShowDataAsToQueryViewerServicesDomain();
			string orientation = OrientationToQueryViewerServicesDomain();
			string trendPeriod = TrendPeriodToQueryViewerServicesDomain();
			string includeTrend = this.QueryObject.GetPropertyValueString("idIncludeTrend");
			string includeSparkline = this.QueryObject.GetPropertyValueString("idIncludeSparkline");
			string includeMaxAndMin = this.QueryObject.GetPropertyValueString("idIncludeMaxAndMin");

			string language;
			// Only the ja-JP UI culture sets a language (Japanese); every other culture sends an
			// empty string.
			string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
			if (culture == "ja-JP") {
				language = "Japanese";
			} else {
				language = "";
			}
			string postDataAux = "{" +
					 									"\"ObjectName\":\"" + objectName + "\"" +
					 									",\"Type\":\"" + type + "\"" +
					 									",\"ChartType\":\"" + chartType + "\"" +
					 									",\"Width\":\"" + width + "\"" +
					 									",\"Height\":\"" + height + "\"" +
					 									",\"FontFamily\":\"" + fontFamily + "\"" +
					 									",\"FontSize\":" + fontSize +
					 									",\"Paging\":" + paging.ToLower() +
					 									",\"PageSize\":" + pageSize +
					 									",\"ShowDataLabelsIn\":\"" + showDataLabelsIn + "\"" +
					 									",\"Title\":\"" + title + "\"" +
					 									",\"PlotSeries\":\"" + plotSeries + "\"" +
					 									",\"XAxisLabels\":\"" + xAxisLabels + "\"" +
					 									",\"XAxisIntersectionAtZero\":" + xAxisIntersectionAtZero.ToLower() +
					 									",\"ShowValues\":" + showValues.ToLower() +
					 									",\"XAxisTitle\":\"" + xAxisTitle + "\"" +
					 									",\"YAxisTitle\":\"" + yAxisTitle + "\"" +
					 									",\"ShowDataAs\":\"" + showDataAs + "\"" +
					 									",\"Orientation\":\"" + orientation + "\"" +
					 									",\"IncludeTrend\":" + includeTrend.ToLower() +
					 									",\"TrendPeriod\":\"" + trendPeriod + "\"" +
					 									",\"IncludeSparkline\":" + includeSparkline.ToLower() +
					 									",\"IncludeMaxAndMin\":" + includeMaxAndMin.ToLower() +
					 									",\"Language\":\"" + language + "\"" +
					 									"}";
			return postDataAux;
		}

		private bool IsPossibleViewAsChart()
		{
			bool possible = false;
			foreach (QueryElement el in QueryObject.QueryStructurePart.Elements)
			{
				if (!el.IsAxisInSelect() && el.IsNumericType())
				{
					possible = true;
					break;
				}
			}
			return possible;
		}
		/// <summary>
		/// Returns whether the query has a non-empty SQL sentence and, if it does, publishes the
		/// query's object info to the web server. If reading the sentence throws, the exception is
		/// shown, the result is treated as no SQL, and the empty-sentence error is then shown as
		/// well.
		/// </summary>
		public bool UpdateQueryViewerXMLs()
		{
			chromiumBrowser.Visible = true;
			m_ErrorViewer.Visible = false;
			bool sqlrun = false;
			try
			{
				if (QueryObject.QuerySQLSentencePart.GetSQLSentence != "")
				{
					sqlrun = true;
				}
			}
			catch (Exception ex)
			{
				ShowError(Messages.ExceptionCaught, ex.Message, ex.StackTrace, true, true, false, true);
			}
			try
			{
				if (sqlrun)
				{
					List<KBObject> updateList = new List<KBObject>();
					updateList.Add(QueryObject);
					// BuildEventHandler receives the target model, the web server's physical path
					// and the services folder name, and is given a one-item list that holds only
					// this query.
					new BuildEventHandler(this.QueryObject.Model.KBVersion.GetEnvironment().TargetModel, WebServerHelper.PhysicalPath(), "QueryViewer.Services").UpdateObjectInfo(updateList);
				}
				else
				{
					ShowError(Messages.QueryPreviewGeneralErrorTitle, Messages.SQLSentenceEmpty, string.Empty, true, true, false, false);
				}
			}
			catch (Exception ex)
			{
				ShowError(Messages.ExceptionCaught, ex.Message, ex.StackTrace, true, true, false, true);
			}
			return sqlrun;
		}

		/// <summary>
		/// Builds the key that decides whether the preview must reload. The key is the SQL
		/// sentence, then every element's description, axis, styles, picture, target and maximum
		/// values, order and date grouping settings, then each parameter's current value, then the
		/// target data store's DBMS and connection properties.
		/// </summary>
		private string GetSQLSentenceAsKey(QueryObject qry)
		{
			string sqlKey = qry.QuerySQLSentencePart.GetSQLSentence;
			string paramValues = "";
			string outputValues = "";
			string sqlKey2 = "";

			foreach (QueryElement el in qry.QueryStructurePart.Elements)
			{
				if (outputValues != "") { outputValues += ","; }
				outputValues += el.Name + "(" + el.Description + "," + el.Format.Axis.ToString() +
					"," + el.Format.Style + "," + el.Format.ConditionalStyles + "," + el.Format.ValuesStyles + "," + el.Format.Picture + "," + 
					Convert.ToDouble(el.Format.TargetValue, System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(el.Format.MaximumValue, System.Globalization.CultureInfo.InvariantCulture) + "," +
					el.Format.OrderType.ToString() + "," + el.Format.OrderValues +
					"," + el.Grouping.GroupByYear.ToString() + "," + el.Grouping.GroupByYearTitle +
					"," + el.Grouping.GroupBySemester.ToString() + "," + el.Grouping.GroupBySemesterTitle +
					"," + el.Grouping.GroupByQuarter.ToString() + "," + el.Grouping.GroupByQuarterTitle +
					"," + el.Grouping.GroupByMonth.ToString() + "," + el.Grouping.GroupByMonthTitle +
					"," + el.Grouping.GroupByDayOfWeek.ToString() + "," + el.Grouping.GroupByDayOfWeekTitle + "," + el.Grouping.HideValue.ToString() + ")";
			}
			// Each section gets a leading semicolon only when it is non-empty, so a query with no
			// parameters adds nothing for them. With one element and a parameter p=3 the key reads
			// SQL;el(...);p=3;DBMS;...
			if (outputValues != "") { outputValues = ";" + outputValues; }

			foreach (QueryParameter para in qry.QueryStructurePart.Parameters)
			{
				if (paramValues != "") { paramValues += ","; }
				// A collection parameter contributes ValueCollection, DATE and BOOLEAN parameters
				// contribute ValueDate, and all others contribute Value.
				paramValues += para.Name + "=" +
						(para.IsCollection ? para.ValueCollection : ((para.Type == eDBType.DATE || para.Type == eDBType.BOOLEAN) ? para.ValueDate : para.Value));
			}
			if (paramValues != "") { paramValues = ";" + paramValues; }

			// Missing data store properties become empty strings, so the key always ends with four
			// semicolon-separated fields.
			GxDataStore ds = QueryObject.Model.KBVersion.GetEnvironment().TargetModel.GetAs<BeldeLia>().DataStore;
			string Dbms = ds.Dbms.ToString();
			object obj = ds.Properties.GetPropertyValue("IFX_SERVER_INST");
			string ifx_server_inst = obj == null ? "" : obj.ToString();
			obj = ds.Properties.GetPropertyValue("CS_SERVER");
			string cs_server = obj == null ? "" : obj.ToString();
			obj = ds.Properties.GetPropertyValue("CS_DBNAME");
			string cs_dbname = obj == null ? "" : obj.ToString();
			sqlKey2 = ";" + Dbms + ";" + ifx_server_inst + ";" + cs_server + ";" + cs_dbname;
			sqlKey += outputValues + paramValues + sqlKey2;
			return sqlKey;
		}

		/// <summary>
		/// Reloads the preview unless a background SQL calculation is running. It navigates to the
		/// preview page only when SQL exists and any driver DLL the DBMS needs is in the web
		/// server's bin folder; otherwise the browser is blanked. On an exception the error is
		/// shown, and the animation is stopped unless it was already playing before this call.
		/// </summary>
		private void LoadWebBrowserControl()
		{
			chromiumBrowser.Visible = true;
			m_ErrorViewer.Visible = false;

			if (!m_calculatingSQL)
			{
				bool wasPlaying = WasPlayingLoadingControl();
				PlayLoadingControl();
				try
				{
					bool sqlRun = UpdateQueryViewerXMLs();
					// The script bridge is assigned before any navigation, so the loaded page can
					// post its events back through m_jsManager.
					chromiumBrowser.ObjectForScripting = m_jsManager;
					if (sqlRun)
					{
						if (AllNeededDLLsArePresent())
						{
							string postDataAux = getQueryPreviewPostData();
							Navigate_Adv(PREVIEW_URL, postDataAux);
						}
						else
						{
							Navigate("about:blank", "");
						}
					}
					else
					{
						Navigate("about:blank", "");
					}
				}
				catch (Exception ex)
				{
					ShowError(Messages.ExceptionCaught, ex.Message, ex.StackTrace, true, true, false, true);
					if (!wasPlaying)
					{
						StopLoadingControl();
					}
				}
			}
		}

		/// <summary>
		/// Only the two DBMS codes listed need a driver DLL check; any other code passes. When the
		/// file is missing, a message naming the DLL and folder goes to the output window and the
		/// error viewer's texts are filled, but the viewer itself stays hidden and the browser
		/// stays visible.
		/// </summary>
		private bool AllNeededDLLsArePresent()
		{
			int dsType = QueryObject.QuerySQLSentencePart.DataStore.Dbms;
			string dllNameNeeded = "";

			switch (dsType)
			{
				case 11: // Informix
					dllNameNeeded = "IBM.Data.Informix.dll";
					break;
				case 18: // MySQL
					dllNameNeeded = "libmySQL.dll";
					break;
			}

			if (dllNameNeeded != "")
			{
				string dllPath = Path.Combine(WebServerHelper.PhysicalPath(), "bin");
				if (File.Exists(Path.Combine(dllPath, dllNameNeeded)))
				{
					chromiumBrowser.Visible = true;
					m_ErrorViewer.Visible = false;
					return true;
				}
				else
				{
					string nonDistributableDLLNotFoundMessage =
										string.Format(Messages.NonDistributableDLLNotFound, dllNameNeeded, dllPath);
					CommonServices.Output.AddLine(nonDistributableDLLNotFoundMessage);
					chromiumBrowser.Visible = true;
					m_ErrorViewer.Visible = false;
					m_ErrorViewer.Title = Messages.NonDistributableDLLNotFoundGeneral;
					m_ErrorViewer.Description = nonDistributableDLLNotFoundMessage;
					m_ErrorViewer.StackTrace = string.Empty;
					return false;
				}
			}
			else 
			{
				return true;
			}
		}

		/// <summary>
		/// Navigates only when the URL, the post data or the SQL key differs from the last load;
		/// otherwise it just stops the animation. When WebServerHelper.Initialize returns true, the
		/// URL and data are stored for WebServerHelper_EndInitialize to navigate to. When it
		/// returns false, navigation happens at once.
		/// </summary>
		private void Navigate_Adv(string url, string postData)
		{
			string sqlKey = GetSQLSentenceAsKey(QueryObject);
			if (url != m_urlKey || postData != m_postDataKey || sqlKey != m_sqlKey)
			{
				if (WebServerHelper.Initialize(QueryObject.KB))
				{
					m_urlToNavigate = WebServerHelper.VirtualUrl(url);
					m_postData = postData;
				}
				else
				{
					Navigate(WebServerHelper.VirtualUrl(url), postData);
				}

				// The keys are saved whether navigation was immediate or deferred, so an identical
				// request made during a server start does not navigate again.
				m_sqlKey = sqlKey;
				m_urlKey = url;
				m_postDataKey = postData;
			}
			else 
			{
				StopLoadingControl();
			}
		}

		/// <summary>
		/// Empty post data means a plain load with no body. Otherwise the JSON is URL-encoded into
		/// a POSTDATA form field and sent as form-urlencoded content.
		/// </summary>
		private void Navigate(string url, string postData)
			{
				if (postData == "")
				{
					chromiumBrowser.LoadUrl(url, "");
				}
				else
				{
					chromiumBrowser.LoadUrl(url, "POSTDATA=" + GXUtil.UrlEncode(postData), "Content-Type: application/x-www-form-urlencoded");
				}
				m_lastURL = url;
			}

		/// <summary>
		/// The stop is queued on the UI thread, so this may be called from other threads. The flag
		/// itself is cleared immediately, before the queued stop has run.
		/// </summary>
		private void StopLoadingControl()
		{
			this.BeginInvoke(new Action(delegate()
			{
				this.loadingControl.Stop();
				this.loadingControl.Visible = false;
			}));
			m_wasPlaying = false;
		}

		/// <summary>
		/// Unlike StopLoadingControl, this touches the control directly and so must be called on
		/// the UI thread.
		/// </summary>
		private void PlayLoadingControl()
		{
			loadingControl.AutoPlay = true;
			loadingControl.Play();
			loadingControl.Visible = true;
			m_wasPlaying = true;
		}

		private bool WasPlayingLoadingControl()
		{
			return m_wasPlaying;
		}

	internal QueryObject QueryObject
	{
			// The cast throws if the viewed object is not a QueryObject.
			get { return (QueryObject)this.PreView.KBObject; }
	}
	internal QueryPreViewPart PreView
	{
			get { return (QueryPreViewPart)Viewed.GetData(); }
	}

        #region BaseEditor members

		public override void UpdateData() {
			CommonServices.Output.Clear();
		}

        /// <summary>
        /// Detaches the handlers that tie this editor to longer-lived objects, then sets
        /// queryClosed, which WebServerHelper_EndInitialize checks before touching any controls.
        /// </summary>
        public override void Release()
        {
            CommonServices.Output.Clear();
			QueryObject.PropertyValueChanged -= new PropertyValueChangedHandler(QueryObject_PropertyValueChanged);
			WebServerHelper.EndInitialize -= new Jalnora.GXplorer.Common.Helpers.WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);
            m_jsManager.TextReceived -= new JavascriptManager.TextReceivedDelegate(M_jsManager_TextReceived);
            chromiumBrowser.ShowContextMenu -= new EventHandler<ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs>(ChromiumBrowser_ShowContextMenu);
            queryClosed = true;
        }

		/// <summary>
		/// Turns change tracking off, then takes one of three paths. A pending reorganisation shows
		/// an error. A SQL sentence that needs calculating is computed on a new thread. Otherwise
		/// the preview loads immediately. Tracking is switched back on in each path.
		/// </summary>
		public override void Activate()
		{
			this.trackUIChanges = false;
			if (QueryObject.reorgPending())
			{
				CalculateSQLFinishedInCorrectHandler();
				ShowError(Messages.QueryPreviewGeneralErrorTitle, Messages.ReorgPending, string.Empty, true, true, false, false);
			}
			else
			{
				bool isDirty;
				if (QueryObject.QuerySQLSentencePart.NeedToCalculateSQLSentence(out isDirty))
				{
					// The sentence is computed on its own thread, and CalculateSQLSentence reports
					// back through the three events.
					Thread calculateSQLThread = new Thread(new ThreadStart(CalculateSQLSentence)) {Priority = ThreadPriority.Normal};
					calculateSQLThread.Start();
				}
				else
				{
					LoadControl();
					trackUIChanges = true;
				}
			}
			// Subscribed after the load has been started, so edits are only acted on once
			// trackUIChanges is set.
			QueryObject.PropertyValueChanged += new PropertyValueChangedHandler(QueryObject_PropertyValueChanged);
		}

        public override void Initialize(OpenInformation openInfo)
        {
            base.Initialize(openInfo);
            CommonServices.Output.Clear();
        }

		#endregion

		/// <summary>
		/// Runs on a worker thread. m_calculatingSQL keeps LoadWebBrowserControl idle while the
		/// sentence is read, and it is cleared in finally before FinishedCorrect starts the real
		/// load, which would otherwise be skipped. An exception and an empty sentence both end in
		/// the SQL-empty error and the FinishedInCorrect event.
		/// </summary>
		public void CalculateSQLSentence()
		{
			bool correct = false;
			try
			{
				m_calculatingSQL = true;
				UIServices.Environment.Invoke(OnCalculateSQLInitialize);
				if (this.QueryObject.QuerySQLSentencePart.GetSQLSentence != "")
				{
					correct = true;
				}
			}
			catch (Exception ex)
			{
				ShowError(Messages.ExceptionCaught, ex.Message, ex.StackTrace, true, true, false, true);
			}
			finally
			{
				m_calculatingSQL = false;
			}
			if (correct)
			{
				UIServices.Environment.Invoke(OnCalculateSQLFinishedCorrect);
			}
			else
			{
				ShowError(Messages.QueryPreviewGeneralErrorTitle, Messages.SQLSentenceEmpty, string.Empty, true, true, false, false);
				UIServices.Environment.Invoke(OnCalculateSQLFinishedInCorrect);
			}
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			// Puts the animation's top-left corner at the centre of the control using integer
			// division, so a width of 589 gives an x of 294.
			this.loadingControl.Location = new System.Drawing.Point((int)Math.Truncate((double)(this.Width / 2)), (int)Math.Truncate((double)(this.Height / 2)));
		}

		private void webBrowserPreview_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			StopLoadingControl();
		}

		/// <summary>
		/// Raised by the browser when a page finishes loading, and the point at which a successful
		/// navigation stops the animation.
		/// </summary>
		private void chromiumBrowser_DocumentCompleted(object sender, EventArgs e)
		{
			StopLoadingControl();
		}

		/// <summary>
		/// Dispatches page messages by the DATA event prefix the text starts with; anything else,
		/// including page errors, goes to ProcessError. A DragAndDrop message must have its name
		/// attribute immediately after the event attribute to match.
		/// </summary>
		private void M_jsManager_TextReceived(string controlName, string text)
		{
			if (text.IndexOf("<DATA event=\"DragAndDrop\" name=") == 0)
			{
				ProcessDragDropEvent(text);
			}
			else if (text.IndexOf("<DATA event=\"ItemExpand\"") == 0)
			{
				ProcessItemExpandCollapseEvent(text);
			}
			else if (text.IndexOf("<DATA event=\"ItemCollapse\"") == 0)
			{
				ProcessItemExpandCollapseEvent(text);
			}
			else if (text.IndexOf("<DATA event=\"FilterChanged\"") == 0)
			{
				ProcessFilterChangedEvent(text);
			}
			else if (text.IndexOf("<DATA event=\"OrderChanged\"") == 0)
			{
				ProcessOrderChangedEvent(text);
			}
			else if (text.IndexOf("<DATA event=\"SubtotalsChanged\"") == 0)
			{
				ProcessSubtotalsChangedEvent(text);
			}
			else
			{
				ProcessError(text);
			}
		}

		/// <summary>
		/// Retrying from the error viewer restarts the animation if needed and starts the web
		/// server again. The outcome arrives through WebServerHelper_EndInitialize, which navigates
		/// to the URL stored by the last deferred load.
		/// </summary>
		private void ErrorViewer_RunRetry(object sender, EventArgs e)
		{
			if (!WasPlayingLoadingControl())
			{
				PlayLoadingControl();
			}
			WebServerHelper.Initialize(QueryObject.KB);
		}


		/// <summary>
		/// Reloads the preview for changes to any of the listed output properties once tracking is
		/// on; other property names are ignored. The reload still skips navigation when the SQL
		/// key, URL and post data are unchanged.
		/// </summary>
		void QueryObject_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if ((e.Name == "idQueryOutputType") || (e.Name == "idQueryOutputChartType") ||
				(e.Name == "idPaging") || (e.Name == "idPageSize") || (e.Name == "idShowDataLabelsIn") || (e.Name == "idQueryTitle") ||
				(e.Name == "idPlotSeriesOption") || (e.Name == "idXAxisLabels") || (e.Name == "idXAxisIntersectionAtZero") || (e.Name == "idShowValues") ||
				(e.Name == "idXAxisTitle") || (e.Name == "idYAxisTitle") || (e.Name == "idShowDataAs") || (e.Name == "idOrientation") ||
				(e.Name == "idIncludeTrend") || (e.Name == "idTrendPeriod") || (e.Name == "idIncludeSparkline") || (e.Name == "idIncludeMaxAndMin")
				)
			{
				if (trackUIChanges)
				{
					DocumentChanged(null);
					LoadWebBrowserControl();
				}
			}
		}

        #region Designer Section

        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.CommonControls.AnimationControl loadingControl;
		private ChromiumBrowser.ChromiumBrowser chromiumBrowser;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// Only the designer container is disposed here; the child controls in Controls,
			// including the error viewer, are disposed by the base class.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
        }
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.loadingControl = new Infragistics.Win.Misc.CommonControls.AnimationControl();
			this.chromiumBrowser = new ChromiumBrowser.ChromiumBrowser();
			this.SuspendLayout();
			//
			// loadingControl
			//
			this.loadingControl.AutoCenter = true;
			this.loadingControl.AutoPlay = true;
			this.loadingControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.loadingControl.FileName = "C:\\Program Files\\Microsoft Visual Studio 8\\Common7\\IDE\\loading.avi";
			this.loadingControl.Location = new System.Drawing.Point(11, 122);
			this.loadingControl.Name = "loadingControl";
			this.loadingControl.Size = new System.Drawing.Size(165, 107);
			this.loadingControl.TabIndex = 1;
			//
			// chromiumBrowser
			//
			this.chromiumBrowser.AddShowDevToolsMenu = false;
			this.chromiumBrowser.Location = new System.Drawing.Point(19, 21);
			this.chromiumBrowser.Name = "chromiumBrowser";
			this.chromiumBrowser.ObjectForScripting = null;
			this.chromiumBrowser.Padding = new System.Windows.Forms.Padding(10);
			this.chromiumBrowser.Size = new System.Drawing.Size(150, 150);
			this.chromiumBrowser.TabIndex = 14;
			this.chromiumBrowser.DocumentCompleted += new System.EventHandler(this.chromiumBrowser_DocumentCompleted);
			//
			// QueryPreViewPartText
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chromiumBrowser);
			this.Controls.Add(this.loadingControl);
			this.Name = "QueryPreViewPartText";
			this.Size = new System.Drawing.Size(588, 383);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}

}
