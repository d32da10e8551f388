/*
 * Renders the design-time HTML preview of a confirmation panel from the Title, ConfirmText,
 * Closeable, Width and Height properties. Each Render call reads these afresh through ControlInfo.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class ConfirmPanelRender : BaseRender, IDisposable
    {
        public ConfirmPanelRender(IUserControlInfo controlInfo) : base(controlInfo)
        {
        }

        public string Render()
        {
            StringBuilder builder = new StringBuilder();

            // Width and Height are inserted into the inline style exactly as stored, so a value of
            // 200px appears as width:200px.
            builder.AppendFormat("<div class=\"GeneXus-Container GeneXus-Panel\" style=\"width:{0}; height:{1}; visibility:visible; position:relative;\"", Width, Height);
            builder.AppendLine(">");
            builder.AppendLine();
            builder.AppendLine("  <div class=\"Header\">");
            builder.AppendLine("    <div class=\"TL\"></div>");			
            builder.AppendFormat("    <span>{0}</span>", Title);
            builder.AppendLine();
            builder.AppendLine("    <div class=\"TR\"></div>");
            builder.AppendLine("  </div>");
            // No line break follows the body div, so when Closeable is true the Close link starts
            // on the same line.
            builder.AppendFormat("  <div class=\"Body\"><span>{0}</span></div>", ConfirmText);
            
            if (Closeable)
                builder.AppendLine("  <a class=\"Close\" href=\"#\">Close</a>");

            builder.AppendLine("</div>");
            return builder.ToString();
        }

        private string Title
        {
            get { return ControlInfo.Properties.GetPropertyValueString("Title"); }
        }

        private string ConfirmText
        {
            get { return ControlInfo.Properties.GetPropertyValueString("ConfirmText"); }
        }

        private bool Closeable
        {
            // Read through the typed bool getter. When it is true, a Close link is appended after
            // the body.
            get { return ControlInfo.Properties.GetPropertyValue<bool>("Closeable"); }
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
