/*
 * Extends a line connector with up to two image buttons that, when clicked, dispatch a command to
 * show references between the modules at the connector's ends. Kind is read when
 * AddShowReferenceButtons runs and decides which buttons are created, so it must be set before
 * that call. The buttons are placed in the given layer rather than inside the connector. They
 * follow the connector through its BoundsChanged event and are taken out with RemoveButtons on the
 * same layer.
 */
using System;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.UI.Resources;
using Nevron.Diagram;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Diagram.Shapes
{
    [Serializable()]
    public class ReferenceChildLineConnectorShape : LineConnectorShape
    {
        public ReferenceChildKind Kind { get; set; }

        ImageButtonShape m_FromToButton;
        ImageButtonShape m_ToFromButton;

        public void AddShowReferenceButtons(NLayer layer)
        {
            // The from-to button is added for Reference, ReferenceDouble, ReferenceChild and
            // ReferenceDoubleChild. The to-from button below is added for ReferenceDouble,
            // ReferenceParent and ReferenceDoubleChild, so the double kinds get both buttons.
            if (Kind == ReferenceChildKind.Reference || Kind == ReferenceChildKind.ReferenceDouble ||
                Kind == ReferenceChildKind.ReferenceChild || Kind == ReferenceChildKind.ReferenceDoubleChild)
            {
                m_FromToButton = new ImageButtonShape(NPointF.Empty, GdiHelper.ToBitmap(Images.DiagramShowReferences));
                m_FromToButton.Clicked += new EventHandler(FromToButton_Clicked);
                layer.AddChild(m_FromToButton);
            }

            if (Kind == ReferenceChildKind.ReferenceDouble || Kind == ReferenceChildKind.ReferenceParent ||
                Kind == ReferenceChildKind.ReferenceDoubleChild)
            {
                m_ToFromButton = new ImageButtonShape(NPointF.Empty, GdiHelper.ToBitmap(Images.DiagramShowReferences));
                m_ToFromButton.Clicked += new EventHandler(ToFromButton_Clicked);
                layer.AddChild(m_ToFromButton);
            }

            BoundsChanged += new NodeEventHandler(OnBoundsChanged);
            SetButtonsLocation();
        }

        private void FromToButton_Clicked(object sender, EventArgs e)
        {
            ShowModuleReferences(this.FromShape, this.ToShape);
        }

        private void ToFromButton_Clicked(object sender, EventArgs e)
        {
            // This button swaps the ends, so the command receives the to-shape's module first.
            ShowModuleReferences(this.ToShape, this.FromShape);
        }

        private static void ShowModuleReferences(NShape fromShape, NShape toShape)
        {
            ModuleShape shapeFrom = fromShape as ModuleShape;
            ModuleShape shapeTo = toShape as ModuleShape;
            // Nothing is dispatched unless both ends are module shapes.
            if (shapeFrom == null || shapeTo == null)
                return;
            UIServices.CommandDispatcher.Dispatch(CommandKeys.ShowModuleReferences, new CommandData(shapeFrom.Module, shapeTo.Module));
        }

        private void OnBoundsChanged(NNodeEventArgs args)
        {
            SetButtonsLocation();
        }

        public void SetButtonsLocation()
        {
            if (m_FromToButton != null)
                SetButtonLocation(m_FromToButton, this.StartPoint, this.EndPoint, 0.7f);
            if (m_ToFromButton != null)
                SetButtonLocation(m_ToFromButton, this.StartPoint, this.EndPoint, 0.3f);
        }

        private static void SetButtonLocation(NShape shape, NPointF start, NPointF end, float perc)
        {
            // The button is centred on the computed point by subtracting half its width and half
            // its height.
            shape.Location = new NPointF(GetLocation(start.X, end.X, perc) - shape.Width / 2,
                GetLocation(start.Y, end.Y, perc) - shape.Height / 2);
        }

        private static float GetLocation(float start, float end, float perc)
        {
            // Both branches give start + (end - start) * perc, measured from start. For start 100,
            // end 0 and perc 0.7, the second branch gives 0 + 100 * 0.3 = 30, which is 70% of the
            // way from 100 toward 0.
            if (start <= end)
            {
                return start + ((end - start) * perc);
            }
            else
            {
                return end + ((start - end) * (1f - perc));
            }
        }

        public void RemoveButtons(NLayer layer)
        {
            if (m_FromToButton != null)
                layer.RemoveChild(m_FromToButton);
            if (m_ToFromButton != null)
                layer.RemoveChild(m_ToFromButton);
        }
        
        public void SetButtonsVisible(bool visible)
        {
            if (m_FromToButton != null)
                m_FromToButton.Visible = visible;
            if (m_ToFromButton != null)
                m_ToFromButton.Visible = visible;
        }
    }
}
