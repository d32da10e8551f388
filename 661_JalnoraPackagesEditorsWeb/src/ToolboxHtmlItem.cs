using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.UI.Resources;
namespace Jalnora.Packages.Editors.Web
{
    /// <summary>
    /// Toolbox entry that drags a fixed HTML snippet, with its caption looked up from a resource
    /// name.
    /// </summary>
    internal class ToolboxHtmlItem : ToolboxItem
    {
        private readonly string m_Html;
        /// <summary>
        /// Clipboard format shared with ToolboxUserHtmlItem; drop targets read the HTML under this
        /// name.
        /// </summary>
        public const string DATA_FORMAT = "Genexus.HtmlControl";
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resName"></param>
        /// <param name="html"></param>
        public ToolboxHtmlItem(string resName, string html)
            : this(resName, resName, html)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resName"></param>
        /// <param name="imgName"></param>
        /// <param name="html"></param>
        public ToolboxHtmlItem(string resName, string imgName, string html)
            : this(resName, ResourcesHelper.GetIcon(imgName), html)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resName"></param>
        /// <param name="image"></param>
        /// <param name="html"></param>
        public ToolboxHtmlItem(string resName, Icon image, string html)
            : base(ResourcesHelper.GetString(resName), image)
        {
            // The HTML is dragged exactly as given, with no validation or escaping.
            m_Html = html;
        }

        /// <summary>
        /// Getter de DragDataObject
        /// </summary>
        public override object DragDataObject
        {
            get
            {
                // A new data object is built for every drag.
                return CreateDataObject(DATA_FORMAT, m_Html);
            }
        }
    }
}
