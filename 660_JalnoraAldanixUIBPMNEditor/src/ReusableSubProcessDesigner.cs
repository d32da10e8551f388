/*
 * Designer for a sub-process that references another process instead of holding its children. It
 * cannot be expanded in place; a double-click opens the referenced KBObject through the document
 * manager instead. After base initialization, and on each model change, it refreshes the matching
 * parts of its events compartment, which it supplies as a SubProcessEventsCompartmentDesigner.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor
{
    using System;
    using Northwoods.Go;
    using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
    using Jalnora.Aldanix.Common.Parts;
    using Jalnora.Aldanix.Diagram;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Architecture.Common.Entities;
    using Jalnora.Common.Properties;
    using CustomTypes = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

    [Serializable]
    public class ReusableSubProcessDesigner : ActivityDesigner
    {
        #region Constructors

        public ReusableSubProcessDesigner()
            : this(new SubProcess())
        {
        }

        public ReusableSubProcessDesigner(SubProcess subprocess)
            : base(subprocess)
        {
        }
        
        #endregion

        #region Properties

        public SubProcess SubProcess
        {
            get { return Element as SubProcess; }
        }

        #endregion

        #region Methods

        public virtual bool OnPlusImageClick(GoInputEventArgs args, GoView view)
        {
            //Reusable sub-processes cannot be expanded here, since changes to the referenced object would not appear
            return false;
        }

        public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
        {
            // Nothing opens unless the declaration, its application reference and that reference's
            // entity key are all set and the key resolves to an object in the working
            // environment's design model. The click is reported as handled either way.
            CustomTypes.ApplicationDeclaration declaration = SubProcess.Process;
            if (declaration != null)
            {
                if ((declaration.ApplicationReference != null) && (declaration.ApplicationReference.EntityKey != null))
                {
                    KBObject kbObject = KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, declaration.ApplicationReference.EntityKey);
                    if (kbObject != null)
                    {
                        UIServices.DocumentManager.OpenDocument(kbObject, new OpenDocumentOptions());
                    }
                }
            }
            return true;
        }
        

        public override void InitializeFromModel()
        {
            base.InitializeFromModel();

            // The compartment's pen, brush, top and bottom images and text are refreshed while
            // both designers are marked Initializing, then the whole designer is laid out once.
            this.Initializing = true;
            ActivityEventsCompartmentDesigner eventsCompartment = this.EventsCompartmentDesigner;
            if (eventsCompartment != null)
            {
                eventsCompartment.Initializing = true;
                eventsCompartment.UpdatePen();
                eventsCompartment.UpdateBrush();
                eventsCompartment.UpdateTopImage();
                eventsCompartment.UpdateBottomImages();
                eventsCompartment.UpdateText();
                eventsCompartment.Initializing = false;
            }
            this.Initializing = false;

            this.LayoutChildren(null);
        }

        public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
        {
            // Base handling comes first, so the activity itself is updated before its compartment
            // is refreshed.
            base.UpdateFromModel(args);

            ActivityEventsCompartmentDesigner eventsCompartment = this.EventsCompartmentDesigner;
            if (eventsCompartment != null)
            {
                eventsCompartment.Initializing = true;
                // Each change refreshes only the affected part: graphical properties redo the pen
                // and brush, PWFTaskName the text, PWFTaskLopType the bottom images and
                // PWFTaskPrcIsTrn the pen.
                if (args.Owner == this.Element.GraphicalProperties)
                {
                    eventsCompartment.UpdatePen();
                    eventsCompartment.UpdateBrush();
                }
                else if (args.Name == "PWFTaskName")
                {
                    eventsCompartment.UpdateText();
                }
                else if (args.Name == "PWFTaskLopType")
                {
                    eventsCompartment.UpdateBottomImages();
                }
                else if (args.Name == "PWFTaskPrcIsTrn")
                {
                    eventsCompartment.UpdatePen();
                }
                eventsCompartment.Initializing = false;
            }
        }

        protected override ActivityEventsCompartmentDesigner CreateEventsCompartment()
        {
            // Factory override that gives the base class a SubProcessEventsCompartmentDesigner for
            // this activity's events.
            return new SubProcessEventsCompartmentDesigner();
        }

        #endregion
    }
}
