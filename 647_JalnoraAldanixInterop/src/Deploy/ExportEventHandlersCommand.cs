/*
 * Exports the event listeners of the design model as EventListeners records inside one
 * event_handlers element. Each listener comes from a property holding object references on the
 * project, a document, a diagram, a relevant data item or a task. Every reference that resolves
 * produces one record with a type code, a scope code, an argument string and the listener's Guid.
 * Project and document records are written straight to the shared writer in Do, while diagram,
 * relevant data and task records are collected in OnVisitBPD and replayed at the end of Do, so the
 * visits must come first or none of those records appear.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal class ExportEventHandlersCommand : ExportEntityCommand<BusinessProcessDiagramObject>
	{
		/// <summary>
		/// Keys of the four fields each EventListeners record carries; the export methods below
		/// write the same strings as literals.
		/// </summary>
		private class EventHandlersDeployProperties
		{
			public const string TYPE = "PWFEvnType";

			public const string SCOPE = "PWFEvnLisScope";

			public const string ARGUMENTS = "PWFEvnLisArg";

			public const string APP = "PWFEvnLisApp";
		}

		/// <summary>
		/// Numeric event codes written into PWFEvnType. Members without a value continue from the
		/// one before, so STATE_CHANGE is 2, DEADLINE is 7 and RESOURCE_NON_AVAILABLE is 21.
		/// Renumbering a member changes the exported file.
		/// </summary>
		private enum EventHandlersDeployTypes
		{
			NEW_INSTANCE = 1,
			STATE_CHANGE,
			PRIORITY_CHANGE,
			ASSIGNMNET_CHANGE,
			DATA_CHANGE,
			WARNING,
			DEADLINE,
			ERROR = 10,
			CONDITION_NON_SATISFIED = 20,
			RESOURCE_NON_AVAILABLE,
			EXTERNAL = 30,
			ACTION_PERFORMED = 40
		}

		/// <summary>
		/// Scope codes written into PWFEvnLisScope, from PROJECT = 1 to DOCUMENT = 5; each scope
		/// pairs with its own argument format.
		/// </summary>
		private enum EventHandlersDeployScopes
		{
			PROJECT = 1,
			DIAGRAM,
			TASK,
			RELEVANT_DATA,
			DOCUMENT
		}

		private const string TYPE_EVENT_HANDLERS = "EventListeners";

		private const string TAG_EVENT_HANDLERS = "event_handlers";

		/// <summary>
		/// Model that listener references are resolved against, taken from the target model's
		/// design model at construction.
		/// </summary>
		private KBModel m_DesignModel;

		/// <summary>
		/// Diagram, relevant data and task records, filled during visits and written by Do after
		/// the project and document records.
		/// </summary>
		private List<DataLines> delayedExportHandlers = new List<DataLines>();

		public ExportEventHandlersCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, output, context)
		{
			m_DesignModel = TargetModel.GetDesignModel();
		}

		public ExportEventHandlersCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<BusinessProcessDiagramObject> entities, IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, entities, output, context)
		{
			m_DesignModel = TargetModel.GetDesignModel();
		}

		/// <summary>
		/// Called by the iterator for each diagram before Do runs. Diagram listeners take the
		/// diagram Id as argument. Relevant data listeners take the diagram Id, an @ and the
		/// upper-cased item name, so item Amount in diagram 12 gives 12@AMOUNT. Nothing is written
		/// here because the event_handlers element is not open until Do.
		/// </summary>
		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			using (new ScopedModelObjectCache())
			{
				ExportEvenHandlerDelayed(diagram, "PWFOnActionPerformed", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnDataChange", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnDeadline", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnNewInstance", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnPriorityChange", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnResourceNonAvailable", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnStateChange", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnUnsatisfiedCondition", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				ExportEvenHandlerDelayed(diagram, "PWFOnWarning", EventHandlersDeployScopes.DIAGRAM, diagram.Id.ToString());
				foreach (RelevantData item in diagram.RelevantDataPart.RelevantDataCollection)
				{
					ExportEvenHandlerDelayed(item, "PWFOnDataChange", EventHandlersDeployScopes.RELEVANT_DATA, diagram.Id.ToString() + "@" + item.Name.ToUpper());
				}
				// Each Activity element in the diagram's document adds its task-scope listeners.
				foreach (Activity element in diagram.DiagramPart.Document.GetElements<Activity>())
				{
					ExportActivityEventHandlers(element);
				}
			}
		}

		/// <summary>
		/// Writes the wrapper element and then three groups in order: project, documents, buffered
		/// process records. A pending cancel skips the remaining groups, but the end element is
		/// still written and the method returns true either way.
		/// </summary>
		public override bool Do()
		{
			Writer.WriteStartElement("event_handlers");
			using (new ScopedModelObjectCache())
			{
				if (!CancelPending)
				{
					ExportGlobalHandlers();
				}
				if (!CancelPending)
				{
					ExportDocumentsEventHandlers();
				}
			}
			// Outside the cache scope, since it only replays records built during the visits.
			if (!CancelPending)
			{
				ExportProcessesEventHandlers();
			}
			Writer.WriteEndElement();
			return true;
		}

		/// <summary>
		/// Project-scope listeners are read from the design model's own properties with an empty
		/// argument. This set includes assignment change and error, which the diagram set does not.
		/// </summary>
		private void ExportGlobalHandlers()
		{
			PropertiesObject propsObj = m_DesignModel;
			ExportEvenHandler(propsObj, "PWFOnActionPerformed", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnAssignmentChange", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnDataChange", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnDeadline", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnError", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnNewInstance", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnPriorityChange", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnResourceNonAvailable", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnStateChange", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnUnsatisfiedCondition", EventHandlersDeployScopes.PROJECT, "");
			ExportEvenHandler(propsObj, "PWFOnWarning", EventHandlersDeployScopes.PROJECT, "");
		}

		/// <summary>
		/// Only PWFOnActionPerformed is read for documents; the argument is the document Id.
		/// </summary>
		private void ExportDocumentsEventHandlers()
		{
			foreach (DocumentObject all in DocumentObject.GetAll(m_DesignModel))
			{
				ExportEvenHandler(all, "PWFOnActionPerformed", EventHandlersDeployScopes.DOCUMENT, all.Id.ToString());
			}
		}

		private void ExportProcessesEventHandlers()
		{
			foreach (DataLines delayedExportHandler in delayedExportHandlers)
			{
				DataLines.Serialize(Writer, delayedExportHandler);
			}
		}

		/// <summary>
		/// Task arguments join the Id of the KB object behind the activity's part and the
		/// activity's diagram element Id with @, as in 7@3. Tasks export no action performed, data
		/// change or unsatisfied condition listeners.
		/// </summary>
		private void ExportActivityEventHandlers(Activity activity)
		{
			string arg = ((FlowNode)activity).Part.KBObject.Id.ToString();
			string arg2 = ((DiagramElement)activity).Id.ToString();
			ExportEvenHandlerDelayed(activity, "PWFOnAssignmentChange", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnDeadline", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnNewInstance", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnPriorityChange", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnResourceNonAvailable", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnStateChange", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
			ExportEvenHandlerDelayed(activity, "PWFOnWarning", EventHandlersDeployScopes.TASK, arg + "@" + arg2);
		}

		/// <summary>
		/// Writes one record per reference that resolves in the design model. A missing property
		/// writes nothing, and a reference whose object is not found is skipped.
		/// </summary>
		private void ExportEvenHandler(PropertiesObject propsObj, string propName, EventHandlersDeployScopes scope, string args)
		{
			KBObjectReferenceList propertyValue = propsObj.GetPropertyValue<KBObjectReferenceList>(propName);
			if (propertyValue != null)
			{
				EventHandlersDeployTypes eventHandlerDeployType = GetEventHandlerDeployType(propName);
				foreach (KBObjectReference item in propertyValue)
				{
					KBObject kBObject = KBObject.Get(m_DesignModel, item.EntityKey);
					if (kBObject != null)
					{
						DataLines dataLines = new DataLines();
						dataLines.Type = "EventListeners";
						dataLines.Add("PWFEvnType", ((int)eventHandlerDeployType).ToString());
						dataLines.Add("PWFEvnLisScope", ((int)scope).ToString());
						dataLines.Add("PWFEvnLisArg", args);
						// The listener is identified by the Guid of the resolved object, not by
						// the reference key.
						dataLines.Add("PWFEvnLisApp", kBObject.Guid.ToString());
						DataLines.Serialize(Writer, dataLines);
					}
				}
			}
		}

		/// <summary>
		/// Builds the same records as ExportEvenHandler with the same skip rules, but appends them
		/// to delayedExportHandlers instead of serializing them.
		/// </summary>
		private void ExportEvenHandlerDelayed(PropertiesObject propsObj, string propName, EventHandlersDeployScopes scope, string args)
		{
			KBObjectReferenceList propertyValue = propsObj.GetPropertyValue<KBObjectReferenceList>(propName);
			if (propertyValue != null)
			{
				EventHandlersDeployTypes eventHandlerDeployType = GetEventHandlerDeployType(propName);
				foreach (KBObjectReference item in propertyValue)
				{
					KBObject kBObject = KBObject.Get(m_DesignModel, item.EntityKey);
					if (kBObject != null)
					{
						DataLines dataLines = new DataLines();
						dataLines.Type = "EventListeners";
						dataLines.Add("PWFEvnType", ((int)eventHandlerDeployType).ToString());
						dataLines.Add("PWFEvnLisScope", ((int)scope).ToString());
						dataLines.Add("PWFEvnLisArg", args);
						dataLines.Add("PWFEvnLisApp", kBObject.Guid.ToString());
						delayedExportHandlers.Add(dataLines);
					}
				}
			}
		}

		/// <summary>
		/// Maps a listener property name to its event code by exact, case-sensitive comparison, so
		/// PWFOnError gives ERROR (10). Any other name falls back to EXTERNAL (30).
		/// </summary>
		private static EventHandlersDeployTypes GetEventHandlerDeployType(string propName)
		{
			if (propName == "PWFOnActionPerformed")
			{
				return EventHandlersDeployTypes.ACTION_PERFORMED;
			}
			if (propName == "PWFOnAssignmentChange")
			{
				return EventHandlersDeployTypes.ASSIGNMNET_CHANGE;
			}
			if (propName == "PWFOnDataChange")
			{
				return EventHandlersDeployTypes.DATA_CHANGE;
			}
			if (propName == "PWFOnDeadline")
			{
				return EventHandlersDeployTypes.DEADLINE;
			}
			if (propName == "PWFOnError")
			{
				return EventHandlersDeployTypes.ERROR;
			}
			if (propName == "PWFOnNewInstance")
			{
				return EventHandlersDeployTypes.NEW_INSTANCE;
			}
			if (propName == "PWFOnPriorityChange")
			{
				return EventHandlersDeployTypes.PRIORITY_CHANGE;
			}
			if (propName == "PWFOnResourceNonAvailable")
			{
				return EventHandlersDeployTypes.RESOURCE_NON_AVAILABLE;
			}
			if (propName == "PWFOnStateChange")
			{
				return EventHandlersDeployTypes.STATE_CHANGE;
			}
			if (propName == "PWFOnUnsatisfiedCondition")
			{
				return EventHandlersDeployTypes.CONDITION_NON_SATISFIED;
			}
			if (propName == "PWFOnWarning")
			{
				return EventHandlersDeployTypes.WARNING;
			}
			return EventHandlersDeployTypes.EXTERNAL;
		}
	}
}
