/*
 * Toolbox entry that holds an HTML snippet and supplies it, when dragged, as data under the
 * standard WinForms HTML format name.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Wiki.UI.Common.Resources;

namespace Jalnora.Wiki.UI.Common.Toolbox
{
	public class WikiHtmlToolboxItem : Jalnora.Architecture.UI.Framework.Helper.ToolboxItem
	{
      private string m_html;

      public WikiHtmlToolboxItem(string name, string html)
         : base(name)
      {
         m_html = html;
      }

      public WikiHtmlToolboxItem( string name, string html, System.Drawing.Icon image ) : base(name, image)
      {
         m_html = html;
      }

      public override object DragDataObject
      {
         get
         {
            // A new DataObject is built on each read of this property.
            return new DataObject(DataFormats.GetFormat(DataFormats.Html).Name, m_html);
         }
      }
	}
}
