/*
 * Turns business process diagrams into Process objects and writes them as XML. Each Process is
 * built from typed DataLines records, and Do serializes all collected processes onto the shared
 * Writer. The base visitor calls OnVisitBPD once per diagram. That method runs ExportProcess,
 * which builds one Process from these sections: process properties (including the XML captured
 * from XpdlManager), process documents, node records, sequence-flow connector records, relevant
 * data and task application mappings. It then appends the Process to m_processes. Do reads that
 * list, so it must run after every diagram has been visited. Most values come from element
 * properties looked up by name and converted through the inherited GetPropertyDeployValue and
 * GetNewBooleanDeployValue helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Interop.Xpdl;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	///	Command that exports the specified B. P. D. into client/server XML
	/// format.
	/// </summary>
	internal class ExportBusinessProcessDiagramsCommand : ExportEntityCommand<BusinessProcessDiagramObject>
	{
		#region Members

		/// <summary>
		/// Name of the single wrapper element that Do opens around all serialized processes.
		/// </summary>
		private const string TAG_PROJECT_PROCESS_INFO = "project-processes";
		/// <summary>
		/// Name of the element that Do opens around each serialized Process, one per visited
		/// diagram.
		/// </summary>
		private const string TAG_PROJECT_PROCESS = "project-process";

		/// <summary>
		/// Backing field for XpdlManager. It is null until first use and is set back to null at the
		/// end of Do.
		/// </summary>
		XpdlExportManager m_XpdlManager;
		/// <summary>
		/// Lazily created manager that ExportProcessProperties uses to write each diagram's XML
		/// into the PWFPrcXml property.
		/// </summary>
		XpdlExportManager XpdlManager
		{
			get
			{
				// The first access creates the manager. Later accesses reuse it until Do clears
				// the field, so the next run creates a fresh instance.
				if (m_XpdlManager == null)
				{
					m_XpdlManager = new XpdlExportManager();
				}

				return m_XpdlManager;
			}
		}
		/// <summary>
		/// Processes built by ExportProcess, kept in visit order. Do serializes them in this same
		/// order.
		/// </summary>
		List<Process> m_processes = new List<Process>();

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ExportBusinessProcessDiagramsCommand
		/// class.
		///	</summary>
		///	<remarks>
		///	This constructor allows to export all the objects in the model.
		///	</remarks>
		/// <param name = "targetModel">The model where the object to be exported
		/// is stored.</param>
		/// <param name="deployPath">
		///	The path where the export assets are to be stored.
		///	</param>
		/// <param name="options">
		/// The command options to be used for crafting the client/server
		/// submission.
		///	</param>
		///	<param name="writer">
		///	The output writer where the entitys data
		///	are to be exported.
		///	</param>
		///	<param name="output">
		/// The output target where the command is write generated
		/// entries
		/// </param>
		///	<param name="context">
		/// Optional context that can be used if finer grained Export
		/// control is required by a caller
		/// </param>
		public ExportBusinessProcessDiagramsCommand(KBModel targetModel,
			string deployPath, DeployExportOptions options, XmlWriter writer,
			IOutputTargetPlus output, object context) : base(targetModel,
			deployPath, options, writer, output, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ExportBusinessProcessDiagramsCommand
		/// class.
		///	</summary>
		///	<param name="targetModel">
		///	The model where the object to be exported
		///	is stored.
		///	</param>
		/// <param name="deployPath">
		///	The path where the export assets are to be stored.
		///	</param>
		/// <param name="options">
		/// The command options to be used for crafting the client/server
		/// submission.
		///	</param>
		///	<param name="writer">
		///	The output writer where the entitys data
		///	are to be exported.
		///	</param>
		///	<param name="entities">
		/// The list of entities to export
		/// </param>
		///	<param name="output">
		/// The output target where the command is write generated
		/// entries.
		/// </param>
		///	<param name="context">
		/// Optional context that can be used if finer grained Export
		/// control is required by a caller
		/// </param>
		public ExportBusinessProcessDiagramsCommand(KBModel targetModel,
			string deployPath, DeployExportOptions options, XmlWriter writer,
			IEnumerable<BusinessProcessDiagramObject> entities, IOutputTargetPlus output,
			object context) : base(targetModel, deployPath, options, writer, entities,
			output, context)
		{
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Executes the export of the B. P. D., producing
		/// client/server like XML data.
		/// </summary>
		/// <returns>
		///	True if the command it is executed successfully,
		///	False otherwise.
		///	</returns>
		public override bool Do()
		{
			// One serializer for the Process type is built per call and reused for every element
			// written in the loop below.
			XmlSerializer serializer = new XmlSerializer(typeof(Process));
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
			// default xsi and xsd namespace declarations to each serialized Process.
			ns.Add("", "");

			// The wrapper is always written. If no diagram was visited, the output is an empty
			// project-processes element.
			Writer.WriteStartElement(TAG_PROJECT_PROCESS_INFO);

			// Write each BPD as an element within the 'project-processes' element.
			foreach (Process process in m_processes)
			{
				Writer.WriteStartElement(TAG_PROJECT_PROCESS);
				// Serializing to an XmlWriter writes into the element that is currently open, so
				// each Process lands inside its own project-process element.
				serializer.Serialize(Writer, process, ns);
				// Closes the project-process element opened above. Without it the next process
				// would nest inside this one.
				Writer.WriteEndElement();
			}

			Writer.WriteEndElement(); // project-processes

			// Drops the manager so a later export starts with a new instance through the lazy
			// getter.
			m_XpdlManager = null;
			// Returns true on every path. Failures during serialization surface as exceptions
			// rather than as a false result.
			return true;
		}

		/// <summary>
		/// Exports the specified Business Process Diagram.
		/// </summary>
		/// <param name="diagram">
		/// A BusinessProcessDiagramObject instance that contains the
		/// information to be exported.
		/// </param>
		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			// When cancellation is pending, the diagram is skipped entirely and nothing of it
			// reaches m_processes.
			if (!CancelPending)
			{
				// Output may be null, for example when the caller supplies no output target. In
				// that case the progress line is not written.
				if (Output != null)
				{
					// Progress message formatted with the diagram's qualified name.
					Output.AddLine(string.Format(Resources.Messages.ExportingProcess, diagram.QualifiedName));
				}
				// Builds the diagram's Process and queues it for serialization in Do.
				ExportProcess(diagram);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Builds one Process per diagram. Records are added in this order: process properties,
		/// process documents, then each node with its sub-records, connector records, relevant
		/// data, and finally application mappings.
		/// </summary>
		private void ExportProcess(BusinessProcessDiagramObject diagram)
		{
			// The Process takes the diagram Id and qualified name. The same Id is repeated as
			// PWFPrcId in most records that follow.
			Process process = new Process()
			{
				Id = diagram.Id,
				Name = diagram.QualifiedName.ToString()
			};
			// The diagram part holds the flow nodes and connectors; the relevant data part holds
			// the process variables.
			BusinessProcessDiagramPart diagramPart = diagram.DiagramPart;
			RelevantDataCollectionPart relDataPart = diagram.RelevantDataPart;


			// ExportProcessProperties also runs XpdlManager.Export, so any output that call writes
			// to Output appears during this step.
			ExportProcessProperties(diagram, process);
			ExportProcessDocuments(diagram, process);
			ExportDiagramPart(diagramPart, process);
			ExportRelevantData(relDataPart, process);
			// Application mappings are exported last, after all node and connector records.
			ExportNodeAppMappings(diagramPart, process);

			// The Process is queued only after every section completes. An exception in any
			// section leaves the diagram out of the result.
			m_processes.Add(process);
		}
		
		/// <summary>
		/// Walks the diagram document twice. The first pass writes node records for every flow
		/// node. The second pass writes connector records for each exportable connector, with
		/// special routing around link intermediate events.
		/// </summary>
		private void ExportDiagramPart(BusinessProcessDiagramPart diagramPart, Process process)
		{
			// Each flow node gets its records first. ExportFlowNode itself skips link intermediate
			// events.
			foreach (FlowNode node in diagramPart.Document.GetElements<FlowNode>())
			{
				ExportFlowNode(node, process);
			}

			// Shared by every connector exported below, so each flow node gets at most one
			// SEQUENCE_CONNECTOR record however many connectors touch it.
			HybridDictionary visitedNodes = new HybridDictionary();
			foreach (Connector connector in diagramPart.Document.GetElements<Connector>())
			{
				if (IsExportableConnector(connector))
				{
					// A connector that enters a throwing link event is exported once for each
					// outgoing connector of every catching link event with the same name. Before
					// each export, this connector's ToPort is set to that outgoing connector's
					// ToPort. This changes the connector object in the diagram document itself.
					if (connector.To is IntermediateEvent &&
						((IntermediateEvent)connector.To).Trigger == FlowEventTrigger.Link &&
						((IntermediateEvent)connector.To).IsThrow)
					{
						// Elements are matched by name only. The throwing event and any
						// non-IntermediateEvent elements with the same name are filtered out
						// below.
						foreach (INamedDiagramElement catchIntEvent in 
							diagramPart.Document.GetElementsByName(((IntermediateEvent)connector.To).Name))
						{
							IntermediateEvent catchLinkIntEvent = catchIntEvent as IntermediateEvent;
							// Only catching link events supply targets. A name with no catching
							// counterpart produces no connector records for this connector.
							if(catchLinkIntEvent != null && !catchLinkIntEvent.IsThrow)
							{
								foreach (IDiagramLink outgoingLink in catchLinkIntEvent.OutgoingLinks)
								{
									Connector conn = (Connector)outgoingLink;
									// Outgoing links whose target is not a FlowNode are ignored.
									if (conn.To is FlowNode)
									{
										connector.ToPort = conn.ToPort;
										ExportSequenceFlowConnector(connector, visitedNodes, process);
									}
								}
							}
						}
					}
					else if (!(connector.From is IntermediateEvent && ((IntermediateEvent)connector.From).Trigger == FlowEventTrigger.Link))
					{
						ExportSequenceFlowConnector(connector, visitedNodes, process);
					}
				}
			}
		}

		/// <summary>
		/// Accepts a connector only when both ends are flow nodes. Sequence flows always qualify.
		/// An association qualifies only when it starts from an attached compensation intermediate
		/// event. Any other connector type, or an association from a task, yields false.
		/// </summary>
		private bool IsExportableConnector(Connector connector)
		{
			FlowNode nodeFrom = connector.From as FlowNode;
			FlowNode nodeTo = connector.To as FlowNode;
			if (nodeFrom != null && nodeTo != null)
			{
				if (connector.ConnectorType == ConnectorType.Association)
				{
					IntermediateEvent intermediateEvent = nodeFrom as IntermediateEvent;
					// For example, an association from a compensation event attached to a task
					// returns true, while the same event left unattached returns false.
					return (intermediateEvent != null && intermediateEvent.Trigger == FlowEventTrigger.Compensation && intermediateEvent.IsAttached);
				}
				else
				{
					return (connector.ConnectorType == ConnectorType.SequenceFlow);
				}
			}
			return false;
		}

		/// <summary>
		/// Builds the single PROCESS_PROPERTIES record for a diagram. Scalar properties are passed
		/// through GetPropertyDeployValue with the diagram's model. Deadline values are converted
		/// to numbers, and the diagram's XML is embedded at the end.
		/// </summary>
		private void ExportProcessProperties(BusinessProcessDiagramObject diagram, Process process)
		{
			KBModel model = diagram.Model;
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.PROCESS_PROPERTIES
			};

			props.Add(ProcessProperties.ID, diagram.Id.ToString());
			props.Add(ProcessProperties.NAME, diagram.QualifiedName.ToString());
			props.Add(ProcessProperties.DESCRIPTION, diagram.Description);
			props.Add(ProcessProperties.IS_APPLICATION, GetPropertyDeployValue(model, diagram[ProcessProperties.IS_APPLICATION]));
			props.Add(ProcessProperties.AUTOMATIC_PROCESS_LAUNCH, GetPropertyDeployValue(model, diagram[ProcessProperties.AUTOMATIC_PROCESS_LAUNCH]));

			// The time unit is read as a raw string. It is written below and also decides how the
			// warning and deadline spans are converted.
			string frequencyType = diagram.GetPropertyValue<string>(ProcessProperties.TIME_UNIT);
			props.Add(ProcessProperties.TIME_UNIT, GetPropertyDeployValue(model, frequencyType));
			props.Add(ProcessProperties.FREQUENCY, GetPropertyDeployValue(model, diagram[ProcessProperties.FREQUENCY]));
			props.Add(ProcessProperties.ESTIMATED_DURATION, GetPropertyDeployValue(model, diagram[ProcessProperties.ESTIMATED_DURATION]));

			props.Add(ProcessProperties.IS_ENABLED, GetPropertyDeployValue(model, diagram[ProcessProperties.IS_ENABLED]));
			props.Add(ProcessProperties.IS_MAIN, GetPropertyDeployValue(model, diagram[ProcessProperties.IS_MAIN]));
			props.Add(ProcessProperties.DOCUMENTS_PATH, GetPropertyDeployValue(model, diagram[ProcessProperties.DOCUMENTS_PATH]));
			props.Add(ProcessProperties.HAS_DEADLINE, GetPropertyDeployValue(model, diagram[ProcessProperties.HAS_DEADLINE]));

			// Submit deadline
			bool submitDeadline = diagram.GetPropertyValue<bool>(ProcessProperties.SUBMIT_DEADLINE_TO_CALENDAR);
			props.Add(ProcessProperties.SUBMIT_DEADLINE_TO_CALENDAR, GetPropertyDeployValue(model, submitDeadline));

			// Since deadline properties can have an expression instead of being
			// static values, we need to obtain the number of days, hours or
			// minutes properly or it will broke the process definition XML.
			SimpleTimeSpan warning = diagram.GetPropertyValue<SimpleTimeSpan>(ProcessProperties.WARNING);
			SimpleTimeSpan deadline = diagram.GetPropertyValue<SimpleTimeSpan>(ProcessProperties.DEADLINE);
			int warningTime = 0;
			int deadlineTime = 0;
			// When the deadline is submitted to the calendar, unit "D" writes the Days component,
			// "H" writes ToMinutes, and any other unit writes ToSeconds. When it is not submitted,
			// ToSeconds is used whatever the unit.
			if (submitDeadline)
			{
				if (frequencyType == "D")
				{
					warningTime = warning.Days;
					deadlineTime = deadline.Days;
				}
				else if (frequencyType == "H")
				{
					warningTime = warning.ToMinutes();
					deadlineTime = deadline.ToMinutes();
				}
				else
				{
					warningTime = warning.ToSeconds();
					deadlineTime = deadline.ToSeconds();
				}
			}
			else
			{
				warningTime = warning.ToSeconds();
				deadlineTime = deadline.ToSeconds();
			}

			// Both values are plain integers formatted with the current culture's ToString.
			props.Add(ProcessProperties.WARNING, warningTime.ToString());
			props.Add(ProcessProperties.DEADLINE, deadlineTime.ToString());

			// Stays 0 when no calendar reference is set on the diagram.
			int calendarId = 0;
			// The calendar is read by its property name, not through a ProcessProperties constant.
			KBObjectReference calendar = diagram.GetPropertyValue<KBObjectReference>("PWFPrcCal");
			if (calendar != null)
			{
				calendarId = calendar.EntityKey.Id;
			}

			props.Add(ProcessProperties.CALENDAR_ID, calendarId.ToString());

			props.Add(ProcessProperties.IS_AD_HOC, GetPropertyDeployValue(model, diagram[ProcessProperties.IS_AD_HOC]));
			props.Add(ProcessProperties.IS_PRIVATE, GetPropertyDeployValue(model, diagram[ProcessProperties.IS_PRIVATE]));

			// Only the first item yielded by GetVersions is used: its timestamp becomes the
			// creation date, and the loop breaks immediately. If GetVersions yields nothing
			// without throwing, no CREATION_DATE entry is added.
			try
			{
				foreach (KBObject version in diagram.GetVersions())
				{
					// Timestamps are converted to local time before formatting.
					props.Add(ProcessProperties.CREATION_DATE, GetPropertyDeployValue(model, version.Timestamp.ToLocalTime())); // Local dates are kept.
					break;
				}
			}
			catch (Exception)
			{
				// If this exception is thrown this means that there are no versions for this model
				// Therefore we set the creation date equal to the modification date.
				props.Add(ProcessProperties.CREATION_DATE, GetPropertyDeployValue(model, diagram.Timestamp.ToLocalTime()));
			}

			// The update date is the diagram's own timestamp, which is also what the catch block
			// uses for the creation date.
			props.Add(ProcessProperties.UPDATE_DATE, GetPropertyDeployValue(model, diagram.Timestamp.ToLocalTime())); // Local dates are kept.

			// The project name comes from the target model's PWFProcessesNamespace property, not
			// from the diagram, so every process in one export shares it.
			props.Add(ProcessProperties.PROJECT_NAME, TargetModel.GetPropertyValue<string>("PWFProcessesNamespace"));
			// The diagram Guid is written as its default string form.
			props.Add(ProcessProperties.UID, diagram.Guid.ToString());

			// The false argument means no byte order mark, so the decoded string below does not
			// start with a U+FEFF character.
			UTF8Encoding encoding = new UTF8Encoding(false);

			// XpdlManager writes into an in-memory buffer. The captured bytes become a string
			// property, not a separate file.
			using (MemoryStream stream = new MemoryStream())
			{
				using (StreamWriter streamWriter = new StreamWriter(stream, encoding))
				{
					// Need to use the same encoding to avoid problems with special characters
					XpdlManager.Export(streamWriter, diagram, new XpdlExportOptions(), Output);
					// Decodes the bytes in the memory stream with the same encoding the
					// StreamWriter used.
					props.Add(ProcessProperties.XML, encoding.GetString(stream.ToArray()));
				}
			}

			// The finished record is added to the Process after all its entries are in place.
			process.Add(props);
		}

		/// <summary>
		/// Writes one PROCESS_DOCUMENTS record per entry in PWFPrcDocuments that has a non-null
		/// Document. A missing list, or entries without a document, produce nothing.
		/// </summary>
		private static void ExportProcessDocuments(BusinessProcessDiagramObject diagram, Process process)
		{
			BusinessProcessDocumentList documents = diagram.GetPropertyValue<BusinessProcessDocumentList>("PWFPrcDocuments");
			if (documents != null)
			{
				DataLines props;
				// The diagram Id is formatted once and reused for every document record.
				string processId = diagram.Id.ToString();
				foreach (BusinessProcessDocument doc in documents)
				{
					if (doc.Document != null)
					{
						props = new DataLines()
						{
							Type = DataLineTypes.PROCESS_DOCUMENTS
						};
						props.Add(ProcessProperties.ID, processId);
						props.Add(ProcessDocumentProperties.ID, doc.Document.EntityKey.Id.ToString());
						// The application id is always "1" in these records.
						props.Add(ProcessDocumentProperties.APP_ID, "1");
						// A null model is passed, so the shared flag is converted without model
						// context.
						props.Add(ProcessDocumentProperties.SHARED, GetPropertyDeployValue(null, doc.Shared));
						process.Add(props);
					}
				}
			}
		}

		/// <summary>
		/// Emits all records for one node in a fixed order: properties, the four role lists,
		/// documents, metadata, and, for sub-processes, relevant data mappings. Link intermediate
		/// events produce none of these.
		/// </summary>
		private void ExportFlowNode(FlowNode node, Process process)
		{
			IntermediateEvent intermEvent = node as IntermediateEvent;
			// Link events only connect parts of the flow. ExportDiagramPart routes their
			// connectors directly, so they get no node records.
			if (intermEvent != null && intermEvent.Trigger == FlowEventTrigger.Link)
			{
				return;
			}

			ExportFlowNodeProperties(node, process);
			ExportFlowNodeRoles(node, process);
			ExportFlowNodeHistorySecurityRoles(node, process);
			ExportFlowNodeDelegationRoles(node, process);
			ExportFlowNodeCollaborationRoles(node, process);
			ExportFlowNodeDocuments(node, process);
			ExportFlowNodeMetadata(node, process);

			// Only sub-processes carry relevant data mappings on their incoming connectors.
			if (node is SubProcess)
			{
				ExportSubProcessRelevantDataMappings((SubProcess)node, process);
			}
		}	

		/// <summary>
		/// Exports the properties of a flow node.
		/// 
		/// PWFTaskApp -> The batch procedure of a batch task, the application or form of a user task,
		/// the rule or application of a timer or conditional event.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="process"></param>
		private void ExportFlowNodeProperties(FlowNode node, Process process)
		{
			// The model is needed by every GetPropertyDeployValue call below.
			KBModel model = node.Part.Model;
			// The cast assumes the node's document belongs to a BusinessProcessDiagramObject. Its
			// relevant data part resolves form references by name.
			BusinessProcessDiagramObject diagram = (BusinessProcessDiagramObject)node.BusinessProcessDiagramDocument.Part.KBObject;
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.NODE_PROPERTIES
			};

			// Set main properties.
			props.Add(ProcessProperties.ID, node.Part.KBObject.Id.ToString());
			// Node Ids are unique within the diagram, and together with PWFPrcId they identify the
			// node in every sub-record.
			props.Add(FlowNodeDeployProperties.ID, node.Id.ToString());
			// Names are translated only when the target model uses static translation; see
			// TranslateText.
			props.Add(FlowNodeDeployProperties.NAME, TranslateText(node.Name));
			props.Add(FlowNodeDeployProperties.DESCRIPTION, node.GetPropertyValue<string>(FlowNodeDeployProperties.DESCRIPTION));
			// See GetFlowNodeDeployPosition for how the position is chosen.
			props.Add(FlowNodeDeployProperties.POSITION, GetFlowNodeDeployPosition(node));

			/*
			 * APPLICATION.
			 * 
			 * Task one.
			 */
			string application = string.Empty;
			// For a batch task the application is the PWFTaskBatchPrc value. For a UI task it is
			// the PWFTaskHTMLApp value. If that is empty and the form declaration type is "F",
			// PWFTaskDynFormApp is used. Otherwise the Guid of the relevant data named by
			// PWFTaskDynFormAppRelevantData is used, and the application stays empty when no
			// relevant data has that name.
			if (node is Task)
			{
				Task task = (Task)node;
				if (task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Batch)
				{
					application = GetPropertyDeployValue(model, node["PWFTaskBatchPrc"]);
				}
				else if (task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.UI)
				{
					application = GetPropertyDeployValue(model, node["PWFTaskHTMLApp"]);
					if (string.IsNullOrEmpty(application))
					{
						string formType = task.GetPropertyValue<string>("PWFTaskDynFormDeclType");
						if (formType == "F")
						{
							// Fixed form
							application = GetPropertyDeployValue(model, node["PWFTaskDynFormApp"]);
						}
						else
						{
							RelevantDataReference relDataRef =
								task.GetPropertyValue<RelevantDataReference>("PWFTaskDynFormAppRelevantData");
							if (!RelevantDataReference.IsEmpty(relDataRef))
							{
								RelevantData relData = diagram.RelevantDataPart.GetRelevantDataByName(relDataRef.RelevantDataName);
								if (relData != null)
								{
									application = relData.Guid.ToString();
								}
							}
						}
					}
				}
			}
			// Event one.
			else if (node is FlowEvent)
            {
				FlowEvent ev = (FlowEvent)node;

				// For timers, the PWFEventTimerDefinition value picks the source. "CM" chooses
				// between a lapse rule and a lapse application. "CY", "DR" and "DT" choose between
				// their own rule-side property and PWFEventTimerDateExprApp, depending on whether
				// the expression type is "R". "PR", or any other value, leaves the application
				// empty.
				if (ev.Trigger == FlowEventTrigger.Timer)
				{
					if (ev.GetPropertyValue<string>("PWFEventTimerDefinition") == "CM")
					{
						if (ev.GetPropertyValue<string>("PWFEventTimerLapseExprType") == "R")
						{
							application = GetPropertyDeployValue(model, ev["PWFEventTimerLapseExprRule"]);
						}
						else
						{
							application = GetPropertyDeployValue(model, ev["PWFEventTimerLapseExprApp"]);
						}
					}
					else if (ev.GetPropertyValue<string>("PWFEventTimerDefinition") == "CY")
					{
						// Cyclic definition.
						if (ev.GetPropertyValue<string>("PWFEventTimerDefinitionExprType") == "R")
						{
							application = GetPropertyDeployValue(model, ev["PWFTimerCycle"]);
						}
						else
						{
							application = GetPropertyDeployValue(model, ev["PWFEventTimerDateExprApp"]);
						}
					}
					else if (ev.GetPropertyValue<string>("PWFEventTimerDefinition") == "DR")
					{
						// Duration definition.
						if (ev.GetPropertyValue<string>("PWFEventTimerDefinitionExprType") == "R")
						{
							application = GetPropertyDeployValue(model, ev["PWFTimerDuration"]);
						}
						else
						{
							application = GetPropertyDeployValue(model, ev["PWFEventTimerDateExprApp"]);
						}
					}
					else if (ev.GetPropertyValue<string>("PWFEventTimerDefinition") == "DT")
					{
						// Date definition.
						if (ev.GetPropertyValue<string>("PWFEventTimerDefinitionExprType") == "R")
						{
							application = GetPropertyDeployValue(model, ev["PWFTimerDate"]);
						}
						else
						{
							application = GetPropertyDeployValue(model, ev["PWFEventTimerDateExprApp"]);
						}
					}
					else if (ev.GetPropertyValue<string>("PWFEventTimerDefinition") == "PR")
					{
						// Process definition.
					}
				}
				else if (ev.Trigger == FlowEventTrigger.Conditional)
				{
					if (ev.GetPropertyValue<string>("PWFEventCndType") == "R")
					{
						application = GetPropertyDeployValue(model, ev["PWFEventCndRule"]);
					}
					else
					{
						application = GetPropertyDeployValue(model, ev["PWFEventCndApp"]);
					}
				}
			}
			// Gateways, sub-processes and events that are neither timers nor conditionals reach
			// this line with an empty application.
			props.Add(FlowNodeDeployProperties.APPLICATION, application);
			/*
			 * END OF APPLICATION.
			 */


			props.Add(FlowNodeDeployProperties.COMMENTS, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.COMMENTS]));
			// The node class comes from the node's runtime type; see GetFlowNodeDeployClass.
			props.Add(FlowNodeDeployProperties.TYPE, GetFlowNodeDeployClass(node));
			props.Add(FlowNodeDeployProperties.WORK_WITH_DOCS, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.WORK_WITH_DOCS]));
			props.Add(FlowNodeDeployProperties.SEND_EMAIL_ON_NEW_INSTANCE, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.SEND_EMAIL_ON_NEW_INSTANCE]));
			props.Add(FlowNodeDeployProperties.AUTO_EXECUTE, GetPropertyDeployValue(model, node["PWFTaskExeAuto"]));
			props.Add(FlowNodeDeployProperties.AUTO_NEXT, GetPropertyDeployValue(model, node["PWFTaskNxtAuto"]));
			props.Add(FlowNodeDeployProperties.DISABLE_NEXT, GetPropertyDeployValue(model, node["PWFTaskDesNxt"]));
			// Never below 1. A node with no roles reports 1, which matches the single prototyper
			// role that ExportFlowNodeRoles writes in that case.
			props.Add(FlowNodeDeployProperties.AMOUNT_ROLES, GetFlowNodeRolesCount(node).ToString());

			// Node-level deadlines are not taken from the model. The deadline flag is always "N",
			// and warning and deadline are always "0" below.
			props.Add(FlowNodeDeployProperties.HAS_DEADLINE, "N");

			props.Add(FlowNodeDeployProperties.SUBMIT_TO_CALENDAR, GetPropertyDeployValue(model, node["PWFEventSbmCalendar"]));

			// Time unit and frequency for time based flow events (timer, milestones and deadlines).
			string timeUnit = node.GetPropertyValue<string>("PWFEventTimeUnit");
			// A missing or whitespace-only time unit becomes "S".
			if (timeUnit == null || timeUnit.Trim() == string.Empty)
			{
				timeUnit = "S";
			}
			props.Add(FlowNodeDeployProperties.TIME_UNIT, timeUnit);

			props.Add(FlowNodeDeployProperties.WARNING, "0");
			props.Add(FlowNodeDeployProperties.DEADLINE, "0");

			// Stays 0 when the node has no PWFEventCalendar reference.
			int calendarId = 0;
			KBObjectReference calendar = node.GetPropertyValue<KBObjectReference>("PWFEventCalendar");
			if (calendar != null)
			{
				calendarId = calendar.EntityKey.Id;
			}

			props.Add(FlowNodeDeployProperties.CALENDAR, calendarId.ToString());

			props.Add(FlowNodeDeployProperties.REASSIGN_WHEN_LOOP, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.REASSIGN_WHEN_LOOP]));

			// These three entries always carry fixed values, whatever the node's properties are.
			props.Add(FlowNodeDeployProperties.SEND_EMAIL_ON_DEADLINE, "N");
			props.Add(FlowNodeDeployProperties.ROL_UP, "N");
			props.Add(FlowNodeDeployProperties.SUB_PROCESS_LOCATION, string.Empty);
			// Non-zero only for sub-processes that reference a process; see GetProcessUrn.
			props.Add(FlowNodeDeployProperties.PROCESS_DEFINITION_URN, GetProcessUrn(node));
			props.Add(FlowNodeDeployProperties.SUB_PROCESS_PROCESSING_MODE, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.SUB_PROCESS_PROCESSING_MODE]));
			props.Add(FlowNodeDeployProperties.ASSIGN_TO_PROCESS_OWNER, GetPropertyDeployValue(model, node["PWFTaskAAPO"]));
			props.Add(FlowNodeDeployProperties.SKIP_PREDECESSORS, GetPropertyDeployValue(model, node["PWFTaskLevAsd"]));
			props.Add(FlowNodeDeployProperties.POST_CONDITION_APP, GetPropertyDeployValue(model, node["PWFTaskPCApp"]));
			props.Add(FlowNodeDeployProperties.POST_CONDITION_MSG, GetPropertyDeployValue(model, node["PWFTaskPCMsg"]));
			props.Add(FlowNodeDeployProperties.MASSIVE_OPERATION, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.MASSIVE_OPERATION]));

			// The consult application follows the same fallback as a UI task's execution
			// application: PWFTaskCnsHTMLApp, then the fixed form, then a relevant data Guid.
			// Unlike the execution application, this is applied to every node type.
			string queryApp = GetPropertyDeployValue(model, node["PWFTaskCnsHTMLApp"]);
			if (string.IsNullOrEmpty(queryApp))
			{
				if (node.GetPropertyValue<string>("PWFTaskDynFormDeclType") == "F")
				{
					// Fixed form
					queryApp = GetPropertyDeployValue(model, node["PWFTaskDynFormConsult"]);
				}
				else
				{
					RelevantDataReference relDataRef =
						node.GetPropertyValue<RelevantDataReference>("PWFTaskDynFormConsultRelevantData");
					if (!RelevantDataReference.IsEmpty(relDataRef))
					{
						RelevantData relData = diagram.RelevantDataPart.GetRelevantDataByName(relDataRef.RelevantDataName);
						if (relData != null)
						{
							queryApp = relData.Guid.ToString();
						}
					}
				}
			}

			// Computed after the fallback, so a form or relevant data consult application also
			// counts as having a query application.
			bool hasQuery = !string.IsNullOrEmpty(queryApp);
			props.Add(FlowNodeDeployProperties.HAS_QUERY_APP, GetPropertyDeployValue(model, hasQuery));
			props.Add(FlowNodeDeployProperties.QUERY_APP, queryApp);
			// The preview application uses the same three-step fallback as the consult
			// application, with the preview properties.
			string previewApp = GetPropertyDeployValue(model, node["PWFTaskPreHTMLApp"]);
			if (string.IsNullOrEmpty(previewApp))
			{
				if (node.GetPropertyValue<string>("PWFTaskDynFormDeclType") == "F")
				{
					// Fixed form
					previewApp = GetPropertyDeployValue(model, node["PWFTaskDynFormPreview"]);
				}
				else
				{
					RelevantDataReference relDataRef =
						node.GetPropertyValue<RelevantDataReference>("PWFTaskDynFormPreviewRelevantData");
					if (!RelevantDataReference.IsEmpty(relDataRef))
					{
						RelevantData relData = diagram.RelevantDataPart.GetRelevantDataByName(relDataRef.RelevantDataName);
						if (relData != null)
						{
							previewApp = relData.Guid.ToString();
						}
					}
				}
			}
			// May be empty when none of the three sources yields a value.
			props.Add(FlowNodeDeployProperties.PREVIEW_APP, previewApp);
			props.Add(FlowNodeDeployProperties.VISIBLE_IN_HISTORY, GetPropertyDeployValue(model, node["PWFTaskVisible"]));
			props.Add(FlowNodeDeployProperties.CONTINUE_AFTER_DEADLINE, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.CONTINUE_AFTER_DEADLINE]));
			props.Add(FlowNodeDeployProperties.ASSIGN_TO_PREVIOUS_USER, GetPropertyDeployValue(model, node["PWFTaskAAPUsr"]));
			props.Add(FlowNodeDeployProperties.STRONG_SYNC, GetPropertyDeployValue(model, node["PWFTaskWait"]));
			props.Add(FlowNodeDeployProperties.ASSIGN_TO_DEFAULT_USER, GetPropertyDeployValue(model, node["PWFTaskAAOne"]));
			props.Add(FlowNodeDeployProperties.LOAD_BALANCING, GetPropertyDeployValue(model, node["PWFTaskAAULW"]));

			// The flag is derived from whether a referenced task exists. A reference with
			// ElementId 12 writes the flag for true and "12". No reference writes the flag for
			// false and an empty string.
			UserTaskReference userTaskRef = node.GetPropertyValue<UserTaskReference>(FlowNodeDeployProperties.ASSIGN_TO_SAME_USER_OF_PREVIOUS_TASK);
			string taskCod = (userTaskRef != null) ? userTaskRef.ElementId.ToString() : string.Empty;
			props.Add(FlowNodeDeployProperties.DO_ASSIGN_TO_SAME_USER_OF_PREVIOUS_TASK, GetPropertyDeployValue(model, taskCod != string.Empty));
			props.Add(FlowNodeDeployProperties.ASSIGN_TO_SAME_USER_OF_PREVIOUS_TASK, taskCod);
			// The flag is true exactly when the converted PWFTaskAAAttId value is non-empty.
			string taskAttId = GetPropertyDeployValue(model, node["PWFTaskAAAttId"]);
			string doTaskAttId = GetPropertyDeployValue(model, (taskAttId != string.Empty));
			props.Add(FlowNodeDeployProperties.DO_ASSIGN_TO_USER_IN_A_RELEVANT_DATA, doTaskAttId);
			props.Add(FlowNodeDeployProperties.ASSIGN_TO_USER_IN_A_RELEVANT_DATA, taskAttId);
			props.Add(FlowNodeDeployProperties.UNDOABLE, GetPropertyDeployValue(model, node["PWFTaskUndo"]));
			props.Add(FlowNodeDeployProperties.COMPENSATION_APP, GetPropertyDeployValue(model, node["PWFTaskComTrn"]));
			props.Add(FlowNodeDeployProperties.ALLOW_DELEGATION, GetPropertyDeployValue(model, node["PWFTaskAloDlg"]));
			props.Add(FlowNodeDeployProperties.APPLY_RESTRICTIONS_IN_DELEGATION, GetPropertyDeployValue(model, node["PWFTaskDlgPRst"]));
			props.Add(FlowNodeDeployProperties.DELEGATION_TYPE, GetPropertyDeployValue(model, node["PWFTaskDlgType"]));
			props.Add(FlowNodeDeployProperties.DELEGATION_APP, GetPropertyDeployValue(model, node["PWFTaskDlgHTMLApp"]));
			props.Add(FlowNodeDeployProperties.ALLOW_COLLABORATION, GetPropertyDeployValue(model, node["PWFTaskAloClb"]));
			props.Add(FlowNodeDeployProperties.APPLY_RESTRICTIONS_IN_COLLABORATION, GetPropertyDeployValue(model, node["PWFTaskClbPRst"]));
			props.Add(FlowNodeDeployProperties.COLLABORATION_TYPE, GetPropertyDeployValue(model, node["PWFTaskClbType"]));
			props.Add(FlowNodeDeployProperties.COLLABORATION_APP, GetPropertyDeployValue(model, node["PWFTaskClbHTMLApp"]));
			props.Add(FlowNodeDeployProperties.SECURITY_IN_HISTORY, GetPropertyDeployValue(model, node["PWFTaskVisType"]));

			// The deadline-from-relevant-data flag is derived from whether PWFTaskDlnIdData
			// converts to a non-empty string.
			string takeDeadlineFromRelData = GetPropertyDeployValue(model, node["PWFTaskDlnIdData"]);
			string doTakeDeadlineFromRelData = GetPropertyDeployValue(model, takeDeadlineFromRelData != string.Empty);
			props.Add(FlowNodeDeployProperties.DO_TAKE_DEADLINE_FROM_A_RELEVANT_DATA, GetPropertyDeployValue(model, doTakeDeadlineFromRelData));
			props.Add(FlowNodeDeployProperties.TAKE_DEADLINE_FROM_A_RELEVANT_DATA, GetPropertyDeployValue(model, takeDeadlineFromRelData));

			props.Add(FlowNodeDeployProperties.ENABLE_SKIP, GetPropertyDeployValue(model, node["PWFTaskSkip"]));
			props.Add(FlowNodeDeployProperties.IS_AD_HOC, GetPropertyDeployValue(model, node["PWFTaskAdHoc"]));
			props.Add(FlowNodeDeployProperties.AD_HOC_APP, GetPropertyDeployValue(model, node["PWFTaskAHHTMLApp"]));
			props.Add(FlowNodeDeployProperties.AD_HOC_MULTIPLE_CHOICE, GetPropertyDeployValue(model, node["PWFTaskMulChoice"]));
			props.Add(FlowNodeDeployProperties.ASSIGN_APP, GetPropertyDeployValue(model, node["PWFTaskAssHTMLApp"]));
			props.Add(FlowNodeDeployProperties.SELECTABLE_FOR_AD_HOC, GetPropertyDeployValue(model, node["PWFTaskAHSel"]));
			props.Add(FlowNodeDeployProperties.BATCH_PROCESSING_MODE, GetPropertyDeployValue(model, node["PWFTaskBchAsync"]));
			props.Add(FlowNodeDeployProperties.ENABLE_DEFFERRED_COMPLETION, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.ENABLE_DEFFERRED_COMPLETION]));
			props.Add(FlowNodeDeployProperties.DIMENSION, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.DIMENSION]));
			// These two dimension sources are always written empty.
			props.Add(FlowNodeDeployProperties.FIXED_NUMBER_DIMENSION, string.Empty);
			props.Add(FlowNodeDeployProperties.TAKE_DIMENSION_FROM_RELEVANT_DATA, string.Empty);
			props.Add(FlowNodeDeployProperties.COMPLETE_APP, GetPropertyDeployValue(model, node["PWFTaskSbjRule"]));
			props.Add(FlowNodeDeployProperties.MAX_DELEGATION_CHAIN_LEN, GetPropertyDeployValue(model, node["PWFTaskDlgMax"]));
			props.Add(FlowNodeDeployProperties.UID, node.Guid.ToString());

			// We need to deal with the boolean properties of the flow events a bit diferently
			// since the catch/ throw property depends of the type of flow event (Some flow events
			// don't have the througth/catch property).
			bool isThrough = false;
			int parentGatewayId = 0;
			FlowEventTrigger trigger = FlowEventTrigger.None;
			if (node is FlowEvent)
			{
				if (node is IntermediateEvent)
				{
					isThrough = ((IntermediateEvent)node).IsThrow;
				}
				else if (node is EndEvent)
				{
					isThrough = true;
				}

				trigger = ((FlowEvent)node).Trigger;

				// Scans the incoming connectors and keeps the Id of the last one whose source is
				// an exclusive gateway. For example, with exclusive gateways 4 and then 9 among
				// the incoming links, the parent id is 9.
				foreach (IDiagramLink link in node.IncomingLinks)
				{
					Connector connector = link as Connector;
					if (connector != null)
					{
						Gateway gateway = connector.From as Gateway;
						if (gateway != null && gateway.GatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive)
						{
							parentGatewayId = gateway.Id;
						}
					}
				}
			}
			props.Add(FlowNodeDeployProperties.EVENT_TYPE, GetEventDeployType(trigger));
			props.Add(FlowNodeDeployProperties.EVENT_IS_THROW, GetNewBooleanDeployValue(isThrough));
			// Without an exclusive gateway parent, the Id of the enclosing sub-process is used. A
			// top-level node keeps 0.
			if (parentGatewayId == 0)
			{
				SubProcess subProcess = GetParentSubProcess(node);
				if (subProcess != null)
				{
					parentGatewayId = subProcess.Id;
				}
			}

			props.Add(FlowNodeDeployProperties.PARENT_ID, parentGatewayId.ToString());

			// An empty loop type becomes "N".
			string loopType = GetPropertyDeployValue(model, node[FlowNodeDeployProperties.LOOP_TYPE]);
			if (loopType == string.Empty)
			{
				loopType = "N";
			}
			props.Add(FlowNodeDeployProperties.LOOP_TYPE, loopType);

			// An empty loop test time becomes "A".
			string loopTestTime = GetPropertyDeployValue(model, node[FlowNodeDeployProperties.LOOP_TEST_TIME]);
			if (loopTestTime == string.Empty)
			{
				loopTestTime = "A";
			}
			props.Add(FlowNodeDeployProperties.LOOP_TEST_TIME, loopTestTime);

			string loopApp;
			// Loop type "S" takes the loop rule or application, depending on PWFTaskLopCndType.
			// Any other loop type takes the multi-instance rule or application, depending on
			// PWFTaskMIExprType.
			if (node.GetPropertyValue<string>("PWFTaskLopType") == "S")
			{
				if (node.GetPropertyValue<string>("PWFTaskLopCndType") == "R")
				{
					loopApp = GetPropertyDeployValue(model, node["PWFTaskLopRule"]);
				}
				else
				{
					loopApp = GetPropertyDeployValue(model, node["PWFTaskLopApp"]);
				}
			}
			else
			{
				if (node.GetPropertyValue<string>("PWFTaskMIExprType") == "R")
				{
					loopApp = GetPropertyDeployValue(model, node["PWFTaskMIRule"]);
				}
				else
				{
					loopApp = GetPropertyDeployValue(model, node["PWFTaskMIApp"]);
				}
			}
			props.Add(FlowNodeDeployProperties.LOOP_APP, loopApp);
			props.Add(FlowNodeDeployProperties.MAX_LOOP_ITERATIONS, GetPropertyDeployValue(model, node["PWFTaskLopMax"]));

			// True only for activities whose attached events compartment holds at least one event.
			// Every other node type yields false.
			bool hasAttEvents = false;
			if (node is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)
			{
				hasAttEvents = ((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Activity)node).AttachedEventsCompartment.Count > 0;
			}
			props.Add(FlowNodeDeployProperties.EVENT_INTERRUPTS_ACTIVITY, GetNewBooleanDeployValue(hasAttEvents));

			/* 
			 * EVENT TARGET.
			 * An event attached to an activity or sub-process targets that activity.
			 */
			int eventTarget = 0;
			// An event gets a target only when it sits in an ActivityEventsCompartment. Its Parent
			// is then cast to FlowNode and that Id is written. Every other node writes 0.
			if (node is FlowEvent)
			{
				if (node.ParentCompartment is ActivityEventsCompartment)
				{
					eventTarget = ((FlowNode)node.Parent).Id;
				}
			}
			props.Add(FlowNodeDeployProperties.EVENT_TARGET, eventTarget.ToString());

			// Uses the boolean PWFEventInterrupts property of the node.
			props.Add(FlowNodeDeployProperties.EVENT_INTERRUPTS_ACTIVITY, GetNewBooleanDeployValue(node.GetPropertyValue<bool>("PWFEventInterrupts")));
			props.Add(FlowNodeDeployProperties.EVENT_ERROR_CODE, GetPropertyDeployValue(model, node["PWFEventErrorCode"]));

			/*
			 * GATEWAY TYPE AND DIRECTION.
			 */
			string gatewayType = "X"; // Default gateway type.
			string gatewayExclusiveType = "D"; // This is the default, else it is ('E')vent.
			if (node is Gateway)
			{
				if (((Gateway)node).GatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive)
				{
					gatewayType = "X";
					gatewayExclusiveType = "E";
				}
				else
				{
					gatewayType = GetPropertyDeployValue(model, node["PWFGatewayType"]);
				}
			}

			props.Add(FlowNodeDeployProperties.GATEWAY_TYPE, gatewayType);
			props.Add(FlowNodeDeployProperties.GATEWAY_EXCLUSIVE_TYPE, gatewayExclusiveType);
			// See IsForCompensation and IsTransactionalSubProcess for how these flags are derived.
			props.Add(FlowNodeDeployProperties.IS_FOR_COMPENSATION, GetNewBooleanDeployValue(IsForCompensation(node)));
			props.Add(FlowNodeDeployProperties.IS_TRANSACTIONAL_SUB_PROCESS, GetNewBooleanDeployValue(IsTransactionalSubProcess(node)));

			// An empty ordering becomes "S".
			string multipleOrdering = GetPropertyDeployValue(model, node[FlowNodeDeployProperties.MULTIPLE_INSTANCE_ORDERING]);
			if (multipleOrdering == string.Empty)
			{
				multipleOrdering = "S";
			}
			props.Add(FlowNodeDeployProperties.MULTIPLE_INSTANCE_ORDERING, multipleOrdering);

			// An empty flow condition becomes "N".
			string flowCondition = GetPropertyDeployValue(model, node[FlowNodeDeployProperties.MULTIPLE_INSTANCE_FLOW_CONDITION]);
			if (flowCondition == string.Empty)
			{
				flowCondition = "N";
			}
			props.Add(FlowNodeDeployProperties.MULTIPLE_INSTANCE_FLOW_CONDITION, flowCondition);

			// Expression type "R" takes the complex condition from the rule property. Any other
			// type uses the node property under the deploy key itself.
			if (node.GetPropertyValue<string>("PWFTaskMICpxExprType") == "R")
			{
				props.Add(FlowNodeDeployProperties.MULTIPLE_INSTANCE_COMPLEX_CONDITION_PROC, GetPropertyDeployValue(model, node["PWFTaskMICpxFlowRule"]));
			}
			else
			{
				props.Add(FlowNodeDeployProperties.MULTIPLE_INSTANCE_COMPLEX_CONDITION_PROC, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.MULTIPLE_INSTANCE_COMPLEX_CONDITION_PROC]));
			}

			// The complex gateway input and output conditions are always empty.
			props.Add(FlowNodeDeployProperties.GATEWAY_COMPLEX_INPUT_CONDITION_PROC, string.Empty);
			props.Add(FlowNodeDeployProperties.GATEWAY_COMPLEX_OUTPUT_CONDITION_PROC, string.Empty);

			// An empty ad hoc ordering becomes "S".
			string adHocOrdering = GetPropertyDeployValue(model, node["PWFTaskAHAdHoc"]);
			if (adHocOrdering == string.Empty)
			{
				adHocOrdering = "S";
			}
			props.Add(FlowNodeDeployProperties.AD_HOC_ORDERING, adHocOrdering);

			props.Add(FlowNodeDeployProperties.EVENT_TIMER_TYPE, GetPropertyDeployValue(model, node["PWFEventTimerType"]));

			// Written as the referenced activity's element id, or empty when no activity is
			// referenced.
			ActivityReference target = node.GetPropertyValue<ActivityReference>("PWFEventActivityToCom");
			string compensationTarget = (target != null) ? target.ElementId.ToString() : string.Empty;
			props.Add(FlowNodeDeployProperties.EVENT_COMPENSATION_TARGET, compensationTarget);
			props.Add(FlowNodeDeployProperties.ESTIMATED_ACTIVITY_DURATION, GetPropertyDeployValue(model, node[FlowNodeDeployProperties.ESTIMATED_ACTIVITY_DURATION]));

			// Derived from link counts and applies to gateways only. Two in and three out gives
			// "M", three in and one out gives "C", one in and two out gives "D". One in and one
			// out, a zero count, or any non-gateway node stays "U".
			string direction = "U"; // Unspecified
			if (node is Gateway)
			{
				Gateway gateway = node as Gateway;
				if (gateway.IncomingLinksCount > 1 && gateway.OutgoingLinksCount > 1)
				{
					direction = "M"; // Mixed Mode
				}
				else if (gateway.IncomingLinksCount > 1 && gateway.OutgoingLinksCount == 1)
				{
					direction = "C"; // Converging
				}
				else if (gateway.OutgoingLinksCount > 1 && gateway.IncomingLinksCount == 1)
				{
					direction = "D"; // Diverging
				}
			}
			props.Add(FlowNodeDeployProperties.GATEWAY_DIRECTION, direction);

			// Timer events write their PWFEventTimerDefinition value, except "PR", which becomes
			// an empty string. Every non-timer node writes "DR".
			if (node is FlowEvent && ((FlowEvent)node).Trigger == FlowEventTrigger.Timer)
			{
				string timerExprType = GetPropertyDeployValue(model,node["PWFEventTimerDefinition"]);
				if (timerExprType == "PR")
				{
					timerExprType = "";
				}
				props.Add(FlowNodeDeployProperties.EVENT_TIMER_TIME_DEFINITION, timerExprType);
			}
			else
			{
				props.Add(FlowNodeDeployProperties.EVENT_TIMER_TIME_DEFINITION, "DR");
			}

			// Node properties are added through process.Data, while the other records in this
			// class go through process.Add.
			process.Data.Add(props);
		}

		/// <summary>
		/// The task roles list uses the prototyper fallback, so every node gets at least one
		/// NODE_ROLES record.
		/// </summary>
		private static void ExportFlowNodeRoles(FlowNode node, Process process)
		{
			ExportRolesList(DataLineTypes.NODE_ROLES, node,
				"PWFTaskRoles",
				FlowNodeDeployProperties.ROLE, true, process);
		}

		/// <summary>
		/// History, delegation and collaboration role lists have no fallback. An empty or missing
		/// list writes nothing.
		/// </summary>
		private static void ExportFlowNodeHistorySecurityRoles(FlowNode node, Process process)
		{
			ExportRolesList(DataLineTypes.NODE_HISTORY_SECURITY_ROLES, node,
				"SecurityInHistoryRoles",
				FlowNodeDeployProperties.HISTORY_SECURITY_ROLE_ID, false, process);
		}

		private static void ExportFlowNodeDelegationRoles(FlowNode node, Process process)
		{
			ExportRolesList(DataLineTypes.NODE_DELEGATION_ROLES, node,
				"PWFTaskDlgRolCod",
				FlowNodeDeployProperties.DELEGATION_ROLE_ID, false, process);
		}

		private static void ExportFlowNodeCollaborationRoles(FlowNode node, Process process)
		{
			ExportRolesList(DataLineTypes.NODE_COLLABORATION_ROLES, node,
				"PWFTaskClbRolCod",
				FlowNodeDeployProperties.COLLABORATION_ROLE_ID, false, process);
		}

		/// <summary>
		/// Writes one record per role reference, in list order, under the given line type and
		/// deploy property name. When usePrototyper is set and the list is null or empty, a single
		/// record with role id "9995" is written instead.
		/// </summary>
		private static void ExportRolesList(string linesType,
			FlowNode node, string rolesPropName, string deployRolePropName,
			bool usePrototyper, Process process)
		{
			KBObjectReferenceList roles = node.GetPropertyValue<KBObjectReferenceList>(rolesPropName);
			// The diagram Id comes from the node's part, so it matches the PWFPrcId in the node's
			// other records.
			string processId = node.Part.KBObject.Id.ToString();
			string nodeId = node.Id.ToString();

			// Without roles, the prototyper role is exported when requested.
			if (usePrototyper && (roles == null || roles.Count == 0))
			{
				ExportNodeRole(linesType, processId, nodeId,
					"9995",
					deployRolePropName, process);
			}
			else if (roles != null)
			{
				foreach (KBObjectReference role in roles)
				{
					ExportNodeRole(linesType, processId, nodeId, role.EntityKey.Id.ToString(),
						deployRolePropName, process);
				}
			}
		}

		/// <summary>
		/// Builds one role record. Only the line type and the property name for the role id vary
		/// between the four role lists.
		/// </summary>
		private static void ExportNodeRole(string linesType,
			string diagramId, string nodeId, string roleId, string deployRolePropName,
			Process process)
		{
			DataLines props = new DataLines()
			{
				Type = linesType
			};

			props.Add(ProcessProperties.ID, diagramId);
			props.Add(FlowNodeDeployProperties.ID, nodeId);
			props.Add(deployRolePropName, roleId);

			process.Add(props);
		}

		/// <summary>
		/// The numeric values are written as PWFDocAcnId. For example, UPDATE is written as "2".
		/// </summary>
		private enum FlowNodeDeployDocActions
		{
			CREATE = 1,
			UPDATE = 2,
			DELETE = 3,
			READ = 4
		}

		/// <summary>
		/// For each document entry with a non-null Document, writes one NODE_DOCUMENT record, then
		/// one NODE_DOCUMENT_ACTION record per enabled action, in the order create, update, delete,
		/// read. A document with update and read enabled gives three records, with action ids "2"
		/// and "4".
		/// </summary>
		private static void ExportFlowNodeDocuments(FlowNode node, Process process)
		{
			ActivityDocumentList documents = node.GetPropertyValue<ActivityDocumentList>("PWFTaskDocuments");
			if (documents != null)
			{
				string processId = node.Part.KBObject.Id.ToString();
				string nodeId = node.Id.ToString();
				foreach (ActivityDocument doc in documents)
				{
					if (doc.Document != null)
					{
						DataLines props = new DataLines()
						{
							Type = DataLineTypes.NODE_DOCUMENT
						};

						props.Add(ProcessProperties.ID, processId);
						string docId = doc.Document.EntityKey.Id.ToString();
						props.Add(FlowNodeDeployProperties.DOC_ID, docId);

						// The application id is always "1" and the role id always "0" in document
						// records.
						props.Add(FlowNodeDeployProperties.DOC_APP_ID, "1");
						props.Add(FlowNodeDeployProperties.DOC_TASK_ID, nodeId);
						props.Add(FlowNodeDeployProperties.DOC_ROLE_ID, "0");

						// The document record is added before its action records, so the actions
						// always follow the document they belong to.
						process.Add(props);

						/* Export actions over documents */
						if (doc.CreateEnabled)
						{
							ExportFlowNodeDocumentAction(processId, nodeId, docId,
								FlowNodeDeployDocActions.CREATE, doc.CreateRequired, process);
						}

						if (doc.UpdateEnabled)
						{
							ExportFlowNodeDocumentAction(processId, nodeId, docId,
								FlowNodeDeployDocActions.UPDATE, doc.UpdateRequired, process);
						}

						if (doc.DeleteEnabled)
						{
							ExportFlowNodeDocumentAction(processId, nodeId, docId,
								FlowNodeDeployDocActions.DELETE, doc.DeleteRequired, process);
						}

						if (doc.ReadEnabled)
						{
							ExportFlowNodeDocumentAction(processId, nodeId, docId,
								FlowNodeDeployDocActions.READ, doc.ReadRequired, process);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds one action record. It repeats the document keys and adds the action number and
		/// the required flag, converted without a model.
		/// </summary>
		private static void ExportFlowNodeDocumentAction(string diagramId, string nodeId, string docId,
			FlowNodeDeployDocActions action, bool required, Process process)
		{
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.NODE_DOCUMENT_ACTION
			};

			props.Add(ProcessProperties.ID, diagramId);
			props.Add(FlowNodeDeployProperties.DOC_ID, docId);
			props.Add(FlowNodeDeployProperties.DOC_APP_ID, "1");
			props.Add(FlowNodeDeployProperties.DOC_TASK_ID, nodeId);
			props.Add(FlowNodeDeployProperties.DOC_ROLE_ID, "0");
			props.Add(FlowNodeDeployProperties.DOC_ACTION_ID, ((int)action).ToString());
			props.Add(FlowNodeDeployProperties.DOC_ACTION_REQ, GetPropertyDeployValue(null, required));

			process.Add(props);
		}

		/// <summary>
		/// Writes one NODE_METADATA record per name and value pair, in the order GetMetadataList
		/// returns them. A missing metadata property writes nothing.
		/// </summary>
		private static void ExportFlowNodeMetadata(FlowNode node, Process process)
		{
			ActivityMetadata metadata = node.GetPropertyValue<ActivityMetadata>("PWFTaskMetadata");
			if (metadata != null)
			{
				string processId = node.Part.KBObject.Id.ToString();
				string nodeId = node.Id.ToString();
				foreach (KeyValuePair<string, string> attribute in metadata.GetMetadataList())
				{
					DataLines props = new DataLines()
					{
						Type = DataLineTypes.NODE_METADATA
					};

					props.Add(ProcessProperties.ID, processId);
					props.Add(FlowNodeDeployProperties.ID, nodeId);
					props.Add(FlowNodeDeployProperties.METADATA_NAME, attribute.Key);
					props.Add(FlowNodeDeployProperties.METADTA_VALUE, attribute.Value);
					process.Add(props);
				}
			}
		}

		/// <summary>
		/// For each task, dynamic form declarations are handled first, then application
		/// declarations. NODE_APP records go into the Process immediately. Parameter mapping and
		/// dynamic form mapping records are collected and appended after all tasks, application
		/// mappings first. So every NODE_APP record precedes every mapping record.
		/// </summary>
		private static void ExportNodeAppMappings(BusinessProcessDiagramPart diagramPart, Process process)
		{
			List<DataLines> appMappingList = new List<DataLines>();
			List<DataLines> dynMappingList = new List<DataLines>();
			// Fixed form declarations name relevant data, which is resolved against this part.
			RelevantDataCollectionPart relDataPart = diagramPart.KBObject.Parts.Get<RelevantDataCollectionPart>();
			DataLines dataLines;

			foreach (Task task in diagramPart.Document.GetElements<Task>())
			{
				// Reset for each task, so the same application entity is deduplicated within a
				// task but can appear again for another task.
				HashSet<EntityKey> exportedApps;
				// First export dynamic forms.
				foreach (DynamicFormDeclarationAttribute declAttr in ReflectionHelper.GetAttributes<DynamicFormDeclarationAttribute>(task))
				{
					// If the type of dynamic form is fixed we need to export the relevant data mapping if it exists.
					if (declAttr.DeclarationType == DynamicFormDeclarationType.Fixed)
					{
						// A fixed declaration exports the Guid of the named relevant data with
						// version "1". It writes nothing when the reference is empty or no
						// relevant data has that name.
						var relDataRef = task.GetPropertyValue<RelevantDataReference>(declAttr.PropertyName);
						if (!RelevantDataReference.IsEmpty(relDataRef))
						{
							RelevantData relData = relDataPart.GetRelevantDataByName(relDataRef.RelevantDataName);
							if (relData != null)
							{
								dataLines = new DataLines()
								{
									Type = DataLineTypes.NODE_APP
								};

								dataLines.Add(ProcessProperties.ID, diagramPart.KBObject.Id.ToString());
								dataLines.Add(FlowNodeDeployProperties.ID, task.Id.ToString());
								dataLines.Add(FlowNodeDeployProperties.TASK_APP_PLATFORM, TaskAppDeployPlatform.WEB);
								string appType;
								// Unrecognized dynamic form types fall back to the execute type.
								switch (declAttr.Type)
								{
									case DynamicFormType.Execution:
										appType = TaskAppDeployType.EXECUTE;
										break;
									case DynamicFormType.Consult:
										appType = TaskAppDeployType.CONSULT;
										break;
									case DynamicFormType.Preview:
										appType = TaskAppDeployType.PREVIEW;
										break;
									default:
										appType = TaskAppDeployType.EXECUTE;
										break;
								}
								dataLines.Add(FlowNodeDeployProperties.TASK_APP_TYPE, appType);
								dataLines.Add(FlowNodeDeployProperties.TASK_APP_UID, relData.Guid.ToString());
								dataLines.Add(FlowNodeDeployProperties.TASK_APP_VERSION, "1");
								process.Add(dataLines);
							}
						}
					}
					else // dynamic form.
					{
						// A non-fixed declaration exports the dynamic form's own Guid and Version,
						// followed by its element mappings.
						var dynForm = task.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration>(declAttr.PropertyName);
						if (!Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration.IsEmpty(dynForm))
						{
							// Export the dynamic form in ApplicationMapping.
							dataLines = new DataLines()
							{
								Type = DataLineTypes.NODE_APP
							};

							dataLines.Add(ProcessProperties.ID, diagramPart.KBObject.Id.ToString());
							dataLines.Add(FlowNodeDeployProperties.ID, task.Id.ToString());
							dataLines.Add(FlowNodeDeployProperties.TASK_APP_PLATFORM, TaskAppDeployPlatform.WEB);
							string appType;
							switch (declAttr.Type)
							{
								case DynamicFormType.Execution:
									appType = TaskAppDeployType.EXECUTE;
									break;
                                case DynamicFormType.Consult:
                                    appType = TaskAppDeployType.CONSULT;
                                    break;
                                case DynamicFormType.Preview:
                                    appType = TaskAppDeployType.PREVIEW;
                                    break;
                                default:
                                    appType = TaskAppDeployType.EXECUTE;
                                    break;
                            }
		                    dataLines.Add(FlowNodeDeployProperties.TASK_APP_TYPE, appType);
                            dataLines.Add(FlowNodeDeployProperties.TASK_APP_UID, dynForm.Guid.ToString());
                            dataLines.Add(FlowNodeDeployProperties.TASK_APP_VERSION, dynForm.Version.ToString());
							process.Add(dataLines);

							// Export the dynamic form element mappings.
							foreach (var mapping in dynForm.ElementMappings)
							{
								// Only element mappings that name a relevant data become records.
								if (!string.IsNullOrEmpty(mapping.RelevantDataName))
								{
									dataLines = new DataLines()
									{
										Type = DataLineTypes.NODE_DYN_FORM_MAPPING
									};

									dataLines.Add(ProcessProperties.ID, diagramPart.KBObject.Id.ToString());
									dataLines.Add(FlowNodeDeployProperties.ID, task.Id.ToString());
									dataLines.Add(FlowNodeDeployProperties.TASK_DYN_APP_UID, dynForm.Guid.ToString());
									dataLines.Add(FlowNodeDeployProperties.TASK_DYN_APP_VERSION, dynForm.Version.ToString());
									dataLines.Add(FlowNodeDeployProperties.TASK_DYN_APP_FIELD_UID, mapping.MappedElementGuid.ToString());
									dataLines.Add(FlowNodeDeployProperties.TASK_DYN_APP_FIELD_VERSION, mapping.MappedElementVersion.ToString());
									// Relevant data names are upper-cased here, in the same way
									// ExportRelevantData writes them, so the two kinds of record
									// use the same key text.
									dataLines.Add(RelevantDataDeployProperties.ID, mapping.RelevantDataName.ToUpper());
									dynMappingList.Add(dataLines);
								}
							}
						}
					}
				}

				// Now export apps.
				// In order to be able to export app mappings, we have to export the mappings to the relevant
				// data the same time the application is exported, so we need to look up in the technical model all the
				// applications parameters(In Process and Out Parameters) and find which of them has been mapped in the
				// diagram.
				exportedApps = new HashSet<EntityKey>();
				// Loop over all attributes that specifies application declarations.
				foreach (ApplicationDeclarationAttribute appDeclAttr in ReflectionHelper.GetAttributes<ApplicationDeclarationAttribute>(task))
				{
					// Consult and preview applications are always exported.
					// Execution applications are exported only when they match the task type: the batch
					// procedure for batch tasks, the other ones for user tasks.
					if (appDeclAttr.Type != ApplicationDeclarationType.Execution
						|| ((task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Batch) && (appDeclAttr.PropertyName == "PWFTaskBatchPrc"))
						|| (task.TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.UI) && (appDeclAttr.PropertyName != "PWFTaskBatchPrc"))
					{
						// Declarations are also skipped when empty, or when their application
						// entity was already exported for this task. If one procedure is declared
						// for both execution and consult, only the first declaration visited is
						// written.
						var appDecl = task.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration>(appDeclAttr.PropertyName);
						if (!Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration.IsEmpty(appDecl) && 
							!exportedApps.Contains(appDecl.ApplicationReference.EntityKey))
						{
							exportedApps.Add(appDecl.ApplicationReference.EntityKey);
							dataLines = new DataLines()
							{
								Type = DataLineTypes.NODE_APP
							};

							dataLines.Add(ProcessProperties.ID, diagramPart.KBObject.Id.ToString());
							dataLines.Add(FlowNodeDeployProperties.ID, task.Id.ToString());
							// The platform comes from the declaration attribute, not from the
							// task; unknown platforms map to web.
							dataLines.Add(FlowNodeDeployProperties.TASK_APP_PLATFORM, GetApplicationDeployPlatform(appDeclAttr.Platform));
							string appType;
							switch (appDeclAttr.Type)
							{
								case ApplicationDeclarationType.Execution:
									appType = TaskAppDeployType.EXECUTE;
									break;
								case ApplicationDeclarationType.Consult:
									appType = TaskAppDeployType.CONSULT;
									break;
								case ApplicationDeclarationType.Preview:
									appType = TaskAppDeployType.PREVIEW;
									break;
                                default:
                                    appType = TaskAppDeployType.EXECUTE;
                                    break;
                            }
		                    dataLines.Add(FlowNodeDeployProperties.TASK_APP_TYPE, appType);
                    
		                    // Stays empty when the application cannot be loaded from the model, or
		                    // when a devices panel cannot be found.
		                    string appGuidStr = "";
		                    // Get the technical model object to export all parameters.
		                    KBObject app = KBObject.Get(diagramPart.Model, appDecl.ApplicationReference.EntityKey);
		                    if (app != null)
		                    {
								// For Work With Devices pattern instances, the Guid of the panel
								// selected by the declaration's SubComponent is used instead of
								// the object's own Guid.
								if (app is PatternInstance && app.Type == ObjClass.WorkWithDevices)
								{
									PatternInstanceElement element = KBObjectHelper.GetWWDevicesPanel((PatternInstance)app, appDecl.SubComponent);
			                        if (element != null)
			                        {
				                        Guid appGuid = KBObjectHelper.GetWWDevicesPanelGuid(element);
				                        appGuidStr = appGuid.ToString();
			                        }
								}
								else
								{
									Guid appGuid = app.Guid;
									appGuidStr = appGuid.ToString();
								}
		                    }

		                    dataLines.Add(FlowNodeDeployProperties.TASK_APP_UID, appGuidStr);
		                    // Application records from declarations always carry version "0",
		                    // unlike the fixed form ("1") and dynamic form (form Version) records.
		                    dataLines.Add(FlowNodeDeployProperties.TASK_APP_VERSION, "0");
		                    process.Add(dataLines);

		                    // Export the mappings of the application parameters, in the order of its signature.
		                    if (app != null)
		                    {
								// Callable objects supply their workflow parameters, and Work With
								// Devices objects supply their mappable panel parameters. Any
								// other object yields an empty list, so no mapping records are
								// written for it.
								List<Parameter> parameters = new List<Parameter>();
								if (app is ICallableObject)
								{
									parameters.AddRange(KBObjectHelper.GetWorkflowParameters((ICallableObject)app));
								}
								else if (app.Type == ObjClass.WorkWithDevices)
								{
									parameters.AddRange(KBObjectHelper.GetWWDevicesWorkflowMapeableParameters((PatternInstance)app, appDecl.SubComponent));
								}

								// Indexes are 1-based and follow the signature order. With
								// parameters A, B and C and a single mapping for "c", one record
								// with index "3" is written.
								for (int i = 0; i < parameters.Count; i++)
								{
									string parmName = parameters[i].Name;
									// Names are compared case-insensitively with the invariant
									// culture. If several mappings name the same parameter, the
									// first one wins.
									var mapping = appDecl.ParameterMappings.FirstOrDefault(m => string.Equals(m.MappedObjectName, parmName, StringComparison.InvariantCultureIgnoreCase));
									if (mapping != null)
									{
										dataLines = new DataLines()
										{
											Type = DataLineTypes.NODE_APP_MAPPING
										};

										dataLines.Add(ProcessProperties.ID, diagramPart.KBObject.Id.ToString());
										dataLines.Add(FlowNodeDeployProperties.ID, task.Id.ToString());
										dataLines.Add(FlowNodeDeployProperties.TASK_APP_UID, appGuidStr);
										dataLines.Add(FlowNodeDeployProperties.TASK_APP_PARM_INDEX, (i + 1).ToString());
										dataLines.Add(RelevantDataDeployProperties.ID, mapping.RelevantDataName.ToUpper());
										appMappingList.Add(dataLines);
									}
								}
							}
						}
					}
				}
			}
			// The collected mappings are appended only after every task's NODE_APP records.
			foreach (DataLines data in appMappingList)
			{
				process.Add(data);
			}
			foreach (DataLines data in dynMappingList)
			{
				process.Add(data);
			}
		}

		/// <summary>
		/// Classifies a node as first, last, both or middle. Start events are always first, and
		/// attached intermediate events are always middle. Otherwise a node is first when its
		/// compartment, or the whole document if it has none, contains no start event and the node
		/// has no incoming connector. It is last when it has no outgoing connector.
		/// </summary>
		private static string GetFlowNodeDeployPosition(FlowNode node)
		{
			// If the node is a start event, then it is the first node of the process.
			if (node is StartEvent)
			{
				return FlowNodeDeployPositions.FIRST;
			}

			// If the node is an attached event, then it is in the middle of the process.
			IntermediateEvent intermEvent = node as IntermediateEvent;
			if (intermEvent != null && intermEvent.IsAttached)
			{
				return FlowNodeDeployPositions.MIDDLE;
			}

			// Get the start events on the node compartment.
			CompositeElementCompartment nodeCompartment = node.ParentCompartment;
			IEnumerable<StartEvent> flowNodesInCompartment;
			if (nodeCompartment != null)
			{
				flowNodesInCompartment = nodeCompartment.GetElements<StartEvent>();
			}
			else
			{
				flowNodesInCompartment = node.Document.GetElements<StartEvent>();
			}

			// For example, a lone task in a compartment without start events and with no
			// connectors is FIRST_AND_LAST. A task without outgoing connectors in a diagram that
			// has a start event is LAST.
			bool isFirst = ((!flowNodesInCompartment.Any())
				&& (!node.IncomingLinks.OfType<Connector>().Any()));

			bool isLast = (!node.OutgoingLinks.OfType<Connector>().Any());

			if (isFirst && isLast)
			{
				return FlowNodeDeployPositions.FIRST_AND_LAST;
			}

			if (isFirst)
			{
				return FlowNodeDeployPositions.FIRST;
			}

			if (isLast)
			{
				return FlowNodeDeployPositions.LAST;
			}

			return FlowNodeDeployPositions.MIDDLE;
		}

		/// <summary>
		/// UI tasks are NORMAL and every other task type is BATCH. Reusable sub-processes are
		/// REUSABLE_SUB_PROCESS and all others EMBEDDED_SUB_PROCESS. Every flow event is EVENT and
		/// every gateway is GATEWAY. Any other node gets an empty class.
		/// </summary>
		private static string GetFlowNodeDeployClass(FlowNode node)
		{
			string nodeClass = string.Empty; // Default
			if (node is Task)
			{
				if (((Task)node).TaskType == Jalnora.Aldanix.Common.Properties.Task.Type_Enum.UI)
				{
					nodeClass = FlowNodeDeployClass.NORMAL;
				}
				else
				{
					nodeClass = FlowNodeDeployClass.BATCH;
				}
			}
			else if (node is SubProcess)
			{
				if (((SubProcess)node).SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable)
				{
					nodeClass = FlowNodeDeployClass.REUSABLE_SUB_PROCESS;
				}
				else
				{
					nodeClass = FlowNodeDeployClass.EMBEDDED_SUB_PROCESS;
				}
			}
			else if (node is FlowEvent)
			{
				nodeClass = FlowNodeDeployClass.EVENT;
			}
			else if (node is Gateway)
			{
				nodeClass = FlowNodeDeployClass.GATEWAY;
			}

			return nodeClass;
		}

		/// <summary>
		/// Counts the PWFTaskRoles references, with a floor of 1. A missing list, an empty list and
		/// a list of one all give 1.
		/// </summary>
		private static int GetFlowNodeRolesCount(FlowNode node)
		{
			int count = 0;
			KBObjectReferenceList roles = node.GetPropertyValue<KBObjectReferenceList>("PWFTaskRoles");
			if (roles != null)
			{
				count = roles.Count;
			}

			if (count == 0)
			{
				count = 1;
			}

			return count;
		}

		/// <summary>
		/// Returns the entity Id of the process a sub-process references, as a string. Every other
		/// node, and a sub-process without a reference, gives "0".
		/// </summary>
		private static string GetProcessUrn(FlowNode node)
		{
			int processId = 0;

			if (node is SubProcess)
			{
				SubProcess subProcess = (SubProcess)node;
				if (subProcess.Process != null)
				{
					if (subProcess.Process.ApplicationReference != null)
					{
						processId = subProcess.Process.ApplicationReference.EntityKey.Id;
					}
				}
			}

			return processId.ToString();
		}

		private static bool IsTransactionalSubProcess(FlowNode node)
		{
			return (node is SubProcess) && ((SubProcess)node).IsTransaction;
		}

		/// <summary>
		/// True for an activity that has an incoming connector from an attached intermediate event
		/// with a compensation trigger. This is the same kind of association that
		/// IsExportableConnector accepts.
		/// </summary>
		private static bool IsForCompensation(FlowNode node)
		{
			Activity activity = node as Activity;
			if (activity != null)
			{
				foreach (Connector conn in activity.IncomingLinks.OfType<Connector>())
				{
					IntermediateEvent intermEvent = conn.From as IntermediateEvent;
					if (intermEvent != null && intermEvent.IsAttached &&
						((FlowEvent)intermEvent).Trigger == FlowEventTrigger.Compensation)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Position codes written as PWFTaskType by GetFlowNodeDeployPosition.
		/// </summary>
		private struct FlowNodeDeployPositions
		{
			public const string FIRST = "F";
			public const string LAST = "L";
			public const string MIDDLE = "M";
			public const string FIRST_AND_LAST = "B";
		}

		/// <summary>
		/// Class codes written as PWFTaskCls by GetFlowNodeDeployClass.
		/// </summary>
		private struct FlowNodeDeployClass
		{
			public const string NORMAL = "N";
			public const string BATCH = "B";
			public const string REUSABLE_SUB_PROCESS = "S";
			public const string EMBEDDED_SUB_PROCESS = "D";
			public const string EVENT = "E";
			public const string COMPENSATION = "C";
			public const string GATEWAY = "G";
		}

		/// <summary>
		/// Maps each trigger to its deploy event code. Triggers not listed here fall through to
		/// NONE.
		/// </summary>
		private static string GetEventDeployType(FlowEventTrigger type)
		{
			switch (type)
			{
				case FlowEventTrigger.Cancel:
					return FlowEventDeployType.CANCEL;
				case FlowEventTrigger.Compensation:
					return FlowEventDeployType.COMPENSATE;
				case FlowEventTrigger.Conditional:
					return FlowEventDeployType.CONDITIONAL;
				case FlowEventTrigger.Error:
					return FlowEventDeployType.ERROR;
				case FlowEventTrigger.Link:
					return FlowEventDeployType.LINK;
				case FlowEventTrigger.None:
					return FlowEventDeployType.NONE;
				case FlowEventTrigger.Signal:
					return FlowEventDeployType.SIGNAL;
				case FlowEventTrigger.Terminate:
					return FlowEventDeployType.TERMINATE;
				case FlowEventTrigger.Timer:
					return FlowEventDeployType.TIMER;
			}

			return FlowEventDeployType.NONE;
		}

		/// <summary>
		/// Smart device declarations map to SD; every other platform maps to WEB.
		/// </summary>
		private static string GetApplicationDeployPlatform(ApplicationDeclarationPlatform platform)
		{
			switch (platform)
			{
				case ApplicationDeclarationPlatform.Web:
					return TaskAppDeployPlatform.WEB;
				case ApplicationDeclarationPlatform.SmartDevices:
					return TaskAppDeployPlatform.SD;
			}

			return TaskAppDeployPlatform.WEB;
		}

		/// <summary>
		/// Walks up the parent chain and returns the nearest enclosing sub-process. An intermediate
		/// event attached directly to a sub-process skips that sub-process and keeps climbing. For
		/// example, a timer attached to sub-process S inside sub-process T returns T. Returns null
		/// when no ancestor is a sub-process.
		/// </summary>
		private static SubProcess GetParentSubProcess(DiagramElement element)
		{
			for (CompositeElement parent = element.Parent; parent != null; parent = parent.Parent)
			{
				SubProcess subProcess = parent as SubProcess;
				if (subProcess != null)
				{
					// An event attached to a sub-process doesn't belong to it.
					IntermediateEvent intermEvent = element as IntermediateEvent;
					if (element.Parent != parent || intermEvent == null || !intermEvent.IsAttached)
					{
						return subProcess;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Two-letter event codes written as PWFTaskEvnType, chosen by GetEventDeployType.
		/// </summary>
		private class FlowEventDeployType
		{
			public const string NONE = "NN";
			public const string TIMER = "TI";
			// Because we don't have a message event it cannot be supported.
			public const string MESSAGE = "ME";
			public const string SIGNAL = "SI";
			public const string CONDITIONAL = "CD";
			public const string ERROR = "ER";
			public const string CANCEL = "CA";
			public const string LINK = "LI";
			// Because we don't have a multiple event it cannot be supported.
			public const string MULTIPLE = "MU";
			public const string TERMINATE = "TE";
			// Because we don't have escalate event it cannot be supported.
			public const string ESCALATE = "ES";
			public const string COMPENSATE = "CO";
		}

		private class ExclusiveEventDeployType
		{
			public const string DATA = "D";
			public const string EVENT = "E";
		}

		/// <summary>
		/// Writes the node records for both ends of the connector, each at most once thanks to
		/// visitedNodes. It then writes one predecessor and one successor record per connector,
		/// which are not deduplicated. For A to B and A to C, the result is three node records plus
		/// two predecessor and two successor records.
		/// </summary>
		private void ExportSequenceFlowConnector(Connector connector,
			IDictionary visitedNodes, Process process)
		{
			ExportSequenceFlowConnectorProperties(connector, true, visitedNodes, process);
			ExportSequenceFlowConnectorProperties(connector, false, visitedNodes, process);
			ExportSequenceFlowConnectorPredecessorProperties(connector, process);
			ExportSequenceFlowConnectorSuccessorProperties(connector, process);
		}

		private static void ExportSequenceFlowConnectorProperties(Connector connector, bool from,
			IDictionary visitedActivities, Process process)
		{
			// Both ends were checked to be flow nodes by IsExportableConnector before this call.
			FlowNode node = (from ? (FlowNode)connector.From : (FlowNode)connector.To);
			// A node already written by an earlier connector is skipped. Its record therefore
			// carries the condition of the first connector that reached it.
			if (visitedActivities.Contains(node))
			{
				return;
			}

			KBModel model = connector.Part.Model;
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.SEQUENCE_CONNECTOR
			};

			props.Add(SequenceFlowConnectorDeployProperties.DIAGRAM_ID, connector.Part.KBObject.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.NODE_ID, node.Id.ToString());
			// The condition rule comes from the connector, although the record is keyed by the
			// node.
			props.Add(SequenceFlowConnectorDeployProperties.CONDITION_RULE_PROC, GetPropertyDeployValue(model, connector["PWFSeqConnCndRule"]));

			// The routing type is read from the node, not the connector. An empty or whitespace
			// value becomes "B".
			string routingType = GetPropertyDeployValue(model, node[SequenceFlowConnectorDeployProperties.OPTIONAL_ROUTING_TYPE]);
			if (routingType == null || routingType.Trim() == string.Empty)
			{
				routingType = "B";
			}
			props.Add(SequenceFlowConnectorDeployProperties.OPTIONAL_ROUTING_TYPE, routingType);
			// The join type is always "O".
			props.Add(SequenceFlowConnectorDeployProperties.JOIN_TYPE, "O");

			process.Add(props);
			// Marks the node so later connectors touching it write no second record.
			visitedActivities.Add(node, node);
		}

		/// <summary>
		/// Writes the record keyed by the target node that names the source node as its
		/// predecessor.
		/// </summary>
		private void ExportSequenceFlowConnectorPredecessorProperties(Connector connector, Process process)
		{
			KBModel model = connector.Part.Model;
			FlowNode nodeFrom = (FlowNode)connector.From;
			FlowNode nodeTo = (FlowNode)connector.To;
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.SEQUENCE_CONNECTOR_PREDECESSOR
			};
			props.Add(SequenceFlowConnectorDeployProperties.DIAGRAM_ID, connector.Part.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.NODE_ID, nodeTo.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_PROCESS_ID, connector.Part.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_NODE_ID, nodeFrom.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_CONNECTOR_TYPE, GetSequenceFlowConnectorDeployType(connector));
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_LABEL, connector["PWFSeqConnText"].ToString());

			string conditionCode;
			// The condition code starts as the connector's PWFSeqConnCndCode. If the source is a
			// gateway that is not a rule gateway, that code is kept and the procedure comes from
			// the gateway's PWFNSCndPrg. Otherwise the code becomes "1" and the procedure is the
			// connector's rule (type "R") or program (any other type).
			string conditionRuleProc = connector["PWFSeqConnCndCode"].ToString();
			if (nodeFrom is Gateway && !((Gateway)nodeFrom).IsRule)
			{
				conditionCode = GetPropertyDeployValue(model, nodeFrom["PWFNSCndPrg"]);
			}
			else
			{
				conditionRuleProc = "1";
				if (connector.GetPropertyValue<string>("PWFSeqConnCndType") == "R")
				{
					conditionCode = GetPropertyDeployValue(model, connector["PWFSeqConnCndRule"]);
				}
				else
				{
					conditionCode = GetPropertyDeployValue(model, connector["PWFSeqConnCndPrg"]);
				}
			}

			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_CONDITION_CODE, conditionRuleProc);
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_CONDITION_PROC, conditionCode);

			// Flags connectors whose condition type is Default.
			props.Add(SequenceFlowConnectorDeployProperties.PREDECESSOR_IS_DEFAULT,
				GetNewBooleanDeployValue(connector.ConditionType ==
					Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.Default));

			process.Add(props);
		}

		/// <summary>
		/// Mirrors the predecessor record. It is keyed by the source node, names the target node as
		/// its successor, and uses the same condition logic.
		/// </summary>
		private void ExportSequenceFlowConnectorSuccessorProperties(Connector connector, Process process)
		{
			KBModel model = connector.Part.Model;
			FlowNode nodeFrom = (FlowNode)connector.From;
			FlowNode nodeTo = (FlowNode)connector.To;
			DataLines props = new DataLines()
			{
				Type = DataLineTypes.SEQUENCE_CONNECTOR_SUCCESSOR
			};
			props.Add(SequenceFlowConnectorDeployProperties.DIAGRAM_ID, connector.Part.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.NODE_ID, nodeFrom.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_PROCESS_ID, connector.Part.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_NODE_ID, nodeTo.Id.ToString());
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_CONNECTOR_TYPE, GetSequenceFlowConnectorDeployType(connector));
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_LABEL, connector["PWFSeqConnText"].ToString());

			string conditionCode;
			string conditionRuleProc = connector["PWFSeqConnCndCode"].ToString();
			if (nodeFrom is Gateway && !((Gateway)nodeFrom).IsRule)
			{
				conditionCode = GetPropertyDeployValue(model, nodeFrom["PWFNSCndPrg"]);
			}
			else
			{
				conditionRuleProc = "1";
				if (connector.GetPropertyValue<string>("PWFSeqConnCndType") == "R")
				{
					conditionCode = GetPropertyDeployValue(model, connector["PWFSeqConnCndRule"]);
				}
				else
				{
					conditionCode = GetPropertyDeployValue(model, connector["PWFSeqConnCndPrg"]);
				}
			}

			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_CONDITION_CODE, conditionRuleProc);
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_CONDITION_PROC, conditionCode);
			props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_IS_DEFAULT,
				GetNewBooleanDeployValue(connector.ConditionType ==
					Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.Default));

			process.Add(props);
		}

		/// <summary>
		/// Property keys for connector, successor, predecessor and sub-process relevant data
		/// mapping records.
		/// </summary>
		struct SequenceFlowConnectorDeployProperties
		{
			public const string DIAGRAM_ID = "PWFNetPrcId";
			public const string NODE_ID = "PWFNetTaskCod";
			public const string CONDITION_RULE_PROC = "PWFNetCndPgm";
			public const string OPTIONAL_ROUTING_TYPE = "PWFNetOptType";
			public const string JOIN_TYPE = "PWFNetPrePty";
			public const string PREDECESSOR_PROCESS_ID = "PWFNPPrcId";
			public const string PREDECESSOR_NODE_ID = "PWFNPTaskCod";
			public const string PREDECESSOR_CONNECTOR_TYPE = "PWFNPPty";
			public const string PREDECESSOR_LABEL = "PWFNPLab";
			public const string PREDECESSOR_CONDITION_CODE = "PWFNPCndCode";
			public const string PREDECESSOR_CONDITION_PROC = "PWFNPCndPrg";
			public const string PREDECESSOR_IS_DEFAULT = "PWFNPDefault";
			public const string SUCCESSOR_PROCESS_ID = "PWFNSPrcId";
			public const string SUCCESSOR_NODE_ID = "PWFNSTaskCod";
			public const string SUCCESSOR_CONNECTOR_TYPE = "PWFNSPty";
			public const string SUCCESSOR_LABEL = "PWFNSLab";
			public const string SUCCESSOR_CONDITION_CODE = "PWFNSCndCode";
			public const string SUCCESSOR_CONDITION_PROC = "PWFNSCndPrg";
			public const string SUCCESSOR_IS_DEFAULT = "PWFNSDefault";
			public const string RELEVANT_DATA_ID = "PWFNetAttId";
			public const string RELEVANT_DATA_ACCESSOR = "PWFAttInOut";
			public const string MAPPED_OBJECT_NAME = "PWFNSAttId";
		}

		/// <summary>
		/// For a sub-process that references another diagram, loads that diagram from the design
		/// model. It then writes one mapping record per data mapping on each incoming sequence-flow
		/// connector. A connector's own PWFSeqConnSubProcessMappings list is used when non-empty,
		/// and the sub-process's ParameterMappings otherwise. Two plain incoming connectors with
		/// three mappings give six records.
		/// </summary>
		private void ExportSubProcessRelevantDataMappings(SubProcess subProcess, Process process)
		{
			// Get the subprocess application
			Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration subProcessApp = subProcess.Process;
			if (subProcessApp != null && subProcessApp.ApplicationReference != null)
			{
				BusinessProcessDiagramObject processDiagram = KBObject.Get(subProcess.KBModel.GetDesignModel(), subProcessApp.ApplicationReference.EntityKey) as BusinessProcessDiagramObject;
				if (processDiagram != null)
				{
					RelevantDataCollectionPart relDataPart = processDiagram.RelevantDataPart;
					// The sub-process mappings are built once and shared by every connector that
					// has no mappings of its own.
					DataMappingList subProcessMappings = new DataMappingList(subProcessApp.ParameterMappings);

					string processId = subProcess.Part.KBObject.Id.ToString();
					foreach (IDiagramLink link in subProcess.IncomingLinks)
					{
						Connector contConn = (Connector)link;
						if (contConn.ConnectorType == ConnectorType.SequenceFlow)
						{
							DataMappingList mappingsToUse = contConn.GetPropertyValue<DataMappingList>("PWFSeqConnSubProcessMappings");
							if (mappingsToUse == null || mappingsToUse.Count == 0)
							{
								mappingsToUse = subProcessMappings;
							}

							foreach (DataMapping dataMapping in mappingsToUse)
							{
								DataLines props = new DataLines()
								{
									Type = DataLineTypes.SEQUENCE_CONNECTOR_RELEVANT_DATA_MAPPING
								};
								props.Add(SequenceFlowConnectorDeployProperties.DIAGRAM_ID, processId);
								// The record identifies the connector by its end node Ids, within
								// this diagram.
								props.Add(SequenceFlowConnectorDeployProperties.NODE_ID, contConn.From.Id.ToString());
								props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_PROCESS_ID, processId);
								props.Add(SequenceFlowConnectorDeployProperties.SUCCESSOR_NODE_ID, contConn.To.Id.ToString());
								// Relevant Data.
								props.Add(SequenceFlowConnectorDeployProperties.RELEVANT_DATA_ID, dataMapping.RelevantDataName.ToUpper());
								// Mapped Object.
								props.Add(SequenceFlowConnectorDeployProperties.MAPPED_OBJECT_NAME, dataMapping.MappedObjectName.ToUpper());
								// The connector's deploy type is written under the
								// OPTIONAL_ROUTING_TYPE key.
								props.Add(SequenceFlowConnectorDeployProperties.OPTIONAL_ROUTING_TYPE, GetSequenceFlowConnectorDeployType(contConn));

								// Parameter input-output.
								RelevantData relData = relDataPart.GetRelevantDataByName(dataMapping.MappedObjectName);
								// The accessor is written only when the mapped name matches a
								// relevant data in the called diagram; otherwise the entry is
								// absent.
								if (relData != null)
								{
									props.Add(SequenceFlowConnectorDeployProperties.RELEVANT_DATA_ACCESSOR, GetRelDataParamAccessDeployType(relData));
								}

								process.Add(props);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps the parameter access value to a one-letter code. Matching is case-sensitive: "in"
		/// gives "I", "out" gives "O", and anything else, including null or "In", gives "B".
		/// </summary>
		private static string GetRelDataParamAccessDeployType(RelevantData relData)
		{
			string accessor = relData.GetPropertyValue<string>("PWFAttParamAccess");
			if (accessor == "in")
			{
				return "I";
			}
			else if (accessor == "out")
			{
				return "O";
			}

			return "B"; // out/in
		}

		/// <summary>
		/// Sequence flows map by their flow type. A conditional connector becomes FIXED when it
		/// leaves a gateway that has exactly one outgoing link and its rule or procedure is empty.
		/// Unknown flow types become FIXED. Associations become ASSOCIATION, and any other
		/// connector type returns null.
		/// </summary>
		private static string GetSequenceFlowConnectorDeployType(Connector connector)
		{
			if (connector.ConnectorType == ConnectorType.SequenceFlow)
			{
				switch (connector.SequenceFlowConnectorType)
				{
					case SequenceFlowConnectorType.Conditional:
						if (connector.From is Gateway &&
							connector.From.OutgoingLinksCount == 1 &&
							IsRuleAndProcEmpty(connector, "PWFSeqConnCndType", "PWFSeqConnCndRule", "PWFSeqConnCndPrg"))
						{
							return SequenceFlowConnectorDeployTypes.FIXED;
						}
						return SequenceFlowConnectorDeployTypes.CONDITIONAL;
					case SequenceFlowConnectorType.Fixed:
						return SequenceFlowConnectorDeployTypes.FIXED;
					case SequenceFlowConnectorType.Optional:
						return SequenceFlowConnectorDeployTypes.OPTIONAL;
					default:
						return SequenceFlowConnectorDeployTypes.FIXED;
				}
			}
			else if (connector.ConnectorType == ConnectorType.Association)
			{
				return SequenceFlowConnectorDeployTypes.ASSOCIATION;
			}

			return null;
		}

		/// <summary>
		/// Checks the expression selected by the type property. Type "R" is empty when there is no
		/// rule or its Source is blank. Type "P" is empty when there is no procedure or its key is
		/// EntityKey.Empty. Any other type counts as not empty.
		/// </summary>
		private static bool IsRuleAndProcEmpty(PropertiesObject propObj, string typeProp, string ruleProp, string procProp)
		{
			string expressionType = propObj.GetPropertyValue(typeProp) as string;
			if (expressionType == "R")
			{
				RuleDeclaration rule = propObj.GetPropertyValue<RuleDeclaration>(ruleProp);
				return rule == null || rule.Source == null || rule.Source.Trim() == string.Empty;
			}

			if (expressionType == "P")
			{
				KBObjectReference procedure = propObj.GetPropertyValue<KBObjectReference>(procProp);
				return procedure == null || procedure.EntityKey == EntityKey.Empty;
			}

			return false;
		}

		/// <summary>
		/// Connector type codes written as the predecessor and successor connector type.
		/// </summary>
		private class SequenceFlowConnectorDeployTypes
		{
			public const string FIXED = "F";
			public const string OPTIONAL = "O";
			public const string CONDITIONAL = "C";
			public const string DEADLINE = "D";
			public const string ASSOCIATION = "A";
		}

		/// <summary>
		/// Writes one RELEVANT_DATA record per variable, in collection order. Names are
		/// upper-cased, the scope is always "0", and the initial value is normalized for booleans
		/// and date-times.
		/// </summary>
		private void ExportRelevantData(RelevantDataCollectionPart relDataPart, Process process)
		{
			foreach (RelevantData relData in relDataPart.RelevantDataCollection)
			{
				DataLines props = new DataLines()
				{
					Type = DataLineTypes.RELEVANT_DATA
				};

				props.Add(ProcessProperties.ID, relDataPart.KBObject.Id.ToString());
				props.Add(RelevantDataDeployProperties.ID, relData.Name.ToUpper());
				props.Add(RelevantDataDeployProperties.LENGTH, GetRelevantDataLength(relData).ToString());
				props.Add(RelevantDataDeployProperties.TYPE, GetRelevantDataType(relData));
				// The dimension is written using ToString on the raw property value.
				props.Add(RelevantDataDeployProperties.DIMENSION, relData[RelevantDataDeployProperties.DIMENSION].ToString());
				props.Add(RelevantDataDeployProperties.SCOPE, "0");
				props.Add(RelevantDataDeployProperties.IS_CONSTANT_VALUE, GetNewBooleanDeployValue(relData["PWFAttConst"]));

				// A null initial value becomes an empty string, and empty values skip both
				// conversions below.
				string value = (relData["PWFAttInitValue"] ?? "").ToString();

				// At the moment the only boolean possible on the diagram is "True"
				if (relData.Type == eDBType.BOOLEAN && !string.IsNullOrEmpty(value))
				{
					// bool.Parse accepts "True" or "False" in any case, with surrounding
					// whitespace. Any other non-empty text throws FormatException and stops the
					// export of this diagram.
					value = GetNewBooleanDeployValue(bool.Parse(value));
				}
				else if (relData.Type == eDBType.DATETIME && !string.IsNullOrEmpty(value))
				{
					DateTime dummy;
					// Tries each format in turn, with the current culture supplying the separators
					// and AM/PM designators. The first match is rewritten in 24-hour form with
					// milliseconds, so a value ending "02:30 PM" becomes "14:30:00.000". A value
					// matching no format is written unchanged.
					if (DateTime.TryParseExact(value, "MM/dd/yyyy", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy HH", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy HH:mm", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy HH:mm:ss.FFF", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy hh tt", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy hh:mm tt", null, DateTimeStyles.None, out dummy) ||
						DateTime.TryParseExact(value, "MM/dd/yyyy hh:mm:ss.FFF tt", null, DateTimeStyles.None, out dummy))
					{
						value = dummy.ToString("MM/dd/yyyy HH:mm:ss.fff");
					}
				}

				props.Add(RelevantDataDeployProperties.INITIAL_VALUE, value);

				process.Add(props);
			}
		}

		/// <summary>
		/// Character, varchar and numeric types use their declared length. Long varchar is capped
		/// at 999999, so a length of 1200000 is written as 999999. Dates are always 8 and
		/// date-times 14. Every other type is 0.
		/// </summary>
		private static int GetRelevantDataLength(RelevantData relData)
		{
			if (relData.Type == eDBType.CHARACTER || relData.Type == eDBType.VARCHAR || relData.Type == eDBType.NUMERIC)
			{
				return relData.Length;
			}

			if (relData.Type == eDBType.LONGVARCHAR)
			{
				if (relData.Length < 999999)
				{
					return relData.Length;
				}

				return 999999;
			}

			if (relData.Type == eDBType.DATE)
			{
				return 8;
			}

			if (relData.Type == eDBType.DATETIME)
			{
				return 14;
			}

			return 0;
		}

		/// <summary>
		/// Only numeric, date, date-time and boolean have their own codes. Varchar, long varchar
		/// and all other types are written as CHARACTER.
		/// </summary>
		private static string GetRelevantDataType(RelevantData relData)
		{
			if (relData.Type == eDBType.NUMERIC)
			{
				return RelevantDataDeployTypes.NUMERIC;
			}
			
			if (relData.Type == eDBType.DATE)
			{
				return RelevantDataDeployTypes.DATE;
			}

			if (relData.Type == eDBType.DATETIME)
			{
				return RelevantDataDeployTypes.DATE_TIME;
			}

			if (relData.Type == eDBType.BOOLEAN)
			{
				return RelevantDataDeployTypes.BOOLEAN;
			}

			return RelevantDataDeployTypes.CHARACTER;
		}

		/// <summary>
		/// Property keys for relevant data records. ID is also used as the relevant data key in the
		/// mapping records.
		/// </summary>
		struct RelevantDataDeployProperties
		{
			public const string ID = "PWFAttId";
			public const string LENGTH = "PWFAttLen";
			public const string TYPE = "PWFAttDType";
			public const string DIMENSION = "PWFAttDim";
			public const string SCOPE = "PWFAttScope";
			public const string IS_CONSTANT_VALUE = "PWFAttCnst";
			public const string INITIAL_VALUE = "PWFAttCnstVal";
		}

		/// <summary>
		/// Type codes written as PWFAttDType by GetRelevantDataType.
		/// </summary>
		private class RelevantDataDeployTypes
		{
			public const string NUMERIC = "N";
			public const string CHARACTER = "C";
			public const string DATE = "D";
			public const string DATE_TIME = "T";
			public const string BOOLEAN = "B";
		}

		/// <summary>
		/// Application role codes written as PWFTaskAppType in NODE_APP records.
		/// </summary>
		private class TaskAppDeployType
		{
			public const string EXECUTE = "E";
			public const string CONSULT = "C";
			public const string PREVIEW = "P";
		}

		/// <summary>
		/// Platform codes written as PWFTaskAppPlatform.
		/// </summary>
		private class TaskAppDeployPlatform
		{
			public const string WEB = "W";
			public const string SD = "S";
		}

		/// <summary>
		/// Translates only when the target model's TranslationType is "Static". If the cache has no
		/// translation and returns null, the original text is kept.
		/// </summary>
		private string TranslateText(string text)
		{
			if (TargetModel.GetPropertyValue<string>("TranslationType") == "Static")
			{
				return TranslationCache.GetTranslationFor(TargetModel.KB, text)??text;
			}
			return text;
		}

		/// <summary>
		/// Type tags set on each DataLines record so the records can be told apart inside a
		/// Process.
		/// </summary>
		private class DataLineTypes
		{
			// Top-level object delimiter.
			public const string PROCESS_PROPERTIES = "Process";
			public const string PROCESS_DOCUMENTS = "Documents";
			// Top-level node delimiter.
			public const string NODE_PROPERTIES = "Activity";
			// Second-level node info.
			public const string NODE_ROLES = "Activity1";
			public const string NODE_HISTORY_SECURITY_ROLES = "Activity2";
			public const string NODE_DELEGATION_ROLES = "Activity3";
			public const string NODE_COLLABORATION_ROLES = "Activity4";
			public const string NODE_DOCUMENT = "DocumentTaskRol";
			public const string NODE_DOCUMENT_ACTION = "DocumentTaskRolAcc";
			public const string NODE_METADATA = "MetadataAttributes";
			public const string NODE_APP = "ActivityApplication";
			public const string NODE_APP_MAPPING = "ActivityApplicationMapping";
			public const string NODE_DYN_FORM_MAPPING = "ActivityDynamicApplicationMapping";

			public const string SEQUENCE_CONNECTOR = "ProcessNet";
			public const string SEQUENCE_CONNECTOR_SUCCESSOR = "ProcessNet1";
			public const string SEQUENCE_CONNECTOR_PREDECESSOR = "ProcessNet2";
			public const string SEQUENCE_CONNECTOR_RELEVANT_DATA_MAPPING = "AttMap";

			public const string RELEVANT_DATA = "RelevantData";

			public const string RELEVANT_DATA_MAPPING = "AttMap";

			public const string ROLE_DEFINITION = "RolDefinition";
			public const string CALENDAR = "Calendar";
		}

		/// <summary>
		/// Property keys for the process-level record. ID is also repeated in most node and
		/// document records.
		/// </summary>
		private class ProcessProperties
		{
			public const string ID = "PWFPrcId";
			public const string NAME = "PWFPrcName";
			public const string DESCRIPTION = "PWFPrcDsc";
			public const string IS_APPLICATION = "PWFPrcApp";
			public const string AUTOMATIC_PROCESS_LAUNCH = "PWFPrcPrd";
			public const string TIME_UNIT = "PWFPrcTimUnt";
			public const string FREQUENCY = "PWFPrcFcy";
			public const string ESTIMATED_DURATION = "PWFPrcEstDur";
			public const string IS_ENABLED = "PWFPrcEnb";
			public const string IS_MAIN = "PWFPrcMain";
			public const string DOCUMENTS_PATH = "PWFPrcPathObj";
			public const string HAS_DEADLINE = "PWFPrcDead";
			public const string SUBMIT_DEADLINE_TO_CALENDAR = "PWFPrcSbmCal";
			public const string WARNING = "PWFPrcWrn";
			public const string DEADLINE = "PWFPrcDln";
			public const string CALENDAR_ID = "PWFCalId";
			public const string IS_AD_HOC = "PWFPrcAdHoc";
			public const string IS_PRIVATE = "PWFPrcPriv";
			public const string CREATION_DATE = "PWFPrcCreated";
			public const string UPDATE_DATE = "PWFPrcUpdated";
			public const string PROJECT_NAME = "PWFPrcPrjName";
			public const string UID = "PWFPrcUID";
			public const string XML = "PWFPrcXml";
		}

		/// <summary>
		/// Property keys for the process document records written by ExportProcessDocuments.
		/// </summary>
		private class ProcessDocumentProperties
		{
			public const string APP_ID = "PWFDocAppId";
			public const string ID = "PWFDocId";
			public const string SHARED = "PWFDocProp";
		}

		/// <summary>
		/// Property keys for node records and their sub-records. Several values read from the model
		/// are looked up under these same keys.
		/// </summary>
		private class FlowNodeDeployProperties
		{
			public const string ID = "PWFTaskCod";
			public const string NAME = "PWFTaskName";
			public const string DESCRIPTION = "PWFTaskDsc";
			public const string POSITION = "PWFTaskType";
			public const string APPLICATION = "PWFTaskApp";
			public const string COMMENTS = "PWFTaskComm";
			public const string TYPE = "PWFTaskCls";
			public const string WORK_WITH_DOCS = "PWFTaskObj";
			public const string SEND_EMAIL_ON_NEW_INSTANCE = "PWFTaskEMail";
			public const string AUTO_EXECUTE = "PWFTaskExeAuto";
			public const string AUTO_NEXT = "PWFTaskNxtAuto";
			public const string DISABLE_NEXT = "PWFTaskDesNxt";
			public const string AMOUNT_ROLES = "PWFTaskAmtRoles";
			public const string HAS_DEADLINE = "PWFTaskDead";
			public const string SUBMIT_TO_CALENDAR = "PWFTaskSbmCal";
			public const string TIME_UNIT = "PWFTaskTimUnt";
			public const string WARNING = "PWFTaskWrn";
			public const string DEADLINE = "PWFTaskDln";
			public const string CALENDAR = "PWFTaskCalId";
			public const string REASSIGN_WHEN_LOOP = "PWFTaskAutRsgn";
			public const string SEND_EMAIL_ON_DEADLINE = "PWFTaskSndEml";
			public const string ROL_UP = "PWFTaskRolUp";
			public const string SUB_PROCESS_LOCATION = "PWFTaskLoc";
			public const string PROCESS_DEFINITION_URN = "PWFTaskPrcDefURN";
			public const string SUB_PROCESS_PROCESSING_MODE = "PWFTaskPrcNested";
			public const string ASSIGN_TO_PROCESS_OWNER = "PWFTaskAAPO";
			public const string SKIP_PREDECESSORS = "PWFTaskLevAsd";
			public const string POST_CONDITION_APP = "PWFTaskPCApp";
			public const string POST_CONDITION_MSG = "PWFTaskPCMsg";
			public const string MASSIVE_OPERATION = "PWFTaskMasOp";
			public const string HAS_QUERY_APP = "PWFTaskCns";
			public const string QUERY_APP = "PWFTaskCnsApp";
			public const string PREVIEW_APP = "PWFTaskPreApp";
			public const string VISIBLE_IN_HISTORY = "PWFTaskVisible";
			public const string CONTINUE_AFTER_DEADLINE = "PWFTaskConAftDln";
			public const string ASSIGN_TO_PREVIOUS_USER = "PWFTaskAAPUsr";
			public const string STRONG_SYNC = "PWFTaskWait";
			public const string ASSIGN_TO_DEFAULT_USER = "PWFTaskAAOne";
			public const string LOAD_BALANCING = "PWFTaskAAULW";
			public const string DO_ASSIGN_TO_SAME_USER_OF_PREVIOUS_TASK = "PWFTaskAAP";
			public const string ASSIGN_TO_SAME_USER_OF_PREVIOUS_TASK = "PWFTaskAAPTaskCod";
			public const string DO_ASSIGN_TO_USER_IN_A_RELEVANT_DATA = "PWFTaskAAA";
			public const string ASSIGN_TO_USER_IN_A_RELEVANT_DATA = "PWFTaskAAAttId";
			public const string UNDOABLE = "PWFTaskUndo";
			public const string COMPENSATION_APP = "PWFTaskComTrn";
			public const string ALLOW_DELEGATION = "PWFTaskAloDlg";
			public const string APPLY_RESTRICTIONS_IN_DELEGATION = "PWFTaskDlgPRst";
			public const string DELEGATION_TYPE = "PWFTaskDlgType";
			public const string DELEGATION_APP = "PWFTaskDlgApp";
			public const string ALLOW_COLLABORATION = "PWFTaskAloClb";
			public const string APPLY_RESTRICTIONS_IN_COLLABORATION = "PWFTaskClbPRst";
			public const string COLLABORATION_TYPE = "PWFTaskClbType";
			public const string COLLABORATION_APP = "PWFTaskClbApp";
			public const string SECURITY_IN_HISTORY = "PWFTaskVisType";
			public const string DO_TAKE_DEADLINE_FROM_A_RELEVANT_DATA = "PWFTaskDlnData";
			public const string TAKE_DEADLINE_FROM_A_RELEVANT_DATA = "PWFTaskDlnIdData";
			public const string ENABLE_SKIP = "PWFTaskSkip";
			public const string IS_AD_HOC = "PWFTaskAdHoc";
			public const string AD_HOC_APP = "PWFTaskAHApp";
			public const string AD_HOC_MULTIPLE_CHOICE = "PWFTaskMulChoice";
			public const string ASSIGN_APP = "PWFTaskAssApp";
			public const string SELECTABLE_FOR_AD_HOC = "PWFTaskAHSel";
			public const string BATCH_PROCESSING_MODE = "PWFTaskBchAsync";
			public const string ENABLE_DEFFERRED_COMPLETION = "PWFTaskCmpAsync";
			public const string DIMENSION = "PWFTaskDim";
			public const string FIXED_NUMBER_DIMENSION = "PWFTaskCnt";
			public const string TAKE_DIMENSION_FROM_RELEVANT_DATA = "PWFTaskCntData";
			public const string COMPLETE_APP = "PWFTaskCmpApp";
			public const string MAX_DELEGATION_CHAIN_LEN = "PWFTaskDlgMax";
			public const string UID = "PWFTaskUID";
			public const string ESTIMATED_ACTIVITY_DURATION = "PWFTaskEstDur";
			public const string EVENT_TIMER_TIME_DEFINITION = "PWFTaskEvntTimDef";
			public const string EVENT_TYPE = "PWFTaskEvnType";
			public const string EVENT_IS_THROW = "PWFTaskEvnThr";
			public const string PARENT_ID = "PWFTaskParentId";
			public const string LOOP_TYPE = "PWFTaskLopType";
			public const string LOOP_TEST_TIME = "PWFTaskLopTestTime";
			public const string LOOP_APP = "PWFTaskLopApp";
			public const string MAX_LOOP_ITERATIONS = "PWFTaskLopMax";
			public const string HAS_ATTACHED_EVENTS = "PWFTaskHasAttEvn";
			public const string EVENT_TARGET = "PWFTaskEvntarget";
			public const string EVENT_INTERRUPTS_ACTIVITY = "PWFTaskEvnInt";
			public const string EVENT_ERROR_CODE = "PWFEvnError";
			public const string EVENT_TIMER_TYPE = "WFTaskEvnTimType";
			public const string GATEWAY_TYPE = "PWFTaskGatType";
			public const string GATEWAY_DIRECTION = "PWFTaskGatDir";
			public const string GATEWAY_EXCLUSIVE_TYPE = "PWFTaskGatExcType";
			public const string IS_FOR_COMPENSATION = "PWFTaskIsForComp";
			public const string IS_TRANSACTIONAL_SUB_PROCESS = "PWFTaskIsSubTrn";
			public const string MULTIPLE_INSTANCE_ORDERING = "PWFTaskMIOrd";
			public const string MULTIPLE_INSTANCE_FLOW_CONDITION = "PWFTaskMIFlowCond";
			public const string MULTIPLE_INSTANCE_COMPLEX_CONDITION_PROC = "PWFTaskMICpxFlowCnd";
			public const string GATEWAY_COMPLEX_INPUT_CONDITION_PROC = "PWFTaskCpxIncCond";
			public const string GATEWAY_COMPLEX_OUTPUT_CONDITION_PROC = "PWFTaskCpxOutCond";
			public const string AD_HOC_ORDERING = "PWFTaskAHOrd";
			public const string EVENT_COMPENSATION_TARGET = "PWFTaskEvnCmpTarget";
			public const string ROLE = "PWFRolCod";
			public const string HISTORY_SECURITY_ROLE_ID = "PWFTaskVisRolCod";
			public const string DELEGATION_ROLE_ID = "PWFTaskDlgRolCod";
			public const string COLLABORATION_ROLE_ID = "PWFTaskClbRolCod";
			public const string DOC_ID = "PWFDocId";
			public const string DOC_APP_ID = "PWFDocAppId";
			public const string DOC_TASK_ID = "PWFDocTTaskCod";
			public const string DOC_ROLE_ID = "PWFDocTRolCod";
			public const string DOC_ACTION_ID = "PWFDocAcnId";
			public const string DOC_ACTION_REQ = "PWFDocAcnReq";
			public const string METADATA_NAME = "PWFTaskAttName";
			public const string METADTA_VALUE = "PWFTaskAttValue";
			public const string TASK_APP_PLATFORM = "PWFTaskAppPlatform";
			public const string TASK_APP_TYPE = "PWFTaskAppType";
			public const string TASK_APP_UID = "PWFAppUID";
			public const string TASK_APP_VERSION = "PWFAppVersion";
			public const string TASK_APP_PARM_INDEX = "PWFAppParmIndex";
			public const string TASK_DYN_APP_UID = "PWFTaskDynAppUID";
			public const string TASK_DYN_APP_VERSION = "PWFTaskDynAppVersion";
			public const string TASK_DYN_APP_FIELD_UID = "PWFTaskDynFldUID";
			public const string TASK_DYN_APP_FIELD_VERSION = "PWFTaskDynFldVersion";
		}
	}

	#endregion
}
