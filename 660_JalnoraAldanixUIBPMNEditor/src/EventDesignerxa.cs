/*
 * Diagram designers for BPMN start, intermediate and end events and for gateways, each drawing its
 * model element as a DPI-scaled image. FlowEventDesigner holds the shared event behaviour: it
 * clamps oversized stored sizes, places the designer from the model's top-left location plus half
 * its size, lets the subclass pick an image when the trigger changes, projects link endpoints onto
 * a circle, and draws a highlight ring. Gateways do the same with a 40-unit limit, a diamond
 * contour and a type-based image. Intermediate events also keep an undoable relative position, and
 * a throwing link event jumps to its catching partner on double-click.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using Northwoods.Go;
    using Jalnora.Aldanix.Common.Parts;

    using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
    using Jalnora.Aldanix.Diagram;
    using Jalnora.Aldanix.Diagram.UI;
    using Jalnora.Common.Helpers.GDI;
    using Jalnora.Aldanix.UI.BPMNEditor.Resources;
    using Jalnora.Aldanix.Common;
    using Jalnora.Common.Helpers;
    using FlowEventTrigger = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger;
    using GatewayProperties = Jalnora.Aldanix.Common.Properties.Gateway;

    [Serializable]
    public class StartEventDesigner : FlowEventDesigner
    {      
        #region Constructors
        public StartEventDesigner()
            : base(new StartEvent())
        {
        }

        public StartEventDesigner(StartEvent evt)
            : base(evt)
        {
        }

        #endregion

        #region Properties

        public StartEvent Event
        {
            get { return (StartEvent)Element; }
        }
        #endregion
        #region Methods

        
        /// <summary>
        /// Message, Signal and Timer have their own images. Every other trigger, including ones
        /// only end or intermediate events use, falls back to the plain start image.
        /// </summary>
        protected override void UpdateEventImage()
        {
            switch (((FlowEvent)Event).Trigger)
            {
                case FlowEventTrigger.Signal:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.StartEventSignal,true);
                    break;
                case FlowEventTrigger.Timer:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.StartEventTimer,true);
                    break;
                case FlowEventTrigger.Message:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.StartEventMessage,true);
                    break;
                default:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.StartEventNone,true);
                    break;
            }
        }

        #endregion
    }


    /// <summary>
    /// The internal representation of the intermediate event.
    /// </summary>
    [Serializable]
    public class IntermediateEventDesigner : FlowEventDesigner
    {
        /// <summary>
        /// Sub-hint passed to Changed so that ChangeValue can recognise relative position edits
        /// when they are undone or redone.
        /// </summary>
        public const int ChangedRelativePosition = 10100;

        private PointF m_RelativePosition;

        #region Constructors
      
        public IntermediateEventDesigner()           
            : this(new IntermediateEvent())
        {
        }

        public IntermediateEventDesigner(IntermediateEvent evt)
            : base(evt)
        {
        }
 
        #endregion

        #region Properties
        public PointF RelativePosition
        {
            get { return m_RelativePosition; }
            set
            {
                PointF oldValue = m_RelativePosition;
                // Assigning an equal value raises no change notification.
                if (oldValue != value)
                {
                    m_RelativePosition = value;
                    // Both the old and the new value are recorded so the change event can hand
                    // back either one. Positions carry no rectangle, hence NullRect.
                    Changed(IntermediateEventDesigner.ChangedRelativePosition, 0, (object)oldValue, NullRect, 0, (object)value, NullRect);
                }
            }
        }

        public IntermediateEvent Event
        {
            get { return (IntermediateEvent)Element; }
        }
        #endregion

        #region GoObject Members        
        public override void ChangeValue(Northwoods.Go.GoChangedEventArgs e, bool undo)
        {
            if (e.SubHint == ChangedRelativePosition)
            {
                // GetValue(undo) yields the old value when undoing and the new value when redoing.
                RelativePosition = (PointF)e.GetValue(undo);
            }
            else
            {
                base.ChangeValue(e, undo);
            }
        }
        #endregion

        #region Methods

        public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
        {
            // The throw flag only changes this subclass's image, so it is handled here without the
            // base class. Trigger and geometry changes still reach
            // FlowEventDesigner.UpdateFromModel.
            if (args.Name == "PWFEventIsThrow")
            {
                UpdateEventImage();
            }
            else
                base.UpdateFromModel(args);
        }

        protected override void UpdateEventImage()
        {
            GoImage newImage = Image;
            bool isThrowEvent = Event.IsThrow;

            // Timer and Conditional have a single image. Signal, Cancel, Compensate, Error and
            // Link choose a throw or catch variant from IsThrow, and any other trigger gets the
            // plain image.
            switch (((FlowEvent)Event).Trigger)
            {
                case FlowEventTrigger.Timer:
                    newImage.Image = GdiHelper.GetHdpiScaledBitmap(Images.InterEventTimer,true);
                    break;
                case FlowEventTrigger.Signal:
                    newImage.Image = isThrowEvent ? GdiHelper.GetHdpiScaledBitmap(Images.InterEventSignalThrow,true) : GdiHelper.GetHdpiScaledBitmap(Images.InterEventSignal,true);
                    break;
                case FlowEventTrigger.Conditional:
                    newImage.Image = GdiHelper.GetHdpiScaledBitmap(Images.InterEventConditional,true);
                    break;
                case FlowEventTrigger.Cancel:
                    newImage.Image = isThrowEvent ? GdiHelper.GetHdpiScaledBitmap(Images.InterEventCancelThrow,true) : GdiHelper.GetHdpiScaledBitmap(Images.InterEventCancel,true);
                    break;
                case FlowEventTrigger.Compensate:
                    newImage.Image = isThrowEvent ? GdiHelper.GetHdpiScaledBitmap(Images.InterEventCompensateThrow,true) : GdiHelper.GetHdpiScaledBitmap(Images.InterEventCompensate,true);
                    break;
                case FlowEventTrigger.Error:
                    newImage.Image = isThrowEvent ? GdiHelper.GetHdpiScaledBitmap(Images.InterEventErrorThrow,true) : GdiHelper.GetHdpiScaledBitmap(Images.InterEventError,true);
                    break;
                case FlowEventTrigger.Link:
                    newImage.Image = isThrowEvent ? GdiHelper.GetHdpiScaledBitmap(Images.InterEventLinkThrow, true) : GdiHelper.GetHdpiScaledBitmap(Images.InterEventLink, true);
                    break;
                default:
                    newImage.Image = GdiHelper.GetHdpiScaledBitmap(Images.InterEventNone,true);
                    break;
            }

            // Events attached to an activity's events compartment are drawn at 24 units and
            // free-standing ones at 32, both scaled for screen DPI.
            if (Parent != null && Parent is ActivityEventsCompartmentDesigner)
            {
                newImage.Size = ScreenDPI.GetSize(24,24);
            }
            else
            {
                newImage.Size = ScreenDPI.GetSize(32,32);
            }
        }

        public override bool OnDoubleClick(GoInputEventArgs e, GoView view)
        {            
            DiagramView diagramView = view as DiagramView;
            // Only a throwing link event navigates. Every other case returns false, leaving the
            // double-click unhandled.
            if ((diagramView != null) && (Event != null) && (((FlowEvent)Event).Trigger == FlowEventTrigger.Link) && (Event.IsThrow))
            {
                //find the matching link event, so that we can go the diagram where it's defined
                DiagramViewDocument document = Document as DiagramViewDocument;
                if (document != null)
                {
                    // Matching is by name. The first catching link intermediate event with the
                    // same name is spotted in the view, and the search stops there even if that
                    // event has no designer.
                    foreach (INamedDiagramElement element in document.ModelDocument.GetElementsByName(((FlowNode)Event).Name))
                    {
                        IntermediateEvent matchingEvent = element as IntermediateEvent;
                        if ((matchingEvent != null) && (((FlowEvent)matchingEvent).Trigger == FlowEventTrigger.Link) && !matchingEvent.IsThrow)
                        {
                            IGraphicalElementDesigner designer = document.GetElementDesigner(matchingEvent) as IGraphicalElementDesigner;
                            if (designer != null)
                            {
                                diagramView.SpotObject(designer.DesignerObject);
                            }
                            break;
                        }
                    }
                }
                // The click counts as handled even when no matching catching event was found.
                return true;
            }            
            return false;
        }
        #endregion

    }


    /// <summary>
    /// The internal representation of the end event.
    /// </summary>
    [Serializable]
    public class EndEventDesigner : FlowEventDesigner
    {       
        #region Properties
        public EndEvent Event
        {
            get { return (EndEvent)Element; }
        }
        #endregion
        #region Constructors
        public EndEventDesigner()
            : base(new EndEvent())
        {
        }

        public EndEventDesigner(EndEvent evt)
            : base(evt)
        {
        }
       
        #endregion

       

        #region Methods
       

        /// <summary>
        /// Terminate, Signal, Message, Cancel, Compensate and Error have end-specific images, and
        /// other triggers use the plain end image. IsThrow is not consulted.
        /// </summary>
        protected override void UpdateEventImage()
        {
            switch (((FlowEvent)Event).Trigger)
            {
                case FlowEventTrigger.Terminate:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventTerminate,true);
                    break;
                case FlowEventTrigger.Signal:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventSignal,true);
                    break;
                case FlowEventTrigger.Message:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventMessage,true);
                    break;
                case FlowEventTrigger.Cancel:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventCancel,true);
                    break;
                case FlowEventTrigger.Compensate:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventCompensate,true);
                    break;
                case FlowEventTrigger.Error:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventError,true);
                    break;
                default:
                    this.Image.Image = GdiHelper.GetHdpiScaledBitmap(Images.EndEventNone,true);
                    break;
            }
        }

        #endregion     
    }

    /// <summary>
    /// The internal representation of the event (superclass of start, end, and intermediate event).
    /// </summary>
    [Serializable]
    public abstract class FlowEventDesigner : ImageNodeDesigner, IRadialMenuProvider
    {
        #region Constructors

        /// <summary>
        /// The image child and the label's element are set while Initializing is true, and the
        /// children are then laid out once at the end.
        /// </summary>
        public FlowEventDesigner(FlowEvent evt)  
            : base(evt)
        {
            this.Initializing = true;
            Image = new BpmnResourceImage();
            LabelDesigner labelDesigner = LabelDesigner;
            if (evt != null && labelDesigner != null)
            {
                labelDesigner.Element = evt.Label;
            }
            this.Initializing = false;

            this.LayoutChildren(null);
            
            
        }

        #endregion

        #region Methods
        /// <summary>
        /// Subclasses set Image.Image, and may resize it, for the current trigger. It is called
        /// through InternalUpdateEventImage so that the designer's position survives the change.
        /// </summary>
        protected abstract void UpdateEventImage();

        public override void InitializeFromModel()
        {
            GraphicalProperties graphicalProps = Element.GraphicalProperties;
            SizeF frameSize = graphicalProps.Size;
            // Stored sizes above 32 in either direction are replaced with 32 by 32 without raising
            // change notifications, before the base class reads them.
            if (frameSize.Width > 32f || frameSize.Height > 32f)
            {
                // Update old event
                graphicalProps.SilentSetPropertyValue("Size", new SizeF(32f, 32f));
            }
            base.InitializeFromModel();

            PointF location = graphicalProps.Location;
            frameSize = Element.GraphicalProperties.Size;
            // The model stores the top-left corner, and the designer's location is set to the
            // frame's middle. For example, a 32 by 32 event stored at (100, 40) gets (116, 56)
            // before DPI scaling.
            Location = ScreenDPI.GetPointF(location.X + frameSize.Width / 2, location.Y + frameSize.Height / 2);
            InternalUpdateEventImage();
        }

        public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
        {
            // Any graphical property change recentres the designer from the model's location and
            // size. This is the same computation as InitializeFromModel, but it is assigned to
            // Center.
            if (args.Owner == Element.GraphicalProperties)
            {
                PointF location = Element.GraphicalProperties.Location;
                SizeF frameSize = Element.GraphicalProperties.Size;
                Center = ScreenDPI.GetPointF(location.X + frameSize.Width / 2, location.Y + frameSize.Height / 2);
            }
            // Only a trigger change on the element itself swaps the image; other element
            // properties are ignored here.
            if (args.Owner == Element && args.Name == "PWFEventTrigger")
            {
                InternalUpdateEventImage();
            }
        }

        /// <summary>
        /// Finds where the line from the image centre toward point crosses the circle whose radius
        /// is half the image height, and returns the crossing nearer to point.
        /// </summary>
        public override PointF GetProjectedPointInContour(PointF point)
        {
            RectangleF bounds = Image.Bounds;
            float r = bounds.Height / 2;
            PointF p0 = new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            
            float a = (point.X - p0.X) * (point.X - p0.X) + (point.Y - p0.Y) * (point.Y - p0.Y);            
            float c = -(r * r);
            // With c = -r², sqrt(-4ac)/(2a) reduces to r divided by the length of the
            // centre-to-point vector, which is the factor that scales that vector to length r.
            float t1 = (float)Math.Sqrt(-4 * a * c) / (2 * a);
            PointF p1 = new PointF(p0.X + t1 * (point.X - p0.X), p0.Y + t1 * (point.Y - p0.Y));
            // p2 is the opposite crossing. Example: for a 32 by 32 image at (0, 0) and point (46,
            // 56), r = 16, a = 2500 and t1 = 0.32, giving p1 = (25.6, 28.8) and p2 = (6.4, 3.2);
            // p1 is nearer and is returned.
            PointF p2 = new PointF(p0.X - t1 * (point.X - p0.X), p0.Y - t1 * (point.Y - p0.Y));

            float d1 = (point.X - p1.X) * (point.X - p1.X) + (point.Y - p1.Y) * (point.Y - p1.Y);
            float d2 = (point.X - p2.X) * (point.X - p2.X) + (point.Y - p2.Y) * (point.Y - p2.Y);

            if (d1 < d2)
                return p1;

            return p2;
        }

        public override void Paint(System.Drawing.Graphics g, GoView view)
        {
            base.Paint(g, view);

            if (Highlight)
            {
                if (Image != null)
                {
                    DiagramView diagramView = view as DiagramView;
                    // The highlight ring is drawn on screen only; printed and exported output
                    // leave it out.
                    if ((diagramView != null) && (!diagramView.IsPrinting) && (!diagramView.IsExporting))
                    {
                        RectangleF bounds = Image.Bounds;
                        GoShape.DrawEllipse(g, view, DiagramView.HighlightPen, Brushes.Transparent, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                    }
                }
            }
        }

        /// <summary>
        /// Update the event image. Performs a backup on the event current position and restores it after changing the image.
        /// </summary>
        /// <remarks>
        /// This works around the following bug:
        /// - Add a StartEvent
        /// - Select Date or Timer Trigger
        /// - The event Location property is set to (0,0), making the event appear at the top left corner of the parent
        /// </remarks>
        private void InternalUpdateEventImage()
        {
            PointF initialPosition = Location;
            UpdateEventImage();
            // A stored position of exactly (0, 0) equals PointF.Empty, so it is not restored.
            if (initialPosition != PointF.Empty)
                Location = initialPosition; //restore position
        }
        #endregion

        #region IRadialMenuProvider

        public IEnumerable<IRadialMenuItem> GetRadialMenuItems(DiagramView view)
        {
            return RadialMenuHelper.GetMenuItems(view, (FlowNode)Element);
        }

        #endregion
    }

    /// <summary>
    /// The internal representation of the gateway.
    /// </summary>
    [Serializable]
    public class GatewayDesigner : ImageNodeDesigner, IRadialMenuProvider
    {
        #region Constructors

        public GatewayDesigner()
            : this(new Gateway())
        {
        }

        public GatewayDesigner(Gateway gateway)
            : base(gateway)
        {
            Initialize();
        }

        #endregion

        #region Properties

        public Gateway Gateway
        {
            get { return Element as Gateway; }
        }

        #endregion

        #region Methods

        public override void InitializeFromModel()
        {
            GraphicalProperties graphicalProps = Element.GraphicalProperties;
            SizeF frameSize = graphicalProps.Size;
            // Stored gateway sizes above 40 in either direction are reset to 40 by 40 without
            // notifications, before the base class reads them.
            if (frameSize.Width > 40f || frameSize.Height > 40f)
            {
                // Update old gateway
                graphicalProps.SilentSetPropertyValue("Size", new SizeF(40f, 40f));
            }
            base.InitializeFromModel();
            UpdateGatewayImage();
        }

        public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
        {
            // Base handling runs first, so geometry updates are applied before a gateway-type
            // change swaps the image.
            base.UpdateFromModel(args);

            if (args.Name == "PWFGatewayType")
            {
                UpdateGatewayImage();
            }
        }

        public override PointF GetProjectedPointInContour(PointF point)
        {
            // The contour is the diamond through the midpoints of the image's four sides.
            // Repeating MiddleTop closes the polygon so that all four edges are considered.
            return MathHelper.ProjectPointInNearestSegment(new PointF[]{
                Image.GetSpotLocation(GoObject.MiddleTop),
                Image.GetSpotLocation(GoObject.MiddleRight),
                Image.GetSpotLocation(GoObject.MiddleBottom),
                Image.GetSpotLocation(GoObject.MiddleLeft),
                Image.GetSpotLocation(GoObject.MiddleTop)                    }, point);        }
        public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
        {
            GatewayProperties.Type_Enum gatewayType = Gateway.GatewayType;
            // Only exclusive and inclusive gateways open the condition rules dialog, yet the click
            // is reported as handled for every gateway type.
            if (gatewayType == GatewayProperties.Type_Enum.Exclusive || gatewayType == GatewayProperties.Type_Enum.Inclusive)
            {
                Rules.RuleDialogsHelper.DisplayConditionRules(Gateway);
            }

            return true;
        }

        
        public override void Paint(System.Drawing.Graphics g, GoView view)
        {
            base.Paint(g, view);

            if (Highlight)
            {
                DiagramView diagramView = view as DiagramView;
                // Draws the same diamond that GetProjectedPointInContour uses, on screen only and
                // never while printing or exporting.
                if ((diagramView != null) && (!diagramView.IsPrinting) && (!diagramView.IsExporting))
                {
                    GoShape.DrawPolygon(g, view, DiagramView.HighlightPen, Brushes.Transparent, new PointF[]
                        {
                            Image.GetSpotLocation(GoObject.MiddleTop),
                            Image.GetSpotLocation(GoObject.MiddleRight),
                            Image.GetSpotLocation(GoObject.MiddleBottom),
                            Image.GetSpotLocation(GoObject.MiddleLeft),
                            Image.GetSpotLocation(GoObject.MiddleTop)
                        });
                }
            }
        }


        #endregion

        #region Methods

        private void Initialize()
        {
            // Uses the same setup as the event designers: the image and the label element are
            // assigned under Initializing, followed by a single layout pass.
            this.Initializing = true;
            Image = new BpmnResourceImage();
            Gateway gateway = Gateway;
            LabelDesigner labelDesigner = LabelDesigner;
            if (gateway != null && labelDesigner != null)
            {
                labelDesigner.Element = gateway.Label;
            }
            this.Initializing = false;

            this.LayoutChildren(null);
        }

        private void UpdateGatewayImage()
        {
            // Event, Inclusive and Parallel have their own images, while Exclusive and any other
            // type use the exclusive image. Each bitmap is resized to its own size scaled for
            // screen DPI.
            switch (Gateway.GatewayType)
            {
                case GatewayProperties.Type_Enum.Event:
                    Image.Image = GdiHelper.ResizeImage(Images.GatewayEvent,ScreenDPI.GetSize(Images.GatewayEvent.Size));
                    break;
                case GatewayProperties.Type_Enum.Inclusive:
                    Image.Image = GdiHelper.ResizeImage(Images.GatewayInclusive, ScreenDPI.GetSize(Images.GatewayInclusive.Size));
                    break;
                case GatewayProperties.Type_Enum.Parallel:
                    Image.Image = GdiHelper.ResizeImage(Images.GatewayParallel, ScreenDPI.GetSize(Images.GatewayParallel.Size));
                    break;
                default:
                    Image.Image = GdiHelper.ResizeImage(Images.GatewayExclusive, ScreenDPI.GetSize(Images.GatewayExclusive.Size));
                    break;
            }
        }

      #endregion

        #region IRadialMenuProvider

        public IEnumerable<IRadialMenuItem> GetRadialMenuItems(DiagramView view)
        {
            return RadialMenuHelper.GetMenuItems(view, (FlowNode)Element);
        }

        #endregion
    }

    /// <summary>
    /// Holds one ResourceManager for the Images resources. It is created on first access from the
    /// assembly that defines Resources.Images and reused afterwards.
    /// </summary>
    internal static class ResourceManagersCache
    {
        static System.Resources.ResourceManager g_ImagesManager = null;
        public static System.Resources.ResourceManager ImagesResourceManager
        {
            get
            {
                if (g_ImagesManager == null)
                {
                    g_ImagesManager = new System.Resources.ResourceManager("Jalnora.Aldanix.UI.BPMNEditor.Resources.Images", typeof(Resources.Images).Assembly);
                }
                return g_ImagesManager;
            }
        }
    }
}
