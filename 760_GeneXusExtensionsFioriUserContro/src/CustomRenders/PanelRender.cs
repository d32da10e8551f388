/*
 * Renders the design-time HTML preview of a panel container, reading Title, TitleVisible,
 * FooterVisible, Collapsible, Width and Height on each call. The outer div always carries the size
 * style and an empty Body div. The header, footer and Collapse link are added only when their
 * flags are true.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class PanelRender: BaseRender, IDisposable{

        public PanelRender(IUserControlInfo controlInfo) : base(controlInfo){
            
        }

        public string Render()
        {
            StringBuilder builder = new StringBuilder();

            // The opening tag is left unclosed here and is finished by the next AppendLine, so any
            // extra attribute must be appended between these two calls.
            builder.AppendFormat("<div class=\"GeneXus-Container GeneXus-Panel\" style=\"width:{0}; height:{1}; visibility:visible; position:relative;\"", Width, Height);
            builder.AppendLine(">");
            // The header puts the title in a span between the TL and TR corner divs, and is
            // written only when TitleVisible is true.
            if (TitleVisible && TitleVisible)
            {
                builder.AppendLine("  <div class=\"Header\">");
                builder.AppendLine("    <div class=\"TL\"></div>");			
                // The title is written without a newline, and the following empty AppendLine ends
                // the line.
                builder.AppendFormat("    <span>{0}</span>", Title);
                builder.AppendLine();
                builder.AppendLine("    <div class=\"TR\"></div>");
                builder.AppendLine("  </div>");
            }

            // The empty Body div, marked with containerId Body, is emitted whether or not the
            // header and footer are shown.
            builder.AppendLine("  <div class=\"Body\" containerId=\"Body\"></div>");

            if (FooterVisible) 
            {
                builder.AppendLine("  <div class=\"Footer\">");
                builder.AppendLine("    <div class=\"BL\"></div>");
                // The footer shows the literal word Footer, not a property value.
                builder.AppendLine("    <span>Footer</span>");
                builder.AppendLine("    <div class=\"BR\"></div>");
                builder.AppendLine("  </div>");
            }

            if (Collapsible)
                builder.AppendLine("  <a class=\"Collapse\" href=\"#\">Collapse</a>");

            builder.AppendLine("</div>");
            return builder.ToString();
        }

        private string Title
        {
            get { return ControlInfo.Properties.GetPropertyValueString("Title");}
        }

        private bool TitleVisible
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("TitleVisible"); }
        }

        private bool FooterVisible
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("FooterVisible"); }
        }

        private bool Closeable
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("Closeable"); }
        }

        private bool Collapsible
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("Collapsible"); }
        }

        private bool Collapsed
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("Collapsed"); }
        }

        private bool Resizable
        {
            get { return ControlInfo.Properties.GetPropertyValue<bool>("Resizable"); }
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
