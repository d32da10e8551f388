/*
 * Shows a filterable grid of the current model's attributes and keeps it refilled as the filter
 * controls, the current model or the object cache change. Every filter change goes through
 * LoadAttributes, which copies the text box and combo values into m_Filter and then starts a
 * BackgroundWorker. The worker collects matching items, publishes them through the Objects setter
 * in pages, and the grid update is marshalled to the UI thread. Only one worker runs at a time: a
 * new load cancels the previous one and waits until it stops. Grid selection is raised as
 * ChangeSelectedEvent, used for drag and drop and the context menu, and the filter settings are
 * saved to and read from a per-KB file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Elderen.UI.Resources;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.EventBroker;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public partial class WorkWithAttributesEditor : UserControl
	{
		/// <summary>
		/// Signature of ChangeSelectedEvent; the arguments carry the KBObjects currently selected
		/// in the grid.
		/// </summary>
		public delegate void ChangeSelectedEventHandler(object sender, SelectedEventArgs e);

		public event ChangeSelectedEventHandler ChangeSelectedEvent;
		/// <summary>
		/// The only running loader; replaced by LoadItems and read by the loading loops to check
		/// CancellationPending.
		/// </summary>
		private BackgroundWorker m_CurrentWorker;
		private SelectAttributeDialogFilter m_Filter;
        /// <summary>
        /// Number of matching items collected before a partial result is published: 20 applies with
        /// a container filter when the cache is unavailable, or with a data type filter.
        /// </summary>
        const int PAGE_COUNT_SHORT = 20;
        /// <summary>
        /// Page size with a container filter when the cache is available, or with a name filter
        /// when it is not.
        /// </summary>
        const int PAGE_COUNT = 60;
        /// <summary>
        /// Page size for name filters when the object cache is available.
        /// </summary>
        const int PAGE_COUNT_CACHE = 180;
        private List<AttributeListItem> m_Objects;
        /// <summary>
        /// Guid of the model whose combos, config and attributes were last loaded, so a repeated
        /// notification for the same model does not reload them.
        /// </summary>
        private Guid m_LastModelLoadedGuid = Guid.Empty;
        /// <summary>
        /// Last single object raised through ChangeSelectedEvent, so reselecting the same row
        /// raises nothing.
        /// </summary>
        private KBObject m_LastSelected;
        /// <summary>
        /// Cap on collected items when m_ShowAll is false; with pages of 60 the grid is refreshed
        /// at 60, 120 and 180 items and loading stops at 200.
        /// </summary>
        private const int LOAD_LIMIT = 200;
        /// <summary>
        /// Button held when the press started on the grid; MouseButtons.None when no drag may
        /// start.
        /// </summary>
        private MouseButtons m_BlnGrid1MouseDown;
        /// <summary>
        /// Set by each worker run: true when the cache is available or the user has sorted, which
        /// lifts LOAD_LIMIT.
        /// </summary>
        private bool m_ShowAll;
        private bool m_IsSorted;
        private bool m_Advanced;
        /// <summary>
        /// Id returned with the loader bitmap when the control loads and passed back to free it on
        /// dispose; -1 until then.
        /// </summary>
        int resId = -1;

        public WorkWithAttributesEditor()
		{
			InitializeComponent();
			
			Text = Strings.wrdListAttribute;
           
			// Service wiring is skipped inside the forms designer, where these services are not
			// used.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				EventsService.Events.Participate(this);

                UIServices.KB.CurrentModelChanged += KBCurrentModelChanged;
			}
			
			// Starts with the container filter hidden, and with neither the no-results label nor
			// the loading picture showing.
			ShowAdvancedControls(false);
			label5.Visible = false;
            pictureBox1.Visible = false;
            ultraGrid1.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            ultraGrid1.InitializeLayout += UltraGrid1InitializeLayout;
			ultraGrid1.AfterSelectChange += UltraGrid1AfterSelectChange;
            ultraGrid1.MouseUp += UltraGrid1MouseUp;
            ultraGrid1.MouseDown += UltraGrid1MouseDown;
            ultraGrid1.MouseMove += UltraGrid1MouseMove; 
            Enter += WorkWithAttributesEditorEnter;
		    LoadCombos();
		}
		/// <summary>
		/// Adds a filter row to the grid and keeps clicks selecting whole rows.
		/// </summary>
		void UltraGrid1InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
        }
		/// <summary>
		/// Runs only when focus comes from outside the control, so listeners learn the current
		/// selection when the tool window is re-entered.
		/// </summary>
		void WorkWithAttributesEditorEnter(object sender, EventArgs e)
		{
			if (!ContainsFocus)	
			{
			    List<KBObject> kbObject = GetSelection().ToList();
				if (ChangeSelectedEvent != null)
				    ChangeSelectedEvent(this, new SelectedEventArgs(kbObject));
                UltraGrid1AfterSelectChange(this, null);
			}
		}
		
		/// <summary>
		/// Raises ChangeSelectedEvent only while this control has focus. A single selection is
		/// raised only when its Guid differs from the last one, so clicking the same row twice
		/// raises once; zero or several rows always raise.
		/// </summary>
		void UltraGrid1AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (!ContainsFocus)	
			{
				return;
			}
			var kbObject = GetSelection().ToList();
		    if (kbObject.Count == 1)
		    {
		        if (m_LastSelected == null || m_LastSelected.Guid != kbObject[0].Guid)
		        {
		            if (ChangeSelectedEvent != null)
		                ChangeSelectedEvent(this, new SelectedEventArgs(kbObject));
		        }
		        m_LastSelected = kbObject[0];
		    } else
		    {
    			if (ChangeSelectedEvent != null)
    				ChangeSelectedEvent(this, new SelectedEventArgs(kbObject));
		    }
		}

        public bool GridContainsFocus()
        {
            return ultraGrid1.ContainsFocus;
        }
		/// <summary>
		/// Marks the list as sorted, which makes later worker runs load every match instead of
		/// stopping at LOAD_LIMIT, then reloads so the sort covers the full set; the flag is not
		/// cleared anywhere in this class.
		/// </summary>
		void UltraGrid1BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            m_IsSorted = true;
            LoadAttributes();
        }
		
		/// <summary>
		/// Defers the handling through the environment's BeginInvoke so the controls are touched on
		/// the UI thread.
		/// </summary>
		void KBCurrentModelChanged(KBModel previousModel, KBModel model)
		{
            UIServices.Environment.BeginInvoke(new Action<KBModel, KBModel>(KBCurrentModelChangedDelayed), previousModel, model);
		}
        /// <summary>
        /// A different non-null model reloads the type combo, the saved config and the list, then
        /// records its Guid. A null model only reloads; the worker then cancels at once because no
        /// model is current, and the list ends empty.
        /// </summary>
        private void KBCurrentModelChangedDelayed(KBModel previousModel, KBModel model)
        {
            if (model != null && m_LastModelLoadedGuid != model.Guid)
            {
                LoadCombos();
                LoadConfig();
                LoadAttributes();
                m_LastModelLoadedGuid = model.Guid;
            }
            if (model == null)
            {
                LoadAttributes();
            }
        }

		/// <summary>
		/// Runs again on the UI thread when raised from another thread, then joins the KB's events.
		/// The same model Guid check as on model change avoids a second load when both
		/// notifications arrive.
		/// </summary>
		[EventSubscription("event://UI/AfterOpenKB")]
		public void UIAfterOpenKB(object sender, KBEventArgs args)
		{
		    if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action<object, KBEventArgs>(UIAfterOpenKB), sender, args);
                return;
		    }
            args.KB.Events.Participate(this);

            if (args.KB.DesignModel != null && m_LastModelLoadedGuid != args.KB.DesignModel.Guid)
			{
				LoadCombos();
                LoadConfig();
                LoadAttributes();
                m_LastModelLoadedGuid = args.KB.DesignModel.Guid;
			}
		}

		/// <summary>
		/// A Changed update reloads the type combo when domains are involved and the list when
		/// transactions, groups or attributes are involved; any other update type always reloads
		/// the list.
		/// </summary>
		[EventSubscription("event://UI/AfterUpdateCache")]
		public void UIAfterUpdateCache(object sender, UpdateCacheEventArgs args)
		{
		    if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action<object, UpdateCacheEventArgs>(UIAfterUpdateCache), sender, args);
                return;
		    }
			if (args.Type == UpdateCacheEventArgs.UpdateType.Changed)
			{
				if (args.ContainsType(ObjClass.Domain))
				{
					LoadCombos();
				}
				if (args.ContainsType(ObjClass.Transaction) || args.ContainsType(ObjClass.Group) || args.ContainsType(ObjClass.Attribute))
				{
					LoadAttributes();
				}
			}
			else
			{
				LoadAttributes();
			}
		}
		
		
		/// <summary>
		/// Refills the type combo: the all-categories entry first, then the model's attribute data
		/// types, then domain descriptions. Domain descriptions pass through a SortedSet with
		/// DomainNameByModuleComparer, so they appear in that comparer's order and entries it deems
		/// equal appear once.
		/// </summary>
		private void LoadCombos()
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
                KBModel model = UIServices.KB.CurrentModel;
                if (model != null)
			    {
                    cboType.Items.Clear();
                    cboType.Items.Add(General.CategoryAll);
				    foreach (DataTypeCaps dataType in Jalnora.Elderen.Common.Types.DataType.GetTypes(model, typeof(Jalnora.Elderen.Common.Objects.Attribute)))
                    {
                        cboType.Items.Add(dataType);
                    }
				
                    // Domains
                    SortedSet<string> domainTypes = new SortedSet<string>(new DomainNameByModuleComparer());
                    var domains = DataTypeProvider.GetProvider(model).GetDomainsTypes(model, typeof(Jalnora.Elderen.Common.Objects.Attribute));
                    foreach (Domain domain in domains)
				    {
						AttCustomType dataType = AttCustomType.CreateFromObject(domain, eDBType.UNDEFINED);
						domainTypes.Add(dataType.GetDescription(domain.Model));
				    }
				
				    foreach (string domainType in domainTypes)
				    {
					    cboType.Items.Add(domainType);
				    }	
                }			
		    }
            // These two lines run even with no model or in the designer, so the container filter
            // is hidden after every refill regardless of the advanced state.
            cboObject.Visible = false;
            label2.Visible = false;
		}

		/// <summary>
		/// Single entry point for reloads: the filter is read from the controls before the worker
		/// starts, because the worker reads m_Filter while it runs.
		/// </summary>
		public void LoadAttributes()
		{
			LoadFilter();
			LoadItems();
		}

		public object DataSource
		{
			get
			{
				return ultraGrid1.DataSource;
			}
			set
			{
				ultraGrid1.DataSource = value;
			}
		}

		private delegate void UpdateDataSourceHandler(List<AttributeListItem> items);

		/// <summary>
		/// Hidden from the property grid. Reading returns the list last assigned, which during a
		/// load is the same list the worker keeps appending to, so its Count grows.
		/// </summary>
		[Browsable(false)]
		public List<AttributeListItem> Objects 
		{
			get
			{
				return m_Objects;
			}
		    // Null becomes an empty list. Entries without a KBObject are dropped and each kept one
		    // is rebuilt as a new AttributeListItem for the grid. Off the UI thread the grid
		    // update is queued with BeginInvoke and happens later.
		    set
            {
                m_Objects = value ?? new List<AttributeListItem>();
				List<AttributeListItem> items = new List<AttributeListItem>();
				foreach (AttributeListItem kbObject in m_Objects)
				{
					AttributeListItem item = null;
					if (kbObject.KBObject != null)
					{
						item = new AttributeListItem(kbObject.KBObject);
					}
					if (item != null)
					{
						items.Add(item);
					}
				}
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke(new Action<List<AttributeListItem>>(OnUpdateDataSource), items);
					return;
				}
				OnUpdateDataSource(items);
            }
		}
		
		/// <summary>
		/// Maps selected rows to KBObjects, skipping rows whose object is not one; with no such
		/// selection it falls back to the active row, so a focused but unselected row still counts.
		/// </summary>
		private IList<KBObject> GetSelection()
		{
			List<KBObject> result = ultraGrid1.Selected.Rows.Cast<UltraGridRow>().Select(row => GetObject(row)).Where(obj => obj != null && obj is KBObject).Cast<KBObject>().ToList();
			if (result.Count == 0 && ultraGrid1.ActiveRow != null)
			{
				ITypedObject activeObject = GetObject(ultraGrid1.ActiveRow);
				if (activeObject != null && activeObject is KBObject)
				{
					result.Add((KBObject)activeObject);
				}
			}
			return result;
		}
		
		public string GetSelectedText()
		{
			return ultraGrid1.GetCsv();
		}
		
		/// <summary>
		/// Returns null for a null row or a row without a list object; otherwise the row's list
		/// object must be an AttributeListItem.
		/// </summary>
		public static ITypedObject GetObject(UltraGridRow row)
		{
			if (row != null && row.ListObject != null)
			{
				return ((AttributeListItem)row.ListObject).Object;
			}
			return null;
		}
		
		void CheckBox1CheckedChanged(object sender, EventArgs e)
		{
			InvokeLoadAttributes();
		}
		
		void TextBox1TextChanged(object sender, EventArgs e)
		{
			InvokeLoadAttributes();
		}
		
		void CboTypeValueChanged(object sender, EventArgs e)
		{
			InvokeLoadAttributes();
		}
		
		/// <summary>
		/// Reloads synchronously on the UI thread; Invoke blocks the calling thread until the
		/// reload has started the worker.
		/// </summary>
		void InvokeLoadAttributes()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(LoadAttributes));
				return;
			}
            LoadAttributes();
		}
		
		/// <summary>
		/// The running worker is asked to cancel before its filter fields are overwritten. Choosing
		/// the all-categories entry, or no entry, clears DataType so every type matches.
		/// </summary>
		private void LoadFilter()
		{
            if (m_CurrentWorker != null)
            {
                m_CurrentWorker.CancelAsync();
            }
			if (m_Filter == null)
			{
				m_Filter = new SelectAttributeDialogFilter();
			}
            m_Filter.Pattern = textBox1.Text;
            m_Filter.KBObject = cboObject.Value;
            string selectedDataType = (cboType.SelectedItem == null)? null: cboType.SelectedItem.ToString();
            if (selectedDataType != null && selectedDataType != General.CategoryAll)
			{
				m_Filter.DataType = selectedDataType;
			}
			else
			{
				m_Filter.DataType = null;
			}
		}

        /// <summary>
        /// Shows the loading picture and empties the grid, then cancels the previous worker and
        /// pumps messages until it stops, so its completion and progress callbacks can run on the
        /// UI thread. Only then is the new worker created and started.
        /// </summary>
        private void LoadItems()
        {
            StartLoading();
            Objects = new List<AttributeListItem>();
            if (m_CurrentWorker != null)
            {
                m_CurrentWorker.CancelAsync();
                while (m_CurrentWorker.IsBusy) // Wait to stop
                {
                    Application.DoEvents();
                }
            }
            tableLayoutPanel1.Enabled = true;
            this.m_CurrentWorker = new BackgroundWorker();
            m_CurrentWorker.WorkerSupportsCancellation = true;
            m_CurrentWorker.DoWork += new DoWorkEventHandler(CurrentWorkerDoWork);
            m_CurrentWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CurrentWorkerRunWorkerCompleted);
            m_CurrentWorker.WorkerReportsProgress = true;
            m_CurrentWorker.ProgressChanged += new ProgressChangedEventHandler(CurrentWorkerProgressChanged);
            m_CurrentWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The user state is the filter passed to ReportProgress; when its pattern matches the
        /// current filter the count label is refreshed for the items published so far.
        /// </summary>
        void CurrentWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (((SelectAttributeDialogFilter)e.UserState).Pattern == m_Filter.Pattern)
            {
                CurrentWorkerPartialCompleted();
            }

        }
        /// <summary>
        /// Runs off the UI thread. With no current model the run ends as cancelled. A run cancelled
        /// during loading publishes an empty list instead of a partial one; the wait cursor is
        /// cleared even if loading throws.
        /// </summary>
        void CurrentWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (UIServices.KB.CurrentModel == null)
                {
                    e.Cancel = true;
                    return;
                }
                m_ShowAll = UIServices.Objects.Cache.IsAvailable || m_IsSorted;
                this.UseWaitCursor = true;
                List<AttributeListItem> items = new List<AttributeListItem>();
                if (!m_CurrentWorker.CancellationPending)
                {
                    LoadAttributes(UIServices.KB.CurrentModel, items);
                }
                if (m_CurrentWorker.CancellationPending)
                {
                    e.Cancel = true;
                }
                Objects = e.Cancel ? new List<AttributeListItem>() : items;
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }
        /// <summary>
        /// Re-posts itself to the UI thread when needed. A cancelled run or one with no items shows
        /// the empty state; otherwise the count label is set.
        /// </summary>
        void CurrentWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action<object, RunWorkerCompletedEventArgs>(CurrentWorkerRunWorkerCompleted), sender, e);
                return;
            }
            this.UseWaitCursor = false;
            if ((e != null && e.Cancelled) || Objects.Count == 0)
            {
                FinishEmpty();
                return;
            }
            FinishWithData();
        }
        /// <summary>
        /// Queues FinishWithData on the UI thread when called from elsewhere, otherwise runs it at
        /// once.
        /// </summary>
        void CurrentWorkerPartialCompleted()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(FinishWithData));
                return;
            }
            FinishWithData();
        }

        /// <summary>
        /// Three sources: with a container filter, the attributes of that container object; with a
        /// pattern recognised by StringPatternHelper.IsPattern, a cache lookup by name pattern;
        /// otherwise a cache lookup by partial name. Each source applies both MatchesFilters
        /// overloads, publishes Objects every pageCount matches and reports progress, and stops on
        /// cancellation or at LOAD_LIMIT when m_ShowAll is false.
        /// </summary>
        void LoadAttributes(KBModel model, List<AttributeListItem> items)
		{
            if (m_Filter.KBObject != null)
            {
                var filterKBObject = m_Filter.KBObject;
                int pageCount = UIServices.Objects.Cache.IsAvailable ? PAGE_COUNT : PAGE_COUNT_SHORT;
                int pageToLoad = 0;
                // Only a container that implements IAttributeContainer is searched; any other
                // object leaves the list empty.
                var filterObject = filterKBObject.Object as IAttributeContainer;
                if (filterObject != null)
                {
                    foreach (var kbObj in filterObject.GetAttributes())
                    {
                        // Breaks out of the loop here, while the other two branches return; both
                        // end the method since nothing follows the loop.
                        if (m_CurrentWorker.CancellationPending)
                        {
                            break;
                        }
                        if (MatchesFilters(kbObj) && kbObj.Type == ObjClass.Attribute)
                        {
                            AttributeListItem item = new AttributeListItem(kbObj);
                            if (MatchesFilters(item))
                            {
                                items.Add(item);
                                ++pageToLoad;
                                // Publishes the same growing list, not a copy; the setter builds
                                // the grid's own items from it.
                                if (pageToLoad == pageCount && !m_CurrentWorker.CancellationPending)
                                {
                                    Objects = items;
                                    pageToLoad = 0;
                                    m_CurrentWorker.ReportProgress(1, m_Filter);
                                }
                                if (!m_ShowAll && items.Count == LOAD_LIMIT)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (StringPatternHelper.IsPattern(m_Filter.Pattern))
                {
                    int pageCount = UIServices.Objects.Cache.IsAvailable ? PAGE_COUNT_CACHE : PAGE_COUNT;
                    int pageToLoad = 0;
                    foreach (IKBObject kbObject in UIServices.Objects.Cache.GetByNamePattern(model, ObjClass.Attribute, m_Filter.Pattern))
                    {
                        if (m_CurrentWorker.CancellationPending)
                        {
                            return;
                        }
                        if (kbObject.Type == ObjClass.Attribute && MatchesFilters(kbObject))
                        {
                            AttributeListItem item = new AttributeListItem(kbObject);
                            if (MatchesFilters(item))
                            {
                                items.Add(item);
                                ++pageToLoad;
                            }
                            // This check sits outside the match test, but a non-matching object
                            // leaves pageToLoad unchanged, so a page is still published once per
                            // pageCount matches.
                            if (pageToLoad == pageCount && !m_CurrentWorker.CancellationPending)
                            {
                                Objects = items;
                                pageToLoad = 0;
                                m_CurrentWorker.ReportProgress(1, m_Filter);
                            }
                            if (!m_ShowAll && items.Count == LOAD_LIMIT)
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    int pageCount = UIServices.Objects.Cache.IsAvailable ? PAGE_COUNT_CACHE : PAGE_COUNT;
                    // With a data type filter most cache hits may be rejected, so smaller pages of
                    // 20 get matches on screen sooner.
                    if (m_Filter.DataType != null)
                    {
                        pageCount = PAGE_COUNT_SHORT;
                    }
                    int pageToLoad = 0;
                    foreach (IKBObject kbObject in UIServices.Objects.Cache.GetByPartialName(model, ObjClass.Attribute, m_Filter.Pattern))
                    {
                        if (m_CurrentWorker.CancellationPending)
                        {
                            return;
                        }
                        if (MatchesFilters(kbObject))
                        {
                            AttributeListItem item = new AttributeListItem(kbObject);
                            if (MatchesFilters(item))
                            {
                                items.Add(item);
                                ++pageToLoad;
                            }
                            if (pageToLoad == pageCount && !m_CurrentWorker.CancellationPending)
                            {
                                Objects = items;
                                pageToLoad = 0;
                                m_CurrentWorker.ReportProgress(1, m_Filter);
                            }
                            if (!m_ShowAll && items.Count == LOAD_LIMIT)
                            {
                                return;
                            }
                        }
                    }
                }
            }
		}
		
		/// <summary>
		/// Name and description are checked against the pattern; an empty or blank pattern accepts
		/// every object.
		/// </summary>
		bool MatchesFilters(IKBObject kbObject)
		{
            if (!string.IsNullOrWhiteSpace(m_Filter.Pattern) && !StringPatternHelper.MatchPattern(kbObject.Name, kbObject.Description, m_Filter.Pattern))
            {
                return false;
            }
			return true;
		}
		
		/// <summary>
		/// With DataType "X", a type of "x" or "X(4)" matches case-insensitively, while "XY" does
		/// not; a null DataType accepts every type.
		/// </summary>
		bool MatchesFilters(AttributeListItem kbObject)
		{
            if (m_Filter.DataType != null && !kbObject.Type.Equals(m_Filter.DataType, StringComparison.InvariantCultureIgnoreCase) && !kbObject.Type.StartsWith(m_Filter.DataType + "(", StringComparison.InvariantCultureIgnoreCase))
            {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Keeps the index of the first selected row across the data source swap. If row 5 was
		/// selected and the new list has three rows, row 0 is selected instead; an empty list
		/// selects nothing.
		/// </summary>
		void OnUpdateDataSource(List<AttributeListItem> items)
		{
            ultraGrid1.BeginUpdate();
            int selectedIndex = 0;
			if (ultraGrid1.Selected.Rows.Count > 0)
			{
                selectedIndex = ultraGrid1.Selected.Rows[0].Index;
			}
			DataSource = items;
			// keep the previously selected position, or select the first row
            if (ultraGrid1.Rows.Count > 0)
			{
                if (ultraGrid1.Rows.Count > selectedIndex)
				{
                    ultraGrid1.Rows[selectedIndex].Selected = true;
                    ultraGrid1.Rows[selectedIndex].Activated = true;
				}
				else
				{
                    ultraGrid1.Rows[0].Selected = true;
                    ultraGrid1.Rows[0].Activated = true;
				}
			}
            ultraGrid1.EndUpdate();
		}

        /// <summary>
        /// Stops any load, saves the filter settings, forgets the last raised selection and clears
        /// the list and the container filter.
        /// </summary>
        public void FinishDialog()
        {
            if (m_CurrentWorker != null)
            {
                m_CurrentWorker.CancelAsync();
            }
            SaveConfig();
            m_LastSelected = null;
            Objects = new List<AttributeListItem>();
            cboObject.Clear();
        }

        /// <summary>
        /// Shows the loading picture and clears the count label until results arrive.
        /// </summary>
        public void StartLoading()
        {
            label5.Visible = false;
            pictureBox1.Visible = true;
            lblFilterCount.Text = string.Empty;
        }

        /// <summary>
        /// The no-results label appears only when some filter is set; an unfiltered empty model
        /// shows a blank grid.
        /// </summary>
        public void FinishEmpty()
        {
            if (textBox1.Text.Length > 0 || m_Filter.DataType != null || m_Filter.KBObject != null)
            {
                label5.Visible = true;
            }
            pictureBox1.Visible = false;
            lblFilterCount.Text = string.Empty;
        }

        /// <summary>
        /// One match gets the singular message; exactly LOAD_LIMIT matches while the limit applies
        /// get the first-matches message, since more may exist; other counts get the plural
        /// message.
        /// </summary>
        public void FinishWithData()
        {
            label5.Visible = false;
            pictureBox1.Visible = false;
            if (Objects.Count == 1)
            {
                lblFilterCount.Text = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatMatchingAttribute(Objects.Count);
            }
            else
            {
                if (!m_ShowAll && Objects.Count == LOAD_LIMIT)
                {
                    lblFilterCount.Text = Jalnora.Core.UI.Resources.Messages.FormatFirstMatches(Objects.Count);
                }
                else
                {
                    lblFilterCount.Text = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatMatchingAttributes(Objects.Count);
                }
            }
        }

        /// <summary>
        /// A drag may start only while the pointer is over a row or one of its child elements, not
        /// over headers or empty space.
        /// </summary>
        void UltraGrid1MouseMove(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element = ultraGrid1.DisplayLayout.UIElement.LastElementEntered;
            if (element == null)
            {
                return;
            }
            if (element is RowUIElement || element.GetAncestor(typeof(RowUIElement)) != null)
            {
                GridMouseMove(e);
            }
        }

        void UltraGrid1MouseDown(object sender, MouseEventArgs e)
        {
            GridMouseDown(e);
        }

        /// <summary>
        /// Ends any pending drag. A right-click on a row selects it, clearing other rows only if it
        /// was not already selected so a multi-selection survives, activates it and opens the
        /// attribute context menu at the pointer's screen position.
        /// </summary>
        void UltraGrid1MouseUp(object sender, MouseEventArgs e)
        {
            GridMouseUp();
            if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UIElement uiElement = ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                RowUIElement rowUIElement = FindRowUIElement(uiElement);
                if (rowUIElement != null && rowUIElement.Row != null)
                {
                    if (!rowUIElement.Row.Selected)
                    {
                        ultraGrid1.Selected.Rows.Clear();
                    }
                    rowUIElement.Row.Selected = true;
                    ultraGrid1.ActiveRow = rowUIElement.Row;

                    UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "Attribute", this.PointToScreen(e.Location));
                }
            }
        }
        /// <summary>
        /// Walks up the parent chain until a row element is found; returns null when the point is
        /// outside any row.
        /// </summary>
        private RowUIElement FindRowUIElement(Infragistics.Win.UIElement uiElement)
        {
            if (uiElement == null)
            {
                return null;
            }
            RowUIElement element = uiElement as RowUIElement;
            if (element != null)
            {
                return element;
            }
            return FindRowUIElement(uiElement.Parent);
        }
        /// <summary>
        /// Only left and right presses arm a drag; other buttons leave the previous value.
        /// </summary>
        private void GridMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                m_BlnGrid1MouseDown = e.Button;
            }
        }
        /// <summary>
        /// Starts a copy drag of the selected objects when the button held while moving is the one
        /// pressed on the grid.
        /// </summary>
        private void GridMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.None)
            {
                if (e.Button == m_BlnGrid1MouseDown)
                {
                    ultraGrid1.DoDragDrop(GetSelectedData(), DragDropEffects.Copy);
                }
            }
        }
        private object GetSelectedData()
        {
            return Jalnora.Architecture.UI.Framework.Services.UIServices.DragAndDrop.CreateDataObject(GetSelection());
        }
        private void GridMouseUp()
        {
            m_BlnGrid1MouseDown = MouseButtons.None;
        }

        public bool SetFocus()
        {
            return this.Focus();
        }

        /// <summary>
        /// Centres the no-results label and loading picture. For a control height of 500 and a
        /// picture height of 50 the top is (500 - 50 - 20) / 2 = 215; at height 200 the result 65
        /// is raised to the minimum of 100.
        /// </summary>
        void WorkWithAttributesEditorResize(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (label5.Width < this.Width)
                {
                    label5.Left = (this.Width - label5.Width) / 2;
                }
                if (label5.Height < this.Height)
                {
                    label5.Top = Math.Max((this.Height - label5.Height - PAGE_COUNT_SHORT) / 2, 100);
                }

                if (pictureBox1.Width < this.Width)
                {
                    pictureBox1.Left = (this.Width - pictureBox1.Width) / 2;
                }
                if (pictureBox1.Height < this.Height)
                {
                    pictureBox1.Top = Math.Max((this.Height - pictureBox1.Height - PAGE_COUNT_SHORT) / 2, 100);
                }
            }
        }

        /// <summary>
        /// Toggles the advanced filters. Collapsing clears the container filter and selects the
        /// first type entry, which is the all-categories entry after LoadCombos, so hidden filters
        /// no longer narrow the list.
        /// </summary>
        void BtnAdvancedClick(object sender, EventArgs e)
        {
            if (m_Advanced)
            {
                m_Advanced = false;
                ShowAdvancedControls(m_Advanced);
                btnAdvanced.Text = Jalnora.Core.UI.Resources.Messages.More;
                cboObject.Value = null;
                cboType.SelectedIndex = 0;
            }
            else
            {
                m_Advanced = true;
                ShowAdvancedControls(m_Advanced);
                btnAdvanced.Text = Jalnora.Core.UI.Resources.Messages.Less;
            }
        }
        private void ShowAdvancedControls(bool show)
        {
            cboObject.Visible = show;
            label2.Visible = show;
        }
        /// <summary>
        /// Does nothing without an open KB. Stores the pattern, the Name, Type and Description
        /// column widths and the advanced state; type and object text are stored only when advanced
        /// filters are shown. An IOException while writing is ignored, so settings may not persist.
        /// </summary>
        private void SaveConfig()
        {

            if (UIServices.KB.CurrentKB == null)
            {
                return;
            }
            string configFileName = Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "workwithAttributes.Filters");
            WorkWithAttributesConfig config = new WorkWithAttributesConfig();
            config.Pattern = textBox1.Text;
            config.ColumnNameSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Width;
            config.ColumnTypeSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Type"].Width;
            config.ColumnDescriptionSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].Width;
            config.ShowMore = m_Advanced;
            if (m_Advanced)
            {
                config.Type = cboType.Text;
                config.Object = cboObject.Text;
            }
            try
            {
                using (XmlWriter writer = XmlWriter.Create(configFileName, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
                {
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(WorkWithAttributesConfig));
                    xmlSerializer.Serialize(writer, config);
                }
            }
            catch (IOException)
            {
                return;
            }
        }

        /// <summary>
        /// The filter handlers are detached while saved values are applied, so setting the text,
        /// the type or toggling advanced mode does not start a reload for each change; the caller
        /// reloads once afterwards.
        /// </summary>
        private void LoadConfig()
        {
            if (UIServices.KB.CurrentKB == null || UIServices.KB.CurrentModel == null)
            {
                return;
            }
            string configFileName = Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "workwithAttributes.Filters");
            if (!File.Exists(configFileName))
            {
                return;
            }
            textBox1.TextChanged -= TextBox1TextChanged;
            cboType.ValueChanged -= CboTypeValueChanged;
            cboObject.ValueChanged -= CboObject_ValueChanged;
            using (XmlReader reader = XmlReader.Create(configFileName))
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(WorkWithAttributesConfig));
                WorkWithAttributesConfig config = null;
                try
                {
                    // A file that cannot be deserialized yields InvalidOperationException and is
                    // treated as absent, leaving current settings unchanged.
                    config = (WorkWithAttributesConfig)xmlSerializer.Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    config = null;
                }
                if (config != null)
                {
                    textBox1.Text = config.Pattern;
                    // Zero or negative widths are skipped, so a missing value keeps the grid's
                    // current width.
                    if (config.ColumnNameSize > 0)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Width = config.ColumnNameSize;
                    }
                    if (config.ColumnTypeSize > 0)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Type"].Width = config.ColumnTypeSize;
                    }
                    if (config.ColumnDescriptionSize > 0)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].Width = config.ColumnDescriptionSize;
                    }
                    if (config.ShowMore)
                    {
                        if (!this.m_Advanced)
                        {
                            BtnAdvancedClick(this, null);
                        }
                        // A saved type no longer in the combo is skipped and the current selection
                        // stays.
                        int pos = cboType.FindStringExact(config.Type);
                        if (pos >= 0)
                        {
                            cboType.SelectedIndex = pos;
                        }
                    }
                    else
                    {
                        if (this.m_Advanced)
                        {
                            BtnAdvancedClick(this, null);
                        }
                    }
                }
            }
            textBox1.TextChanged += TextBox1TextChanged;
            cboType.ValueChanged += CboTypeValueChanged;
            cboObject.ValueChanged += CboObject_ValueChanged;
        }

        void CboObject_ValueChanged(object sender, EventArgs e)
        {
            InvokeLoadAttributes();
        }

        /// <summary>
        /// Filter read by the worker: Pattern starts empty so the partial-name lookup runs by
        /// default, KBObject restricts the search to one container's attributes, and a null
        /// DataType means any type.
        /// </summary>
        internal class SelectAttributeDialogFilter
        {
            public SelectAttributeDialogFilter()
            {
                this.DataType = null;
                this.KBObject = null;
            }
            public string Pattern { get; set; } = string.Empty;
            public IKBObject KBObject { get; set; }
            public string DataType { get; set; }
        }

        /// <summary>
        /// Opens the current version of the object only when exactly one row is selected; several
        /// selected rows open nothing.
        /// </summary>
        void UltraGrid1DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            IList<KBObject> list = this.GetSelection();
            if (list.Count == 1)
            {
                KBObject kbObject = list[0];
                IObjectsService objectsService = UIServices.Objects;
                if (kbObject == null || objectsService == null)
                {
                    return;
                }
                objectsService.Open(kbObject, OpenDocumentOptions.CurrentVersion);
            }
        }

        /// <summary>
        /// Adds every row from the grid's Rows.All to the selection.
        /// </summary>
        internal void SelectAll()
        {
            this.ultraGrid1.Selected.Rows.AddRange((UltraGridRow[])this.ultraGrid1.Rows.All);
        }

        /// <summary>
        /// Selects all rows through the grid, then focuses it so selection changes are raised while
        /// ContainsFocus holds.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            ultraGrid1.SelectAll();
            ultraGrid1.Focus();
        }
    }
}
