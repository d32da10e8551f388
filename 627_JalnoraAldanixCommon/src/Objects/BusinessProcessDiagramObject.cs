/*
 * Models a business process diagram as a knowledge-base object built from a diagram part, a
 * relevant-data part and a documentation part. Static helpers look diagrams up in a model by id or
 * qualified name, and the part properties fetch parts by their type GUID. Validation goes to the
 * Aldanix validation service when one is registered. Before each save the object gathers the
 * documents attached to the diagram's tasks and appends any that its own process document list
 * lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Objects.Role;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Aldanix.Common.Objects
{
	/// <summary>
	/// The composition attribute lists the three part types the object is made of; each runtime
	/// event handler attribute pairs a workflow runtime event type with a name string.
	/// </summary>
	[Guid("B5F00807-9DA8-4cf9-B408-7554F2B6A8EE")]
	[KBObjectDescriptor("F007F47A-72C4-4e29-B073-77D6F0E9A8EF", "BPDiagram", "BPDiagram", "Jalnora.Aldanix.Common.Resources.Images, Diagram",
		Description = "Business Process Diagram", ModuleInterfaceType = ModuleInterfaceType.None)]
	[KBObjectCompositionAttribute(true, typeof(BusinessProcessDiagramPart), typeof(RelevantDataCollectionPart), typeof(DocumentationPart))]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("BusinessProcessDiagram", DefinitionLoader= "Jalnora.Elderen.Resolvers.BusinessProcessDiagramDefinitionLoader, Jalnora.Aldanix.Resolvers")]	
	//WorkflowRuntimeEvent
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.Warning, "PWFOnWarning")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.Deadline, "PWFOnDeadline")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.NewInstance, "PWFOnNewInstance")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.PriorityChange, "PWFOnPriorityChange")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.ResourceNonAvailable, "PWFOnResourceNonAvailable")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.StateChange, "PWFOnStateChange")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.UnsatisfiedCondition, "PWFOnUnsatisfiedCondition")]
	[WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.ActionPerformed, "PWFOnActionPerformed")]
	public class BusinessProcessDiagramObject : KBObject
	{
		/// <summary>
		/// Passing the class's own GUID tells the base class which object type this instance is.
		/// </summary>
		public BusinessProcessDiagramObject(KBModel model) : base(model, typeof(BusinessProcessDiagramObject).GUID) { }

		public RelevantDataCollectionPart RelevantDataPart
		{
			get
			{
				KBObjectPart part;
				// Returns null both when the part is absent and when the stored part is of another
				// type.
				if (this.Parts.TryGetValue(typeof(RelevantDataCollectionPart).GUID, out part))
					return part as RelevantDataCollectionPart;

				return null;
			}
		}

        public BusinessProcessDiagramPart DiagramPart
        {
            get
            {
                KBObjectPart part;
                // Same lookup as RelevantDataPart, keyed by the diagram part's GUID.
                if (this.Parts.TryGetValue(typeof(BusinessProcessDiagramPart).GUID, out part))
                    return part as BusinessProcessDiagramPart;

                return null;
            }
        }

   
		protected override System.Text.RegularExpressions.Regex RegexValidateName
		{
			get { return null; }
		}

		/// <summary>
		/// Looks the diagram up among the model's objects of this type; the overload below does the
		/// same by qualified name.
		/// </summary>
		public static BusinessProcessDiagramObject Get(KBModel model, int id)
		{
			return model.GetObjects<BusinessProcessDiagramObject>().Get(id);
		}

		public static BusinessProcessDiagramObject Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<BusinessProcessDiagramObject>().Get(name);
		}

		public static IEnumerable<BusinessProcessDiagramObject> GetAll(KBModel model)
		{
			return model.GetObjects<BusinessProcessDiagramObject>();
		}

		public override void Save()
		{
			base.Save();
		}

		public override bool ValidateData(OutputMessages output)
		{
            IAldanixValidationService validationService = Jalnora.Aldanix.Common.Services.AldanixBLServices.Validation;
            // With no validation service registered, the data is accepted without checks.
            if (validationService != null)
            {
                CommonServices.Output.Show();
                // Runs the validation meant for saving and copies every message into output; the
                // result is false only when those messages include an error.
                ValidationReport report = validationService.Validate(this, AldanixValidationType.Save);
                output.AddRange(report.Messages);
                return !report.Messages.HasErrors;
            }

            return true;
		}

        protected override void OnBeforeSaveEntity(Jalnora.Udm.Framework.EntityEventArgs args)
        {
            // The base handler runs first, then the process document list is brought in line with
            // the task documents before the entity is written.
            base.OnBeforeSaveEntity(args);
            CheckProcessDocuments();
        }

        public override string ToString()
        {
            return Name;
        }

        private void CheckProcessDocuments()
        {
            // A missing property value is treated as an empty list.
            BusinessProcessDocumentList docsProcess = GetPropertyValue<BusinessProcessDocumentList>("PWFPrcDocuments") ?? new BusinessProcessDocumentList();
            List<BusinessProcessDocument> missDocs = new List<BusinessProcessDocument>();

            foreach (Task task in DiagramPart.Document.GetElements<Task>())
            {
                ActivityDocumentList taskDocs = task.GetPropertyValue<ActivityDocumentList>("PWFTaskDocuments");
                if (taskDocs != null)
                {
                    foreach (ActivityDocument taskDoc in taskDocs)
                    {
                        // A task document is collected when it is set and no process document
                        // holds an equal one; e.g. tasks using A and B with a process list holding
                        // only A collects B.
                        if(taskDoc.Document != null && !docsProcess.Any(prcDoc => taskDoc.Document.Equals(prcDoc.Document)))
                            missDocs.Add(new BusinessProcessDocument(taskDoc.Document));
                    }
                }
            }

            // The property is written, through SilentSetPropertyValue, only when something was
            // collected, so a diagram whose documents all match keeps its value untouched.
            if(missDocs.Count > 0)
            {
                docsProcess.AddRange(missDocs);
                base.SilentSetPropertyValue("PWFPrcDocuments", docsProcess);
            }
  
        }
	}
}
