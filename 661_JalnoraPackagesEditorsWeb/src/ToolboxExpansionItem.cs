/*
 * Toolbox entry for an IExpansionEntry whose label is the localized description. Dragging it
 * supplies a data object that carries the entry under a custom format and its raw description as
 * Unicode text.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.UI.Resources;
namespace Jalnora.Packages.Editors.Web
{
    using Images = Jalnora.Elderen.UI.Resources.Images;
    internal class ToolboxExpansionItem : ToolboxItem
    {
        private readonly IExpansionEntry m_ExpansionEntry;
        /// <summary>
        /// Custom data format under which receivers read the expansion entry.
        /// </summary>
        public const string DATA_FORMAT = "Genexus.HtmlExpansion";
        /// <param name="entry"></param>
        public ToolboxExpansionItem(IExpansionEntry entry)
            : this(entry, Images.htmlElement)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="icon"></param>
        public ToolboxExpansionItem(IExpansionEntry entry, System.Drawing.Icon icon)
            : base(ToolboxHelper.resolveDescription(entry.Description), icon)
        {
            m_ExpansionEntry = entry;
        }

        /// <summary>
        /// Getter de DragDataObject
        /// </summary>
        public override object DragDataObject
        {
            get
            {
                DataObject d = CreateDataObject(DATA_FORMAT, m_ExpansionEntry);
                // The text uses the unlocalized Description, not the localized label shown in the
                // toolbox.
                d.SetData(DataFormats.UnicodeText, m_ExpansionEntry.Description);
                return d;
            }
        }
    }
}
