/*
 * A list entry that pairs display text with an optional icon; the text is what the prompt shows
 * and sorts by.
 */
using System.Drawing;

namespace Jalnora.Wiki.UI.Common.Controls
{
    public class IntelliPromptItem
    {
        public IntelliPromptItem(string text, Bitmap icon)
        {
            m_text = text;
            m_icon = icon;
        }

        public IntelliPromptItem(string text)
            : this(text, null)
        { }

        /// <summary>
        /// Gives an item with empty text and no icon.
        /// </summary>
        public IntelliPromptItem()
            : this("")
        { }

        #region Properties

        private string m_text;
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        private Bitmap m_icon;
        public Bitmap Icon
        {
            get { return m_icon; }
            set { m_icon = value; }

        }

        #endregion

        /// <summary>
        /// ListBox uses ToString for the text it shows, so an item appears as its Text.
        /// </summary>
        public override string ToString()
        {
            return m_text;
        }

    }
}
