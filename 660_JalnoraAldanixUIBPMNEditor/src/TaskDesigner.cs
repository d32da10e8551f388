/*
 * A designer for BPMN Task elements, built on ActivityDesigner, that hands the shape's visuals to
 * a TaskEventsCompartmentDesigner. A double click opens the application object bound to the task:
 * the batch application for script tasks, and for user tasks the web application or, when that is
 * empty, the PWFTaskSDApp property. Initialization refreshes every compartment visual with the
 * Initializing flags set, then lays out the children once. A model change refreshes only the
 * visuals that the changed property affects.
 */
using System.Drawing.Drawing2D;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[System.Serializable]
	public class TaskDesigner : ActivityDesigner
	{
		public TaskDesigner() : this(new Task())
		{
		}

		public TaskDesigner(Task task) : base(task)
		{
		}

		public Task Task
		{
			// Null when the element is not a Task.
			get { return Element as Task; }
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			ApplicationDeclaration declaration = null;
			// Task types other than Script and User leave the declaration null, so nothing is
			// opened.
			switch (Task.TaskType)
			{
				case Common.Properties.Task.Type_Enum.Script:
					declaration = Task.BatchApplication;
					break;
				case Common.Properties.Task.Type_Enum.User:
					declaration = Task.WebApplication;
					if (ApplicationDeclaration.IsEmpty(declaration))
					{
						declaration = Task.GetPropertyValue<ApplicationDeclaration>("PWFTaskSDApp");
					}
					break;
			}
			// Each link of the reference chain is checked, so an unset application simply opens
			// nothing.
			if (declaration != null && declaration.ApplicationReference != null && declaration.ApplicationReference.EntityKey != null)
			{
				KBObject obj = KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, declaration.ApplicationReference.EntityKey);
				if (obj != null)
				{
					UIServices.DocumentManager.OpenDocument(obj, new OpenDocumentOptions());
				}
            }

			// Returns true even when no document was opened, which marks the double click as
			// handled.
			return true;
        }

        public override void InitializeFromModel()
        {
            // The Initializing flags bracket the designer and compartment updates, and layout runs
            // once after both are cleared.
            Initializing = true;
            base.InitializeFromModel();
            ActivityEventsCompartmentDesigner eventDesigner = EventsCompartmentDesigner;
            if (eventDesigner != null)
            {
                eventDesigner.Initializing = true;
                eventDesigner.UpdatePen();
                eventDesigner.UpdateBrush();
                eventDesigner.UpdateTopImage();
                eventDesigner.UpdateBottomImages();
                eventDesigner.UpdateText();
                eventDesigner.Initializing = false;
            }
            Initializing = false;

            LayoutChildren(null);
        }

        public override void UpdateFromModel(Jalnora.Aldanix.Diagram.GraphicalElementPropertyValueChangedEventArgs args)
        {
            base.UpdateFromModel(args);
            ActivityEventsCompartmentDesigner eventDesigner = EventsCompartmentDesigner;
            if (eventDesigner != null)
            {
                eventDesigner.Initializing = true;
                // Graphical properties or a task type change affect pen, brush and icon, a name
                // change affects the text, and a loop type change affects the bottom images; any
                // other property touches nothing here.
                if (args.Owner == Element.GraphicalProperties || args.Name == "PWFTaskType")
                {
                    eventDesigner.UpdatePen();
                    eventDesigner.UpdateBrush();
                    eventDesigner.UpdateTopImage();
                }
                else if (args.Name == "PWFTaskName")
                {
                    eventDesigner.UpdateText();
                }
                else if (args.Name == "PWFTaskLopType")
                {
                    eventDesigner.UpdateBottomImages();
                }
                eventDesigner.Initializing = false;
            }
        }

        protected override ActivityEventsCompartmentDesigner CreateEventsCompartment()
        {
            // Factory hook, so the base activity designer builds the task-specific compartment.
            return new TaskEventsCompartmentDesigner();
        }
	}
}
