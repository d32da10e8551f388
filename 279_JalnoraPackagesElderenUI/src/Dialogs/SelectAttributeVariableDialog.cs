/*
 * Lets the user search for attributes, domains and variables and pick them, and create or edit
 * variables, in a modal dialog. Each change to the text box or the pickers calls LoadFilter to
 * copy their values into the shared m_Filter, then LoadItems to restart a BackgroundWorker. The
 * worker fills a list according to the flags in m_Info.Filter and pushes attribute pages through
 * the Objects setter, which marshals a copy to the UI thread for OnUpdateDataSource. Closing
 * stores the selection for TypedObject and TypedObjects and saves the options to a per-KB XML
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.ToolWindows;
using Jalnora.Elderen.Common.Parts;
using System.Xml.Serialization;
using System.Xml;
using AttributeVariableFilterFlags = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind;
using Enumerable = System.Linq.Enumerable;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    public partial class SelectAttributeVariableDialog : Form, IAttributeVariableDialog
    {
        /// <summary>
        /// The worker for the load in progress. DoWork and the Load* methods read this field rather
        /// than their sender, so it must not be replaced while an older worker is still running.
        /// </summary>
        private BackgroundWorker m_CurrentWorker;
        /// <summary>
        /// Created on the first LoadFilter and then updated in place. The worker thread reads it,
        /// and it is passed as the progress state.
        /// </summary>
        private SelectAttributeDialogFilter m_Filter;

        /// <summary>
        /// Flags, title, action text, custom filter and variable sources supplied by the caller.
        /// They stay fixed for the life of the dialog.
        /// </summary>
        private readonly AttributeVariableDialogInfo m_Info;
        
        /// <summary>
        /// Page size for attributes of a chosen container when the object cache is unavailable.
        /// </summary>
        private const int PAGE_COUNT_SHORT = 20;
        /// <summary>
        /// Used for a container's attributes when the cache is available, and for pattern or
        /// partial-name searches when it is not.
        /// </summary>
        private const int PAGE_COUNT = 60;
        /// <summary>
        /// Page size for pattern or partial-name searches when the cache is available.
        /// </summary>
        private const int PAGE_COUNT_CACHE = 180;

        /// <summary>
        /// The list last passed to Objects. During paging this is the worker's own list, which
        /// keeps growing, while the grid is bound to a copy.
        /// </summary>
        private List<AttributeListItem> m_Objects;

        /// <summary>
        /// Set only when a new variable is created. From then on GetSelection returns just this
        /// variable and ignores the grid.
        /// </summary>
        private ITypedObject m_LastSelectedVar;
        /// <summary>
        /// Snapshot of the selection taken by TypedObject or OnClosing; TypedObjects returns it.
        /// </summary>
        private IList<ITypedObject> m_Selection;

        /// <summary>
        /// With MultiSelection off, the grid allows one selected row. OK and the filter table stay
        /// disabled until the first load starts or reports. Options are restored here and again in
        /// Load.
        /// </summary>
        public SelectAttributeVariableDialog(AttributeVariableDialogInfo info)
        {
            InitializeComponent();
            MinimumSize = ScreenDPI.GetSize(462, 592);
            m_Info = info;
            if (!info.MultiSelection)
            {
                ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
                ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;                
            }

            Text = info.DialogTitle ?? Jalnora.Packages.Elderen.UI.Resources.Messages.EldeRen;
            
            this.label4.Text = info.DialogAction ?? Jalnora.Packages.Elderen.UI.Resources.Messages.SelectItems;
            // The caption panel shows only when the caller passed DialogAction, so the fallback
            // text is never visible.
            actionPanel.Visible = !string.IsNullOrEmpty(info.DialogAction);
            
            this.label5.Visible = false;
            this.pictureBox1.Visible = false;
            this.buttonOK.Enabled = false;
            this.tableLayoutPanel1.Enabled = false;

            this.cboModule.IncludeInterfaceModules = true;
            cboModule.IncludeFolders = false;

            this.cboModule.NoneText = Core.UI.Resources.General.CategoryAll;

            // LoadOnDemand creates grid rows only as they scroll into view, which keeps rebinding
            // cheap when the list is large.
            this.ultraGrid1.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.ultraGrid1.InitializeLayout += UltraGrid1InitializeLayout;
            this.ultraGrid1.DoubleClick += UltraGrid1DoubleClick;
            this.ultraGrid1.DoubleClickRow += UltraGrid1DoubleClickRow;
            this.ultraGrid1.PreviewKeyDown += UltraGrid1PreviewKeyDown;

            this.LoadOptionsFromConfig();
        }

        /// <summary>
        /// Hides Form.ShowDialog so the main window is always the owner. A call through a Form
        /// reference still reaches the base version with no owner.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return base.ShowDialog(UIServices.Environment.MainWindow);
        }

        /// <summary>
        /// Filter is a set of bit flags. Each picker is hidden when its flag is absent: the object
        /// picker for Attribute and the module picker for Domain.
        /// </summary>
        private void SelectAttributeVariableDialogLoad(object sender, EventArgs e)
        {
            LoadOptionsFromConfig();

            if ((m_Info.Filter & AttributeVariableFilterFlags.Attribute) != AttributeVariableFilterFlags.Attribute)
            {
                this.cboObject.Visible = false;
                this.label2.Visible = false;
            }
            if ((m_Info.Filter & AttributeVariableFilterFlags.Domain) != AttributeVariableFilterFlags.Domain)
            {
                this.cboModule.Visible = false;
                this.label6.Visible = false;
            }
        }

        /// <summary>
        /// True only when m_Info has a VariablesPart or an Object, the Variable flag is set, and
        /// GetVariablesPart resolves a part. A Document alone does not enable variables, even
        /// though GetVariablesPart can use it.
        /// </summary>
        private bool ShowVariables()
        {
            if (this.m_Info.VariablesPart != null || this.m_Info.Object != null)
            {
                if ((this.m_Info.Filter & AttributeVariableFilterFlags.Variable) == AttributeVariableFilterFlags.Variable)
                {
                    return GetVariablesPart() != null;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks for the part in a fixed order. First the caller's VariablesPart, then the document
        /// part found by the VariablesPart type GUID, then the object's parts dictionary under the
        /// same GUID. Returns null when none of them gives a VariablesPart.
        /// </summary>
        private VariablesPart GetVariablesPart()
        {
            if (m_Info.VariablesPart is VariablesPart)
            {
                return m_Info.VariablesPart as VariablesPart;
            }
            if (m_Info.Document != null)
            {
                IGxDocumentPart varsPart = m_Info.Document.GetDocumentPart(typeof(VariablesPart).GUID);
                if (varsPart != null)
                {
                    return varsPart.Part as VariablesPart;
                }
            }
            if (m_Info.Object != null)
            {
                KBObjectPart varsPart;
                
                if (m_Info.Object.Parts.TryGetValue(typeof(VariablesPart).GUID, out varsPart))
                {
                    return varsPart as VariablesPart;
                }                

            }            
            return null;
        }

        /// <summary>
        /// The first load runs in Shown rather than Load, so the window is already painted while
        /// the worker starts. The new-variable and edit buttons are made visible only when
        /// variables can be listed.
        /// </summary>
        private void SelectAttributeVariableDialogShown(object sender, EventArgs e)
        {
            LoadFilter();
            LoadItems();

            if (ShowVariables())
            {
                this.buttonNewVariable.Visible = true;
                this.buttonEdit.Visible = true;
            }

        }

        private static void UltraGrid1DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a row presses OK, whose DialogResult closes the form; OnClosing then
        /// captures the selection. Nothing happens when GetSelection is empty.
        /// </summary>
        private void UltraGrid1DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (GetSelection().Count > 0)
            {
                buttonOK.PerformClick();
            }
        }

        /// <summary>
        /// Column keys match the public property names of AttributeListItem, so renaming one of
        /// those properties breaks these lookups. KBObject and Object are marked non-browsable and
        /// get no column. The Module column is hidden unless domains are listed.
        /// </summary>
        private void UltraGrid1InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = Jalnora.Core.UI.Resources.Messages.Name;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Type"].Header.Caption = Jalnora.Core.UI.Resources.Messages.Type;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Module"].Header.Caption = Jalnora.Core.UI.Resources.General.MMNewModule;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].Header.Caption = Jalnora.Core.UI.Resources.Messages.Description;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Image"].Header.Caption = string.Empty;


            if ((m_Info.Filter & AttributeVariableFilterFlags.Domain) != AttributeVariableFilterFlags.Domain)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Module"].Hidden = true;
            }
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

        /// <summary>
        /// A null value becomes an empty list. The grid is bound to a rebuilt copy, so later
        /// additions to the caller's list do not reach the grid until the setter runs again.
        /// </summary>
        [Browsable(false)]
        public List<AttributeListItem> Objects
        {
            get
            {
                return m_Objects;
            }
            set
            {
                // This creates another very similar list (but new instances) because this property can be called
                // from the background threads, and creating a new instance allows AttributeListItem to be immutable.
                // Otherwise, the implementation must create new instances in the background threads in setters of 
                // all relevant properties, synchronizing the collection instance to make sure all elements are there.

                m_Objects = value ??
                            new List<AttributeListItem>();

                // Items with a KBObject are rebuilt from it. The others were built from a
                // Variable, whose Object holds that variable, so the cast back is valid for them.
                var tempList = m_Objects.Select(obj =>
                    obj.KBObject != null
                        ? new AttributeListItem(obj.KBObject)
                        : new AttributeListItem((Variable)obj.Object)
                    ).ToList();


                // On the worker thread the update is marshalled to the UI thread through Invoke.
                // The worker then waits until the grid has been rebound.
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.Invoke(new UpdateDataSourceHandler(OnUpdateDataSource), tempList);
                }
                else
                {
                    OnUpdateDataSource(tempList);
                }
            }
        }

        /// <summary>
        /// Always returns a list, possibly empty. Precedence is a newly created variable, then the
        /// selected rows whose item resolves to an object, then the active row when nothing is
        /// selected.
        /// </summary>
        private IList<ITypedObject> GetSelection()
        {
            var selection = new List<ITypedObject>();

            if (m_LastSelectedVar != null)
            {
                selection.Add(m_LastSelectedVar);
                return selection;
            }

            selection.AddRange((from UltraGridRow row in ultraGrid1.Selected.Rows
                                select GetObject(row)).Where(obj => obj != null));

            if (selection.Count == 0 && ultraGrid1.ActiveRow != null)
            {
                ITypedObject obj = GetObject(ultraGrid1.ActiveRow);

                if (obj != null)
                {
                    selection.Add(obj);
                }
            }

            return selection;
        }

        /// <summary>
        /// Returns null for a null row or a row with no bound item. Otherwise it expects the bound
        /// item to be an AttributeListItem.
        /// </summary>
        public static ITypedObject GetObject(UltraGridRow row)
        {
            if (row != null && row.ListObject != null)
            {
                return ((AttributeListItem)row.ListObject).Object;
            }

            return null;

        }

        /// <summary>
        /// Each read takes the selection again and stores it in m_Selection, so reading this also
        /// refreshes TypedObjects. The first element, or null, is returned.
        /// </summary>
        public object TypedObject
        {
            get
            {
                m_Selection = GetSelection();

                return (m_Selection != null && m_Selection.Count > 0) ? m_Selection[0] : null;
            }
        }

        /// <summary>
        /// Empty until TypedObject is read or the form closes, because only those two steps fill
        /// m_Selection.
        /// </summary>
        public System.Collections.IEnumerable TypedObjects
        {
            get
            {
                return m_Selection ?? Enumerable.Empty<ITypedObject>();
            }
        }

        private void TextBox1TextChanged1(object sender, EventArgs e)
        {
            LoadFilter();
            LoadItems();
        }

        /// <summary>
        /// Only requests cancellation of the running worker, without waiting. The picker values and
        /// the text are copied into the same filter instance the worker may still be reading.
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
            m_Filter.Module = cboModule.Value;            
        }

        /// <summary>
        /// StartLoading shows the picture box and clearing Objects empties the grid before the new
        /// search starts.
        /// </summary>
        private void LoadItems()
        {
            this.StartLoading();
            this.Objects = new List<AttributeListItem>();
            if (m_CurrentWorker != null)
            {
                m_CurrentWorker.CancelAsync();
                // The old worker's Objects setter blocks on Invoke to this thread, so a plain wait
                // loop would deadlock. DoEvents lets that call and RunWorkerCompleted run. It also
                // lets other UI events run meanwhile, so LoadItems can be re-entered.
                while (m_CurrentWorker.IsBusy)
                {
                    Application.DoEvents();
                }
            }

            this.tableLayoutPanel1.Enabled = true;            
            m_CurrentWorker = new BackgroundWorker();            
            m_CurrentWorker.WorkerSupportsCancellation = true;
            m_CurrentWorker.DoWork += CurrentWorkerDoWork;
            m_CurrentWorker.RunWorkerCompleted += CurrentWorkerRunWorkerCompleted;
            m_CurrentWorker.WorkerReportsProgress = true;
            m_CurrentWorker.ProgressChanged += CurrentWorkerProgressChanged;
            // The new worker is created only after the old one has stopped, because the worker
            // code reads m_CurrentWorker and must see this worker's cancellation flag.
            m_CurrentWorker.RunWorkerAsync();
        }

        /// <summary>
        /// ReportProgress passes m_Filter as the state. When its pattern matches the current one,
        /// the completion handler runs with null args, so the first page enables OK and hides the
        /// picture box before the full load ends.
        /// </summary>
        private void CurrentWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (((SelectAttributeDialogFilter)e.UserState).Pattern == m_Filter.Pattern) //wait until the last pattern is loaded
            {
                CurrentWorkerRunWorkerCompleted(sender, null);
            }
        }

        /// <summary>
        /// Runs on a pool thread. Sources are added in the order variables, domains, attributes,
        /// and each source is skipped once cancellation is pending. A cancelled run publishes an
        /// empty list so that partial pages do not remain. The wait cursor is reset even if a
        /// loader throws.
        /// </summary>
        private void CurrentWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.UseWaitCursor = true;

                var list = new List<AttributeListItem>();

                if (ShowVariables() && !m_CurrentWorker.CancellationPending)
                {
                    LoadVariables(GetVariablesPart(), list);
                }

                if ((m_Info.Filter & AttributeVariableFilterFlags.Domain) == AttributeVariableFilterFlags.Domain && !m_CurrentWorker.CancellationPending)
                {
                    LoadDomains(UIServices.KB.CurrentModel, list);
                }

                if ((m_Info.Filter & AttributeVariableFilterFlags.Attribute) == AttributeVariableFilterFlags.Attribute && !m_CurrentWorker.CancellationPending)
                {
                    LoadAttributes(UIServices.KB.CurrentModel, m_Info.Document, list);
                }


                if (m_CurrentWorker.CancellationPending)
                {
                    e.Cancel = true;
                }
                if (!e.Cancel)
                {
                    // The focused window handle is read before the list is published and set back
                    // afterwards.
                    IntPtr focusControlPtr = NativeMethods.GetFocus();
                    Objects = list;
                    NativeMethods.SetFocus(focusControlPtr);
                }
                else
                {
                    Objects = new List<AttributeListItem>();
                }
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// A cancelled run returns early, leaving the picture box visible until a newer load
        /// finishes. Partial-page calls pass null args, so they skip the empty check and always
        /// show data.
        /// </summary>
        private void CurrentWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e != null && e.Cancelled)
            {
                return;
            }
            
            // OK starts disabled and is enabled only here, so a disabled OK marks the first result
            // since the dialog opened.
            bool setFocusOnTextBox = !buttonOK.Enabled;

            tableLayoutPanel1.Enabled = true;

            buttonOK.Enabled = true;

            this.UseWaitCursor = false;


            if (setFocusOnTextBox) //the first time open the dialog
            {
                textBox1.Focus();
            }
            
            // Example: a pattern that matches nothing completes normally with zero objects, so
            // label5 is shown and the picture box is hidden.
            if (e != null && !e.Cancelled && Objects.Count == 0)
            {
                this.FinishEmpty();
            }
            else
            {
                this.FinishWithData();
            }

            if (setFocusOnTextBox) //the first time open the dialog
            {
                textBox1.Focus();
            }
        }

        /// <summary>
        /// Domains come from the object cache ordered by name. Each must pass MatchesFilters, and
        /// when a module is chosen, its module key must equal the chosen one. Selecting the None
        /// entry leaves Module null, which accepts all modules.
        /// </summary>
        private void LoadDomains(KBModel model, List<AttributeListItem> items)
        {
            EntityKey module = m_Filter.Module == null ? null : m_Filter.Module.Key;

            foreach (IKBObject obj in UIServices.Objects.Cache.GetAllOrderByName(model, ObjClass.Domain))
            {
                if (m_CurrentWorker.CancellationPending) //just in case, when there is not any pattern set.
                {
                    return;
                }
                if (MatchesFilters(obj))
                {
                    if (module == null || obj.Module.Key == module)
                    {
                        items.Add(new AttributeListItem(obj));
                    }
                }
            }
        }


        /// <summary>
        /// First adds attributes from the document's structure part whose Id is 0, if they pass the
        /// filters. Then adds the chosen container's attributes, or else searches the cache by
        /// pattern when the text is a pattern, or by partial name when it is not.
        /// </summary>
        private void LoadAttributes(KBModel model, IGxDocument document, List<AttributeListItem> items)
        {
            if (document != null)
            {
                IGxDocumentPart structurePart = document.GetDocumentPart(typeof(StructurePart).GUID);
                if (structurePart != null)
                {
                    StructurePart structPart = structurePart.Part as StructurePart;
                    if (structPart != null)
                    {
                        foreach (TransactionAttribute att in structPart.GetAttributes())
                        {
                            Jalnora.Elderen.Common.Objects.Attribute kbAtt = (Jalnora.Elderen.Common.Objects.Attribute)att;
                            if (m_CurrentWorker.CancellationPending)
                            {
                                break;
                            }
                            if (kbAtt.Id == 0)
                            {
                                if (MatchesFilters(kbAtt))
                                {
                                    items.Add(new AttributeListItem(kbAtt));
                                }
                            }
                        }
                    }
                }
            }

            if (m_Filter.KBObject != null)
            {
                IAttributeContainer attributeCont = m_Filter.KBObject.Object as IAttributeContainer;

                
                // Page size depends on cache availability: 20 without the cache, 60 with it.
                int PAGE_COUNT_ATT;

                if (!UIServices.Objects.Cache.IsAvailable)
                    PAGE_COUNT_ATT = PAGE_COUNT_SHORT;
                else
                    PAGE_COUNT_ATT = PAGE_COUNT;

                int numberOfElements = 0;
                if (attributeCont != null)
                {
                    foreach (IKBObject att in attributeCont.GetAttributes())
                    {
                        if (m_CurrentWorker.CancellationPending) //just in case, when there is not any pattern set.
                        {
                            break;
                        }

                        if (MatchesFilters(att) && att.Type == ObjClass.Attribute)
                        {
                            items.Add(new AttributeListItem(att));
                            numberOfElements++;
                        }

                        // After every full page, the whole list so far is published and progress
                        // is reported, and the counter restarts. Example: with the cache and 130
                        // matches, pages go out at 60 and 120, and DoWork publishes all 130 at the
                        // end.
                        if (numberOfElements == PAGE_COUNT_ATT && !m_CurrentWorker.CancellationPending)
                        {
                            Objects = items;
                            numberOfElements = 0;
                            m_CurrentWorker.ReportProgress(1, m_Filter);
                        }
                    }
                }
            }
            else
            {
                // The pattern branch keeps only objects of type Attribute. The partial-name branch
                // below does not check the type.
                if (StringPatternHelper.IsPattern(m_Filter.Pattern))
                {
                    int PAGE_COUNT_ATT;
                    if (!UIServices.Objects.Cache.IsAvailable)
                        PAGE_COUNT_ATT = PAGE_COUNT;
                    else
                        PAGE_COUNT_ATT = PAGE_COUNT_CACHE;

                    int numberOfElements = 0;
                    foreach (IKBObject att in UIServices.Objects.Cache.GetByNamePattern(model, ObjClass.Attribute, m_Filter.Pattern))
                    {
                        if (m_CurrentWorker.CancellationPending) //just in case, when there is not any pattern set.
                        {
                            return;
                        }
                        if (MatchesFilters(att) && att.Type == ObjClass.Attribute)
                        {
                            items.Add(new AttributeListItem(att));
                            numberOfElements++;
                        }
                        if (numberOfElements == PAGE_COUNT_ATT && !m_CurrentWorker.CancellationPending)
                        {
                            Objects = items;
                            numberOfElements = 0;
                            m_CurrentWorker.ReportProgress(1, m_Filter);
                        }
                    }

                }
                else
                {
                    int PAGE_COUNT_ATT;
                    if (!UIServices.Objects.Cache.IsAvailable)
                        PAGE_COUNT_ATT = PAGE_COUNT;
                    else
                        PAGE_COUNT_ATT = PAGE_COUNT_CACHE;
                    int numberOfElements = 0;
                    foreach (IKBObject att in UIServices.Objects.Cache.GetByPartialName(model, ObjClass.Attribute, m_Filter.Pattern))
                    {
                        if (m_CurrentWorker.CancellationPending) //just in case, when there is not any pattern set.
                        {
                            return;
                        }
                        if (MatchesFilters(att))
                        {
                            items.Add(new AttributeListItem(att));
                            numberOfElements++;
                        }

                        if (numberOfElements == PAGE_COUNT_ATT && !m_CurrentWorker.CancellationPending)
                        {
                            Objects = items;
                            numberOfElements = 0;
                            m_CurrentWorker.ReportProgress(1, m_Filter);
                        }
                    }


                    
                }
            }
        }

        /// <summary>
        /// TakeWhile stops enumerating the part's variables as soon as cancellation is requested.
        /// Only the text pattern applies here; CustomFilter is not used for variables.
        /// </summary>
        private void LoadVariables(VariablesPart variablesPart, List<AttributeListItem> items)
        {
            items.AddRange(from var in variablesPart.Variables.TakeWhile((var) => !m_CurrentWorker.CancellationPending)
                           where MatchesFilters(var)
                           select new AttributeListItem(var));
        }

        /// <summary>
        /// An empty or whitespace pattern accepts everything. Otherwise the pattern is matched
        /// against the name and description. When a CustomFilter is set, it must also return true.
        /// </summary>
        private bool MatchesFilters(IKBObject kbObject)
        {
            if (m_Filter.Pattern.Trim().Length > 0 &&
                !StringPatternHelper.MatchPattern(kbObject.Name, kbObject.Description, m_Filter.Pattern))
            {
                return false;
            }
            
            if ((object)m_Info.CustomFilter != null && m_Info.CustomFilter.Invoke(kbObject) != true)
            {
                return false;
            }

            return true;
        }

        private bool MatchesFilters(Variable var)
        {
            if (m_Filter.Pattern.Trim().Length > 0 &&
                !StringPatternHelper.MatchPattern(var.Name, var.Description, m_Filter.Pattern))
            {
                return false;
            }
            return true;
        }

        private delegate void UpdateDataSourceHandler(List<AttributeListItem> items);

        /// <summary>
        /// Keeps the position of the first selected row rather than the item. Example: with row 5
        /// selected, a new list of 8 rows selects row 5, and a list of 3 rows selects row 0.
        /// BeginUpdate and EndUpdate hold painting until the rebinding is done.
        /// </summary>
        private void OnUpdateDataSource(List<AttributeListItem> items)
        {
            ultraGrid1.BeginUpdate();
            int selectedIndex = 0;
            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                selectedIndex = ultraGrid1.Selected.Rows[0].Index;
            }

            DataSource = items;
                      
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

        private void SelectAttributeVariableDialogFormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_CurrentWorker != null)
            {
                m_CurrentWorker.CancelAsync();
            }
        }

        /// <summary>
        /// The selection is taken before the base class runs closing, so TypedObjects stays valid
        /// after the dialog closes. The options are saved on every close, including Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            m_Selection = GetSelection();
            SaveOptionsToConfig();
            base.OnClosing(e);
        }

        /// <summary>
        /// Manage activated first time or the next time, but the dialog should not be closed.
        /// When the dialog was closed a new one will be created, so the code for the first time is ok.
        /// </summary>
        private void SelectAttributeVariableDialogActivated(object sender, EventArgs e)
        {
            // Runs on every activation, including the return from a property modal, so typing
            // replaces the previous pattern.
            this.ActiveControl = textBox1;
            textBox1.Focus();
            textBox1.SelectAll();
        }

        /// <summary>
        /// The picture box shows during a load, and label5 shows only when a finished load found
        /// nothing; FinishWithData hides both.
        /// </summary>
        public void StartLoading()
        {
            this.label5.Visible = false;
            this.pictureBox1.Visible = true;
        }

        public void FinishEmpty()
        {
            this.label5.Visible = true;
            this.pictureBox1.Visible = false;
        }

        public void FinishWithData()
        {
            this.label5.Visible = false;
            this.pictureBox1.Visible = false;
        }

        private void CboObjectValueChanged(object sender, EventArgs e)
        {
            LoadFilter();
            LoadItems();
        }

        private void CboModuleValueChanged(object sender, EventArgs e)
        {
            LoadFilter();
            LoadItems();
        }

        /// <summary>
        /// Makes a unique name from the text by appending a counter that starts at 2. Example: if
        /// Count exists, the names tried are Count2, then Count3. If the user cancels or clears the
        /// name, the new variable is removed again.
        /// </summary>
        private void ButtonNewVariableClick(object sender, EventArgs e)
        {

            if (ShowVariables())
            {
                VariablesPart part = GetVariablesPart();
                int seq = 1;
                string varName = textBox1.Text;
                string orginalVarName = varName;

                if (!String.IsNullOrEmpty(varName))
                {
                    while (part.GetVariable(varName) != null)
                    {
                        seq++;
                        varName = orginalVarName + seq.ToString();
                    }
                }

                Variable newVar = part.Add(varName);

                // The data type defaults are applied while the variable carries the typed text,
                // and the unique name is then put back.
                if (!String.IsNullOrEmpty(varName))
                {
                    newVar.Name = orginalVarName;
                    Jalnora.Elderen.Common.Types.DataType.SetDefault(newVar);
                    newVar.Name = varName;
                }

                using (PropertyGridExModal modal = new PropertyGridExModal(Jalnora.Packages.Elderen.UI.Resources.Strings.NewVariable, newVar))
                {
                    modal.PropertyGrid.PropertyValueChanged += PropertyGrid_PropertyValueChanged;
                    modal.Load += ModalLoad;
                    try
                    {
                        modal.PropertyGrid.ProcessWindowsKeys = true;
                        if (modal.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && !string.IsNullOrEmpty(newVar.Name))
                        {
                            var sameVariables = part.Variables.FindAll(IsSameVariable(newVar.Name));
                            // Two case-insensitive matches mean the new variable duplicates an
                            // existing one, so the new one is dropped and the existing one is
                            // returned instead.
                            if (sameVariables.Count == 2)
                            {
                                part.Remove(newVar);
                                newVar = sameVariables[0];
                            }

                            // m_LastSelectedVar makes GetSelection return this variable even
                            // though it may not be in the grid. The click on OK closes the dialog.
                            m_LastSelectedVar = newVar;
                            this.DialogResult = DialogResult.OK;
                            buttonOK.PerformClick();  //close. 

                            part.OnInvalidate();
                        }
                        else
                        {
                            part.Remove(newVar);
                        }
                    }
                    finally
                    {
                        modal.PropertyGrid.PropertyValueChanged -= PropertyGrid_PropertyValueChanged;
                        modal.Load -= ModalLoad;
                    }
                }
            }
        }

        /// <summary>
        /// Compares lower-cased names with the current culture's casing rules.
        /// </summary>
        private static Predicate<Variable> IsSameVariable(string varName)
        {
            return delegate(Variable var) { return var.Name.ToLower() == varName.ToLower(); };
        }

        /// <summary>
        /// Focuses the property grid and, when the first displayed property has children, scrolls
        /// to them and selects them.
        /// </summary>
        private static void ModalLoad(object sender, EventArgs e)
        {
            PropertyGridExModal modal = (PropertyGridExModal)sender;
            modal.ActiveControl = modal.PropertyGrid.InternalGrid;
            modal.PropertyGrid.Focus();
            if (modal.PropertyGrid.FirstDisplayedProperty.Children != null)
            {
                modal.PropertyGrid.EnsureVisible(modal.PropertyGrid.FirstDisplayedProperty.Children);
                modal.PropertyGrid.SelectProperty(modal.PropertyGrid.FirstDisplayedProperty.Children);
            }
        }

        /// <summary>
        /// Each change to Name on a Variable applies the data type defaults again.
        /// </summary>
        private void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Variable var = ((PropertyGridEx)s).SelectedObject as Variable;
            if (e.ChangedItem.PropertyDescriptor.Name == "Name" && var != null)
            {
                Jalnora.Elderen.Common.Types.DataType.SetDefault(var);
            }
        }

        /// <summary>
        /// Together with the two handlers below, an unmodified Tab cycles text box, object picker,
        /// grid and back to the text box. Shift+Tab keeps the default order.
        /// </summary>
        private void TextBox1PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
            {
                this.cboObject.Focus();
            }
        }

        private void UltraGrid1PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
            {
                this.textBox1.Focus();
            }
        }

        private void CboObjectPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
            {
                this.ultraGrid1.Focus();
            }
        }

        /// <summary>
        /// Nothing is saved without a current KB. The file name is the KB name joined to a fixed
        /// suffix with no separator, in the KB's user directory, encoded as UTF-8 without a byte
        /// order mark. The object text is written only when the picker is visible. An IOException
        /// is ignored; other exceptions propagate.
        /// </summary>
        private void SaveOptionsToConfig()
        {
            if (UIServices.KB.CurrentKB == null)
                return;

            string path = System.IO.Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "selectAttributes.Filters");
                        
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding(false);

            WorkWithAttributesConfig conf = new WorkWithAttributesConfig();

            conf.Pattern = textBox1.Text;

            conf.ColumnNameSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Width;
            conf.ColumnTypeSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Type"].Width;
            conf.ColumnModuleSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Module"].Width;
            conf.ColumnDescriptionSize = ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].Width;

            conf.FormHeigth = this.Height;
            conf.FormWidth = this.Width;

            if (cboObject.Visible)
                conf.Object = cboObject.Text;

            try
            {
                using (XmlTextWriter writer = new XmlTextWriter(path, encoding))
                {
                    XmlSerializer s = new XmlSerializer(typeof(WorkWithAttributesConfig));

                    s.Serialize(writer, conf);
                }
            }
            catch (System.IO.IOException)
            { }
        }

        /// <summary>
        /// Needs a current KB and model, and an existing file. The change handlers are detached
        /// while the text is restored, so restoring does not start a load. They are reattached
        /// afterwards, which keeps one subscription each even though this runs twice. A file that
        /// fails to deserialize restores nothing.
        /// </summary>
        private void LoadOptionsFromConfig()
        {
            if (UIServices.KB.CurrentKB == null || UIServices.KB.CurrentModel == null)
                return;

            string path = System.IO.Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "selectAttributes.Filters");

            if (!System.IO.File.Exists(path))
                return;

            this.textBox1.TextChanged -= TextBox1TextChanged1;
            this.cboObject.ValueChanged -= CboObjectValueChanged;
            this.cboModule.ValueChanged -= CboModuleValueChanged;

            using (XmlTextReader reader = new XmlTextReader(path))
            {
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;

                XmlSerializer s = new XmlSerializer(typeof(WorkWithAttributesConfig));

                WorkWithAttributesConfig conf = null;

                try
                {
                    conf = (WorkWithAttributesConfig)s.Deserialize(reader);
                }
                catch (InvalidOperationException)
                { }

                if (conf != null)
                {
                    textBox1.Text = conf.Pattern;
                    // Widths apply only when band 0 has more than two columns and the saved width
                    // is positive. Form sizes apply only when above 100, so missing or zero values
                    // keep the defaults.
                    if (ultraGrid1.DisplayLayout.Bands[0] != null && ultraGrid1.DisplayLayout.Bands[0].Columns.Count > 2)
                    {
                        if (conf.ColumnNameSize > 0)
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Name"].Width = conf.ColumnNameSize;
                        if (conf.ColumnTypeSize > 0)
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Type"].Width = conf.ColumnTypeSize;
                        if (conf.ColumnModuleSize > 0)
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Module"].Width = conf.ColumnModuleSize;
                        if (conf.ColumnDescriptionSize > 0)
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].Width = conf.ColumnDescriptionSize;
                    }

                    if (conf.FormHeigth > 100)
                        this.Height = conf.FormHeigth;
                    if (conf.FormWidth > 100)
                        this.Width = conf.FormWidth;
                }
            }

            this.textBox1.TextChanged += TextBox1TextChanged1;
            this.cboObject.ValueChanged += CboObjectValueChanged;
            this.cboModule.ValueChanged += CboModuleValueChanged;
        }

        /// <summary>
        /// Edits whatever TypedObject returns, which refreshes m_Selection. On OK the part is
        /// invalidated and the list reloads with the current filter.
        /// </summary>
        private void ButtonEditClick(object sender, EventArgs e)
        {

            if (ShowVariables())
            {
                VariablesPart part = GetVariablesPart();

                if (this.TypedObject != null)
                {
                    using (PropertyGridExModal modal = new PropertyGridExModal(Jalnora.Packages.Elderen.UI.Resources.Strings.EditVariable, this.TypedObject))
                    {
                        modal.PropertyGrid.PropertyValueChanged += PropertyGrid_PropertyValueChanged;
                        modal.Load += ModalLoad;
                        try
                        {
                            modal.PropertyGrid.ProcessWindowsKeys = true;
                            if (modal.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                part.OnInvalidate();
                                LoadFilter();
                                LoadItems();
                            }
                        }
                        finally
                        {
                            modal.PropertyGrid.PropertyValueChanged -= PropertyGrid_PropertyValueChanged;
                            modal.Load -= ModalLoad;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            m_LastSelectedVar = null;
            base.Dispose(disposing);
        }

        #region SelectAttributeDialogFilter

        /// <summary>
        /// A mutable holder read by the worker thread. Pattern starts as an empty string, and
        /// Module and KBObject are null when nothing is chosen.
        /// </summary>
        internal class SelectAttributeDialogFilter
        {
            private string m_Pattern = string.Empty;            

            public SelectAttributeDialogFilter()
            {                
                this.KBObject = null;
            }

            public string Pattern
            {
                get
                {
                    return m_Pattern;
                }
                set
                {
                    m_Pattern = value;
                }
            }

            public IKBObject Module
            {
                get;
                set;
            }

            public IKBObject KBObject
            {
                get;
                set;
            }
        }

        #endregion

        #region AttributeListItem 

        /// <summary>
        /// A display row with read-only fields. The KB object constructor leaves KBObject set; the
        /// variable constructor leaves it null, which is how the Objects setter tells the two kinds
        /// apart.
        /// </summary>
        public class AttributeListItem
        {
            private readonly IKBObject m_KBObject;
            private ITypedObject m_TypedObject;
            private readonly string m_Name;
            private readonly string m_Module;
            private readonly string m_Description;
            private readonly string m_Type;
            private readonly Bitmap m_Image;

            public AttributeListItem(IKBObject kbObject)
            {
                this.m_KBObject = kbObject;
                m_Name = kbObject.Name;
                m_Module = kbObject.Module == null ? "" : kbObject.Module.Name;
                m_Description = kbObject.Description;
                // Many attributes share a few type strings, so interning keeps one copy of each
                // string in memory.
                m_Type = string.Intern(kbObject.GetPropertyValue<string>("DataTypeString"));
                m_Image = kbObject.TypeDescriptor.Bitmap;
            }

            public AttributeListItem(Jalnora.Elderen.Common.Variable var)
            {
                m_TypedObject = var;
                m_Name = var.Name;
                m_Module = "";
                m_Description = var.Description;
                m_Type = var.GetPropertyValue<string>("DataTypeString");
                m_Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.ObjectPartVariable);
            }

            public Bitmap Image
            {
                get { return m_Image; }
            }

            public string Name
            {
                get
                {
                    return m_Name;
                }
            }

            public string Module
            {
                get
                {
                    return m_Module;
                }
            }

            public string Type
            {
                get
                {
                    return m_Type;
                }
            }

            public string Description
            {
                get
                {
                    return m_Description;
                }
            }

            /// <summary>
            /// Resolved from KBObject on first use and cached. A null result is resolved again on
            /// the next read.
            /// </summary>
            [Browsable(false)]
            public ITypedObject Object
            {
                get
                {
                    if (m_TypedObject == null)
                    {
                        m_TypedObject = m_KBObject.Object as ITypedObject;
                    }
                    return m_TypedObject;
                }
            }

            [Browsable(false)]
            public IKBObject KBObject
            {
                get
                {
                    return m_KBObject;
                }
            }
        }

        #endregion
    }
}
