/*
 * Adds type-ahead suggestions to an Infragistics text editor. As the user types, the text is
 * passed to ItemsProvider and the first match replaces it. The part the user has not typed yet is
 * left selected, so further typing overwrites it. Two parallel paths do this: the control's own
 * overrides with MatchItem, and handlers on the embedded TextBox with EmbeddedMatchItem, hooked
 * the first time Editor is read. Both paths share m_IgnoreKey, m_LastItemMatching and
 * m_LastItemSuggest, so Up and Down step through the same match list from either path.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Jalnora.Aldanix.Common.Controls
{
    /// <summary>
    /// AutocompleteTextBox is an Ultra Text Box with predictive writing
    /// you need to choose an autocomplete provider to fill the selection
    /// list of predictive writing
    /// </summary>
    public class AutocompleteTextBox :UltraTextEditor
    {
        /// <summary>
        /// Is only used when text is assigned in code
        /// </summary>
        private bool m_IgnoreKey = true;

        /// <summary>
        /// Index in m_LastItemMatching of the suggestion now shown; it is reset to 0 for each new
        /// list and kept within 0..Count-1 by the Up/Down handlers.
        /// </summary>
        private int m_LastItemSuggest;
        /// <summary>
        /// Matches from the latest lookup that returned at least one item; a lookup with no results
        /// leaves the previous list in place.
        /// </summary>
        private List<string> m_LastItemMatching;
        /// <summary>
        /// Must be assigned before the user types, because both text-change paths call it directly.
        /// </summary>
        private IAutocompleteItemsProvider m_Provider;

        /// <summary>
        /// Get or set the items provider
        /// you need to assign the provider 
        /// if you want to get the items
        /// </summary>
        public IAutocompleteItemsProvider ItemsProvider
        {
            get
            {
                return m_Provider;
            }
            set
            {
                m_Provider = value;
            }
        }

        /// <summary>
        /// Once set, this field marks the handlers as attached, so later reads of Editor do not add
        /// them again.
        /// </summary>
        private TextBox m_EmbeddedEditor;

        /// <summary>
        /// Overriden to test if was assigned the events of embedded editor
        /// of Ultra Text Box otherwise is assigned
        /// </summary>
        public override EmbeddableEditorBase Editor
        {
            get
            {
                EditorWithText extEditor = (EditorWithText)base.Editor;

                if (m_EmbeddedEditor == null)
                {
                    m_EmbeddedEditor = extEditor.TextBox;
                    m_EmbeddedEditor.TextChanged += new EventHandler(m_EmbeddedEditor_TextChanged);
                    m_EmbeddedEditor.KeyDown += new KeyEventHandler(m_EmbeddedEditor_KeyDown);
                    m_EmbeddedEditor.KeyUp += new KeyEventHandler(m_EmbeddedEditor_KeyUp);
                }
                return extEditor;
            }
        }

        /// <summary>
        /// Auto complete executed in TextChanged event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // Lookups run only for non-empty text typed in edit mode. m_IgnoreKey is true after
            // each key-up and while MatchItem assigns Text, which keeps that assignment from
            // starting another lookup.
            if (this.Text == "" || m_IgnoreKey || !IsInEditMode)
            {
                base.OnTextChanged(e);
                return;
            }

            // Here the whole upper-cased text is the query, unlike the embedded path, which sends
            // only the part after the last dot.
            string lastToken = this.Text.ToUpper();
            List<string> customItems = new List<string>(m_Provider.GetItemsByPartialName(lastToken));

            if (customItems.Count > 0)
            {
                // initial state, suggestion is first element
                m_LastItemMatching = customItems;
                m_LastItemSuggest = 0;
                MatchItem(customItems[0]);
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Back and Delete leave m_IgnoreKey as the previous key-up set it, so deleting
            // characters does not bring a suggestion back.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                m_IgnoreKey = false;
            }

            if (e.KeyCode == Keys.Down)
            {
                // Moves to the next match only if one exists; Down and Up are marked handled even
                // when there is nothing to move to.
                if (m_LastItemMatching != null && m_LastItemMatching.Count > m_LastItemSuggest + 1)
                {
                    m_LastItemSuggest++;
                    MatchItem(m_LastItemMatching[m_LastItemSuggest]);
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (m_LastItemMatching != null && m_LastItemMatching.Count > 0 && m_LastItemSuggest > 0)
                {
                    m_LastItemSuggest--;
                    MatchItem(m_LastItemMatching[m_LastItemSuggest]);
                }
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            m_IgnoreKey = true;
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Replaces the text with the full item and selects only the untyped tail of its last
        /// segment. Example: text "Mod.Ab" with the caret at 6 gives last "Ab". For item "Mod.Abc",
        /// AfterLastDot returns 4 and newItem "Abc". SelectionStart is 2 + 4 = 6 and
        /// SelectionLength is 3 - 2 = 1, selecting "c".
        /// </summary>
        private void MatchItem(string itemWithModule)
        {
            // The guard is raised before Text is assigned, so the resulting TextChanged does no
            // lookup, and lowered afterwards.
            m_IgnoreKey = true;
            string beforeString = this.Text.Substring(0, this.SelectionStart);
            string last;
            this.AfterLastDot(beforeString, out last);

            this.Text = itemWithModule;
            string newItem;
            int selStart = this.AfterLastDot(itemWithModule, out newItem);

            this.SelectionStart = last.Length + selStart;
            this.SelectionLength = newItem.Length - last.Length;
            m_IgnoreKey = false;
        }

        #region Events to embedded editor

        private void m_EmbeddedEditor_KeyUp(object sender, KeyEventArgs e)
        {
            m_IgnoreKey = true;
        }

        private void m_EmbeddedEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                m_IgnoreKey = false;
            }

            // Handled is set only when the selection actually moves, unlike in OnKeyDown.
            if (e.KeyCode == Keys.Down && m_LastItemMatching != null &&
                (m_LastItemMatching.Count > m_LastItemSuggest + 1))
            {
                m_LastItemSuggest++;
                EmbeddedMatchItem(m_LastItemMatching[m_LastItemSuggest]);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up && m_LastItemMatching != null && m_LastItemMatching.Count > 0 && m_LastItemSuggest > 0)
            {
                m_LastItemSuggest--;
                EmbeddedMatchItem(m_LastItemMatching[m_LastItemSuggest]);
                e.Handled = true;
            }
        }

        private void m_EmbeddedEditor_TextChanged(object sender, EventArgs e)
        {
            // Only the segment after the last dot is queried, so "mod.ab" asks for "AB". Text
            // ending in a dot gives an empty segment and no lookup.
            string lastToken = this.m_EmbeddedEditor.Text.ToUpper();
            this.AfterLastDot(lastToken, out lastToken);

            if (lastToken != string.Empty && !m_IgnoreKey)
            {
                List<string> customItems = new List<string>(m_Provider.GetItemsByPartialName(lastToken));
                if (customItems.Count > 0)
                {
                    // initial state, suggestion is first element
                    this.m_LastItemMatching = customItems;
                    this.m_LastItemSuggest = 0;
                    EmbeddedMatchItem(customItems[0]);
                }
            }
        }

        private void EmbeddedMatchItem(string itemWithModule)
        {
            m_IgnoreKey = true;

            // The selection arithmetic below matches MatchItem, except that newItem is computed
            // before the text is replaced.
            TextBox textBox = ((Infragistics.Win.EditorWithText)(((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this))).Editor).TextBox;

            string beforeString = textBox.Text.Substring(0, textBox.SelectionStart);
            string last;
            this.AfterLastDot(beforeString, out last);

            string newItem;
            int selStart = this.AfterLastDot(itemWithModule, out newItem);

            textBox.Text = itemWithModule;
            textBox.SelectionStart = last.Length + selStart;
            textBox.SelectionLength = newItem.Length - last.Length;
            m_IgnoreKey = false;
        }

        #endregion

        /// <summary>
        /// Search the
        /// last part of text after last dot and return this text
        /// for example
        /// if fullText is Example.AB the result is AB
        /// </summary>
        private int AfterLastDot(string fullText, out string lastPart)
        {
            if (String.IsNullOrEmpty(fullText))
            {
                lastPart = String.Empty;
                return 0;
            }

            // LastIndexOf gives -1 when there is no dot, so the position is 0 and lastPart is the
            // whole text. For "Example.AB" the dot is at 7, giving 8 and "AB".
            int dotLastPosition = fullText.LastIndexOf('.') + 1;
            lastPart = fullText.Substring(dotLastPosition);
            return dotLastPosition;
        }
    }
}
