/*
 * Provides a modal dialog for editing an ordered list of object parameters. Each parameter is one
 * ListView row whose Tag holds an ObjectParameter typed as constant, attribute or variable. The
 * constructor parses a comma-separated string into rows through LoadParamList. Buttons and keys
 * then add, edit, delete and reorder rows, and OnSelectionChanged re-enables the buttons after
 * each change. Attributes and variables come from a selection dialog, while constants are typed in
 * place and checked in listView1_AfterLabelEdit. Callers read the result through Parameters once
 * the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ObjectParametersEditorControl : Form
    {
        /// <summary>
        /// Object whose model is used to check date constants and which is handed to the
        /// attribute/variable picker.
        /// </summary>
        KBObject m_KBObject;
        /// <summary>
        /// Instance being edited in the host; buttonAddAttVar_Click asks it first for a variables
        /// part.
        /// </summary>
        object m_Instance;
        /// <summary>
        /// Set when code starts a label edit and cleared in listView1_AfterLabelEdit; while it is
        /// set, the Ctrl+A, Delete and Return shortcuts do nothing.
        /// </summary>
        bool isItemEdited;

        private System.ComponentModel.IContainer components = null;
        private ListView listView1;
        private Button buttonAddAttVar;
        private Button buttonAddConstant;
        private Button buttonDelete;
        private Button buttonEdit;
        private Button buttonMoveUp;
        private Button buttonMoveDown;
        private Button buttonClose;
        private ColumnHeader columnHeaderValue;
        private TableLayoutPanel tblLayout;

        public ObjectParametersEditorControl(KBObject obj) : this(obj, null, null)
        {
        }

        public ObjectParametersEditorControl(KBObject obj, string paramList) : this(obj, null, paramList)
        {
        }

        public ObjectParametersEditorControl(KBObject obj, object instance, string paramList)
        {
            InitializeComponent();

            // Makes the close button the form's cancel button, so Escape presses it.
            CancelButton = buttonClose;

            // The shortcut handler is attached here rather than in InitializeComponent.
            listView1.PreviewKeyDown += new PreviewKeyDownEventHandler(listView1_PreviewKeyDown);

            m_KBObject = obj;
            m_Instance = instance;

            this.LoadParamList(paramList);

            // Nothing is selected after loading, so OnSelectionChanged starts with the delete,
            // edit and move buttons disabled.
            isItemEdited = false;
            this.OnSelectionChanged();
        }

        /// <summary>
        /// Ctrl+A selects every row, Delete removes the selection and Return starts a new constant,
        /// each only when no label edit is running; null EventArgs are passed because the click
        /// handlers do not read them.
        /// </summary>
        void listView1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == (Keys.A | Keys.Control) && !isItemEdited)
            {
                foreach (ListViewItem lvi in listView1.Items)
                {
                    lvi.Selected = true;
                }
            }
            else if (e.KeyData == Keys.Delete && !isItemEdited)
            {
                buttonDelete_Click(sender, null);
            }
            else if (e.KeyData == Keys.Return && !isItemEdited)
            {
                buttonAddConstant_Click(sender, null);
            }
        }

        /// <summary>
        /// Replaces the rows with parameters parsed from paramList, and a null or empty string just
        /// clears the list. Tokens are split on commas and trimmed, and the first character picks
        /// the kind: '&amp;' gives a variable, '#' a constant, and a quote starts a quoted
        /// constant. Otherwise a number or true/false is a constant and any other text is an
        /// attribute. Blank tokens outside quotes add no row, and any exception is logged, keeping
        /// the rows parsed so far.
        /// </summary>
        void LoadParamList(string paramList)
        {
            if (!string.IsNullOrEmpty(paramList))
            {
                listView1.BeginUpdate();
                try
                {
                    listView1.Items.Clear();
                    string[] param = paramList.Split(new char[] { ',' });
                    if (param != null && param.Length > 0)
                    {
                        for (int i = 0; i < param.Length; i++)
                        {
                            ObjectParameter objParam = null;
                            string value = param[i].Trim();
                            if (!string.IsNullOrEmpty(value))
                            {
                                char charValue = value[0];

                                switch (charValue)
                                {
                                    case '&':
                                        objParam = new ObjectParameter(ObjectParameter.ParameterType.Variable, value);
                                        break;
                                    case '#':
                                        objParam = new ObjectParameter(ObjectParameter.ParameterType.Constant, value);
                                        break;
                                    // A quoted constant may contain commas, so tokens are rejoined
                                    // with ',' until one ends with the opening quote. Example:
                                    // "'a, b', 5" splits into "'a", " b'" and " 5". "'a" does not
                                    // end in a quote, so newValue becomes "'a,"; " b'" closes it,
                                    // the row reads "'a, b'", and "5" then becomes its own
                                    // constant. If no closing quote turns up, the tokens run out
                                    // with no row added and the rest of the list is dropped.
                                    case '\'':
                                    case '"':
                                        string newValue = string.Empty;
                                        bool firstIteration = true;
                                        do
                                        {
                                            if (value[value.Length - 1] == charValue)
                                            {
                                                bool inverse = false;
                                                // On the first token, a lone quote character only
                                                // opens a string and cannot also close it.
                                                if (!firstIteration || value.Length > 1)
                                                {
                                                    for (int j = value.Length - 1; j > 0; j++)
                                                    {
                                                        if (value[j] != '\\')
                                                        {
                                                            break;
                                                        }
                                                        inverse = !inverse;
                                                    }
                                                    if (!inverse)
                                                    {
                                                        newValue += value;
                                                        objParam = new ObjectParameter(ObjectParameter.ParameterType.Constant, newValue);
                                                        // Leaves the do loop with i still on the closing
                                                        // token, so the outer for moves past it.
                                                        break;
                                                    }
                                                }
                                            }
                                            // The first piece loses only its leading blanks and
                                            // later pieces are kept raw, so the spacing inside the
                                            // quotes is preserved.
                                            newValue += (firstIteration ? param[i].TrimStart(' ') : param[i]) + ",";
                                            firstIteration = false;
                                            // Advances the outer index i itself, consuming tokens;
                                            // blank tokens are appended with their comma because
                                            // they belong to the quoted text.
                                            while (++i < param.Length)
                                            {
                                                value = param[i];
                                                if (string.IsNullOrEmpty(value.Trim()))
                                                {
                                                    newValue += value + ",";
                                                    continue;
                                                }
                                                else
                                                {
                                                    value = value.TrimEnd(' ');
                                                    break;
                                                }
                                            }
                                        } while (i < param.Length);
                                        break;

                                    default:
                                        {
                                            float l;
                                            try
                                            {
                                                // Parsed with en-US rules that allow only a sign and
                                                // a decimal point, so "-1.5" is a constant while
                                                // "1e3" falls through to the checks below.
                                                if (float.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.GetCultureInfo("en-US"), out l))
                                                {
                                                    objParam = new ObjectParameter(ObjectParameter.ParameterType.Constant, value);
                                                }
                                            }
                                            catch
                                            {
                                                // try another way
                                                if (float.TryParse(value, out l))
                                                {
                                                    objParam = new ObjectParameter(ObjectParameter.ParameterType.Constant, value);
                                                }
                                            }

                                            if (objParam == null)
                                            {
                                                // true and false in any letter case are constants,
                                                // and any other bare word is taken as an attribute
                                                // name.
                                                if ((string.Compare(value, "true", true) == 0) || (string.Compare(value, "false", true) == 0))
                                                {
                                                    objParam = new ObjectParameter(ObjectParameter.ParameterType.Constant, value);
                                                }
                                                else
                                                {
                                                    objParam = new ObjectParameter(ObjectParameter.ParameterType.Attribute, value);
                                                }
                                            }
                                            break;
                                        }
                                }

                                // objParam stays null only for a quoted string that is never
                                // closed.
                                if (objParam != null)
                                {
                                    ListViewItem lvi = new ListViewItem(objParam.Value);
                                    lvi.Tag = objParam;
                                    listView1.Items.Add(lvi);
                                }
                            }
                        }
                    }
                }
                catch (Exception E)
                {
                    ExceptionManager.LogException(E);
                }
                finally
                {
                    listView1.EndUpdate();
                }
            }
            else
            {
                listView1.Items.Clear();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnSelectionChanged();
        }

        /// <summary>
        /// Only a single selected row holding a constant can be retyped in place.
        /// </summary>
        bool CanEdit()
        {
            return (listView1.SelectedItems.Count == 1 &&
                listView1.SelectedItems[0].Tag is ObjectParameter &&
                (listView1.SelectedItems[0].Tag as ObjectParameter).Type == ObjectParameter.ParameterType.Constant);
        }

        bool CanDelete()
        {
            return listView1.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Moving needs exactly one selected row that is not already first.
        /// </summary>
        bool CanMoveUp()
        {
            return (listView1.SelectedItems.Count == 1 && listView1.SelectedItems[0].Index > 0);
        }

        /// <summary>
        /// Moving needs exactly one selected row that is not already last.
        /// </summary>
        bool CanMoveDown()
        {
            return (listView1.SelectedItems.Count == 1 && listView1.SelectedItems[0].Index < listView1.Items.Count - 1);
        }

        void OnSelectionChanged()
        {
            buttonDelete.Enabled = CanDelete();
            buttonEdit.Enabled = CanEdit();
            buttonMoveUp.Enabled = CanMoveUp();
            buttonMoveDown.Enabled = CanMoveDown();
        }

        /// <summary>
        /// Stops in-place edits of attribute and variable rows; untagged rows, such as a just-added
        /// constant, stay editable.
        /// </summary>
        private void listView1_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            ObjectParameter objParam = listView1.Items[e.Item].Tag as ObjectParameter;
            if (objParam != null && objParam.Type != ObjectParameter.ParameterType.Constant)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Accepts true/false in any case, a quoted string of at least two characters that starts
        /// and ends with the same quote mark, a #...# value the lexical parser accepts, or a number
        /// parsed as in LoadParamList. A null, empty or blank label is rejected. Example: "'abc" is
        /// rejected because its last character differs from its first.
        /// </summary>
        private void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            isItemEdited = false;
            if (string.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
            }
            else
            {
                string label = e.Label.Trim();
                if (label.Length == 0)
                {
                    e.CancelEdit = true;
                }
                else
                {
                    if (string.Compare(label, "true", true) == 0 || string.Compare(label, "false", true) == 0)
                    {
                        e.CancelEdit = false;
                    }
                    else
                    {
                        switch (label[0])
                        {
                            case '"':
                            case '\'':
                                e.CancelEdit = ((label.Length >= 2) && (label[label.Length - 1] == label[0])) ? false : true;
                                break;
                            case '#':
                                e.CancelEdit = ((label.Length >= 2) && (label[label.Length - 1] == '#') && IsValidDate(label)) ? false : true;
                                break;

                            default:
                                {
                                    float l;
                                    try
                                    {
                                        e.CancelEdit = !float.TryParse(label, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.GetCultureInfo("en-US"), out l);
                                    }
                                    catch
                                    {
                                        // try another way
                                        e.CancelEdit = !float.TryParse(label, out l);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }

            // Every rejected label shows the same invalid-constant message.
            if (e.CancelEdit)
            {
                StandardMessageBox.Error(Messages.ObjectParametersInvalidConstant);
            }

            // An untagged row is a new row from buttonAddConstant_Click: it is removed if rejected
            // and gets a constant parameter if accepted. An existing constant takes the trimmed
            // label only when it is accepted.
            ObjectParameter objParam = listView1.Items[e.Item].Tag as ObjectParameter;
            if (objParam == null)
            {
                if (e.CancelEdit)
                {
                    listView1.Items.RemoveAt(e.Item);
                }
                else
                {
                    listView1.Items[e.Item].Tag = new ObjectParameter(ObjectParameter.ParameterType.Constant, e.Label.Trim());
                }
            }
            else if (!e.CancelEdit)
            {
                objParam.Value = e.Label.Trim();
            }
            this.OnSelectionChanged();
        }

        /// <summary>
        /// Runs the lexical parser for the object's model over the whole text, including the '#'
        /// marks.
        /// </summary>
        private bool IsValidDate(string dateStr)
        {
            return CalroRaServices.Language.CreateEngine().Validate(new ParserInfo(m_KBObject.Model, ParserType.Lexical), dateStr);
        }

        /// <summary>
        /// Appends an empty untagged row and opens its label for editing; it becomes a parameter
        /// only when listView1_AfterLabelEdit accepts the text.
        /// </summary>
        private void buttonAddConstant_Click(object sender, EventArgs e)
        {
            ListViewItem lvi = listView1.Items.Add(string.Empty);
            lvi.BeginEdit();
            this.listView1.SelectedIndices.Clear();
            lvi.Selected = true;
            isItemEdited = true;
        }

        /// <summary>
        /// The selected rows are copied first, because removing them changes SelectedItems while it
        /// is being enumerated; failures are logged and the list gets focus back.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (CanDelete())
            {
                List<ListViewItem> list = new List<ListViewItem>();
                foreach (ListViewItem lvi in listView1.SelectedItems)
                {
                    list.Add(lvi);
                }

                listView1.BeginUpdate();
                try
                {
                    foreach (ListViewItem lvi in list)
                    {
                        listView1.Items.Remove(lvi);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                finally
                {
                    listView1.EndUpdate();
                }

                listView1.Focus();
                this.OnSelectionChanged();
            }
        }

        /// <summary>
        /// Only reached for a single constant, and it marks the edit so the shortcuts pause.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (CanEdit())
            {
                listView1.SelectedItems[0].BeginEdit();
                isItemEdited = true;
            }
        }

        /// <summary>
        /// Removes the selected row and reinserts it one place up (index 2 becomes 1), then
        /// reselects and focuses it so repeated moves keep acting on it.
        /// </summary>
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (CanMoveUp())
            {
                listView1.BeginUpdate();
                try
                {
                    ListViewItem lvi = listView1.SelectedItems[0];
                    int index = lvi.Index;
                    listView1.Items.RemoveAt(index);
                    listView1.Items.Insert(--index, lvi);
                    lvi.Selected = true;
                    lvi.Focused = true;
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                finally
                {
                    listView1.EndUpdate();
                }
                listView1.Focus();
                this.OnSelectionChanged();
            }
        }

        /// <summary>
        /// Same as moving up but reinserts one place down, for example index 1 becomes 2.
        /// </summary>
        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (CanMoveDown())
            {
                listView1.BeginUpdate();
                try
                {
                    ListViewItem lvi = listView1.SelectedItems[0];
                    int index = lvi.Index;
                    listView1.Items.RemoveAt(index);
                    listView1.Items.Insert(++index, lvi);
                    lvi.Selected = true;
                    lvi.Focused = true;
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                finally
                {
                    listView1.EndUpdate();
                }
                listView1.Focus();
                this.OnSelectionChanged();
            }
        }

        /// <summary>
        /// Closing through this button returns OK, which ObjectParametersUITypeEditor takes as the
        /// cue to apply Parameters.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Opens a multi-select picker limited to attributes and variables, appends one row per
        /// chosen item and selects each new row.
        /// </summary>
        private void buttonAddAttVar_Click(object sender, EventArgs e)
        {
            AttributeVariableDialogInfo dialogInfo = new AttributeVariableDialogInfo();

            dialogInfo.Filter = TypedObjectKind.Attribute | TypedObjectKind.Variable;
            dialogInfo.MultiSelection = true;
            dialogInfo.Object = m_KBObject;

            // If the object is open in the document manager, that open document is passed to the
            // picker.
            IGxDocument document;
            if (m_KBObject != null && UIServices.IsDocumentManagerAvailable && UIServices.DocumentManager.IsOpenDocument(m_KBObject, out document))
            {
                dialogInfo.Document = document;
            }

            // The variables part comes from the edited instance when it provides one, otherwise
            // from the object itself when the instance is a different object; the provider found
            // is kept for AfterPartUsed below.
            IVariablesPartProvider variablesPartProvider = this.m_Instance is IVariablesPartProvider ? this.m_Instance as IVariablesPartProvider : null;
            if (variablesPartProvider != null)
            {
                dialogInfo.VariablesPart = variablesPartProvider.GetPart();
            }
            else if (m_Instance != m_KBObject && m_KBObject != null)
            {
                variablesPartProvider = m_KBObject as IVariablesPartProvider;
                if (variablesPartProvider != null)
                {
                    dialogInfo.VariablesPart = variablesPartProvider.GetPartToSelect();
                }
            }

            using (Dialogs.SelectAttributeVariableDialog diag = new Packages.Elderen.UI.Dialogs.SelectAttributeVariableDialog(dialogInfo))
            {
                // Shown through the environment when one is available, otherwise as a plain modal
                // dialog.
                if ((UIServices.IsEnvironmentAvailable ? UIServices.Environment.ShowModalDialog(diag) : diag.ShowDialog()) == DialogResult.OK)
                {
                    listView1.BeginUpdate();
                    try
                    {
                        foreach (ITypedObject tobj in diag.TypedObjects)
                        {
                            // Variables get a leading '&' to match how LoadParamList recognises
                            // them, attributes keep their bare name, and other typed objects add
                            // no row.
                            string text = (tobj is Variable) ? "&" + ((INamedObject)tobj).Name : ((INamedObject)tobj).Name;
                            ListViewItem lvi = new ListViewItem(text);
                            if (tobj is Variable)
                            {
                                lvi.Tag = new ObjectParameter(ObjectParameter.ParameterType.Variable, text);
                            }
                            else if (tobj is Jalnora.Elderen.Common.Objects.Attribute)
                            {
                                lvi.Tag = new ObjectParameter(ObjectParameter.ParameterType.Attribute, text);
                            }
                            else
                            {
                                continue;
                            }
                            listView1.Items.Add(lvi);
                            lvi.Selected = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }
                    finally
                    {
                        listView1.EndUpdate();
                    }
                    listView1.Focus();
                }
            }
            // Runs whether or not the picker was confirmed, as long as a provider was found and
            // the part is a VariablesPart.
            if (variablesPartProvider != null && dialogInfo.VariablesPart is Jalnora.Elderen.Common.Parts.VariablesPart)
            {
                variablesPartProvider.AfterPartUsed((Jalnora.Elderen.Common.Parts.VariablesPart)dialogInfo.VariablesPart);
            }
            this.OnSelectionChanged();
        }

        /// <summary>
        /// Yields parameters in row order and skips untagged rows, such as a new constant whose
        /// edit is still open.
        /// </summary>
        public IEnumerable<ObjectParameter> Parameters
        {
            get
            {
                foreach (ListViewItem lvi in listView1.Items)
                {
                    ObjectParameter param = lvi.Tag as ObjectParameter;
                    if (param != null)
                        yield return param;
                }
            }
        }

        /// <summary>
        /// Type is fixed at construction, while Value changes when a constant is edited in place.
        /// </summary>
        public class ObjectParameter
        {
            public enum ParameterType
            {
                Constant = 0,
                Attribute = 1,
                Variable = 2
            }

            public ObjectParameter(ParameterType type, string value)
            {
                this.Type = type;
                this.Value = value;
            }

            public ParameterType Type
            {
                get;
                private set;
            }

            public string Value
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Escape closes the form without setting DialogResult.
        /// </summary>
        private void ObjectParametersEditorControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                this.Close();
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
        /// Puts the list in column 0 spanning seven rows, with the seven buttons stacked in column
        /// 1, turns label editing on, and takes texts and layout from Messages and resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectParametersEditorControl));
            this.listView1 = new ListView();
            this.columnHeaderValue = new ColumnHeader();
            this.buttonAddAttVar = new Button();
            this.buttonAddConstant = new Button();
            this.buttonDelete = new Button();
            this.buttonEdit = new Button();
            this.buttonMoveUp = new Button();
            this.buttonMoveDown = new Button();
            this.buttonClose = new Button();
            this.tblLayout = new TableLayoutPanel();
            this.tblLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeaderValue });
            this.listView1.FullRowSelect = true;
            this.listView1.LabelEdit = true;
            this.listView1.Name = "listView1";
            this.tblLayout.SetRowSpan(this.listView1, 7);
            this.listView1.Scrollable = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.AfterLabelEdit += new LabelEditEventHandler(this.listView1_AfterLabelEdit);
            this.listView1.BeforeLabelEdit += new LabelEditEventHandler(this.listView1_BeforeLabelEdit);
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = Messages.ObjectParametersValue;
            resources.ApplyResources(this.columnHeaderValue, "columnHeaderValue");
            // 
            // buttonAddAttVar
            // 
            resources.ApplyResources(this.buttonAddAttVar, "buttonAddAttVar");
            this.buttonAddAttVar.Name = "buttonAddAttVar";
            this.buttonAddAttVar.Text = Messages.ObjectParametersAddAttVar;
            this.buttonAddAttVar.UseVisualStyleBackColor = true;
            this.buttonAddAttVar.Click += new EventHandler(this.buttonAddAttVar_Click);
            // 
            // buttonAddConstant
            // 
            resources.ApplyResources(this.buttonAddConstant, "buttonAddConstant");
            this.buttonAddConstant.Name = "buttonAddConstant";
            this.buttonAddConstant.Text = Messages.ObjectParametersAddConstant;
            this.buttonAddConstant.UseVisualStyleBackColor = true;
            this.buttonAddConstant.Click += new EventHandler(this.buttonAddConstant_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = Messages.ObjectParametersDelete;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Text = Messages.ObjectParametersEdit;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // buttonMoveUp
            // 
            resources.ApplyResources(this.buttonMoveUp, "buttonMoveUp");
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Text = Messages.ObjectParametersMoveUp;
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            resources.ApplyResources(this.buttonMoveDown, "buttonMoveDown");
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Text = Messages.ObjectParametersMoveDown;
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = Messages.ObjectParametersClose;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.listView1, 0, 0);
            this.tblLayout.Controls.Add(this.buttonClose, 1, 6);
            this.tblLayout.Controls.Add(this.buttonAddAttVar, 1, 0);
            this.tblLayout.Controls.Add(this.buttonMoveDown, 1, 5);
            this.tblLayout.Controls.Add(this.buttonAddConstant, 1, 1);
            this.tblLayout.Controls.Add(this.buttonMoveUp, 1, 4);
            this.tblLayout.Controls.Add(this.buttonDelete, 1, 2);
            this.tblLayout.Controls.Add(this.buttonEdit, 1, 3);
            this.tblLayout.Name = "tblLayout";
            // 
            // ObjectParametersEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tblLayout);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectParametersEditorControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ObjectParametersEditorControl_PreviewKeyDown);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
