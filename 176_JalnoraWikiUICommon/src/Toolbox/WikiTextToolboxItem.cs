/*
 * Toolbox entry that holds wiki text and supplies it, when dragged, under the custom DATA_FORMAT
 * name rather than a standard text format, so a drop target has to ask for that format to read it.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Wiki.UI.Common.Resources;

namespace Jalnora.Wiki.UI.Common.Toolbox
{
    public class WikiTextToolboxItem : Jalnora.Architecture.UI.Framework.Helper.ToolboxItem
    {
        /// <summary>
        /// It is public so that drop targets can query the same format name.
        /// </summary>
        public const string DATA_FORMAT = "Genexus.WikiText";
        /// <summary>
        /// The text is readonly and fixed at construction, so every drag carries the same text.
        /// </summary>
        private readonly string m_text;

        public WikiTextToolboxItem(string name, string text)
            : base(name)
        {
            m_text = text;
        }

        public WikiTextToolboxItem(string name, string text, System.Drawing.Icon image)
            : base(name, image)
        {
            m_text = text;
        }
        public override object DragDataObject
        {
            get
            {
                return Jalnora.Architecture.UI.Framework.Helper.ToolboxItem.CreateDataObject(DATA_FORMAT, m_text);
            }
        }
    }

}
