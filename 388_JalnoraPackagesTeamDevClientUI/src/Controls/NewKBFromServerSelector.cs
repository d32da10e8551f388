/*
 * Hosts a KBSelectionDialog supplied by the caller inside a modal form and keeps its selection and
 * a name text box in step. Picking an item in the selector copies its name into the text box, and
 * typing in the text box asks the selector to select the item with that name. The OK button is
 * enabled when a selection is made or a typed name matches. Each direction detaches the opposite
 * handler while it updates, so the two changes do not feed back into each other. The chosen item
 * is captured when OK is pressed and read back through SelectedItem, while command execution and
 * state queries are passed on to the selector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.Dialogs;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public class NewKBFromServerSelector : Form, ICommandTarget
	{
        /// <summary>
        /// Assigned only in btnOk_Click, so it stays null when the dialog is cancelled.
        /// </summary>
        INewKBItem m_LastSelectedItem;
        KBSelectionDialog m_NewKBSelectionControl;

        private IContainer components = null;
        private Panel kbSelectorPane;
        private Label lblName;
        private TextBox txtKBName;
        private Button btnOk;
        private Button btnCancel;
        
        public NewKBFromServerSelector(KBSelectionDialog selector, string filterBy)
        {
            InitializeComponent();
            m_NewKBSelectionControl = selector;
            m_NewKBSelectionControl.SelectionChangedEvent += new EventHandler<EventArgs>(SelectionChanged);
            m_NewKBSelectionControl.SupportExploreRemoteKb += new EventHandler<bool>(SupportsExploreRemoteKb);
            this.kbSelectorPane.Controls.Add(selector);
            selector.Dock = DockStyle.Fill;
            // The filterBy value is handed to the selector as is.
            selector.InNextLoadSelect(filterBy);
        }

        private void SelectionChanged(object sender, EventArgs args)
        {
            if (m_NewKBSelectionControl.SelectedItem != null)
            {
                // Detaching TextChanged keeps the name assignment from calling SelectByName, which
                // would raise SelectionChangedEvent again.
                txtKBName.TextChanged -= new EventHandler(textBox1_TextChanged);
                txtKBName.Text = m_NewKBSelectionControl.SelectedItem.Name;
                txtKBName.TextChanged += new EventHandler(textBox1_TextChanged);
                btnOk.Enabled = true;
            }
        }

        /// <summary>
        /// When exploring is unsupported, OK is disabled and the name cleared; clearing raises
        /// TextChanged, which then sets OK from whether an empty name matches an item.
        /// </summary>
        private void SupportsExploreRemoteKb(object sender, bool supportExploreRemoteKb)
        {
            btnOk.Enabled = supportExploreRemoteKb;
            if (!supportExploreRemoteKb)
                txtKBName.Text = "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            m_LastSelectedItem = m_NewKBSelectionControl.SelectedItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        internal INewKBItem SelectedItem
        {
            get
            {
                return m_LastSelectedItem;
            }
        }

        internal string KBName
        {
            get
            {
                return txtKBName.Text;
            }
            set
            {
                txtKBName.Text = value;
            }
        }

        #region ICommandTarget Members

        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            // Returns false without forwarding when there is no selector.
            return m_NewKBSelectionControl != null && ((ICommandTarget)m_NewKBSelectionControl).Exec(cmdKey, cmdData);
		}

        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            return m_NewKBSelectionControl != null && ((ICommandTarget)m_NewKBSelectionControl).QueryState(cmdKey, cmdData, ref status);
		}

		#endregion

        /// <summary>
        /// Gives the selector this form's Parent, taking it out of kbSelectorPane so the caller's
        /// control is no longer a child of this form once it closes.
        /// </summary>
        private void NewKBFromServerSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.m_NewKBSelectionControl.Parent = this.Parent;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Detaching SelectionChangedEvent stops SelectionChanged from overwriting the text the
            // user is typing.
            m_NewKBSelectionControl.SelectionChangedEvent -= new EventHandler<EventArgs>(SelectionChanged);
            bool foundItem = m_NewKBSelectionControl.SelectByName(txtKBName.Text);
            m_NewKBSelectionControl.SelectionChangedEvent += new EventHandler<EventArgs>(SelectionChanged);
            btnOk.Enabled = foundItem;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Filling the box raises TextChanged, which re-selects by name and sets OK.
            if (m_NewKBSelectionControl.SelectedItem != null)
                txtKBName.Text = m_NewKBSelectionControl.SelectedItem.Name;
        }

        private void txtKBName_Leave(object sender, EventArgs e)
        {
            // Clears the highlight and puts the caret at the start when focus leaves.
            txtKBName.Select(0, 0);
        }

        private void txtKBName_Enter(object sender, EventArgs e)
        {
            txtKBName.SelectAll();
            // Suggestions are rebuilt on every focus from the selector's current items, so changes
            // made through UpdateItemsCollections take effect on the next entry.
            System.Windows.Forms.AutoCompleteStringCollection _autoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
            foreach (ListViewItem item in m_NewKBSelectionControl.SelectableItems)
            {
                _autoComplete.Add(item.Text);
            }
            txtKBName.AutoCompleteCustomSource = _autoComplete;
            txtKBName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtKBName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        }

        internal void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args)
        {
            m_NewKBSelectionControl.UpdateItemsCollections(args);
        }

        private void txtKBName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the character with code 22 as handled, so the text box never receives it.
            if (e.KeyChar == (char)22)
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewKBFromServerSelector));
            this.kbSelectorPane = new Panel();
            this.lblName = new Label();
            this.txtKBName = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // kbSelectorPane
            // 
            resources.ApplyResources(this.kbSelectorPane, "kbSelectorPane");
            this.kbSelectorPane.Name = "kbSelectorPane";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtKBName
            // 
            resources.ApplyResources(this.txtKBName, "txtKBName");
            this.txtKBName.Name = "txtKBName";
            this.txtKBName.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.txtKBName.Leave += new EventHandler(this.txtKBName_Leave);
            this.txtKBName.KeyPress += new KeyPressEventHandler(this.txtKBName_KeyPress);
            this.txtKBName.Enter += new EventHandler(this.txtKBName_Enter);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // NewKBFromServerSelector
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtKBName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.kbSelectorPane);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewKBFromServerSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.NewKBFromServerSelector_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
