/*
 * Rebuilds a business process diagram inside a BusinessProcessDiagramPart from an XML workflow
 * document. The storage type argument selects the attribute spellings and property paths that are
 * read. Deserialize first scans the XML for choice activities and the connections touching them.
 * It then creates one diagram element per recognized Element node and wires the matching
 * connectors to node ports from the Connection nodes. A ConversionContext carries choices,
 * deadline links and activity deadlines between these passes. Three fix-ups then run in order:
 * start events are split per outgoing transition, timer events and rerouted links are added for
 * activity deadlines, and choices are replaced by direct optional connectors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization.Version1
{
	/// <summary>
	/// Holds no instance state: all per-document state lives in a ConversionContext created inside
	/// Deserialize.
	/// </summary>
	public class BusinessProcessDiagramDocumentXmlSerializer
	{
		/// <summary>
		/// Element type identifiers matched against the Type attribute of each Element node.
		/// CreateElement maps each one to a diagram element except the choice activity, which only
		/// CollectChoiceInfo recognizes and which is never created as an element.
		/// </summary>
		private static Guid GUID_AND_JOIN = new Guid("000FD9D5-BA1E-4f11-B8B1-A5F0C0FF79E2");
		private static Guid GUID_BATCH_ACTIVITY = new Guid("E8BFCAAE-4E25-429c-BEC3-AC05C62C0F63");
		private static Guid GUID_CHOICE_ACTIVITY = new Guid("C5F41478-AA78-4338-9578-0249E2DAB976");
		private static Guid GUID_CONDITION = new Guid("7379731F-C9F7-4ba1-83C5-FB4F5F932DD3");
		private static Guid GUID_END = new Guid("6EB9E830-4FF0-4fdc-AEC3-0FAE4C09ED95");
		private static Guid GUID_INTERACTIVE_ACTVITY = new Guid("D71B5C48-8EF8-477a-A11C-5904E3A59462");
		private static Guid GUID_ROUTE_ACTVITY = new Guid("FE2135E3-ABB8-42d4-ABD9-8976B006BA48");
		private static Guid GUID_START = new Guid("D6459B4A-7348-4ca1-87C8-C876DEA177E6");
		private static Guid GUID_SUB_PROCESS = new Guid("D78ED587-8770-4296-B499-292E24E4AB0A");
		private static Guid GUID_SEQ_FLOW_CONNECTOR = new Guid("8BA8B453-5767-466c-BED2-CB41F6ABB2EA");
		/// <summary>
		/// XML element names and connection attribute names. The names ending in 2 are the
		/// spellings read when the storage type is KMString.
		/// </summary>
		private const string TAG_DIAGRAM_DOCUMENT = "DiagramDocument";
		private const string TAG_DIAGRAM_PROPERTIES = "DiagramProperties";
		private const string TAG_ELEMENT_PROPERTIES = "ElementProperties";
		private const string TAG_CHILDREN = "Children";
		private const string TAG_ELEMENTS = "Elements";
		private const string TAG_ELEMENT = "Element";
		private const string TAG_CONNECTIONS = "Connections";
		private const string TAG_CONNECTION = "Connection";
		private const string TAG_EDGE_ID = "Id";
		private const string TAG_EDGE_ID2 = "edgeId";
		private const string TAG_FROM_ID = "FromId";
		private const string TAG_FROM_ID2 = "fromNodeId";
		private const string TAG_FROM_PORT_ID = "FromPortId";
		private const string TAG_FROM_PORT_ID2 = "fromPortId";
		private const string TAG_TO_ID = "ToId";
		private const string TAG_TO_ID2 = "toNodeId";
		private const string TAG_TO_PORT_ID = "ToPortId";
		private const string TAG_TO_PORT_ID2 = "toPortId";
		private const string TAG_TYPE = "Type";
		private const string TAG_TYPE2 = "type";
		private const string TAG_ID = "Id";

		/// <summary>
		/// Replaces the part's document content with the diagram read from xml. Throws on malformed
		/// XML, on a bad type id, and on any Connection missing one of its integer attributes,
		/// because XmlConvert rejects an empty string.
		/// </summary>
		public void Deserialize<TStorageKind>(BusinessProcessDiagramPart part, string xml) where TStorageKind : IStringInitialize, new()
		{
			part.Document.Clear();
			ConversionContext context = new ConversionContext();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			// Choices must be known before elements are read, so that links belonging to a choice
			// can be kept out of the document below.
			CollectChoiceInfo<TStorageKind>(doc, context);

			// Elements are handled in document order, and each one gets its properties and label
			// before it is added.
			foreach (XmlElement xmlElement in doc.FirstChild.SelectNodes(TAG_ELEMENTS + "/" + TAG_ELEMENT))
			{
				Guid guid;
				// GetAttributeValue compares names ignoring case, so both spellings of the type
				// attribute match either way.
				if (typeof(TStorageKind) == typeof(KMString))
				{
					guid = XmlConvert.ToGuid(GetAttributeValue(xmlElement, TAG_TYPE2));
				}
				else
				{
					guid = XmlConvert.ToGuid(GetAttributeValue(xmlElement, TAG_TYPE));
				}

				// Unrecognized type ids, choice activities included, give null and the node is
				// skipped entirely.
				DiagramElement element = CreateElement(guid);
				if (element != null)
				{
					ConverterHelper.SetModelProperty(element, part.Model);
					ProcessElement<TStorageKind>(xmlElement, element, context);
					// An element whose id equals the id of any link touching a choice is left out
					// of the document. FixChoiceLinks later adds direct connectors in place of
					// those links.
					if (!context.IsChoiceLink(element.Id))
						part.Document.Add(element);
				}
			}

			// Connection nodes only hold endpoints. The connector itself was created as an Element
			// with the same id in the first pass, so here it is only looked up and attached to
			// ports.
			foreach (XmlElement xmlElement in doc.FirstChild.SelectNodes(TAG_CONNECTIONS + "/" + TAG_CONNECTION))
			{
				int edgeId;
				int fromId;
				int fromPortId;
				int toId;
				int toPortId;
				if (typeof(TStorageKind) == typeof(KMString))
				{
					edgeId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_EDGE_ID2));
					fromId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_ID2));
					fromPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_PORT_ID2));
					toId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_ID2));
					toPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_PORT_ID2));
				}
				else
				{
					edgeId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_EDGE_ID));
					fromId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_ID));
					fromPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_PORT_ID));
					toId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_ID));
					toPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_PORT_ID));
				}

				// Choice links were never added as connectors, so they are skipped here.
				if (!context.IsChoiceLink(edgeId))
				{

					Connector connector = part.Document.GetElementById(edgeId) as Connector;
					IDiagramNode fromNode = part.Document.GetElementById(fromId) as IDiagramNode;
					IDiagramNode toNode = part.Document.GetElementById(toId) as IDiagramNode;

					// A connection whose connector or either node is missing from the document
					// stays unattached.
					if (connector != null && fromNode != null && toNode != null)
					{
						// A link marked as a deadline edge survives only when its source was
						// registered with a deadline; otherwise its connector is removed. Example:
						// a Deadline edge leaving an activity without PWFTaskDead set to True is
						// deleted.
						if (!context.IsDeadlineLink(connector.Id) || context.GetActivityDeadline(fromNode.Id) != null)
						{
							connector.FromPort = fromNode.GetPortById(fromPortId);
							connector.ToPort = toNode.GetPortById(toPortId);

							// Every link leaving a gateway becomes conditional, whatever edge type
							// its properties gave it.
							if (fromNode is Gateway)
							{
								connector.SequenceFlowConnectorType = SequenceFlowConnectorType.Conditional;
							}
						}
						else
						{
							part.Document.Remove(connector);
						}
					}
				}
			}

			// Order matters: FixStartEvents only sees the connectors wired above. The optional
			// connectors that FixChoiceLinks adds later are therefore never moved onto new start
			// events.
			FixStartEvents(part);
			FixActivityDeadlines(part, context);
			FixChoiceLinks(part, context);
		}

		/// <summary>
		/// Finds an attribute by name ignoring case and returns an empty string when none matches.
		/// The Guid conversion in the callers then rejects that empty string with an exception.
		/// </summary>
		private static string GetAttributeValue(XmlElement element, string attName)
		{
			foreach (var attribute in element.Attributes)
			{
				XmlAttribute att = (XmlAttribute)attribute;
				if (att.Name.Equals(attName, StringComparison.OrdinalIgnoreCase))
				{
					return att.Value;
				}
			}

			return "";
		}

		/// <summary>
		/// For each registered activity, attaches two 24 by 24 timer events along its bottom edge,
		/// a warning one and a deadline one, and moves the start of its deadline links to the
		/// deadline event. Example: an activity at X 100, Y 50 with size 120 by 60 gets the warning
		/// event at (172, 98) and the deadline event at (196, 98).
		/// </summary>
		private static void FixActivityDeadlines(BusinessProcessDiagramPart part, ConversionContext context)
		{
			DiagramDocument document = part.Document;
			foreach (var deadline in context.ActivityDeadlines)
			{
				Activity activity = document.GetElementById(deadline.Id) as Activity;
				// A deadline registered for an element that is not an activity is ignored.
				if (activity != null)
				{
					RectangleF activityBounds = activity.GraphicalProperties.Bounds;

					// Evento Temporizado
					IntermediateEvent eventoTemporizado = new IntermediateEvent()
					{
						Trigger = FlowEventTrigger.Timer
					};

					eventoTemporizado.SetPropertyValue("PWFEventTimeUnit", "S");
					eventoTemporizado.GraphicalProperties.Size = new SizeF(24, 24);
					eventoTemporizado.GraphicalProperties.Location = new PointF(activityBounds.X + activityBounds.Width - 48, activityBounds.Y + activityBounds.Height - 12);
					eventoTemporizado["PWFEventTimerType"] = "W";
					// The warning lapse is the second count computed in ProcessElement, which is
					// built only from days, hours and minutes.
					eventoTemporizado["PWFEventTimerLapseExprRule"] = new MathRuleDeclaration(deadline.WarningSeconds.ToString());

					activity.AttachedEventsCompartment.Add(eventoTemporizado);

					// Evento Deadline
					IntermediateEvent deadlineEvent = new IntermediateEvent()
					{
						Trigger = FlowEventTrigger.Timer
					};

					deadlineEvent.SetPropertyValue("PWFEventTimeUnit", "S");

					// RelevantDataName stays null unless the element set PWFTaskDlnData to True.
					// In that case the lapse names the data item with an & prefix instead of
					// giving a fixed second count.
					if (deadline.RelevantDataName == null)
					{
						deadlineEvent["PWFEventTimerLapseExprRule"] = new MathRuleDeclaration(deadline.DeadlineSeconds.ToString());
					}
					else
					{
						deadlineEvent["PWFEventTimerLapseExprRule"] = new MathRuleDeclaration("&" + deadline.RelevantDataName);
					}

					deadlineEvent.GraphicalProperties.Location = new PointF(activityBounds.X + activityBounds.Width - 24, activityBounds.Y + activityBounds.Height - 12);
					deadlineEvent.GraphicalProperties.Size = new SizeF(24, 24);
					deadlineEvent["PWFEventTimerType"] = "D";

					activity.AttachedEventsCompartment.Add(deadlineEvent);

					// Fix deadline link
					List<Connector> deadlineLinks = activity.OutgoingLinks.Where(link => context.IsDeadlineLink(link.Id)).Cast<Connector>().ToList();
					// With exactly one deadline link, the link leaves the deadline event directly;
					// with none, nothing is rerouted. The links were copied with ToList above so
					// that changing FromPort below cannot disturb the enumeration of
					// OutgoingLinks.
					FlowNode intermediateNode = deadlineEvent;
					// Two or more deadline links meet at a new parallel gateway placed 40 below
					// the deadline event, with X equal to the event's center minus 20. With the
					// event at (196, 98), the gateway lands at (188, 162).
					if (deadlineLinks.Count > 1)
					{
						Gateway join = new Gateway //Sincrizacao nas deadlines
						{
							GatewayType = Properties.Gateway.Type_Enum.Parallel,
							GraphicalProperties = { Location = new PointF(deadlineEvent.GraphicalProperties.Location.X + deadlineEvent.GraphicalProperties.Size.Width / 2 - 20, deadlineEvent.GraphicalProperties.Bounds.Bottom + 40) }
						};

						document.Add(join);

						Connector joinConnector = new Connector //Ligacao do evento de deadline até a sincronização
						{
							FromPort = deadlineEvent.MiddleBottomPort,
							ToPort = join.MiddleTopPort
						};

						document.Add(joinConnector);

						intermediateNode = join;
					}

					// Every deadline link now starts from the bottom port of the deadline event or
					// of the join gateway and keeps its original target.
					foreach (Connector deadlineLink in deadlineLinks)
					{
						deadlineLink.FromPort = intermediateNode.MiddleBottomPort;
					}
				}
			}
		}

		/// <summary>
		/// Leaves each start event with at most one outgoing transition. The first transition keeps
		/// the original event, and each further one moves onto a new untriggered start event at the
		/// original event's height and at the horizontal center of its target. Example: a target at
		/// X 300 with width 100 gets a new start event at X 350.
		/// </summary>
		private static void FixStartEvents(BusinessProcessDiagramPart part)
		{
			//Workaround to duplicate Event if there are more than 1 transition coming out of it
			foreach (var startEvent in new List<StartEvent>(part.Document.GetElements<StartEvent>()))
			{
				// Start events and their links are copied into lists first, because adding events
				// and changing FromPort both alter the collections being walked. Each link must be
				// a Connector and each target a FlowNode, or the casts throw.
				List<IDiagramLink> transitions = new List<IDiagramLink>(startEvent.OutgoingLinks);
				for (int i = 0; i < transitions.Count; i++)
				{
					Connector link = (Connector)transitions[i];
					StartEvent newEvent = startEvent;
					FlowNode node = (FlowNode)link.To;
					if (i > 0)
					{
						newEvent = new StartEvent()
						{
							Trigger = FlowEventTrigger.None,
							GraphicalProperties = { Location = new PointF(node.GraphicalProperties.Location.X + node.GraphicalProperties.Size.Width / 2, startEvent.GraphicalProperties.Location.Y) }
						};
						part.Document.Add(newEvent);
						link.FromPort = newEvent.MiddleBottomPort;
					}

					// The task roles of a target activity are copied onto the start event that
					// feeds it, including the original event for the first transition.
					if (node is Activity)
					{
						newEvent["PWFTaskRoles"] = node["PWFTaskRoles"];
					}
				}
			}
		}

		/// <summary>
		/// Replaces each choice with one direct optional connector for every pair of incoming and
		/// outgoing link. A choice with 2 incoming and 3 outgoing links yields 6 connectors, and a
		/// choice with no links on one side yields none. The far end of each link must be a node in
		/// the document, or the port lookup dereferences null.
		/// </summary>
		private static void FixChoiceLinks(BusinessProcessDiagramPart part, ConversionContext context)
		{
			foreach (var choice in context.ChoicesLinks)
			{
				foreach (var incoming in choice.IncomingLinks)
				{
					foreach (var outgoing in choice.OutgoingLinks)
					{
						Connector connector = new Connector
						{
							SequenceFlowConnectorType = SequenceFlowConnectorType.Optional
						};

						DiagramPort fromPort = (DiagramPort)((DiagramNode)(FlowNode)part.Document.GetElementById(incoming.OtherNodeId)).GetPortById(incoming.OtherPortId);
						connector.FromPort = fromPort;
						DiagramPort toPort = (DiagramPort)((DiagramNode)(FlowNode)part.Document.GetElementById(outgoing.OtherNodeId)).GetPortById(outgoing.OtherPortId);
						connector.ToPort = toPort;

						part.Document.Add(connector);
					}
				}
			}
		}

		/// <summary>
		/// Registers every choice activity by its PWFDiagramElementId, then records each connection
		/// that touches a choice, with its far node and port, in that choice's incoming or outgoing
		/// list. This runs before any element exists, so ids are read straight from the XML.
		/// </summary>
		private static void CollectChoiceInfo<TStorageKind>(XmlDocument doc, ConversionContext context) where TStorageKind : IStringInitialize, new()
		{
			string elementsPath = "";
			if (typeof(TStorageKind) == typeof(StringStorage))
			{
				elementsPath = TAG_ELEMENT_PROPERTIES + "/";
			}

			foreach (XmlElement xmlElement in doc.FirstChild.SelectNodes(TAG_ELEMENTS + "/" + TAG_ELEMENT))
			{
				if (XmlConvert.ToGuid(GetAttributeValue(xmlElement, TAG_TYPE)) == GUID_CHOICE_ACTIVITY)
				{
					// A choice element without this id property makes SelectSingleNode return
					// null, and the read throws.
					int id = XmlConvert.ToInt32(xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementId']/Value").InnerText);
					context.AddChoice(id);
				}
			}

			foreach (XmlElement xmlElement in doc.FirstChild.SelectNodes(TAG_CONNECTIONS + "/" + TAG_CONNECTION))
			{
				int edgeId;
				int fromId;
				int fromPortId;
				int toId;
				int toPortId;
				if (typeof(TStorageKind) == typeof(KMString))
				{
					edgeId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_EDGE_ID2));
					fromId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_ID2));
					fromPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_PORT_ID2));
					toId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_ID2));
					toPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_PORT_ID2));
				}
				else
				{
					edgeId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_EDGE_ID));
					fromId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_ID));
					fromPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_FROM_PORT_ID));
					toId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_ID));
					toPortId = XmlConvert.ToInt32(xmlElement.GetAttribute(TAG_TO_PORT_ID));
				}

				// A connection can touch two choices at once. It is then recorded as outgoing on
				// its source choice and as incoming on its target choice.
				if (context.IsChoice(fromId))
				{
					ChoiceLinks choiceLinks = context.GetChoiceLinks(fromId);
					ChoiceLink outgoing = new ChoiceLink { Id = edgeId, OtherNodeId = toId, OtherPortId = toPortId };
					choiceLinks.OutgoingLinks.Add(outgoing);
				}

				if (context.IsChoice(toId))
				{
					ChoiceLinks choiceLinks = context.GetChoiceLinks(toId);
					ChoiceLink incoming = new ChoiceLink { Id = edgeId, OtherNodeId = fromId, OtherPortId = fromPortId };
					choiceLinks.IncomingLinks.Add(incoming);
				}
			}
		}

		/// <summary>
		/// Fills one created element from its XML node: guid, id, bounds, then the workflow
		/// properties. Along the way it translates older property names and values and captures
		/// deadline and multi-instance settings, which become further properties afterwards. It
		/// finishes by reading the element's label.
		/// </summary>
		private static void ProcessElement<TStorageKind>(XmlElement xmlElement, DiagramElement element, ConversionContext context)
			where TStorageKind : IStringInitialize, new()
		{
			string elementsPath = "";
			if (typeof(TStorageKind) != typeof(KMString))
			{
				elementsPath = TAG_ELEMENT_PROPERTIES + "/";
			}

			XmlElement guidNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementGuid']/Value");
			try
			{
				// A missing or unparsable guid is replaced by a fresh one instead of failing the
				// load. The id below has no such fallback and must be present and numeric.
				element.Guid = XmlConvert.ToGuid(guidNode.InnerText);
			}
			catch (Exception)
			{

				element.Guid = Guid.NewGuid();
			}

			XmlElement idNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementId']/Value");
			element.Id = XmlConvert.ToInt32(idNode.InnerText);

			float pwfX = 0;
			float pwfY = 0;
			float pwfWidth = 0;
			float pwfHeight = 0;

			XmlElement xNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementX']/Value");
			if (xNode != null)
			{
				// Each of X, Y, width and height is optional and stays 0 when its property is
				// absent.
				pwfX = XmlConvert.ToSingle(xNode.InnerText);
			}

			XmlElement yNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementY']/Value");
			if (yNode != null)
			{
				pwfY = XmlConvert.ToSingle(yNode.InnerText);
			}

			XmlElement widthNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementWidth']/Value");
			if (widthNode != null)
			{
				pwfWidth = XmlConvert.ToSingle(widthNode.InnerText);
			}

			XmlElement heightNode = (XmlElement)xmlElement.SelectSingleNode(elementsPath + "Properties/Property[Name='PWFDiagramElementHeight']/Value");
			if (heightNode != null)
			{
				pwfHeight = XmlConvert.ToSingle(heightNode.InnerText);
			}

			element.GraphicalProperties.Location = new PointF(pwfX, pwfY);
			element.GraphicalProperties.Size = new SizeF(pwfWidth, pwfHeight);

			XmlNodeList propertyList = xmlElement.SelectNodes("WorkflowProperties/Properties/Property");
			List<StringProperty> propertiesToDeserialize = new List<StringProperty>();
			bool MultiInst = false;
			bool isDiscrimantRule = true;
			string MIDimmension = "0";
			string MIBidimmension = "";

			string warningTime = "0,0,0";
			string deadlineTime = "0,0,0";
			bool relevantDataDeadline = false;
			string relevantDataName = "";

			foreach (XmlNode item in propertyList)
			{
				// Each property needs both Name and Value children. Workflow properties are read
				// without the ElementProperties prefix for every storage type.
				string propName = item.SelectSingleNode("Name").InnerText;
				string propValue = item.SelectSingleNode("Value").InnerText;

				// Task type, class and code are not passed on to the element.
				if (propName == "PWFTaskType" || propName == "PWFTaskCls" || propName == "PWFTaskCod")
				{
					continue;
				}

				if (propName == "PWFActivityDiagramEdgeType")
				{
					propName = "PWFSeqConnType";
					// A Deadline edge is stored as Fixed, and its id is remembered so Deserialize
					// and FixActivityDeadlines can treat it as a deadline link.
					if (propValue == "Deadline")
					{
						propValue = "Fixed";
						context.AddDeadlineLink(element.Id);
					}
				}
				else if (propName == "PWFActivityDiagramEdgeSubpMappings")
				{
					propName = "PWFSeqConnSubProcessMappings";
				}
				else if (propName == "PWFTaskHTMLApp")
				{
					propName = "PWFTaskHTMLApp";
				}
				else if (propName == "PWFTaskApp")
				{
					propName = "PWFTaskBatchPrc";
				}
				else if (propName == "PWFTaskDead")
				{
					// Only the exact text True registers the deadline. Its times are filled in
					// after the loop, so the order of PWFTaskDead, PWFTaskDln and PWFTaskWrn in
					// the XML does not matter.
					if (propValue == "True")
					{
						context.AddActivityDeadline(element.Id);
					}
				}
				else if (propName == "PWFTaskDln")
				{
					deadlineTime = propValue;
				}
				else if (propName == "PWFTaskWrn")
				{
					warningTime = propValue;
				}
				else if (propName == "PWFTaskDlnData" && propValue == "True")
				{
					relevantDataDeadline = true;
				}
				else if (propName == "PWFTaskDlnIdData")
				{
					relevantDataName = propValue;
				}
				else if (propName == "PWFActivityDiagramEdgeCndRule")
				{
					propName = "PWFSeqConnCndRuleTxt";
				}
				else if (propName == "PWFActivityDiagramEdgeCondCode")
				{
					propName = "PWFSeqConnCndCode";
				}
				else if (propName == "PWFTaskDim")
				{
					// Multi-instance is on only for the value 1. The discriminant flag defaults to
					// true and becomes false for any value other than 0.
					MultiInst = propValue == "1";
				}
				else if (propName == "PWFTaskDimDiscriminant")
				{
					isDiscrimantRule = propValue == "0";
				}
				else if (propName == "PWFTaskCnt")
				{
					MIDimmension = propValue;
				}
				else if (propName == "PWFTaskCntData")
				{
					MIBidimmension = propValue;
				}
				else if (propName == "PWFNSCndRulePrg" && element is Gateway)
				{
					// Rule programs are recorded only for gateway elements.
					context.AddGatewayRuleProc(element.Id, propValue);
				}

				// Every property not dropped above is passed on, under its new name if it was
				// renamed, including the ones also captured into locals.
				propertiesToDeserialize.Add(new StringProperty(propName, propValue));
			}

			element.DeserializeFromXml<TStorageKind>(propertiesToDeserialize, null);

			ActivityDeadline activityDeadline = context.GetActivityDeadline(element.Id);
			if (activityDeadline != null)
			{
				// Days, hours and minutes are reduced to seconds. Example: 1 day, 2 hours and 30
				// minutes gives 86400 + 7200 + 1800 = 95400. A missing PWFTaskWrn or PWFTaskDln
				// keeps its default and gives 0.
				SimpleTimeSpanConverter converter = new SimpleTimeSpanConverter();
				SimpleTimeSpan warningSpan = (SimpleTimeSpan)converter.ConvertFrom(warningTime);
				activityDeadline.WarningSeconds = warningSpan.Days * 24 * 60 * 60 + warningSpan.Hours * 60 * 60 + warningSpan.Minutes * 60;
				SimpleTimeSpan deadlineSpan = (SimpleTimeSpan)converter.ConvertFrom(deadlineTime);
				activityDeadline.DeadlineSeconds = deadlineSpan.Days * 24 * 60 * 60 + deadlineSpan.Hours * 60 * 60 + deadlineSpan.Minutes * 60;
				// When PWFTaskDlnData is True but PWFTaskDlnIdData is absent, the name is empty
				// rather than null.
				if (relevantDataDeadline)
				{
					activityDeadline.RelevantDataName = relevantDataName;
				}
			}

			if (MultiInst)
			{
				// These values are set after DeserializeFromXml, so they override anything the
				// property list set under the same names.
				element.SetPropertyValue("PWFTaskLopType", "M");
				element.SetPropertyValue("PWFTaskMIOrd", "P");
				element.SetPropertyValue("PWFTaskMIFlowCond", "A");
				if (isDiscrimantRule)
				{
					// PWFTaskCnt supplies the rule text when the discriminant is 0 or absent;
					// otherwise PWFTaskCntData does. PWFTaskCnt defaults to 0.
					element.SetPropertyValue("PWFTaskMIRuleTxt", MIDimmension);
				}
				else
				{
					element.SetPropertyValue("PWFTaskMIRuleTxt", MIBidimmension);
				}
			}

			ProcessLabel<TStorageKind>(xmlElement, element, context);
		}

		/// <summary>
		/// Reads the position, size and text of an optional Label child, without the
		/// ElementProperties prefix. Missing coordinates default to 0, and the existing text is
		/// kept when none is given. The label is made visible whenever the Label node exists.
		/// </summary>
		private static void ProcessLabel<TStorageKind>(XmlElement xmlElement, DiagramElement element, ConversionContext context) where TStorageKind : IStringInitialize, new()
		{
			XmlElement labelNode = xmlElement.SelectSingleNode("Label") as XmlElement;
			if (labelNode != null)
			{
				float pwfX = 0;
				float pwfY = 0;
				float pwfWidth = 0;
				float pwfHeight = 0;

				XmlElement xNode = (XmlElement)labelNode.SelectSingleNode("Properties/Property[Name='PWFDiagramElementX']/Value");
				if (xNode != null)
				{
					pwfX = XmlConvert.ToSingle(xNode.InnerText);
				}

				XmlElement yNode = (XmlElement)labelNode.SelectSingleNode("Properties/Property[Name='PWFDiagramElementY']/Value");
				if (yNode != null)
				{
					pwfY = XmlConvert.ToSingle(yNode.InnerText);
				}

				XmlElement widthNode = (XmlElement)labelNode.SelectSingleNode("Properties/Property[Name='PWFDiagramElementWidth']/Value");
				if (widthNode != null)
				{
					pwfWidth = XmlConvert.ToSingle(widthNode.InnerText);
				}

				XmlElement heightNode = (XmlElement)labelNode.SelectSingleNode("Properties/Property[Name='PWFDiagramElementHeight']/Value");
				if (heightNode != null)
				{
					pwfHeight = XmlConvert.ToSingle(heightNode.InnerText);
				}

				DiagramElementLabel label = element.Label;
				label.GraphicalProperties.Location = new PointF(pwfX, pwfY);
				label.GraphicalProperties.Size = new SizeF(pwfWidth, pwfHeight);

				XmlElement labelTextNode = (XmlElement)labelNode.SelectSingleNode("WorkflowProperties/Properties/Property[Name='PWFDiagramLabelText']/Value");
				if (labelTextNode != null)
				{
					label.Text = labelTextNode.InnerText;
				}

				label.GraphicalProperties.Visible = true;
			}
		}

		/// <summary>
		/// Maps a type id to a new element with its subtype preset, for example the condition id to
		/// an inclusive gateway and the batch activity id to a script task. Any other id, including
		/// the choice activity, gives null.
		/// </summary>
		private static DiagramElement CreateElement(Guid guid)
		{
			if (guid == GUID_AND_JOIN)
			{
				return new Gateway { GatewayType = Properties.Gateway.Type_Enum.Parallel };
			}

			if (guid == GUID_BATCH_ACTIVITY)
			{
				return new Task { TaskType = Properties.Task.Type_Enum.Script };
			}

			if (guid == GUID_INTERACTIVE_ACTVITY)
			{
				return new Task { TaskType = Properties.Task.Type_Enum.User };
			}

			if (guid == GUID_ROUTE_ACTVITY)
			{
				return new Task { TaskType = Properties.Task.Type_Enum.None };
			}

			if (guid == GUID_SUB_PROCESS)
			{
				return new SubProcess();
			}

			if (guid == GUID_START)
			{
				return new StartEvent { Trigger = FlowEventTrigger.None };
			}

			if (guid == GUID_END)
			{
				return new EndEvent { Trigger = FlowEventTrigger.None };
			}

			if (guid == GUID_CONDITION)
			{
				return new Gateway { GatewayType = Properties.Gateway.Type_Enum.Inclusive };
			}

			if (guid == GUID_SEQ_FLOW_CONNECTOR)
			{
				return new Connector();
			}

			return null;
		}

		/// <summary>
		/// The links of one choice activity, split by direction; each entry names the node and port
		/// at the far end.
		/// </summary>
		private class ChoiceLinks
		{
			private readonly List<ChoiceLink> m_IncomingLinks = new List<ChoiceLink>();
			private readonly List<ChoiceLink> m_OutgoingLinks = new List<ChoiceLink>();

			public ICollection<ChoiceLink> IncomingLinks => m_IncomingLinks;

			public ICollection<ChoiceLink> OutgoingLinks => m_OutgoingLinks;
		}

		/// <summary>
		/// Id is the connection's edge id, which IsChoiceLink matches to keep that link's connector
		/// out of the document.
		/// </summary>
		private class ChoiceLink
		{
			public int Id { get; set; }

			public int OtherNodeId { get; set; }

			public int OtherPortId { get; set; }
		}

		/// <summary>
		/// Deadline settings of one activity, keyed by its element id. The second counts and data
		/// name are filled in by ProcessElement after the element's properties are read.
		/// </summary>
		private class ActivityDeadline
		{
			public ActivityDeadline(int id)
			{
				m_Id = id;
			}

			private readonly int m_Id;

			public int Id => m_Id;

			public int WarningSeconds { get; set; }

			public int DeadlineSeconds { get; set; }

			public string RelevantDataName { get; set; }
		}

		/// <summary>
		/// State shared across one Deserialize call, keyed by element ids from the XML. Registering
		/// the same id again replaces the earlier entry, which for a choice discards its collected
		/// links.
		/// </summary>
		private class ConversionContext
		{
			public IEnumerable<ChoiceLinks> ChoicesLinks => m_ChoiceSet.Values;

			public IEnumerable<ActivityDeadline> ActivityDeadlines => m_ActivityDeadlines.Values;

			public void AddChoice(int id)
			{
				m_ChoiceSet[id] = new ChoiceLinks();
			}

			public ChoiceLinks GetChoiceLinks(int id)
			{
				return m_ChoiceSet[id];
			}

			public bool IsChoice(int id)
			{
				return m_ChoiceSet.ContainsKey(id);
			}

			public bool IsChoiceLink(int id)
			{
				// Linear scan over every link of every choice. It is called once per created
				// element and once per connection.
				foreach (ChoiceLinks choiceLinks in m_ChoiceSet.Values)
				{
					if (choiceLinks.IncomingLinks.Any(link => link.Id == id))
						return true;
					if (choiceLinks.OutgoingLinks.Any(link => link.Id == id))
						return true;
				}
				return false;
			}

			public void AddActivityDeadline(int id)
			{
				m_ActivityDeadlines[id] = new ActivityDeadline(id);
			}

			public ActivityDeadline GetActivityDeadline(int id)
			{
				// Returns null when the id has no registered deadline, which Deserialize uses to
				// decide whether a deadline link survives.
				m_ActivityDeadlines.TryGetValue(id, out var deadline);
				return deadline;
			}

			public void AddDeadlineLink(int id)
			{
				// Used as a set: only the keys matter, and the null values are never read.
				m_DeadlineLinkSet[id] = null;
			}

			public bool IsDeadlineLink(int id)
			{
				return m_DeadlineLinkSet.ContainsKey(id);
			}

			public void AddGatewayRuleProc(int gatewayId, string ruleProc)
			{
				m_GatewaysRuleProcs[gatewayId] = ruleProc;
			}

			public bool RemoveGatewayRuleProc(int gatewayId)
			{
				return m_GatewaysRuleProcs.Remove(gatewayId);
			}

			private readonly Dictionary<int, ChoiceLinks> m_ChoiceSet = new Dictionary<int, ChoiceLinks>();
			private readonly Dictionary<int, ActivityDeadline> m_ActivityDeadlines = new Dictionary<int, ActivityDeadline>();
			private readonly Dictionary<int, object> m_DeadlineLinkSet = new Dictionary<int, object>();
			private readonly Dictionary<int, string> m_GatewaysRuleProcs = new Dictionary<int, string>();
		}
	}
}
