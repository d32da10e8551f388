/*
 * Toolbox entry for a user control; dragging it supplies a SPAN that carries the control's name,
 * under the same data format as ToolboxHtmlItem.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.UI.Resources;
namespace Jalnora.Packages.Editors.Web
{
    using Images = Jalnora.Elderen.UI.Resources.Images;
    internal class ToolboxUserHtmlItem : ToolboxItem
    {
        private readonly string m_Html;

        /// <summary>
        /// A null icon falls back to the generic HTML element image.
        /// </summary>
        public ToolboxUserHtmlItem(string name, string description, System.Drawing.Icon icon)
            : base(ToolboxHelper.resolveDescription(description), icon == null ? Images.htmlElement : icon)
        {
            // For example, name "Card" and description "My card" give <SPAN userControl="Card">My
            // card</SPAN>; the span text is the raw description.
            m_Html = string.Format("<SPAN userControl=\"{0}\">{1}</SPAN>", name, description);
        }

        public override object DragDataObject
        {
            get
            {
                return CreateDataObject(ToolboxHtmlItem.DATA_FORMAT, m_Html);
            }
        }
    }
}
