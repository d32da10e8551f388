/*
 * Renders the design-time HTML preview of a pagination bar as a panel shell with a fixed
 * FioriPaginationBar caption. Only the Width and Height properties, read through ControlInfo on
 * each call, change the output.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class FioriPaginationBarRender : BaseRender, IDisposable
    {
        public FioriPaginationBarRender(IUserControlInfo controlInfo) : base(controlInfo)
        {
        }

        public string Render()
        {
            StringBuilder builder = new StringBuilder();

            // Width and Height go into the inline style as stored, so a Width of 100% yields
            // width:100%. The header holds fixed text, and no body or footer is written.
            builder.AppendFormat("<div class=\"GeneXus-Container GeneXus-Panel\" style=\"width:{0}; height:{1}; visibility:visible; position:relative;\"", Width, Height);
            builder.AppendLine(">");
            builder.AppendLine();
            builder.AppendLine("  <div class=\"Header\">");
            builder.AppendLine("    <div class=\"TL\"></div>");			
            builder.AppendLine("     <span>FioriPaginationBar</span>");
            builder.AppendLine("    <div class=\"TR\"></div>");
            builder.AppendLine("  </div>");

            builder.AppendLine("</div>");
            return builder.ToString();
        }

        private string Title
        {
            get { return ControlInfo.Properties.GetPropertyValueString("Title"); }
        }

        private string Width
        {
            get { return ControlInfo.Properties.GetPropertyValueString("Width"); }
        }

        private string Height
        {
            get { return ControlInfo.Properties.GetPropertyValueString("Height"); }
        }
    }
}
