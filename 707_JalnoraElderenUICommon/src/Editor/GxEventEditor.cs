/*
 * Provides an abstract code editor for event and procedure source that pairs a syntax editor with
 * a header combo box above it. The combo names the Sub or Event block around the caret, and it
 * offers the standard event names plus every event and subroutine found in the document. Caret
 * moves re-scan the tokens backward to refresh that name. Picking an item, or typing text and
 * pressing Enter, turns the text into a subroutine or event name and calls GoToSubroutine or
 * GoToEvent; GoToSubroutine can append a new Sub block at the document end. Subclasses supply the
 * part type, the standard events, the controls and the document holding them, and hover resolution
 * maps tokens to variables, model objects or cached control wrappers.
 */
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.Refactoring;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Jalnora.Elderen.UI.Common.Editor
{
    /// <summary>
    /// Concrete editors decide which part type they edit. Only Events, Procedure and
    /// SynchronizerVirtualSource enable the header combo logic; other part types leave the combo
    /// text and items untouched.
    /// </summary>
    public abstract class GxEventEditor : GxTextEditor
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Width bounds are scaled for the screen DPI; the Adjust methods clamp measured combo
        /// widths between MIN_COMBO_WIDTH and MAX_COMBO_WIDTH.
        /// </summary>
        private int MAX_COMBO_WIDTH = ScreenDPI.ScaleWidth(400);
        private int MIN_COMBO_WIDTH = ScreenDPI.ScaleWidth(150);
        /// <summary>
        /// Added to every measured text width in the Adjust methods, so the combo leaves this much
        /// room beside the text.
        /// </summary>
        private int COMBO_BUTTON_WIDTH = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
        private System.Windows.Forms.ComboBox headerComboBox;
        /// <summary>
        /// Gray placeholder text shown while the caret is outside any named block; set by
        /// InitializeHeader.
        /// </summary>
        private string headerComboBoxEmptyText = string.Empty;

        /// <summary>
        /// True while the combo shows the name of the block that contains the caret. It lets
        /// SelectionChanged restore the placeholder once, when the caret leaves a block, rather
        /// than on every move.
        /// </summary>
        private bool m_IsInHeaderComboBoxBlock;
        /// <summary>
        /// Width chosen by AdjustHeaderComboToItemsWidth. AdjustHeaderComboToDisplayText never
        /// shrinks the combo below it.
        /// </summary>
        private int m_headerLenght;
        /// <summary>
        /// Maps lowercased control names to facades. CalculateCurrentOverObject builds it on first
        /// need, and it is dropped when the editor loses focus so the next build reads GetControls
        /// again.
        /// </summary>
        private Dictionary<string, GxControlFacade> m_ControlsCache;

        /// <summary>
        /// Gates navigation from SelectedValueChanged, and starts closed. A mouse click in the
        /// combo opens it. Leaving the combo, key up and caret moves close it again, so Text
        /// assignments made in code or by typing do not jump the editor.
        /// </summary>
        private bool m_IgnoreHeaderComboBoxChange = true;

        /// <summary>
        /// Wires the editor's focus and selection events after InitializeComponent has placed the
        /// editor in the layout; the combo starts at full width.
        /// </summary>
        public GxEventEditor()
        {
            InitializeComponent();
            this.headerComboBox.Width = MAX_COMBO_WIDTH;
            this.m_headerLenght = MAX_COMBO_WIDTH;
            this.m_SyntaxEditor.Enter += this.m_SyntaxEditor_Enter;
            this.m_SyntaxEditor.Leave += this.m_SyntaxEditor_Leave;
            this.m_SyntaxEditor.SelectionChanged += this.m_SyntaxEditor_SelectionChanged;
        }

        protected abstract System.Guid PartTypeGuid { get; }
        protected abstract IEnumerable<string> GetStandardEventsNames();
        protected abstract IEnumerable<IGxControl> GetControls();

        /// <summary>
        /// Convenience overload that creates the subroutine when it does not exist.
        /// </summary>
        protected void GoToSubroutine(string subName)
        {
            this.GoToSubroutine(subName, true);
        }

        protected abstract Jalnora.Architecture.Common.Objects.Module Module { get; }

        /// <summary>
        /// Moves the caret to an existing Sub block or, when allowed, appends a new one. A ReadOnly
        /// editor never creates. The return value reports only whether the sub already existed, so
        /// a newly created sub still returns false.
        /// </summary>
        protected virtual bool GoToSubroutine(string subName, bool create)
        {
            create &= !this.ReadOnly;
            TextRange subNameRange = this.FindDefinedSubroutine(subName);
            if (!subNameRange.IsZeroLength)
            {
                this.m_SyntaxEditor.SelectedView.GoToLine(this.m_SyntaxEditor.Document.Lines.IndexOf(subNameRange.StartOffset));
            }
            else if (create)
            {
                // Wraps the name in single quotes unless it is longer than one character and
                // starts and ends with the same quote kind. For example, Calc becomes 'Calc',
                // while "Calc" and 'Calc' are kept as they are.
                if (subName.Length <= 1 || (!subName.StartsWith("\"") || !subName.EndsWith("\""))
                    && (!subName.StartsWith("'") || !subName.EndsWith("'")))
                {
                    subName = "'" + subName + "'";
                }
                // The empty body line gets a tab only when smart indent is on and the open-sub
                // token is configured to change indentation.
                string smartTab = m_TextEditorConfig.SmartIndentEnabled && m_TextEditorConfig.IsTokenIndentAmountModifier("OpenSubToken") ? "\t" : string.Empty;
                DocumentLine lastLine = this.m_SyntaxEditor.Document.Lines[this.m_SyntaxEditor.Document.Lines.Count - 1];
                int caretLine = lastLine.Index + 1;
                if (lastLine.Text.Trim().Length == 0)
                {
                    string extraChars = string.Empty;
                    if (lastLine.Index > 0)
                    {
                        extraChars = "\n";
                        caretLine++;
                    }
                    this.m_SyntaxEditor.Document.ReplaceText(DocumentModificationType.UserAction, lastLine.TextRange, extraChars + "Sub " + subName + "\n" + smartTab + "\nEndsub");
                }
                else
                {
                    this.m_SyntaxEditor.Document.InsertText(DocumentModificationType.UserAction, lastLine.EndOffset, "\n\nSub " + subName + "\n" + smartTab + "\nEndsub");
                    caretLine = caretLine + 2;
                }
                // Puts the caret at the end of the body line, after any smart-indent tab.
                this.m_SyntaxEditor.SelectedView.Selection.TextRange = new TextRange(this.m_SyntaxEditor.Document.Lines[caretLine].EndOffset);
            }
            // Focus moves to the editor only when the caret was actually moved, either to an
            // existing sub or to a new one.
            if (create || !subNameRange.IsZeroLength)
            {
                if (!this.m_SyntaxEditor.Focused)
                {
                    this.m_SyntaxEditor.Focus();
                }
            }
            return !subNameRange.IsZeroLength;
        }

        /// <summary>
        /// Compares names case-insensitively with the invariant culture. The requested name loses
        /// one pair of matching quotes. Every defined name longer than one character loses its
        /// first and last character, whatever they are. So Calc, 'Calc' and "calc" all match a
        /// document sub written as 'Calc'. When nothing matches, the result is a zero-length range.
        /// </summary>
        protected TextRange FindDefinedSubroutine(string subName)
        {
            string subRequestedName = subName;
            if (subName.Length > 1)
            {
                if (subName.StartsWith("\"") && subName.EndsWith("\""))
                {
                    subRequestedName = subName.Substring(1, subName.Length - 2);
                }
                else if (subName.StartsWith("'") && subName.EndsWith("'"))
                {
                    subRequestedName = subName.Substring(1, subName.Length - 2);
                }
            }
            foreach (TextRange subNameRange in this.GetDefinedSubroutines())
            {
                string definedSubroutineName = this.m_SyntaxEditor.Document.GetSubstring(subNameRange);
                if (definedSubroutineName.Length > 1)
                {
                    definedSubroutineName = definedSubroutineName.Substring(1, definedSubroutineName.Length - 2);
                }
                if (string.Compare(definedSubroutineName, subRequestedName, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    return subNameRange;
                }
            }
            return new TextRange();
        }

        /// <summary>
        /// A null text hides the combo. Any other value becomes the placeholder and is shown
        /// immediately.
        /// </summary>
        public void InitializeHeader(string text)
        {
            if (text != null)
            {
                this.headerComboBoxEmptyText = text;
                this.SetHeaderComboBoxEmptyState();
                this.headerComboBox.Visible = true;
            }
            else
            {
                this.headerComboBox.Visible = false;
            }
        }

        /// <summary>
        /// The gray colour also serves as the marker that tells SetHeaderComboBoxActiveState the
        /// placeholder is showing.
        /// </summary>
        private void SetHeaderComboBoxEmptyState()
        {
            this.headerComboBox.ForeColor = Color.LightGray;
            this.headerComboBox.Text = this.headerComboBoxEmptyText;
        }

        /// <summary>
        /// Clears the text only on the switch from placeholder to active, so a block name or typed
        /// text already shown is kept on later calls.
        /// </summary>
        private void SetHeaderComboBoxActiveState()
        {
            if (this.headerComboBox.ForeColor != Color.Black)
            {
                this.headerComboBox.ForeColor = Color.Black;
                this.headerComboBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// While the combo has focus, clipboard, delete and undo/redo commands get false here
        /// instead of going to the base editor. LocateInForm is made visible only when the token
        /// under the cursor names a control, compared case-insensitively. Any exception from the
        /// lookup is swallowed and leaves the command hidden.
        /// </summary>
        protected override bool QueryCommandState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Cut ||
                cmdKey == CommandKeys.Core.Copy ||
                cmdKey == CommandKeys.Core.Paste ||
                cmdKey == CommandKeys.Core.Delete ||
                cmdKey == CommandKeys.Core.Undo ||
                cmdKey == CommandKeys.Core.Redo)
            {
                if (this.headerComboBox.Focused)
                {
                    return false;
                }
            }
            else if (cmdKey == CommandKeys.TextEditor.LocateInForm)
            {
                IGxControl gxControl = null;
                try
                {
                    if (this.CurrentCursorOverToken != null)
                    {
                        string controlName = this.m_SyntaxEditor.Document.GetTokenText(this.CurrentCursorOverToken);
                        gxControl = this.GetControls().FirstOrDefault(
                                         c => string.Compare(c.Name, controlName, StringComparison.InvariantCultureIgnoreCase) == 0);
                    }
                }
                catch
                {
                }
                status.Visible(gxControl != null);
                return true;
            }
            return base.QueryCommandState(cmdKey, commandData, ref status);
        }

        /// <summary>
        /// DefineSelectedObject goes to the refactoring helper. SelectEvents shows a two-list
        /// dialog of controls and their event suffixes. LocateInForm opens the controls document at
        /// the control named by the token under the cursor.
        /// </summary>
        protected override bool ExecCommand(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == CommandKeys.TextEditor.DefineSelectedObject)
            {
                Refactor.DefineSelectedObject(this);
                return true;
            }
            else if (cmdKey == CommandKeys.IxroRen.SelectEvents)
            {
                // Shows a wait cursor while choices are fetched for every control; the finally
                // block restores the default cursor on every exit path.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    IList<ChoiceInfo> choices = this.GetChoices(string.Empty, ChoiceInfo.ChoiceType.EventChoice);
                    if (choices == null)
                    {
                        return false;
                    }
                    using (DualListViewDialog dialog = new DualListViewDialog())
                    {
                        dialog.ListView1.BeginUpdate();
                        dialog.ListView1.Font = this.m_TextEditorConfig.Font;
                        dialog.ListView2.Font = this.m_TextEditorConfig.Font;
                        foreach (ChoiceInfo choice in choices)
                        {
                            if (choice.Type == ChoiceInfo.ChoiceType.EventChoice)
                            {
                                // Passing "Name." asks for that control's event suffixes, and
                                // controls whose suffix list is null are left out. The Tag pairs
                                // each control choice with its suffix list, so the selection
                                // handler can fill the right-hand list without querying again.
                                IList<ChoiceInfo> subChoices = this.GetChoices(string.Format("{0}.", choice.Name), ChoiceInfo.ChoiceType.EventSuffixChoice);
                                if (subChoices != null)
                                {
                                    ListViewItem item = new ListViewItem(choice.Name);
                                    item.ToolTipText = choice.Description;
                                    item.Tag = new KeyValuePair<ChoiceInfo, IList<ChoiceInfo>>(choice, subChoices);
                                    dialog.ListView1.Items.Add(item);
                                }
                            }
                        }
                        // EndUpdate is still called before returning so that it balances the
                        // BeginUpdate above.
                        if (dialog.ListView1.Items.Count == 0)
                        {
                            dialog.ListView1.EndUpdate();
                            return false;
                        }
                        // The handler is static, so the left list's Tag carries the right list to
                        // it. It is attached before the first item is selected, which fills the
                        // right list as the dialog opens.
                        dialog.ListView1.SelectedIndexChanged += EventsListView_SelectedIndexChanged;
                        dialog.ListView1.Items[0].Selected = true;
                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                        dialog.ListView1.Tag = dialog.ListView2;
                        dialog.Text = Messages.MMSelectEventTitle;
                        dialog.ColumnHeader1.Text = Messages.MMSelectEventControlsList;
                        dialog.ColumnHeader2.Text = Messages.MMSelectEventEventsList;

                        dialog.ListView1.EndUpdate();

                        // On OK, with exactly one item selected on each side, the editor goes to
                        // the event named Control.Suffix, for example Button1.Click.
                        if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                        {
                            if (dialog.ListView1.SelectedItems != null
                                && dialog.ListView1.SelectedItems.Count == 1
                                && dialog.ListView2.SelectedItems != null
                                && dialog.ListView2.SelectedItems.Count == 1
                                && dialog.ListView1.SelectedItems[0].Tag is KeyValuePair<ChoiceInfo, IList<ChoiceInfo>>)
                            {
                                KeyValuePair<ChoiceInfo, IList<ChoiceInfo>> pair = (KeyValuePair<ChoiceInfo, IList<ChoiceInfo>>)dialog.ListView1.SelectedItems[0].Tag;
                                ChoiceInfo choice2 = dialog.ListView2.SelectedItems[0].Tag as ChoiceInfo;
                                if (choice2 != null)
                                {
                                    this.GoToEvent(string.Format("{0}.{1}", pair.Key.Name, choice2.Name));
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (Cursor.Current != System.Windows.Forms.Cursors.Default)
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
                return true;
            }
            else if (cmdKey == CommandKeys.TextEditor.LocateInForm)
            {
                string controlName = this.m_SyntaxEditor.Document.GetTokenText(this.CurrentCursorOverToken);
                UIServices.DocumentManager.OpenDocument(this.GetControlsKBObject(), new OpenDocumentOptions
                {
                    Part = this.GetControlsPartGuid(),
                    Position = this.GetControlPosition(controlName)
                });
                return true;
            }
            return base.ExecCommand(cmdKey, commandData);
        }

        /// <summary>
        /// Rebuilds the right-hand list from the suffix choices stored in the selected item's Tag
        /// and selects the first one. The list is left empty when the selection is not a single
        /// tagged item.
        /// </summary>
        private static void EventsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView listView1 = sender as ListView;
            if (listView1 == null)
            {
                return;
            }
            ListView listView2 = listView1.Tag as ListView;
            if (listView2 == null)
            {
                return;
            }
            listView2.BeginUpdate();
            listView2.Items.Clear();
            if (listView1.SelectedItems == null
                || listView1.SelectedItems.Count != 1
                || !(listView1.SelectedItems[0].Tag is KeyValuePair<ChoiceInfo, IList<ChoiceInfo>>))
            {
                listView2.EndUpdate();
                return;
            }
            var pair = (KeyValuePair<ChoiceInfo, IList<ChoiceInfo>>)listView1.SelectedItems[0].Tag;
            foreach (ChoiceInfo choiceInfo in pair.Value)
            {
                if (choiceInfo.Type == ChoiceInfo.ChoiceType.EventSuffixChoice)
                {
                    ListViewItem item = new ListViewItem(choiceInfo.Name);
                    item.Tag = choiceInfo;
                    item.ToolTipText = choiceInfo.Description;
                    listView2.Items.Add(item);
                }
            }
            if (listView2.Items.Count > 0)
            {
                listView2.Items[0].Selected = true;
            }
            listView2.EndUpdate();
        }

        /// <summary>
        /// Puts the header combo in row 0 and the syntax editor in row 1 of a single-column table
        /// that fills the control.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            headerComboBox = new System.Windows.Forms.ComboBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(m_SyntaxEditor, 0, 1);
            tableLayoutPanel1.Controls.Add(headerComboBox, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.TabIndex = 0;
            // 
            // headerComboBox
            // 
            headerComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            headerComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            headerComboBox.FormattingEnabled = true;
            headerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            headerComboBox.Location = new System.Drawing.Point(274, 3);
            headerComboBox.Name = "headerComboBox";
            headerComboBox.Size = new System.Drawing.Size(155, 21);
            headerComboBox.Sorted = true;
            headerComboBox.TabIndex = 2;
            headerComboBox.Visible = false;
            headerComboBox.Enter += new System.EventHandler(headerComboBox_Enter);
            headerComboBox.Leave += new System.EventHandler(headerComboBox_Leave);
            headerComboBox.SelectedValueChanged += new System.EventHandler(headerComboBox_SelectedValueChanged);
            headerComboBox.Click += new System.EventHandler(headerComboBox_Click);
            headerComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(headerComboBox_KeyUp);
            // 
            // TextEditor
            // 
            Controls.Add(tableLayoutPanel1);
            Name = "TextEditor";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// A mouse click is the only place that opens the navigation gate.
        /// </summary>
        private void headerComboBox_Click(object sender, EventArgs e)
        {
            if (this.m_IgnoreHeaderComboBoxChange)
            {
                this.m_IgnoreHeaderComboBoxChange = false;
            }
        }

        /// <summary>
        /// Entering the combo clears the placeholder and rebuilds the item list from the current
        /// document.
        /// </summary>
        private void headerComboBox_Enter(object sender, EventArgs e)
        {
            this.SetHeaderComboBoxActiveState();
            this.UpdateHeaderComboItems();
        }

        /// <summary>
        /// Closes the gate and brings back the placeholder.
        /// </summary>
        private void headerComboBox_Leave(object sender, EventArgs e)
        {
            if (!this.m_IgnoreHeaderComboBoxChange)
            {
                this.m_IgnoreHeaderComboBoxChange = true;
            }
            this.SetHeaderComboBoxEmptyState();
        }

        /// <summary>
        /// Navigates only when a click opened the gate. For event parts an existing sub is tried
        /// first without creating one, and otherwise the editor goes to the event. For procedure
        /// parts the sub is created if it is missing.
        /// </summary>
        private void headerComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.m_IgnoreHeaderComboBoxChange)
            {
                Guid partType = this.PartTypeGuid;
                if (partType == PartType.Events || partType == PartType.SynchronizerVirtualSource)
                {
                    if (!this.GoToSubroutine(this.headerComboBox.Text, false))
                    {
                        this.GoToEvent(this.headerComboBox.Text);
                    }
                }
                else if (partType == PartType.Procedure)
                {
                    this.GoToSubroutine(this.headerComboBox.Text);
                }
            }
        }

        /// <summary>
        /// The gate is closed first, so value changes caused by typing never navigate. Navigation
        /// here happens only on Enter, and the text is parsed by part type.
        /// </summary>
        private void headerComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (!this.m_IgnoreHeaderComboBoxChange)
            {
                this.m_IgnoreHeaderComboBoxChange = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                Guid partType = this.PartTypeGuid;
                if (partType == PartType.Events || partType == PartType.SynchronizerVirtualSource)
                {
                    string eventName = this.headerComboBox.Text.Trim();
                    // Handles text of the form Sub name. Substring(3) drops the word Sub and Trim
                    // drops the space. One leading quote and one trailing quote of either kind are
                    // stripped independently, so Sub "Init' gives Init. The name is then re-quoted
                    // and created if missing.
                    if (eventName.StartsWith("Sub ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string subRoutineName = eventName.Substring(3).Trim();
                        if (subRoutineName.StartsWith("\"") || subRoutineName.StartsWith("'"))
                        {
                            subRoutineName = subRoutineName.Substring(1);
                        }
                        if (subRoutineName.EndsWith("\"") || subRoutineName.EndsWith("'"))
                        {
                            subRoutineName = subRoutineName.Substring(0, subRoutineName.Length - 1);
                        }
                        if (subRoutineName.Length > 0)
                        {
                            this.GoToSubroutine("'" + subRoutineName + "'");
                        }
                        return;
                    }
                    // Substring(5) drops the word Event. An explicit Event prefix skips the
                    // subroutine lookup. Plain text first tries an existing sub without creating
                    // one.
                    if (eventName.StartsWith("Event ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        eventName = eventName.Substring(5).Trim();
                        if (eventName.Length == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (eventName.Length == 0)
                        {
                            return;
                        }
                        if (this.GoToSubroutine(eventName, false))
                        {
                            return;
                        }
                    }
                    // Text that starts with a quote is closed with the same quote if needed and
                    // used as is. A lone quote character does nothing.
                    bool addApostrophes = false;
                    string[] apostrophesOptions = new string[] { "\"", "'" };
                    for (int i = 0; i < apostrophesOptions.Length; i++)
                    {
                        string apostrophesOption = apostrophesOptions[i];
                        if (eventName.StartsWith(apostrophesOption))
                        {
                            if (eventName.Length == 1)
                            {
                                return;
                            }
                            if (!eventName.EndsWith(apostrophesOption))
                            {
                                eventName += apostrophesOption;
                            }
                            addApostrophes = true;
                            break;
                        }
                    }
                    // An unquoted name that matches a standard event is used bare; standard events
                    // are checked only for the Events part. Otherwise the name is quoted, unless
                    // GetChoices returns an event suffix choice with empty Text. For example,
                    // MyEvent with no such choice becomes 'MyEvent'.
                    if (!addApostrophes)
                    {
                        bool existsStandardEvent = false;
                        if (partType == PartType.Events)
                        {
                            foreach (string sEvent in this.GetStandardEventsNames())
                            {
                                if (sEvent.Equals(eventName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    existsStandardEvent = true;
                                    break;
                                }
                            }
                        }
                        if (!existsStandardEvent)
                        {
                            addApostrophes = true;
                            IList<ChoiceInfo> choices = this.GetChoices(eventName, ChoiceInfo.ChoiceType.EventSuffixChoice);
                            if (choices != null)
                            {
                                foreach (ChoiceInfo choice in choices)
                                {
                                    if (choice.Type == ChoiceInfo.ChoiceType.EventSuffixChoice && choice.Text.Length == 0)
                                    {
                                        addApostrophes = false;
                                        break;
                                    }
                                }
                            }
                            if (addApostrophes)
                            {
                                eventName = "'" + eventName + "'";
                            }
                        }
                    }
                    this.GoToEvent(eventName);
                }
                else if (partType == PartType.Procedure)
                {
                    // Procedure parts apply the same prefix and quote stripping, with the Sub
                    // prefix optional. Empty results are ignored, and anything else goes to the
                    // quoted, create-if-missing overload.
                    string subRoutineName = this.headerComboBox.Text.Trim();
                    if (subRoutineName.StartsWith("Sub ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        subRoutineName = subRoutineName.Substring(3).Trim();
                    }
                    if (subRoutineName.StartsWith("\"") || subRoutineName.StartsWith("'"))
                    {
                        subRoutineName = subRoutineName.Substring(1);
                    }
                    if (subRoutineName.EndsWith("\"") || subRoutineName.EndsWith("'"))
                    {
                        subRoutineName = subRoutineName.Substring(0, subRoutineName.Length - 1);
                    }
                    if (subRoutineName.Length == 0)
                    {
                        return;
                    }
                    this.GoToSubroutine("'" + subRoutineName + "'");
                }
            }
        }

        /// <summary>
        /// Runs the selection logic on focus so the combo shows the block the caret is already in.
        /// </summary>
        private void m_SyntaxEditor_Enter(object sender, EventArgs e)
        {
            this.m_SyntaxEditor_SelectionChanged(sender, null);
        }

        /// <summary>
        /// Invalidates the control cache so it is rebuilt from GetControls after focus returns.
        /// </summary>
        private void m_SyntaxEditor_Leave(object sender, EventArgs e)
        {
            m_ControlsCache = null;
        }

        /// <summary>
        /// Closes the gate before changing the combo Text so the change cannot navigate. The
        /// nearest open-sub token at or before the caret is checked first. The caret counts as
        /// inside when it is at or before the end of the next close-sub token, and a missing close
        /// token means the block runs to the document end. Event blocks are checked the same way,
        /// for event parts only.
        /// </summary>
        private void m_SyntaxEditor_SelectionChanged(object sender, SelectionEventArgs e)
        {
            Guid partType = this.PartTypeGuid;
            if (partType == PartType.Events || partType == PartType.Procedure || partType == PartType.SynchronizerVirtualSource)
            {
                if (!m_IgnoreHeaderComboBoxChange)
                {
                    m_IgnoreHeaderComboBoxChange = true;
                }
                int selectionOffset = m_SyntaxEditor.SelectedView.Selection.StartOffset;
                TextStream cursorStream = m_SyntaxEditor.Document.GetTextStream(selectionOffset);
                if (cursorStream.Token.Key == "OpenSubToken" || cursorStream.GoToPreviousTokenWithKey("OpenSubToken"))
                {
                    TextRange subNameRange = this.GetNameAfterSubToken(cursorStream);
                    if (!subNameRange.IsZeroLength)
                    {
                        int subRoutineEnd = cursorStream.GoToNextTokenWithKey("CloseSubToken") ? cursorStream.Token.EndOffset : int.MaxValue;
                        if (selectionOffset <= subRoutineEnd)
                        {
                            SetHeaderComboBoxActiveState();
                            headerComboBox.Text = m_SyntaxEditor.Document.GetSubstring(subNameRange);
                            m_IsInHeaderComboBoxBlock = true;
                            return;
                        }
                    }
                }
                if (partType == PartType.Events || partType == PartType.SynchronizerVirtualSource)
                {
                    // A fresh stream is needed because the sub search above moved the stream's
                    // position.
                    cursorStream = m_SyntaxEditor.Document.GetTextStream(selectionOffset);
                    if (cursorStream.Token.Key == "OpenEventToken" || cursorStream.GoToPreviousTokenWithKey("OpenEventToken"))
                    {
                        TextRange eventNameRange = this.GetNameAfterEventToken(cursorStream);
                        if (!eventNameRange.IsZeroLength)
                        {
                            int eventEnd = cursorStream.GoToNextTokenWithKey("CloseEventToken") ? cursorStream.Token.EndOffset : int.MaxValue;
                            if (selectionOffset <= eventEnd)
                            {
                                SetHeaderComboBoxActiveState();
                                headerComboBox.Text = m_SyntaxEditor.Document.GetSubstring(eventNameRange);
                                m_IsInHeaderComboBoxBlock = true;
                                return;
                            }
                        }
                    }
                }
                // Only the first caret move outside every block resets the combo to the
                // placeholder.
                if (m_IsInHeaderComboBoxBlock)
                {
                    SetHeaderComboBoxEmptyState();
                    m_IsInHeaderComboBoxBlock = false;
                }
            }
        }

        /// <summary>
        /// Lazily yields the name range of each event block, scanning forward from offset 0. Each
        /// loop pass continues from wherever GetNameAfterEventToken leaves the stream.
        /// </summary>
        private IEnumerable<TextRange> GetDefinedEvents()
        {
            TextStream stream = this.m_SyntaxEditor.Document.GetTextStream(0);
            while (stream.Token.Key == "OpenEventToken" || stream.GoToNextTokenWithKey("OpenEventToken"))
            {
                TextRange eventNameRange = this.GetNameAfterEventToken(stream);
                if (!eventNameRange.IsZeroLength)
                {
                    yield return eventNameRange;
                }
            }
        }

        /// <summary>
        /// Same forward scan for Sub blocks. FindDefinedSubroutine and UpdateHeaderComboItems both
        /// use it.
        /// </summary>
        protected IEnumerable<TextRange> GetDefinedSubroutines()
        {
            TextStream stream = this.m_SyntaxEditor.Document.GetTextStream(0);
            while (stream.Token.Key == "OpenSubToken" || stream.GoToNextTokenWithKey("OpenSubToken"))
            {
                TextRange subNameRange = this.GetNameAfterSubToken(stream);
                if (!subNameRange.IsZeroLength)
                {
                    yield return subNameRange;
                }
            }
        }

        /// <summary>
        /// Builds the wanted names, then edits the combo items by difference instead of clearing
        /// them. Standard events come first (Events part only), then document events not already
        /// listed (case-insensitive), then every sub. Existing items found in the wanted list
        /// (exact, case-sensitive) stay; the rest are removed, and the remaining wanted names are
        /// added. For example, items A and B with wanted names B and C lose A and gain C.
        /// </summary>
        private void UpdateHeaderComboItems()
        {
            Guid partType = this.PartTypeGuid;
            if (partType == PartType.Events || partType == PartType.Procedure || partType == PartType.SynchronizerVirtualSource)
            {
                List<string> definedEventNames = new List<string>();
                List<string> unselectEventNames = new List<string>();
                if (partType == PartType.Events || partType == PartType.SynchronizerVirtualSource)
                {
                    if (partType == PartType.Events)
                    {
                        foreach (string name in this.GetStandardEventsNames())
                        {
                            definedEventNames.Add(name);
                        }
                    }
                    foreach (TextRange definedEventName in this.GetDefinedEvents())
                    {
                        string definedEvent = this.m_SyntaxEditor.Document.GetSubstring(definedEventName);
                        bool isNew = true;
                        foreach (string eventName in definedEventNames)
                        {
                            if (string.Compare(eventName, definedEvent, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                            {
                                isNew = false;
                                break;
                            }
                        }
                        if (isNew)
                        {
                            definedEventNames.Add(definedEvent);
                        }
                    }
                }
                foreach (TextRange definedSub in this.GetDefinedSubroutines())
                {
                    definedEventNames.Add(this.m_SyntaxEditor.Document.GetSubstring(definedSub));
                }
                foreach (string item in headerComboBox.Items)
                {
                    if (definedEventNames.Contains(item))
                    {
                        definedEventNames.Remove(item);
                    }
                    else
                    {
                        unselectEventNames.Add(item);
                    }
                }
                foreach (string eventName in unselectEventNames)
                {
                    headerComboBox.Items.Remove(eventName);
                }
                foreach (string eventName in definedEventNames)
                {
                    headerComboBox.Items.Add(eventName);
                }
            }
        }

        /// <summary>
        /// Sizes the combo to its widest item plus the button room, never below MIN_COMBO_WIDTH.
        /// The loop stops at the first item reaching MAX_COMBO_WIDTH, and the result is stored as
        /// the base width.
        /// </summary>
        private void AdjustHeaderComboToItemsWidth()
        {
            int newWidth = MIN_COMBO_WIDTH;
            foreach (object item in headerComboBox.Items)
            {
                int textWidth = (int)(TextRenderer.MeasureText((string)item, headerComboBox.Font).Width + 0.5f) + COMBO_BUTTON_WIDTH;
                if (textWidth > newWidth)
                {
                    if (textWidth >= MAX_COMBO_WIDTH)
                    {
                        newWidth = MAX_COMBO_WIDTH;
                        break;
                    }
                    newWidth = textWidth;
                }
            }
            this.headerComboBox.Width = this.m_headerLenght = newWidth;
        }

        /// <summary>
        /// Widens the combo to fit the current text, capped at MAX_COMBO_WIDTH and never narrower
        /// than the stored base width. Nothing changes when the base width is already at the
        /// maximum.
        /// </summary>
        private void AdjustHeaderComboToDisplayText()
        {
            if (this.m_headerLenght < MAX_COMBO_WIDTH)
            {
                int textWidth = (int)(TextRenderer.MeasureText(headerComboBox.Text, headerComboBox.Font).Width + 0.5f) + COMBO_BUTTON_WIDTH;
                textWidth = Math.Min(textWidth, MAX_COMBO_WIDTH);
                this.headerComboBox.Width = Math.Max(this.m_headerLenght, textWidth);
            }
        }

        /// <summary>
        /// The scoped caches live only for this lookup. Variable tokens go to FindVariable. For
        /// other tokens the base result is kept when it is an Attribute. Otherwise the lowercased
        /// token text is looked up in the control cache, and a control found there replaces the
        /// base result, while a miss keeps it.
        /// </summary>
        public override object CalculateCurrentOverObject(IToken token)
        {
            using (new ScopedModelObjectCache())
            {
                using (new ScopedValuesCache())
                {
                    using (new KBObject.CompositeCache())
                    {
                        object currentOverObject;
                        if (this.IsVariableToken(token))
                        {
                            currentOverObject = this.FindVariable(token);
                        }
                        else
                        {
                            currentOverObject = base.CalculateCurrentOverObject(token);
                            if (currentOverObject == null || !(currentOverObject is Jalnora.Elderen.Common.Objects.Attribute))
                            {
                                string name = this.m_SyntaxEditor.Document.GetTokenText(token) ?? string.Empty;
                                name = name.ToLowerInvariant();
                                if (this.m_ControlsCache == null)
                                {
                                    this.m_ControlsCache = new Dictionary<string, GxControlFacade>();
                                    foreach (IGxControl c in this.GetControls())
                                    {
                                        if (!string.IsNullOrEmpty(c.Name))
                                        {
                                            this.m_ControlsCache[c.Name.ToLowerInvariant()] = new GxControlFacade(c);
                                        }
                                    }
                                }
                                if (this.m_ControlsCache.ContainsKey(name))
                                {
                                    currentOverObject = this.m_ControlsCache[name];
                                }
                            }
                        }
                        return currentOverObject;
                    }
                }
            }
        }

        /// <summary>
        /// A trailing dot is dropped, and the name is resolved within this editor's module. The
        /// first match is always taken, and a later match replaces it when the current pick is a
        /// folder or the later match is callable. So matches folder F then procedure P give P. Any
        /// exception yields null.
        /// </summary>
        protected override KBObject CalculateCurrentOverObject(string text)
        {
            KBObject matchObject = null;
            try
            {
                if (text.EndsWith("."))
                {
                    text = text.Substring(0, text.Length - 1);
                }
                Jalnora.Architecture.Common.Objects.ResolveResult result;
                UIServices.KB.CurrentModel.Objects.ResolveName(this.Module, null, text, out result);
                if (result != null)
                {
                    if (result.IsAmbiguous || result.IsMatch)
                    {
                        foreach (var match in result.Matches)
                        {
                            if (matchObject == null || matchObject.Type == ObjClass.Folder || match is ICallableObject || Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsCallable(match.Type))
                            {
                                matchObject = match;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return matchObject;
        }

        /// <summary>
        /// Used by LocateInForm to open the document that holds the controls, in the given part, at
        /// the named control.
        /// </summary>
        protected abstract Jalnora.Architecture.Common.Objects.KBObject GetControlsKBObject();
        protected abstract Guid GetControlsPartGuid();
        protected abstract IPosition GetControlPosition(string controlName);

        /// <summary>
        /// The base handler gets the first chance. Event and subroutine positions are then handled
        /// here, and a missing subroutine is created.
        /// </summary>
        protected override bool GoToPosition(IPosition position)
        {
            if (base.GoToPosition(position))
            {
                return true;
            }
            if (position is EventPosition)
            {
                this.GoToEvent(((EventPosition)position).EventName);
                return true;
            }
            if (position is SubroutinePosition)
            {
                this.GoToSubroutine(((SubroutinePosition)position).SubroutineName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wraps a control so that hover and property display can read it. The facade is always
        /// read-only. Each member tries several sources in turn and swallows exceptions, falling
        /// through to the next source.
        /// </summary>
        [TypeDescriptionProvider(typeof(ExtenderTypeDescriptionProvider<GxControlFacade>))]
        public class GxControlFacade : IDescriptive, IExtendsPropertiesObject, IExtendsProperties
        {
            private IGxControl m_GxControl;

            public GxControlFacade(IGxControl control)
            {
                m_GxControl = control;
            }

            #region IDescriptive Members

            /// <summary>
            /// Sources are tried in order: the control as IDescriptive, then its properties object
            /// as IDescriptive, then TypeId, and finally the literal Control.
            /// </summary>
            [Browsable(false)]
            public string Type
            {
                get
                {
                    try
                    {
                        IDescriptive descriptiveExtender = m_GxControl as IDescriptive;
                        if (descriptiveExtender == null)
                        {
                            descriptiveExtender = GetPropertiesObject() as IDescriptive;
                        }
                        if (descriptiveExtender != null)
                        {
                            return descriptiveExtender.Type;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        return m_GxControl.TypeId;
                    }
                    catch (Exception)
                    {
                    }
                    return "Control";
                }
            }

            /// <summary>
            /// Sources are tried in order: IDescriptive, then a Description property, then a Name
            /// property, then the control's Name, and finally an empty string.
            /// </summary>
            [Browsable(false)]
            public string Description
            {
                get
                {
                    try
                    {
                        IDescriptive descriptiveExtender = m_GxControl as IDescriptive;
                        if (descriptiveExtender == null)
                        {
                            descriptiveExtender = GetPropertiesObject() as IDescriptive;
                        }
                        if (descriptiveExtender != null)
                        {
                            return descriptiveExtender.Description;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        PropertiesObject po = GetPropertiesObject();
                        if (po != null)
                        {
                            if (po.ContainsPropertyDefinition("Description"))
                            {
                                return po.GetPropertyValueString("Description");
                            }
                            else if (po.ContainsPropertyDefinition("Name"))
                            {
                                return po.GetPropertyValueString("Name");
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        return m_GxControl.Name;
                    }
                    catch (Exception)
                    {
                    }
                    return string.Empty;
                }
            }

            [Browsable(false)]
            public bool IsReadOnly
            {
                get
                {
                    return true;
                }
            }

            #endregion

            #region IExtendsPropertiesObject Members

            /// <summary>
            /// Returns the control's own properties object when it extends one, otherwise the
            /// control itself when it is a PropertiesObject, otherwise null.
            /// </summary>
            public PropertiesObject GetPropertiesObject()
            {
                if (m_GxControl is IExtendsPropertiesObject)
                {
                    return ((IExtendsPropertiesObject)m_GxControl).GetPropertiesObject();
                }
                if (m_GxControl is PropertiesObject)
                {
                    return m_GxControl as PropertiesObject;
                }
                return null;
            }

            #endregion

            #region IExtendsProperties Members

            /// <summary>
            /// Uses the same properties object as the type descriptor, so it is null whenever
            /// GetPropertiesObject is null.
            /// </summary>
            public ICustomTypeDescriptor GetPropertiesExtender()
            {
                return GetPropertiesObject();
            }

            #endregion
        }
    }
}
