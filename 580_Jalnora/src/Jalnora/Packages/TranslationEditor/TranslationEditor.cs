/*
 * Editor for the translations of one language part. It lists the KB's translation messages with
 * their text in this language and, optionally, the text in a second reference language, and lets
 * the user edit, insert, delete and copy translations in place. Initialize loads messages and
 * languages on a worker thread, then merges the part's saved translations and starts a refresh.
 * Each refresh cancels the one before it, waits on a semaphore and posts rows to the UI thread in
 * batches through BeginInvoke. Filter controls, object selection and the reference-language combo
 * all trigger refreshes with a cloned filter. Committed edits change Translation objects directly,
 * register them in Part.Translations, mark the part dirty and publish TranslationChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ListViewEx;
using System.Text;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Tracing;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using System.Threading;
using Jalnora.Common.Helpers.Interop;
using System.Threading.Tasks;
using Jalnora.Architecture.UI.Framework.Services.Menu;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Framework.Exceptions;

namespace Jalnora.Packages.TranslationEditor
{
    /// <summary>
    /// List-view editor over Part.Translations. The grid shows column 0 as the message, column 1 as
    /// the translation and, when a reference language is chosen, column 2 as that language's text.
    /// </summary>
    public class TranslationEditor : BaseEditor
    {
        /// <summary>
        /// Edit state of a grid row, kept in its TranslationItem. It is separate from the
        /// Translation's own Jalnora.Common.Mode, which is what gets persisted.
        /// </summary>
        private enum Mode
        {
            /// <summary>
            /// Row created by GetBlankItem that has not yet been committed with valid text.
            /// </summary>
            Blank,
            /// <summary>
            /// Row created in this editor and committed; it stays Inserted on later edits and can
            /// be deleted without confirmation.
            /// </summary>
            Inserted,
            /// <summary>
            /// Pre-existing row whose text was changed in this editor.
            /// </summary>
            Modified,
            /// <summary>
            /// Row as loaded from the KB.
            /// </summary>
            Unchanged
        }

        /// <summary>
        /// Pairs a Translation with the Mode of the grid row that shows it; stored in each
        /// ListViewItem.Tag.
        /// </summary>
        private class TranslationItem
        {
            internal Translation Translation;
            internal Mode Mode;

            internal TranslationItem(Jalnora.Architecture.Common.Objects.KBObjectPart part, TranslationMessage msg, Mode mode, Translation.MessageType msgType)
            {
                // Placeholder translation for a message that this part has not translated yet, so
                // its translated text starts empty.
                this.Translation = new Jalnora.Elderen.Common.Parts.Translation(part, msg, "");
                this.Translation.MsgType = msgType;
                this.Mode = mode;
            }
            /// <summary>
            /// Wraps an existing Translation, for example one already saved in the part, or a fresh
            /// one for a blank row.
            /// </summary>
            internal TranslationItem(Translation translation, Mode mode)
            {
                this.Translation = translation;
                this.Mode = mode;
            }
        }

        /// <summary>
        /// Every loaded KB message, keyed by FullName; used to prune stale translations and to look
        /// up a message for ShowReferences.
        /// </summary>
        readonly Dictionary<string, TranslationMessage> m_Messages = new Dictionary<string, TranslationMessage>();
        /// <summary>
        /// One row item per message name, sorted, so rows in the full listing come out in
        /// alphabetical order. Committed new rows are added here too, which lets IsValid reject
        /// duplicates.
        /// </summary>
        readonly SortedDictionary<string, TranslationItem> m_MessagesItems = new SortedDictionary<string, TranslationItem>();
        /// <summary>
        /// The part's saved translations, keyed by message text.
        /// </summary>
        readonly Dictionary<string, Translation> m_Translations = new Dictionary<string, Translation>();
        /// <summary>
        /// Every language of the model except the one being edited, keyed by name; feeds the
        /// reference combo.
        /// </summary>
        readonly Dictionary<string, Language> m_Languages = new Dictionary<string, Language>();
        bool m_IsEditing;
        /// <summary>
        /// Column being edited: 0 is the message, 1 is the translation.
        /// </summary>
        int m_SubItemEditing;
        ListViewItem m_EditingItem;
        Language m_ReferenceLanguage;
        MessageFilter m_Filter = new MessageFilter();
        /// <summary>
        /// Set when Return on the list starts an insert, so the editor's key-up handler does not
        /// treat that same Return as ending the new edit.
        /// </summary>
        bool m_IgnoreEnter;
        bool m_Advanced;
        /// <summary>
        /// Resource id of the loader bitmap, freed in Dispose; it stays -1 until the constructor
        /// sets it.
        /// </summary>
        int resId = -1;
        Bitmap loaderBmp;
        /// <summary>
        /// True while LoadReferenceLanguages rebuilds the combo, so its SelectedIndexChanged
        /// handler does nothing.
        /// </summary>
        bool m_LoadingCombo;
        /// <summary>
        /// Allows only one LoadGridAsync to run at a time.
        /// </summary>
        SemaphoreSlim loadGridSemaphore = new SemaphoreSlim(1);
        /// <summary>
        /// Replaced on each refresh; cancelling it stops the load in progress at its next check.
        /// </summary>
        CancellationTokenSource cancellationSource = new CancellationTokenSource();
        #region Constructor

        public TranslationEditor()
        {
            InitializeComponent();

            btnClear.Image = GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.ActionDelete);
            // Splitter distance is scaled for screen DPI.
            splitContainer1.SplitterDistance = ScreenDPI.ScaleHeight(71);
            // The helper returns a tuple: the animated bitmap and a resource id that Dispose must
            // release.
            var loaderBmp = GdiHelper.getLoaderBitmap(8, false);
            resId = loaderBmp.Item2;
            this.loaderBmp = loaderBmp.Item1;
            pictureBox1.Image = this.loaderBmp;
            imageList1.ImageSize = ScreenDPI.DefaultImageSize;
            listView1.DoubleClickActivation = false;
            listView1.TabStop = true;
            listView1.MultiSelect = true;
            listView1.SubItemClicked += ListView1SubItemClicked;
            listView1.SubItemBeginEditing += ListView1SubItemBeginEditing;
            listView1.SubItemEndEditing += ListView1SubItemEndEditing;
            listView1.KeyDown += ListView1KeyUp;
            listView1.FullRowSelect = true;
            listView1.GridLines = false;

            listView1.MouseClick += ListView1MouseClick;

            m_editor.Visible = false;
            m_editor.Multiline = true;
            m_editor.KeyPress += m_editor_KeyPress;
            m_editor.KeyUp += EditorKeyUp;
            patternTextBox.TextChanged += PatternTextBoxTextChanged;
            onlyUserMsgCheckBox.CheckedChanged += OnlyUserMsgCheckBoxCheckedChanged;
            onlyWithoutTransCheckBox.CheckedChanged += OnlyWithoutTransCheckBoxCheckedChanged;

            // Raises the CheckedChanged handler attached above, which sets OnlyUserMessages on the
            // filter and starts a refresh.
            onlyUserMsgCheckBox.Checked = true;
            // The advanced filter panel starts collapsed; the Advanced setter below shows it if
            // the user setting asks for it.
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel1.Hide();
            toolAdvanced.Image = Images.ActionAdvanced;

            cmbReferenceLanguage.SelectedIndexChanged += ComboBox1SelectedIndexChanged;
            // Assigning the property runs OnAdvancedChanged, which applies the panel visibility
            // and writes the setting back.
            Advanced = ConfigurationHelper.GetUserSetting<bool>("LanguagesListAdvanced", false);

            EventsService.Events.Participate(this);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
        public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            // Also registers this editor with each opened KB's event broker, so KB-level events
            // such as object save and delete reach OnAfterKBObject.
            e.KB.Events.Participate(this);
        }

        void ListView1MouseClick(object sender, MouseEventArgs e)
        {
            // The context menu appears only on right-click with at least one selected row.
            if (e.Button == MouseButtons.Right && listView1.SelectedItems.Count > 0)
            {
                UIServices.Menu.ShowContextMenu(Package.My.Id, "LanguageEditorContextMenu", listView1.PointToScreen(e.Location));
            }
        }

        private async void UsedInobjectcheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Acts only while objects have been picked through btnSelectObject.
            if (m_Filter.ReferencedBy != null)
            {
                m_Filter.UsedInObjectFilter = inObjectTextBox.Text.Length > 0;
                await StartRefreshAsync();
            }

        }

        private async void OnlyWithoutTransCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            m_Filter.OnlyWithoutTranslation = onlyWithoutTransCheckBox.Checked;
            await StartRefreshAsync();
        }

        private async void OnlyUserMsgCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            m_Filter.OnlyUserMessages = onlyUserMsgCheckBox.Checked;
            await StartRefreshAsync();
        }

        private async void OnlyUsedMsgCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            m_Filter.OnlyReferencedMessages = onlyUsedMsgCheckBox.Checked;
            await StartRefreshAsync();
        }
        private async void PatternTextBoxTextChanged(object sender, EventArgs e)
        {
            m_Filter.Pattern = patternTextBox.Text;
            await StartRefreshAsync();
        }

        /// <summary>
        /// Fills the grid for one refresh. It builds a message-to-translation map for the reference
        /// language, then posts one AddTranslationItem call per candidate to the UI thread. Every
        /// 200 posts it yields for 10 ms, so 450 items pause after the 200th and the 400th. On
        /// cancellation it returns early without posting ResumeLayoutGrid; the refresh that
        /// cancelled it posts its own.
        /// </summary>
        private async Task LoadGridAsync(MessageFilter filter, CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }
            var transCollection = new Dictionary<string, Translation>();
            if (m_ReferenceLanguage != null)
            {
                // ToList takes a snapshot before iterating. When two translations share a message
                // text, the later one wins in the map.
                foreach (Translation trans in m_ReferenceLanguage.LNGStructure.Translations.ToList())
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    transCollection[trans.Message] = trans;
                }
            }


            if (Part != null)
            {
                int batch = 0;
                // Without the InMemory property, every KB message is listed, using the part's
                // translation where one exists. With it, only the part's own translations are
                // listed.
                if (Part.KBObject["InMemory"] == null)
                {


                    foreach (TranslationItem itemRead in m_MessagesItems.Values)
                    {
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }
                        TranslationItem item = itemRead;
                        int messageid = itemRead.Translation.MessageId;
                        Translation existing;
                        // The part's saved translation replaces the placeholder in the shared
                        // item, keeping the placeholder's MessageId.
                        if (m_Translations.TryGetValue(itemRead.Translation.Message, out existing))
                        {
                            item = m_MessagesItems[itemRead.Translation.Message];
                            item.Translation = existing;
                            item.Translation.MessageId = messageid;
                        }
                        else
                        {
                            item = itemRead;
                        }
                        // Rows are added only on the UI thread, and they are queued in the order
                        // posted.
                        UIServices.Environment.BeginInvoke(AddTranslationItem, filter, item, transCollection);
                        if ((++batch) % 200 == 0)
                        {
                            await Task.Delay(10);
                        }

                    }                
                }
                else
                {
                    foreach (Translation itemRead in m_Translations.Values)
                    {
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }
                        UIServices.Environment.BeginInvoke(AddTranslationItem, filter, new TranslationItem(itemRead, Mode.Unchanged), transCollection);

                        if ((++batch) % 200 == 0)
                        {
                            await Task.Delay(10);
                        }

                    }
                }
                // Queued after every row, so drawing is restored once all rows are in.
                UIServices.Environment.BeginInvoke(ResumeLayoutGrid);
            }
        }
        #endregion

        #region List View

        /// <summary>
        /// Keyboard handling for the list itself. Return inserts a row, Tab moves into or down
        /// through the translation column, and Delete removes the selection.
        /// </summary>
        private void ListView1KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //Edita o inserta un nuevo mensaje
                if (m_IsEditing)
                {
                    m_IsEditing = false;
                }
                else
                {
                    // The editor's key-up for this same Return must not end the edit that
                    // InsertMessage starts.
                    m_IgnoreEnter = true;
                    InsertMessage();
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    // Tab from the translation column edits the next row's translation. On the
                    // last row it appends a blank row and edits its message column instead.
                    if (m_IsEditing && m_SubItemEditing == 1)
                    {
                        if (listView1.Items.Count > m_EditingItem.Index + 1)
                        {
                            StartEditing(m_editor, listView1.Items[m_EditingItem.Index + 1], 1);
                        }
                        else
                        {
                            var blankItem = GetBlankItem();
                            listView1.Items.Insert(m_EditingItem.Index + 1, blankItem);
                            StartEditing(m_editor, blankItem, 0);
                        }
                    }
                    else if (listView1.SelectedItems.Count > 0)
                    {
                        StartEditing(m_editor, listView1.SelectedItems[0], 1);
                    }
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (m_IsEditing)
                {
                    e.Handled = false;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (listView1.SelectedItems.Count > 0)
                {
                    Delete(listView1.SelectedItems);
                }
            }
        }

        /// <summary>
        /// Navigation while the in-place editor is open. Up or Shift+Tab moves to the previous
        /// row's translation. Down, or Tab or Return while editing, commits the edit and continues
        /// to the translation column.
        /// </summary>
        private void EditorKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || (e.KeyCode == Keys.Tab && e.Shift))
            {
                // On the first row, Up does nothing.
                if (listView1.SelectedItems[0].Index > 0)
                {
                    listView1.EndEditing(true);
                    listView1.StartEditing(m_editor, listView1.Items[listView1.SelectedItems[0].Index - 1], 1);
                }
            }
            else if (e.KeyCode == Keys.Down || (((e.KeyCode == Keys.Tab && !e.Shift) || e.KeyCode == Keys.Return) && m_IsEditing && !m_IgnoreEnter))
            {
                listView1.EndEditing(true);
                if (listView1.SelectedItems.Count > 0)
                {
                    // After the message column, focus goes to the same row's translation. After
                    // the translation column it goes to the next row, and on the last row the edit
                    // is only committed.
                    if (m_SubItemEditing == 0)
                    {
                        listView1.StartEditing(m_editor, listView1.Items[listView1.SelectedItems[0].Index], 1);
                    }
                    else if (listView1.FocusedItem.Index < listView1.Items.Count - 1)
                    {
                        listView1.StartEditing(m_editor, listView1.Items[listView1.SelectedItems[0].Index + 1], 1);
                    }
                }
            }

            // The suppression lasts for one key-up only.
            m_IgnoreEnter = false;
        }

        private void m_editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //No permito escribir tabs en el texto
            if (e.KeyChar == '\t')
            {
                // Tabs are kept out of the multiline editor because Tab is used to move between
                // cells.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loader runs on a worker thread, and LoadTranslations runs only after it completes, so
        /// messages and languages exist before translations are merged.
        /// </summary>
        public override void Initialize()
        {
            Task.Run(Loader).ContinueWith(async t => await LoadTranslations());
        }

        /// <summary>
        /// Records which row and column are being edited. If exactly one row was selected, it is
        /// deselected so the edited row becomes the selection.
        /// </summary>
        void ListView1SubItemBeginEditing(object sender, SubItemEventArgs e)
        {
            m_IsEditing = true;
            m_SubItemEditing = e.SubItem;
            m_EditingItem = e.Item;
            listView1.Select();
            if (listView1.SelectedItems.Count == 1)
            {
                listView1.SelectedItems[0].Selected = false;
            }
            e.Item.Selected = true;
        }

        /// <summary>
        /// Commits or rejects the in-place edit. Cancelling a Blank row removes it. Valid text
        /// updates the message or translation, and a row not yet in the part is marked Added and
        /// added to Part.Translations once. The row then moves to Inserted or Modified and
        /// TranslationChanged is raised. Invalid text cancels the edit: a Blank row with only
        /// whitespace is removed, while other Blank rows get the warning mark.
        /// </summary>
        void ListView1SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
        {
            m_IsEditing = true;
            TranslationItem item = (TranslationItem)e.Item.Tag;
            if (e.Cancel && item.Mode == Mode.Blank)
            {
                listView1.Items.Remove(e.Item);
            }
            else if (!e.Cancel)
            {
                if (IsValid(e.DisplayText, e.Item.Index, e.SubItem))
                {
                    if (e.SubItem == 0)
                    {
                        if (item.Translation.Message != e.DisplayText)
                        {
                            SetDirty(e.Item.Index);
                            item.Translation.Message = e.DisplayText;
                        }
                    }
                    else if (item.Translation.TranslatedMsg != e.DisplayText)
                    {
                        SetDirty(e.Item.Index);
                        item.Translation.TranslatedMsg = e.DisplayText;
                    }

                    // New content: the row is Blank, or its translation is not among the part's
                    // saved ones and the text is non-empty.
                    if (item.Mode == Mode.Blank || (!m_Translations.ContainsValue(item.Translation) && e.DisplayText != ""))
                    {
                        item.Translation.Mode = Jalnora.Common.Mode.Added;
                        // The Contains check keeps a translation from being added twice across
                        // repeated edits.
                        if (!Part.Translations.Contains(item.Translation))
                        {
                            Part.Translations.Add(item.Translation);
                        }
                        // Registering under the new message lets IsValid reject the same message
                        // text later.
                        m_MessagesItems[item.Translation.Message] = item;
                        SetDirty(e.Item.Index);
                    }
                    // A Blank or Inserted row becomes Inserted; any other row, for example
                    // Unchanged, becomes Modified.
                    item.Mode = item.Mode == Mode.Blank || item.Mode == Mode.Inserted ? Mode.Inserted : Mode.Modified;
                    if (OnTranslationChanged != null)
                    {
                        OnTranslationChanged(this, new TranslationEventArgs { Part = Part, Translation = item.Translation });
                    }
                }
                else
                {
                    e.Cancel = true;
                    if (item.Mode == Mode.Blank)
                    {
                        if (e.DisplayText.Trim() == "")
                        {
                            listView1.Items.Remove(e.Item);
                        }
                        else
                        {
                            SetWarning(e.Item);
                        }
                    }
                }
                // The row may have been removed above, so it is reselected only if it is still in
                // the list.
                if (listView1.Items.Contains(e.Item))
                {
                    e.Item.Selected = true;
                    listView1.FocusedItem = e.Item;
                }
            }
        }

        private static void SetWarning(ListViewItem listViewItem)
        {
            listViewItem.StateImageIndex = 1;
        }

        /// <summary>
        /// For the translation column, text is valid unless the row carries the warning state image
        /// (index 1). For the message column, the lowercased text must be non-blank and not already
        /// a key of m_MessagesItems.
        /// </summary>
        private bool IsValid(string text, int index, int subItem)
        {
            text = text.ToLower();
            if (subItem == 1)
            {
                return listView1.Items[index].StateImageIndex != 1;
            }
            //Validaciones del mensaje
            if (text.Trim().Length == 0)
            {
                return false;
            }
            if (m_MessagesItems.ContainsKey(text))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the selected rows and marks their translations Deleted. Confirmation is asked
        /// only if some selected row is not Inserted; declining still removes the Inserted rows.
        /// For example, two Inserted rows go without a prompt, while one Inserted and one Unchanged
        /// row prompt first.
        /// </summary>
        private void Delete(ListView.SelectedListViewItemCollection items)
        {
            bool isC = false;
            foreach (ListViewItem x in items)
            {
                if ((x.Tag as TranslationItem).Mode != Mode.Inserted)
                {
                    isC = true;
                    break;
                }
            }
            bool confirm = !isC || StandardMessageBox.Confirm(Messages.DeleteConfirmation);
            foreach (ListViewItem x in items)
            {
                TranslationItem item = x.Tag as TranslationItem;
                if (item.Mode == Mode.Inserted || confirm)
                {
                    item.Translation.Mode = Jalnora.Common.Mode.Deleted;
                    x.Remove();
                    // A deleted translation that the part did not hold yet is added to
                    // m_Translations and Part.Translations, carrying its Deleted mode.
                    if (!m_Translations.ContainsKey(item.Translation.Message))
                    {
                        m_Translations[item.Translation.Message] = item.Translation;
                        Part.Translations.Add(item.Translation);
                    }
                    SetPartDirty();

                }
            }
        }

        /// <summary>
        /// Message cells (p 0) are editable only on Blank or Inserted rows. Translation cells (p 1)
        /// are editable on any row, and the reference column (p 2) never is. For example, an
        /// Unchanged row clicked in column 0 does nothing.
        /// </summary>
        private void StartEditing(TextBox editor, ListViewItem blank, int p)
        {
            TranslationItem item = blank.Tag as TranslationItem;
            if (item.Mode == Mode.Blank || item.Mode == Mode.Inserted || p == 1)
            {
                if (p != 2)
                {
                    listView1.StartEditing(editor, blank, p);
                }
            }
        }

        /// <summary>
        /// The new row goes just below the single selected row, or at the top when zero or several
        /// rows are selected, and its message column opens for editing.
        /// </summary>
        private void InsertMessage()
        {
            ListViewItem blank = GetBlankItem();

            int i = 0;
            if (listView1.SelectedItems.Count == 1)
            {
                i = listView1.SelectedItems[0].Index + 1;
            }
            listView1.Items.Insert(i, blank);
            StartEditing(m_editor, blank, 0);
        }

        /// <summary>
        /// Two empty cells plus a fresh Translation in Blank mode.
        /// </summary>
        private static ListViewItem GetBlankItem()
        {
            return new ListViewItem(new string[] { "", "" }) { Tag = new TranslationItem(new Translation(), Mode.Blank) };
        }

        private void ListView1SubItemClicked(object sender, SubItemEventArgs e)
        {
            StartEditing(m_editor, e.Item, e.SubItem);
        }

        /// <summary>
        /// Marks the part dirty and flags the row with state image 0, the changed-line mark.
        /// </summary>
        private void SetDirty(int index)
        {
            SetPartDirty();
            listView1.Items[index].StateImageIndex = 0;
        }

        private void SetPartDirty()
        {
            // Both the viewed document part, when there is one, and the edited part are flagged.
            IGxDocumentPart part = Viewed as IGxDocumentPart;
            if (part != null)
            {
                part.Dirty = true;
            }
            this.Part.Dirty = true;
        }

        #endregion

        #region Load

        /// <summary>
        /// Splits the width evenly: a 600-pixel list gives 300 per column, or 200 each when the
        /// reference column is shown.
        /// </summary>
        private void ResizeListView()
        {
            int size = listView1.Width / 2;
            if (m_ReferenceLanguage != null)
            {
                size = listView1.Width / 3;
                listView1.Columns[2].Width = size;
            }
            listView1.Columns[0].Width = size;
            listView1.Columns[1].Width = size;
        }
        /// <summary>
        /// Runs synchronously on the thread that calls it and returns an already completed task.
        /// </summary>
        private Task Loader()
        {
            LoadMessages();
            LoadLanguages();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Translations are merged and a refresh started before the combo is filled and the filter
        /// controls are enabled.
        /// </summary>
        private async Task LoadTranslations()
        {
            await LoadTranslationsFull();
            UIServices.Environment.BeginInvoke(LoadReferenceLanguages);
            UIServices.Environment.BeginInvoke(() =>
            {
                filterText.Enabled = true;
                advancedFilters.Enabled = true;
            });
        }

        /// <summary>
        /// Rebuilds the reference combo with a leading none entry followed by language names. With
        /// no other language, the combo and its label are hidden and the reference column is
        /// removed.
        /// </summary>
        private void LoadReferenceLanguages()
        {
            m_LoadingCombo = true;
            cmbReferenceLanguage.Items.Clear();
            cmbReferenceLanguage.Items.Add(Messages.none);

            foreach (string languageName in m_Languages.Keys)
            {
                cmbReferenceLanguage.Items.Add(languageName);
            }
            cmbReferenceLanguage.SelectedIndex = 0;
            if (cmbReferenceLanguage.Items.Count == 1)
            {
                cmbReferenceLanguage.Visible = false;
                toolStripLabel2.Visible = false;
                listView1.Columns.Remove(referenceColumn);
            }
            else
            {
                cmbReferenceLanguage.Visible = true;
                toolStripLabel2.Visible = true;
            }

            m_LoadingCombo = false;
        }

        private void LoadLanguages()
        {
            m_Languages.Clear();
            foreach (Language language in Language.GetAll(Part.Model))
            {
                // The language being edited is left out of the reference choices.
                if (language.Key != Object.Key)
                {
                    m_Languages.Add(language.Name, language);
                }
            }
        }

        private void LoadMessages()
        {
            m_Messages.Clear();
            foreach (TranslationMessage message in TranslationMessage.GetAll(UIServices.KB.CurrentKB))
            {
                // Messages without a full name are traced as errors and skipped.
                if (message.FullName == null)
                {
                    TraceManager.Error(string.Format("Error loading translation messages : message '{0}' is corrupted", message.Id), null);
                }
                else
                {
                    m_Messages[message.FullName] = message;
                    // Every message starts with an Unchanged placeholder row item; LoadGridAsync
                    // swaps in saved translations.
                    m_MessagesItems[message.FullName] = new TranslationItem(Part, message, Mode.Unchanged, message.MessageType);
                }
            }
        }

        /// <summary>
        /// Indexes the part's translations by message and removes those whose message no longer
        /// exists in the KB. They are collected first and removed afterwards, so the collection is
        /// not changed while it is being enumerated.
        /// </summary>
        private async Task LoadTranslationsFull()
        {
            BaseCollection<Translation> translations = Part.Translations;
            List<Translation> toDelete = new List<Translation>();
            foreach (Translation translation in translations)
            {
                if (m_Messages.ContainsKey(translation.Message))
                {
                    m_Translations[translation.Message] = translation;
                }
                else
                {
                    toDelete.Add(translation);
                }
            }
            foreach (Translation translation in toDelete)
            {
                translations.Remove(translation);
            }
            await StartRefreshAsync();
        }

        /// <summary>
        /// Adds one row if the filter matches, filling column 2 from the reference map or with an
        /// empty string. The reference text is greyed, and non-user messages get image 0, the
        /// Property icon.
        /// </summary>
        private void AddTranslationItem(MessageFilter filter, TranslationItem toAdd, Dictionary<string, Translation> transCollection)
        {
            if (filter.Match(toAdd.Translation))
            {
                string refTranslated = string.Empty;
                Translation referenced;
                if (transCollection.TryGetValue(toAdd.Translation.Message, out referenced))
                {
                    refTranslated = referenced.TranslatedMsg;
                }

                ListViewItem item = new ListViewItem(new string[] { toAdd.Translation.Message, toAdd.Translation.TranslatedMsg, refTranslated });
                item.Tag = toAdd;
                item.UseItemStyleForSubItems = false;
                if (item.SubItems.Count == 3)
                {
                    item.SubItems[2].ForeColor = SystemColors.InactiveCaptionText;
                }
                listView1.Items.Add(item);
                if (toAdd.Translation.MsgType != Translation.MessageType.UserMessage)
                {
                    item.ImageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Hides the loader and restores drawing by sending message 0x000B with 1, which pairs with
        /// the 0 sent in BeginLoading.
        /// </summary>
        private void ResumeLayoutGrid()
        {
            refreshIndicator.Visible = false;
            listView1.GridLines = true;
            NativeMethods.SendMessage(listView1.Handle, 0x000B, 1, 0);
            listView1.ResumeLayout();
        }
        #endregion

        #region Commands

        /// <summary>
        /// ShowReferences is enabled only with exactly one selected row. CopyAsTranslation answers
        /// here only when rows are selected, and Copy and SelectAll only while the list has focus;
        /// every other case goes to the base editor.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey.Package == Package.My.Id && cmdKey.Name == "ShowReferences")
            {
                if (listView1.SelectedItems.Count == 1)
                {
                    status.State = CommandState.Enabled;
                }
                else
                {
                    status.State = CommandState.Disabled;
                }
                return true;
            }
            else
            {
                if (cmdKey.Name == "CopyAsTranslation" && listView1.SelectedItems.Count > 0)
                {
                    status.State = CommandState.Enabled;
                    return true;
                }
                else
                {
                    if (cmdKey == CommandKeys.Core.Copy)
                    {
                        if (listView1.ContainsFocus)
                        {
                            status.Enable(listView1.SelectedItems.Count > 0);
                            return true;
                        }

                    }
                    else if (cmdKey == CommandKeys.Core.SelectAll)
                    {
                        if (listView1.ContainsFocus)
                        {
                            status.Enable();
                            return true;
                        }

                    }
                }
            }
            return base.QueryState(cmdKey, commandData, ref status);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey.Package == Package.My.Id && cmdKey.Name == "ShowReferences")
            {
                if (listView1.SelectedItems.Count == 1)
                {
                    // SetMessage returning false leads to an information box with the message's
                    // full name instead of the tool window.
                    if (Package.My.MsgRefToolwindow.SetMessage(m_Messages[(listView1.SelectedItems[0].Tag as TranslationItem).Translation.Message], Part.Model))
                    {
                        // If the tool window cannot be shown it is added, and then it is focused
                        // in either case.
                        if (!UIServices.ToolWindows.ShowToolWindow(typeof(MsgReferences).GUID))
                        {
                            UIServices.ToolWindows.AddMdiToolWindow(Package.My.MsgRefToolwindow);
                        }
                        UIServices.ToolWindows.FocusToolWindow(typeof(MsgReferences).GUID);
                    }
                    else
                    {
                        StandardMessageBox.Information(string.Format(Messages.Messagehanoreferences, m_Messages[(listView1.SelectedItems[0].Tag as TranslationItem).Translation.Message].FullName));
                    }
                }
                return true;
            }
            else if (cmdKey.Name == "CopyAsTranslation")
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    // Copies each row's message text into its translation, with the same Added and
                    // Mode bookkeeping as a committed edit. The cell is updated directly because
                    // no refresh follows.
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {

                        TranslationItem tItem = (TranslationItem)item.Tag;
                        if (tItem.Translation.TranslatedMsg != tItem.Translation.Message)
                        {
                            SetDirty(item.Index);
                            tItem.Translation.TranslatedMsg = tItem.Translation.Message;
                        }

                        if (tItem.Mode == Mode.Blank || (!m_Translations.ContainsValue(tItem.Translation) && tItem.Translation.Message != ""))
                        {
                            TranslationItem itemClosure = tItem;
                            itemClosure.Translation.Mode = Jalnora.Common.Mode.Added;
                            if (!Part.Translations.Contains(itemClosure.Translation))
                            {
                                Part.Translations.Add(itemClosure.Translation);
                            }
                            m_MessagesItems[itemClosure.Translation.Message] = itemClosure;
                            SetDirty(item.Index);
                        }
                        tItem.Mode = tItem.Mode == Mode.Blank || tItem.Mode == Mode.Inserted ? Mode.Inserted : Mode.Modified;
                        item.SubItems[1].Text = item.SubItems[0].Text;

                    }
                }
                return true;
            }
            else if (cmdKey == CommandKeys.Core.Copy)
            {
                StringBuilder s = new StringBuilder();

                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    // Each row becomes its cell texts joined by tabs and ended with CRLF; for
                    // example, Hello, Hola and an empty reference become "Hello\tHola\t".
                    string r = String.Join("\t", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray());
                    s.Append(r);
                    s.Append("\r\n");
                }
                UIServices.Clipboard.SetData(DataFormats.Text, true, s.ToString());
                return true;
            }
            else if(cmdKey==CommandKeys.Core.SelectAll)
            {
                foreach (ListViewItem item in listView1.Items)
                {
                    item.Selected = true;
                }
                return true;
            }
            return base.Exec(cmdKey, commandData);
        }

        #endregion

        #region Events


        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/Language.TranslationChanged")]
        public event EventHandler<TranslationEventArgs> OnTranslationChanged;

        /// <summary>
        /// A language saved or deleted in the KB rebuilds the language list and the reference
        /// combo.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public void OnAfterKBObject(object sender, KBObjectEventArgs args)
        {
            if (args.Key.Type == ObjClass.Language)
            {
                if (UIServices.Environment.InvokeRequired)
                {
                    // Calls from another thread are re-posted to the UI thread.
                    UIServices.Environment.BeginInvoke(OnAfterKBObject, sender, args);
                }
                else
                {
                    LoadLanguages();
                    LoadReferenceLanguages();
                }
            }
        }
        #endregion

        #region Release

        public override void Release()
        {
            // Dropping the filter clears any pattern or object selection for the next use.
            m_Filter = new MessageFilter();
            base.Release();
        }

        #endregion

        /// <summary>
        /// Picking a language shows column 2 with that language's text; none removes the column.
        /// Both then refresh the grid. Changes made while the combo is rebuilt are ignored.
        /// </summary>
        private async void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_LoadingCombo)
            {
                return;
            }
            if (cmbReferenceLanguage.SelectedItem.ToString() != Messages.none)
            {
                m_ReferenceLanguage = m_Languages[cmbReferenceLanguage.SelectedItem.ToString()];
                // Column 2 is added back only if it was removed.
                if (listView1.Columns.Count == 2)
                {
                    listView1.Columns.Add(referenceColumn);
                    ResizeListView();
                }

                listView1.Columns[2].Text = string.Format(Messages.TextFormat, m_ReferenceLanguage.Name);
            }
            else
            {
                listView1.Columns.Remove(referenceColumn);
                m_ReferenceLanguage = null;
                ResizeListView();
            }
            await StartRefreshAsync();
        }

        /// <summary>
        /// Cancels the current load, queues the grid clear on the UI thread, then waits for the
        /// previous load to release the semaphore before loading. The token is taken before
        /// waiting, so a refresh cancelled meanwhile returns at its first check.
        /// </summary>
        private async Task StartRefreshAsync()
        {
            // Balanced by ResumeLayout in BeginLoading.
            SuspendLayout();
            cancellationSource.Cancel();
            UIServices.Environment.BeginInvoke(BeginLoading);

            cancellationSource = new CancellationTokenSource();
            var token = cancellationSource.Token;
            await loadGridSemaphore.WaitAsync();
            // Cloning the filter keeps this load unaffected by filter changes made while it runs.
            await LoadGridAsync(m_Filter.Clone(), token);
            loadGridSemaphore.Release();
        }
        /// <summary>
        /// Clears the rows, shows the loader, and suspends drawing of the list with message 0x000B
        /// and 0 until ResumeLayoutGrid.
        /// </summary>
        private void BeginLoading()
        {
            listView1.Items.Clear();
            refreshIndicator.Visible = true;
            ResumeLayout();
            NativeMethods.SendMessage(listView1.Handle, 0x000B, 0, 0);
            listView1.SuspendLayout();
        }

        /// <summary>
        /// Image indices used elsewhere are set here: imageList1 holds 0, the non-user message
        /// icon; stateImageList holds 0, the changed mark, and 1, the warning mark.
        /// </summary>
        private void TranslationEditor_Load(object sender, EventArgs e)
        {
            imageList1.Images.Clear();
            imageList1.Images.Add(Jalnora.Elderen.UI.Resources.Images.Property);

            stateImageList.Images.Clear();
            // State images are 4 pixels wide and as tall as the default image size.
            stateImageList.ImageSize = new Size(4, ScreenDPI.DefaultImageSize.Height);
            stateImageList.Images.Add(Jalnora.Elderen.UI.Resources.Images.NewLineMark);
            stateImageList.Images.Add(Jalnora.Elderen.UI.Resources.Images.StatusWarning);
        }

        /// <summary>
        /// Shows or hides the advanced filter panel and stores the choice in the user setting
        /// LanguagesListAdvanced.
        /// </summary>
        private void OnAdvancedChanged()
        {
            toolAdvanced.Checked = Advanced;
            advancedFilters.Visible = Advanced;
            splitContainer1.Panel1Collapsed = !Advanced;
            if (Advanced)
            {
                splitContainer1.Panel1.Show();
            }
            else
            {
                splitContainer1.Panel1.Hide();
            }
            ConfigurationHelper.SetUserSetting("LanguagesListAdvanced", Advanced);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Advanced = !Advanced;
        }

        /// <summary>
        /// The setter always applies the UI and saves the setting, even when the value is
        /// unchanged.
        /// </summary>
        private bool Advanced
        {
            get
            {
                return m_Advanced;
            }
            set
            {
                m_Advanced = value;
                OnAdvancedChanged();
            }
        }

        /// <summary>
        /// Filters by the picked objects' keys and shows their names joined by commas. A null
        /// result leaves the filter as it was.
        /// </summary>
        private async void btnSelectObject_Click(object sender, EventArgs e)
        {
            IList<KBObject> result = UIServices.SelectObjectDialog.SelectObjects(SelectObjectOptions.Default);

            if (result != null)
            {
                m_Filter.ReferencedBy = result.Select(obj => obj.Key).ToList();
                inObjectTextBox.Text = String.Join(", ", result.Select(obj => obj.QualifiedNameString));
                m_Filter.UsedInObjectFilter = inObjectTextBox.Text.Length > 0;
                await StartRefreshAsync();
            }
        }

        private async void btnClear_Click(object sender, EventArgs e)
        {
            // Only an active object filter is cleared and refreshed.
            if (m_Filter.UsedInObjectFilter)
            {
                m_Filter.ReferencedBy = null;
                inObjectTextBox.Clear();
                m_Filter.UsedInObjectFilter = false;
                await StartRefreshAsync();
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The loader bitmap resource is freed only when the constructor obtained a positive
            // id.
            if (resId > 0)
            {
                GdiHelper.freeLoaderBitmap(resId);
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslationEditor));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.advancedFilters = new System.Windows.Forms.Panel();
            this.tblLayoutAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.tblLayoutAdvRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.onlyUserMsgCheckBox = new System.Windows.Forms.CheckBox();
            this.onlyWithoutTransCheckBox = new System.Windows.Forms.CheckBox();
            this.onlyUsedMsgCheckBox = new System.Windows.Forms.CheckBox();
            this.tblLayoutAdvRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectObject = new System.Windows.Forms.Button();
            this.inObjectTextBox = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.refreshIndicator = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            this.filterText = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.patternTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbReferenceLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.toolAdvanced = new System.Windows.Forms.ToolStripButton();
            this.m_editor = new IMETextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new ListViewEx.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.referenceColumn = new System.Windows.Forms.ColumnHeader();
            this.advancedFilters.SuspendLayout();
            this.tblLayoutAdvanced.SuspendLayout();
            this.tblLayoutAdvRow1.SuspendLayout();
            this.tblLayoutAdvRow2.SuspendLayout();
            this.refreshIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.filterText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // advancedFilters
            // 
            this.advancedFilters.Controls.Add(this.tblLayoutAdvanced);
            resources.ApplyResources(this.advancedFilters, "advancedFilters");
            this.advancedFilters.Name = "advancedFilters";
            // 
            // tblLayoutAdvanced
            // 
            resources.ApplyResources(this.tblLayoutAdvanced, "tblLayoutAdvanced");
            this.tblLayoutAdvanced.Controls.Add(this.tblLayoutAdvRow1, 0, 0);
            this.tblLayoutAdvanced.Controls.Add(this.tblLayoutAdvRow2, 0, 1);
            this.tblLayoutAdvanced.Name = "tblLayoutAdvanced";
            // 
            // tblLayoutAdvRow1
            // 
            resources.ApplyResources(this.tblLayoutAdvRow1, "tblLayoutAdvRow1");
            this.tblLayoutAdvRow1.Controls.Add(this.onlyUserMsgCheckBox, 0, 0);
            this.tblLayoutAdvRow1.Controls.Add(this.onlyWithoutTransCheckBox, 1, 0);
            this.tblLayoutAdvRow1.Controls.Add(this.onlyUsedMsgCheckBox, 2, 0);
            this.tblLayoutAdvRow1.Name = "tblLayoutAdvRow1";
            // 
            // onlyUserMsgCheckBox
            // 
            resources.ApplyResources(this.onlyUserMsgCheckBox, "onlyUserMsgCheckBox");
            this.onlyUserMsgCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.onlyUserMsgCheckBox.Name = "onlyUserMsgCheckBox";
            this.onlyUserMsgCheckBox.UseVisualStyleBackColor = false;
            // 
            // onlyWithoutTransCheckBox
            // 
            resources.ApplyResources(this.onlyWithoutTransCheckBox, "onlyWithoutTransCheckBox");
            this.onlyWithoutTransCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.onlyWithoutTransCheckBox.Name = "onlyWithoutTransCheckBox";
            this.onlyWithoutTransCheckBox.UseVisualStyleBackColor = false;
            // 
            // onlyUsedMsgCheckBox
            // 
            resources.ApplyResources(this.onlyUsedMsgCheckBox, "onlyUsedMsgCheckBox");
            this.onlyUsedMsgCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.onlyUsedMsgCheckBox.Name = "onlyUsedMsgCheckBox";
            this.onlyUsedMsgCheckBox.UseVisualStyleBackColor = false;
            this.onlyUsedMsgCheckBox.CheckedChanged += new System.EventHandler(this.OnlyUsedMsgCheckBoxCheckedChanged);
            // 
            // tblLayoutAdvRow2
            // 
            resources.ApplyResources(this.tblLayoutAdvRow2, "tblLayoutAdvRow2");
            this.tblLayoutAdvRow2.Controls.Add(this.label2, 0, 0);
            this.tblLayoutAdvRow2.Controls.Add(this.btnSelectObject, 2, 0);
            this.tblLayoutAdvRow2.Controls.Add(this.inObjectTextBox, 1, 0);
            this.tblLayoutAdvRow2.Controls.Add(this.btnClear, 3, 0);
            this.tblLayoutAdvRow2.Name = "tblLayoutAdvRow2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnSelectObject
            // 
            resources.ApplyResources(this.btnSelectObject, "btnSelectObject");
            this.btnSelectObject.Name = "btnSelectObject";
            this.btnSelectObject.UseVisualStyleBackColor = true;
            this.btnSelectObject.Click += new System.EventHandler(this.btnSelectObject_Click);
            // 
            // inObjectTextBox
            // 
            resources.ApplyResources(this.inObjectTextBox, "inObjectTextBox");
            this.inObjectTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.inObjectTextBox.Name = "inObjectTextBox";
            this.inObjectTextBox.ReadOnly = true;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // refreshIndicator
            // 
            this.refreshIndicator.Controls.Add(this.pictureBox1);
            this.refreshIndicator.Controls.Add(this.label1);
            resources.ApplyResources(this.refreshIndicator, "refreshIndicator");
            this.refreshIndicator.Name = "refreshIndicator";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // stateImageList
            // 
            this.stateImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.stateImageList, "stateImageList");
            this.stateImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // filterText
            // 
            resources.ApplyResources(this.filterText, "filterText");
            this.filterText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.patternTextBox,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.cmbReferenceLanguage,
            this.toolAdvanced});
            this.filterText.Name = "filterText";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // patternTextBox
            // 
            this.patternTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.patternTextBox, "patternTextBox");
            this.patternTextBox.Name = "patternTextBox";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // cmbReferenceLanguage
            // 
            this.cmbReferenceLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceLanguage.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.cmbReferenceLanguage.Name = "cmbReferenceLanguage";
            resources.ApplyResources(this.cmbReferenceLanguage, "cmbReferenceLanguage");
            // 
            // toolAdvanced
            // 
            resources.ApplyResources(this.toolAdvanced, "toolAdvanced");
            this.toolAdvanced.Name = "toolAdvanced";
            this.toolAdvanced.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // m_editor
            // 
            resources.ApplyResources(this.m_editor, "m_editor");
            this.m_editor.Name = "m_editor";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.advancedFilters);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.refreshIndicator);
            this.splitContainer1.Panel2.Controls.Add(this.listView1);
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.referenceColumn});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.DoubleClickActivation = false;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.StateImageList = this.stateImageList;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // referenceColumn
            // 
            resources.ApplyResources(this.referenceColumn, "referenceColumn");
            // 
            // TranslationEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.m_editor);
            this.Controls.Add(this.filterText);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "TranslationEditor";
            this.Load += new System.EventHandler(this.TranslationEditor_Load);
            this.advancedFilters.ResumeLayout(false);
            this.tblLayoutAdvanced.ResumeLayout(false);
            this.tblLayoutAdvRow1.ResumeLayout(false);
            this.tblLayoutAdvRow1.PerformLayout();
            this.tblLayoutAdvRow2.ResumeLayout(false);
            this.tblLayoutAdvRow2.PerformLayout();
            this.refreshIndicator.ResumeLayout(false);
            this.refreshIndicator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.filterText.ResumeLayout(false);
            this.filterText.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListViewEx.ListViewEx listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ImageList imageList1;
        private CheckBox onlyWithoutTransCheckBox;
        private Label label1;
        private ColumnHeader referenceColumn;
        /// <summary>
        /// Panel with the animated loader, visible while a refresh is running.
        /// </summary>
        private Panel refreshIndicator;
        private PictureBox pictureBox1;
        private CheckBox onlyUsedMsgCheckBox;
        private CheckBox onlyUserMsgCheckBox;
        private Panel advancedFilters;
        private Button btnSelectObject;
        private TextBox inObjectTextBox;
        private ToolStrip filterText;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox patternTextBox;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolAdvanced;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox cmbReferenceLanguage;
        private Label label2;
        /// <summary>
        /// Single in-place editor shared by every editable cell.
        /// </summary>
        private IMETextBox m_editor;
        private ImageList stateImageList;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tblLayoutAdvanced;
        private TableLayoutPanel tblLayoutAdvRow1;
        private TableLayoutPanel tblLayoutAdvRow2;
        private Button btnClear;
    }
}
