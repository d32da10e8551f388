/*
 * Drives an interactive OpenAPI import. RestInspector is the inspector entry point, and its
 * Inspect opens the SwaggerFrom dialog modally and returns the dialog's final generation result.
 * In the dialog, pressing the load button runs RestInspector.Generate, which runs the generator on
 * a worker thread and exposes its output folder, export path and content flag. The form then lists
 * the operations found in the first line of each generated XML file. The user checks some, and OK
 * keeps only the checked elements in that folder before building the final XML on a background
 * task. Recently used sources are read from settings when the form loads and saved back on each
 * load.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Settings;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.EldeRen.Inspectors.Common;
using Jalnora.EldeRen.Inspectors.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace SwaggerInspector
{
    public class RestInspector : IExternalObjectInspector
    {
        /// <summary>
        /// The icon resource is converted once per instance, and Bitmap returns this same object on
        /// every call.
        /// </summary>
        private Bitmap m_bitmap = GdiHelper.ToBitmap(SwaggerInspector.Resources.Images.swagger);
        /// <summary>
        /// With a capacity of one, only one generator run happens at a time on this instance; later
        /// callers wait in WaitAsync.
        /// </summary>
        private SemaphoreSlim generateSemaphore = new SemaphoreSlim(1);

        /// <summary>
        /// A request is admitted while the counter is 0 through 5, so at most six calls are counted
        /// at once, one running and five waiting; a seventh is rejected with a warning.
        /// </summary>
        private const int MAX_ENQUEUED_GENERATIONS = 5;
        private int waitingObjects = 0;
        /// <summary>
        /// Guards every read and write of waitingObjects, so concurrent callers never interleave
        /// the limit check with the increment.
        /// </summary>
        private SemaphoreSlim countSemaphore = new SemaphoreSlim(1);

        /// <summary>
        /// Filled from the generator after each run. The dialog uses codeGenOutput as the folder to
        /// list operations from and passes exportFilePath to the final XML construction.
        /// </summary>
        public string codeGenOutput { get; set; }
        public string exportFilePath { get; set; }

        /// <summary>
        /// Read by the dialog only when generation returns false, to decide whether to print the
        /// read error.
        /// </summary>
        public bool validContent { get; set; }

        public string Name { get { return SwaggerInspector.Resources.Messages.Name; } }

        public Jalnora.Elderen.Common.Properties.EXO.Type_Enum Type { get { return Jalnora.Elderen.Common.Properties.EXO.Type_Enum.Any; } }

        public Bitmap Bitmap { get { return m_bitmap; } }

        public string Description { get { return SwaggerInspector.Resources.Messages.Description; } }

        public Icon Icon { get { return SwaggerInspector.Resources.Images.swagger; } }

        /// <summary>
        /// Returns false without generating when the counter is over the limit or an
        /// AggregateException is caught; otherwise returns the generator's own result. The counter
        /// includes the running call, because it is lowered only in finally.
        /// </summary>
        public async Task<bool> Generate(KBModel model, string URL, IKBObjectParent parent)
        {
            bool isTogenerate = true;
            await countSemaphore.WaitAsync();
            if (waitingObjects <= MAX_ENQUEUED_GENERATIONS)
            {
                waitingObjects++;
            }
            else
            {
                isTogenerate = false;
            }
            // Released before waiting on generateSemaphore; holding it through the generation
            // would stop other callers from even being counted or rejected.
            countSemaphore.Release();
            // Discard requests until the restriction is lifted
            if (!isTogenerate)
            {
                CommonServices.Output.AddWarningLine(string.Format(SwaggerInspector.Resources.Messages.StackedImportsExceeded, MAX_ENQUEUED_GENERATIONS));
                return false;
            }
            await generateSemaphore.WaitAsync();
            try
            {
                try
                {
                    // Runs the generator on a thread-pool thread so the awaiting UI thread stays
                    // responsive. ConfigureAwait(false) lets the rest of this method, including
                    // the finally, resume off the UI thread.
                    return await Task.Factory.StartNew(() =>
                    {
                        var generator = new SwaggerInspectorGenerator(model);
                        bool generationResult = generator.Generate(URL, parent);


                        // Copied onto this instance while generateSemaphore is held, so a later
                        // run on the same instance overwrites them.
                        codeGenOutput = generator.codeGenOutput;
                        exportFilePath = generator.exportFilePath;
                        validContent = generator.validContent;

                        return generationResult;
                    }).ConfigureAwait(false);
                }
                catch (AggregateException ex)
                {
                    TraceManager.Error(SwaggerInspector.Resources.Messages.OpenAPIUnhandledException, ex.InnerException);
                    return false;
                }
            }
            finally
            {
                // Freed before the counter is lowered, so the next waiter can start while this
                // call finishes its bookkeeping.
                generateSemaphore.Release();
                // Reduce counter
                await countSemaphore.WaitAsync();
                // One item was processed, so reduce the items in queue
                waitingObjects--;
                countSemaphore.Release();
            }
        }

        /// <summary>
        /// The second tuple item is always null, and Success is false whenever the dialog closes
        /// without OK.
        /// </summary>
        public async Task<(bool Success, IEnumerable<KBObject>)> Inspect(KBModel model, string name, string description, IKBObjectParent parent)
        {
            // Brings the default output pane forward so messages written while the dialog is open
            // are visible.
            CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
            CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());

            try
            {
                using (SwaggerFrom frm = new SwaggerFrom(model))
                {
                    if (frm.ShowDialog(UIServices.Environment.MainWindow) != DialogResult.OK)
                        return (false, null);

                    // DialogResult becomes OK only in btnOk_Click, after it has set this task and
                    // read its Result, so this await completes at once with that same value.
                    var r = await frm.generateMthResult;

                    return (r, null);
                }
            }
            catch (ValidationException ex)
            {
                TraceManager.Error("Could not create SDT", ex);
                // Replays each message carried by the exception to the output at its own level
                // before the exception propagates.
                foreach (var item in ex.Output)
                {
                    if (item.Level == MessageLevel.Error)
                        CommonServices.Output.AddErrorLine(item.Text);
                    else if (item.Level == MessageLevel.Warning)
                        CommonServices.Output.AddWarningLine(item.Text);
                    else
                        CommonServices.Output.AddLine(item.Text);
                }
                throw;
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not create SDT", ex);
                CommonServices.Output.AddErrorLine(ex.Message);
                throw;
            }
        }
    }

    /// <summary>
    /// Modal dialog with two phases: the load button generates output and lists its operations,
    /// then OK imports only the checked ones.
    /// </summary>
    public class SwaggerFrom : Form
    {
        private Jalnora.Core.UI.Controls.ModuleFolderEdit editParent;

        private KBModel model;
        private const string FILE_NAME = "SwaggerSources";
        private const string TYPE_MODULE = "c88fffcd-b6f8-0000-8fec-00b5497e2117";

        /// <summary>
        /// Compared against the lowercased type attribute, so it must stay lowercase to match.
        /// </summary>
        const string procGxTypeGUID = "84a12160-f59b-4ad7-a683-ea4481ac23e9";


        /// <summary>
        /// editParent is created before InitializeComponent and added to tblLayout afterwards,
        /// beside lblParent at column 1, row 2, spanning two columns. It is read-only, and if its
        /// value is still null at Load it defaults to the current model's root module.
        /// </summary>
        public SwaggerFrom()
        {
            editParent = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
            InitializeComponent();
            // Must be non-null before any ItemCheck event fires; button1_Click replaces it with a
            // fresh list on each load.
            checkedOperations = new List<string>();

            ((System.ComponentModel.ISupportInitialize)(editParent)).BeginInit();
            this.editParent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.editParent.Name = "editParent";
            this.editParent.ReadOnly = true;
            this.editParent.Value = null;
            this.editParent.Visible = true;
            this.editParent.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.tblLayout.Controls.Add(this.editParent, 1, 2);
            this.tblLayout.SetColumnSpan(this.editParent, 2);

            ((System.ComponentModel.ISupportInitialize)(editParent)).EndInit();
        }

        /// <summary>
        /// The model is passed on to the generator and to the final XML construction; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public SwaggerFrom(KBModel model) : this()
        {
            this.model = model;
        }

        /// <summary>
        /// Taken from editParent when the load button is pressed, and null if that value is not an
        /// IKBObjectParent.
        /// </summary>
        public IKBObjectParent KBObjectParent { get; private set; }

        /// <summary>
        /// Set only in btnOk_Click and awaited by RestInspector.Inspect after the dialog closes.
        /// </summary>
        public Task<bool> generateMthResult { get; set; }

        public string URL { get; private set; }
        private List<string> checkedOperations { get; set; }
        private string codeGenOutput { get; set; }
        private string exportFilePath { get; set; }

        private Sources LocalSources { get; set; }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Passes a copy of the checked names, so the filtering works on a snapshot of the
            // current selection.
            GxXMLUtils.KeepSelectedElemsInFolder(new List<string>(checkedOperations), codeGenOutput);
            generateMthResult = Task.Factory.StartNew(() =>
                GxXMLUtils.MainXMLConstructor(codeGenOutput, exportFilePath, model));
            // Reading Result waits for the background task, so the output section is closed with
            // the final outcome before DialogResult is chosen.
            CommonServices.Output.EndSection("OpenAPI Import", Resources.Messages.SwaggerSectionName, generateMthResult.Result);

            if (generateMthResult.Result)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Closing with Cancel makes Inspect return false.
                DialogResult = DialogResult.Cancel;
            }

            
        }

        void SDTNmaeFrom_Load(object sender, EventArgs e)
        {
            if (editParent.Value == null)
            {
                editParent.Value = UIServices.KB.CurrentModel.RootModule;
            }
            // Starts an empty list when nothing has been stored yet under FILE_NAME, so the
            // foreach below always has a collection.
            LocalSources = SettingsManager.Deserialize<Sources>(FILE_NAME);
            if (LocalSources == null)
                LocalSources = new Sources();

            foreach (ImportSource source in LocalSources)
                cboSource.Items.Add(source.Source);
        }


        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog of = new OpenFileDialog())
            {
                of.CheckFileExists = true;
                of.CheckPathExists = true;
                of.Multiselect = false;
                of.Filter = @"Yaml files (*.yml;*.yaml)|*.yaml;*.yml|Json files (*.json)|*.json|All files (*.*)|*.*";
                of.ShowDialog(this);
                // If the file dialog is dismissed, FileName is empty, so the combo text is
                // cleared.
                cboSource.Text = of.FileName;
            }
        }

        /// <summary>
        /// Checking the box checks every item, and each change raises ItemCheck, which keeps
        /// checkedOperations and the OK button in step. Unchecking clears all items and disables
        /// OK.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                checkOrUncheckAll(true);
                if (btnOk.Enabled == false)
                {
                    btnOk.Enabled = true;
                }
            }
            else
            {
                checkOrUncheckAll(false);
                btnOk.Enabled = false;
            }
        }

        void checkOrUncheckAll(bool check)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, check);
        }

        /// <summary>
        /// ItemCheck fires before the new state is applied, so e.NewValue is used rather than the
        /// list's checked items. OK stays enabled while at least one operation is checked.
        /// </summary>
        void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                checkedOperations.Add(checkedListBox1.Items[e.Index].ToString());
            }
            else
            {
                checkedOperations.Remove(checkedListBox1.Items[e.Index].ToString());
            }

            if (checkedOperations.Count >= 1)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. A null selection makes TryGetValue throw
        /// ArgumentNullException, which is caught. A name not in the dictionary leaves description
        /// null, so the box stays empty.
        /// </summary>
        void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            textBox1.Clear();
            try
            {
                string description;
                opNameAndDesc.TryGetValue((string)checkedListBox1.SelectedItem, out description);
                textBox1.Text = description;
            }
            catch (ArgumentNullException exc)
            {
                System.Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Generates from the source in the combo. It first stores the source as the most recent
        /// one and saves the list, then disables the controls and awaits RestInspector.Generate on
        /// a new instance. On success it lists the operations found in the output folder.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty source returns before anything is saved or generated.
                if (string.IsNullOrEmpty(cboSource.Text))
                    return;

                URL = cboSource.Text;

                if (string.IsNullOrEmpty(URL))
                {
                    DialogResult = DialogResult.Cancel;
                }
                // Prioritize receives the used source, and the reordered list is then written back
                // to settings.
                LocalSources.Prioritize(new ImportSource() { Source = cboSource.Text });
                KBObjectParent = editParent.Value as IKBObjectParent;

                SettingsManager.Serialize(LocalSources, FILE_NAME);
            }
            catch (Exception exc)
            {
                TraceManager.Error("Failed Open API Import", exc);
                Jalnora.Common.Controls.Basic.StandardMessageBox.Error(exc.Message);
            }

            // A new inspector is created for each press, so its semaphores and counter start fresh
            // on every load.
            RestInspector restIns = new RestInspector();
            // Clears previously listed operations and descriptions and disables both buttons until
            // generation returns; button1 is re-enabled afterwards whatever the result.
            initDialogElems();

            this.UseWaitCursor = true;
            var result = await restIns.Generate(this.model, URL, KBObjectParent);
            this.UseWaitCursor = false;

            button1.Enabled = true;
            /* 
             * First layer of verification, let's check the generation of elements was ok.
             * 
             */
            if (result)
            {
                checkBox1.Enabled = true;
                checkedListBox1.Enabled = true;
                codeGenOutput = restIns.codeGenOutput;
                exportFilePath = restIns.exportFilePath;

                CommonServices.Output.AddLine("==================================================================");
                CommonServices.Output.AddLine("Choose in the dialog the operations to be imported");
                CommonServices.Output.AddLine("==================================================================");
                // Reset before listing, so checks from an earlier load do not carry over.
                checkedOperations = new List<string>();
                FillOperationsList(codeGenOutput);
            }
            else
            {
                if (restIns.validContent)
                {
                    CommonServices.Output.AddErrorLine("Error trying to read data from file path or url");
                }
                // Closing with Cancel here makes Inspect return false.
                DialogResult = DialogResult.Cancel;
            }
        }

        void initDialogElems()
        {
            button1.Enabled = false;
            btnOk.Enabled = false;
            checkedListBox1.Items.Clear();
            opNameAndDesc.Clear();
            textBox1.Clear();
            checkBox1.Enabled = false;
            checkedListBox1.Enabled = false;
        }

        /// <summary>
        /// Lists one entry for each top-level .xml file in the output folder that is non-empty, not
        /// reserved, and whose first line describes an operation. The reserved check uses the name
        /// up to the first dot. For example, GetPets.xml is kept if its first line has the matching
        /// type, while CallApi.xml is skipped because CallApi is reserved.
        /// </summary>
        void FillOperationsList(string codeGenOutput)
        {
            List<string> labels = new List<string>();

           
            foreach (var filePath in Directory.EnumerateFiles(codeGenOutput))
            {
                var fileInfo = new FileInfo(filePath);

                //Discard files that start with reserved elements and folder type elements...
                if (fileInfo.Length != 0
                && filePath.EndsWith(".xml")
                && !reservedElemsToImport.Contains(fileInfo.Name.Substring(0, fileInfo.Name.IndexOf("."))))
                {
                    // Only the first line is parsed: the loop breaks after it whether or not it
                    // matched, so the object's opening element has to be on that line.
                    foreach (string line in File.ReadAllLines(filePath))
                    {
                        var operationData = GetOperationDataFromXML(line);
                        //We only want the first line...
                        if (operationData.Equals(new KeyValuePair<string, string>()))
                        {
                            break;
                        }
                        // Dictionary.Add throws ArgumentException if two files yield the same
                        // operation name.
                        opNameAndDesc.Add(operationData.Key, operationData.Value);
                        labels.Add(operationData.Key);
                        break;

                    }
                }
            }

            checkedListBox1.Items.AddRange(labels.ToArray());
        }

        /// <summary>
        /// File-name stems skipped when listing operations; matching is exact and case-sensitive.
        /// </summary>
        private readonly IEnumerable<string> reservedElemsToImport = new HashSet<string>
        {
            "ApiResponse",
            "AuthReadMe",
            "ToJsonFormat",
            "ProcessServer",
            "CallApi",
            "Modules",
            "ApiBaseUrl",
            "Domains",
            "JsonObject",
            "Folders"
        };


        /// <summary>
        /// This method resolves the name and descriptions data of every operation that is generated with the Swagger import.
        /// We filter for elements with type == "84a12160-f59b-4ad7-a683-ea4481ac23e9" which are the Procedures, those are the operations
        /// we want to import to our KB.
        /// </summary>
        /// <param name="line">XML information of the object, in order to check for the elements we want to import.</param>
        /// <returns>Name and Description of the Procedure Object</returns>
        KeyValuePair<string, string> GetOperationDataFromXML(string line)
        {

            // Cuts the line before its last '>' and appends "/>", turning an opening element into
            // a self-contained one that parses alone. For example, <Object type="x" name="A">
            // becomes <Object type="x" name="A"/>. A line without '>' makes Substring throw.
            string generalClosingTag = line.Substring(0, line.LastIndexOf(">")) + "/>";
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs are not fetched while parsing.
            doc.XmlResolver = null;

            doc.LoadXml(generalClosingTag);
            XmlElement root = doc.DocumentElement;

            // Lowercasing lets a GUID written in uppercase in the file match the lowercase
            // constant.
            if (root.HasAttribute("type") && root.GetAttribute("type").ToLower().Equals(procGxTypeGUID))
            {
                return new KeyValuePair<string, string>(root.GetAttribute("name"), root.GetAttribute("description"));
            }
            // The default pair has a null key and value; FillOperationsList compares against it to
            // skip the file.
            return new KeyValuePair<string, string>();
        }

        /// <summary>
        /// Maps each operation name to its description. FillOperationsList fills it, the selection
        /// handler reads it, and initDialogElems clears it.
        /// </summary>
        private Dictionary<string, string> opNameAndDesc = new Dictionary<string, string>();

        /// <summary>
        /// Runs on the Cancel button, which also closes the dialog through its DialogResult. Esc
        /// triggers it too, since it is the form's CancelButton.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            CommonServices.Output.AddErrorLine("OpenAPI import canceled by user");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In tblLayout, row 0 holds the heading, row 1 the source label, combo, browse and load
        /// buttons, and row 2 the parent label. Row 3 holds a label, row 4 the operations list with
        /// its description box and select-all check, and row 5 OK and Cancel. Texts, sizes and
        /// positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwaggerFrom));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblUrl = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.lblParent = new System.Windows.Forms.Label();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tblLayout.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblUrl
            // 
            resources.ApplyResources(this.lblUrl, "lblUrl");
            this.lblUrl.Name = "lblUrl";
            // 
            // cboSource
            // 
            resources.ApplyResources(this.cboSource, "cboSource");
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Name = "cboSource";
            // 
            // lblParent
            // 
            resources.ApplyResources(this.lblParent, "lblParent");
            this.lblParent.Name = "lblParent";
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.lblUrl, 0, 1);
            this.tblLayout.Controls.Add(this.btnBrowse, 2, 1);
            this.tblLayout.Controls.Add(this.cboSource, 1, 1);
            this.tblLayout.Controls.Add(this.lblParent, 0, 2);
            this.tblLayout.Controls.Add(this.button1, 3, 1);
            this.tblLayout.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tblLayout.Controls.Add(this.label7, 0, 3);
            this.tblLayout.Controls.Add(this.tableLayoutPanel1, 0, 5);
            this.tblLayout.Controls.Add(this.label2, 0, 0);
            this.tblLayout.Name = "tblLayout";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tblLayout.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkedListBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox1, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkedListBox1
            // 
            resources.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedValueChanged);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.tblLayout.SetColumnSpan(this.label7, 4);
            this.label7.Name = "label7";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tblLayout.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnOk, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.tblLayout.SetColumnSpan(this.label2, 4);
            this.label2.Name = "label2";
            // 
            // SwaggerFrom
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tblLayout);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwaggerFrom";
            this.Load += new System.EventHandler(this.SDTNmaeFrom_Load);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private Button btnBrowse;
        private Label lblUrl;
        private ComboBox cboSource;
        private Label lblParent;
        private TableLayoutPanel tblLayout;
        private Button button1;
        private Label label7;
        private CheckedListBox checkedListBox1;
        private TextBox textBox1;
        private Label label1;
        private CheckBox checkBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
