/*
 * The compartment that draws a task shape, reading everything from the Task of the parent
 * TaskDesigner. The top-left icon follows the task type. Pen and brush come from the task's
 * graphical properties, with type-specific colours used for values left at their defaults. The
 * text comes from the task name, and an extra bottom loop image is driven by PWFTaskLopType. Each
 * Update method does nothing when the parent is not a TaskDesigner.
 */
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
    [System.Serializable]
    public class TaskEventsCompartmentDesigner : ActivityEventsCompartmentDesigner
    {
        /// <summary>
        /// Null when the parent activity designer is not a TaskDesigner.
        /// </summary>
        private Common.Parts.BusinessProcessDiagram.Task Task
        {
            get
            {
                TaskDesigner designer = ParentActivityDesigner as TaskDesigner;
                if (designer != null)
                {
                    return designer.Task;
                }
                return null;
            }
        }

        internal override void UpdateTopImage()
        {
            Common.Parts.BusinessProcessDiagram.Task task = Task;
            if (task != null)
            {
                // Standard and any other type clear the icon.
                switch (task.TaskType)
                {
                    case Common.Properties.Task.Type_Enum.Script:
                        TopLeftImage.Image = Resources.Images.TaskScript.GetHdpiScaledBitmap();
                        break;
                    case Common.Properties.Task.Type_Enum.User:
                        TopLeftImage.Image = Resources.Images.TaskUser.GetHdpiScaledBitmap();
                        break;
                    default:
                        TopLeftImage.Image = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Set only while CreateBottomImages is enumerated, and remapped on copy in CopyChildren.
        /// </summary>
        GoImage m_LoopImage;

        protected override GoImage CreateTopLeftImage()
        {
            return new BpmnResourceImage();
        }

        protected override System.Collections.Generic.IEnumerable<GoImage> CreateBottomImages()
        {
            // The base images come first, so the loop image always takes the last bottom slot.
            foreach (GoImage im in base.CreateBottomImages())
                yield return im;

            // Loop sub process or multiple instances
            m_LoopImage = new BpmnResourceImage() { Name = "", Visible = false };
            yield return m_LoopImage;
        }

        protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
        {
            // After the base copies the children, env maps the original loop image to its copy;
            // assigning it stops the copy's field from pointing at the original's image.
            base.CopyChildren(newgroup, env);
            ((TaskEventsCompartmentDesigner)newgroup).m_LoopImage = (GoImage)env[m_LoopImage];
        }

        internal override void UpdateBottomImages()
        {
            base.UpdateBottomImages();
            if (Task != null)
            {
                // Loop and multiple instances
                string type = Task.GetPropertyValue<string>("PWFTaskLopType");
                // "N" hides the loop image, "S" shows the loop icon and "M" the multiple-instance
                // icon; any other value leaves visibility and image as they were.
                if (type == "N")
                {
                    m_LoopImage.Visible = false;
                }
                else if (type == "S")
                {
                    m_LoopImage.Visible = true;
                    m_LoopImage.Image = Resources.Images.Loop.GetHdpiScaledBitmap();
                }
                else if (type == "M")
                {
                    m_LoopImage.Visible = true;
                    m_LoopImage.Image = Resources.Images.MultipleInstance.GetHdpiScaledBitmap();
                }
                // Layout runs after the visibility may have changed, so the bottom images are
                // placed again.
                LayoutBottomImages();
            }
        }

        internal override void UpdatePen()
        {
            Common.Parts.BusinessProcessDiagram.Task task = Task;
            if (task != null)
            {
                Jalnora.Aldanix.Diagram.GraphicalProperties shapeProperties = new Jalnora.Aldanix.Diagram.GraphicalProperties();
                Jalnora.Aldanix.Diagram.GraphicalProperties taskProperties = task.GraphicalProperties;
                // Each property left at its default gets the task look, here a solid border 1
                // wide; an explicitly set value is copied through.
                shapeProperties.BorderStyle = (taskProperties.IsPropertyDefault("BorderStyle")) ? System.Drawing.Drawing2D.DashStyle.Solid : taskProperties.BorderStyle;
                shapeProperties.BorderWidth = (taskProperties.IsPropertyDefault("BorderWidth")) ? 1 : taskProperties.BorderWidth;
                if (taskProperties.IsPropertyDefault("BorderColor"))
                {
                    // Only Standard, Script and User have a default border colour, so other types
                    // keep whatever a new GraphicalProperties holds.
                    switch (task.TaskType)
                    {
                        case Common.Properties.Task.Type_Enum.Standard:
                            shapeProperties.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
                            break;
                        case Common.Properties.Task.Type_Enum.Script:
                            shapeProperties.BorderColor = System.Drawing.Color.FromArgb(255, 148, 182, 247);
                            break;
                        case Common.Properties.Task.Type_Enum.User:
                            shapeProperties.BorderColor = System.Drawing.Color.FromArgb(255, 156, 174, 115);
                            break;
                    }
                }
                else
                {
                    shapeProperties.BorderColor = taskProperties.BorderColor;
                }
                // A new pen is built on every call from the merged properties.
                Pen = PaintHelper.CreatePen(shapeProperties);
            }
        }

        internal override void UpdateBrush()
        {
            Common.Parts.BusinessProcessDiagram.Task task = Task;
            if (task != null)
            {
                Jalnora.Aldanix.Diagram.GraphicalProperties shapeProperties = new Jalnora.Aldanix.Diagram.GraphicalProperties();
                Jalnora.Aldanix.Diagram.GraphicalProperties taskProperties = task.GraphicalProperties;
                // Passing RealBounds lets the brush span the shape's current area.
                shapeProperties.Bounds = RealBounds;
                // By default the fill is a horizontal gradient from white to the type-specific
                // second colour chosen below.
                shapeProperties.FillStyle = (taskProperties.IsPropertyDefault("FillStyle")) ? Jalnora.Aldanix.Diagram.FillStyle.GradientHorizontal : taskProperties.FillStyle;
                shapeProperties.BackColor = (taskProperties.IsPropertyDefault("BackColor")) ? System.Drawing.Color.White : taskProperties.BackColor;
                if (taskProperties.IsPropertyDefault("BackColor2"))
                {
                    switch (task.TaskType)
                    {
                        case Common.Properties.Task.Type_Enum.Standard:
                            shapeProperties.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192, 192);
                            break;
                        case Common.Properties.Task.Type_Enum.Script:
                            shapeProperties.BackColor2 = System.Drawing.Color.FromArgb(255, 165, 195, 247);
                            break;
                        case Common.Properties.Task.Type_Enum.User:
                            shapeProperties.BackColor2 = System.Drawing.Color.FromArgb(255, 214, 235, 132);
                            break;
                    }
                }
                else
                {
                    shapeProperties.BackColor2 = taskProperties.BackColor2;
                }
                Brush = PaintHelper.CreateBrush(shapeProperties);
            }
        }

        internal override void UpdateText()
        {
            Common.Parts.BusinessProcessDiagram.Task task = Task;
            if (task != null)
            {
                string taskName = task.Name;
                // A null name leaves the current text unchanged.
                if (taskName != null)
                {
                    Text = taskName;
                }
            }
        }
    }
}
