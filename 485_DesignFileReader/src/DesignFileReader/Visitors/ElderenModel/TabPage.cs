/*
 * Renders one tab page as an item element of its parent tab's markup, plus a plain HTML preview
 * for inspection. ToGxml writes the item's attributes, taking the caption and image from the
 * optional Button and the selected and unselected classes from a parent Tab, then renders the
 * page's first child control as a table. If the page has no children, a zero-size flexible canvas
 * is added first. The child is passed through Table.TryConvert, so its layout is converted before
 * it is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class TabPage : Canvas
    {
        /// <summary>
        /// Pages built by name alone get the tab-page theme class but no position or size; the
        /// other constructor supplies the geometry and parent.
        /// </summary>
        public TabPage(string name)
        {
            this.Name = name;
            this.ThemeClass = $"{BaseStyle.ExternalDesignTabPage}";
        }

        public TabPage(LayoutEngines.IUnit x, LayoutEngines.IUnit y, LayoutEngines.IUnit width, LayoutEngines.IUnit height, LayoutEngines.IRectangleContainer parent)
            : base(x, y, width, height, parent, null)
        {
            this.ThemeClass = $"{BaseStyle.ExternalDesignTabPage}";
        }

        /// <summary>
        /// Optional source of the tab caption and image; when null, the caption falls back to the
        /// page name and no image is written.
        /// </summary>
        public Button Button { get; set; }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            StringBuilder sb = new StringBuilder();
            string image = "";
            // The image attribute is written only for a non-empty image path, and then always
            // together with imagePosition.
            if (!string.IsNullOrEmpty(Button?.Image))
            {
                image = "image='" + ControlFactory.GxImagePrefix + Button.Image + "'";
                image += $" imagePosition='{Button.ImagePosition} Text'";
            }

            string selectedThemeClass = "";
            string unselectedThemeClass = "";
            // Selected and unselected classes are taken only for non-web output and only when the
            // parent is a Tab. Each string keeps its own leading space.
            if (!outputForWeb && Parent is Tab tab)
            {
                if (!string.IsNullOrEmpty(tab.ThemeSelectedClass))
                {
                    selectedThemeClass = " selClass='" + tab.ThemeSelectedClass + "'";
                }
                if (!string.IsNullOrEmpty(tab.ThemeUnselectedClass))
                {
                    unselectedThemeClass = " itemClass='" + tab.ThemeUnselectedClass + "'";
                }
            }

            sb.Append("<item");
            // Prefixing a space and trimming the end drops an empty value completely. For example,
            // an empty Attributes gives " ", which trims to "", so no stray separator is written.
            sb.Append($" {Attributes}".TrimEnd());
            sb.Append($" itemControlName='{Name}'");
            sb.Append($" caption='{Button?.Caption ?? Name}'");
            sb.Append($" {image}".TrimEnd());
            sb.Append($" {selectedThemeClass}".TrimEnd());
            sb.Append($" {unselectedThemeClass}".TrimEnd());
            sb.Append($">");
            // This adds a child to the page itself, so later calls find one control and skip this
            // branch. The canvas is named after the page, so a page "Tab1" gets "Tab1Table".
            if (Controls.Count == 0)
            {
                Canvas canvas = new Canvas($"{Name}Table")
                {
                    X = LayoutEngines.LayoutUnit.Absolute(0),
                    Y = LayoutEngines.LayoutUnit.Absolute(0),
                    Width = LayoutEngines.LayoutUnit.Absolute(0),
                    Height = LayoutEngines.LayoutUnit.Absolute(0),
                    Constraints = LayoutEngines.Constraints.FlexibleHeight | LayoutEngines.Constraints.FlexibleWidth
                };
                AddControl(canvas);
            }
            // Only the first child control is rendered. Its converted form is set to clip content
            // before output, and if conversion fails the item is closed with no body.
            if (Table.TryConvert(Controls.Values.FirstOrDefault(), out Canvas table))
            {
                table.OverflowBehaviour = OverflowBehaviourValue.Clip_Content;
                sb.Append(table.ToGxml(outputForWeb, overrides));
            }
            sb.Append($"</item>");
            return sb.ToString();
        }

        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, new Dictionary<string, object>());
        }

        public override IList<LayoutEngines.IRectangle> Rectangles
        {
            get
            {
                List<LayoutEngines.IRectangle> list = new List<LayoutEngines.IRectangle>();
                foreach (var control in Controls.Values)
                    list.Add(control);
                return list;
            }
        }

        /// <summary>
        /// Debug HTML with an aqua box for the page and a yellow box for its first control, placed
        /// by their X, Y, Width and Height values.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine($"<div id='{Name}' style='background-color:aqua;position:relative;left: {X.Value};top:{Y.Value};width:{Width.Value};height:{Height.Value}' >");
            
            if (!string.IsNullOrEmpty(Name))
            {
                builder.AppendLine(Name);
            }
            
            // First() requires the page to hold at least one control.
            Control control = Controls.Values.First();
            if (RenderControl(control))
            {
                if (string.IsNullOrEmpty(control.Name))
                {
                    // Gives an unnamed control a fixed name so its div still has an id; this
                    // changes the control itself.
                    control.Name = "controlNuevo";
                }
                builder.AppendLine($"<div id='{control.Name}' style='background-color:yellow;position:relative;left: {control.X.Value};top:{control.Y.Value};width:{control.Width.Value};height:{control.Height.Value}' >");
                builder.AppendLine(control.Name + "</div>");
            }
            
            builder.AppendLine("</div>");
            return builder.ToString();
        }
    }
}
