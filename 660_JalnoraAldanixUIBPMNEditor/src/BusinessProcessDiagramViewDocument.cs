/*
 * Maps BPMN model elements to their designer objects and keeps the model in step with edits made
 * on the canvas. OnUIObjectChanged reads Go change notifications by sub-hint and writes text
 * edits, expand/collapse geometry and boundary-event state back to the model elements. It also
 * recomputes a connector's type after relinking. OnGraphicalElementPropertyValueChanged resets the
 * sequence-flow subtype of outgoing connectors when a gateway's or task's type changes. Both paths
 * end in TriggerResolvers, which flips a boolean property so that a property change is raised on
 * the element.
 */
using System;
using Northwoods.Go;
using System.Collections.Generic;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Connector = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector;
using Gateway = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Gateway;
using Lane = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane;
using Pool = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool;
using StartEvent = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// Base document class for a BPMN diagram
	/// </summary>
	[Serializable]
	public class BusinessProcessDiagramViewDocument : DiagramViewDocument
	{
		/// <summary>
		/// Sub-hint values compared with GoChangedEventArgs.SubHint in OnUIObjectChanged to choose
		/// a branch. They must equal the sub-hints that the changed Go objects report, or the
		/// branch never runs.
		/// </summary>
		private const int TextChangedHint = 1501;
		private const int LinkChangedHint = 1709;
		private const int ExpandedChangedHint = 10201;
		private const int EventAddedHint = 1051;
		private const int EventRemovedHint = 1052;

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessProcessDiagramViewDocument">Business process diagram</see> class
		/// </summary>
		public BusinessProcessDiagramViewDocument()
		{
		}

		/// <summary>
		/// The editor manager for the embedded subprocess
		/// </summary>
		public INodeEditorManager SubProcessEditorManager
		{
			get;
			set;
		}

		/// <summary>
		/// Updates the document bounds considering the specified object to be added
		/// </summary>
		/// <param name="obj"></param>
		public override void UpdateDocumentBounds(GoObject obj)
		{
			// Do not consider embedded objects
			if (obj.Parent != null)
				return;
			base.UpdateDocumentBounds(obj);
		}

		/// <summary>
		/// This function is overridden to create interface element designers based on visual element types.
		/// </summary>
		/// <param name="element">Diagram element to create designer for</param>
		/// <returns>Graphical element designer</returns>
		protected override IGraphicalElementDesigner CreateElementDesigner(DiagramElement element)
		{
			// Checks run in order and the first match wins. Any element of a type not listed here
			// gets null as its designer.
			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)
				return new TaskDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent)
				return new StartEventDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.StartEvent)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)
				return new IntermediateEventDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent)
				return new EndEventDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.EndEvent)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Gateway)
				return new GatewayDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Gateway)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess subProcess = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.SubProcess)element;
				// Only Reusable gets the reusable designer; every other SubProcessType value is
				// treated as embedded.
				if (subProcess.SubProcessType == Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Reusable)
					return new ReusableSubProcessDesigner(subProcess);
				else
					return new EmbeddedSubProcessDesigner(subProcess);
			}

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector)
				return new ConnectorDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.TextAnnotation)
				return new TextAnnotationDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.TextAnnotation)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Group)
				return new GroupDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Group)element);
			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool)
				return new PoolDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Pool)element);

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane)
				return new LaneDesigner((Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Lane)element);
			else
				return null;
		}

		protected override void OnUIObjectChanged(GoChangedEventArgs args, ModelChangeType changeType, IList<IGraphicalElementDesigner> designersToRefresh)
		{
			// The base handling runs first. The branches below only add BPMN-specific write-back
			// and may append to designersToRefresh.
			base.OnUIObjectChanged(args, changeType, designersToRefresh);

			#region TextChanged
			if (args.SubHint == TextChangedHint)
			{
				IGraphicalElementDesigner designer = args.GoObject as IGraphicalElementDesigner;
				GoObject actual = args.GoObject.Parent;
				// Climbs from the changed object to the nearest ancestor that is a designer. For
				// example, a TextShape label inside a task designer resolves to that task
				// designer; if no ancestor is a designer, nothing is written.
				while (designer == null && actual != null)
				{
					designer = actual as IGraphicalElementDesigner;
					actual = actual.Parent;
				}
				if (designer != null)
				{
					GraphicalElement element = designer.Element;
					if (element != null)
					{
						// GetValue picks the value for the direction of the change: the pre-change
						// text when undoing, otherwise the new text.
						string text = (string)args.GetValue(changeType == ModelChangeType.Undo);
						// For a TextShape the localization key replaces the displayed text, so the
						// model stores the key rather than the rendered string.
						if (args.GoObject is TextShape) // check if the changed object is a TextShape to get the text key (for localization)
							text = ((TextShape)args.GoObject).TextKey;
						// Flow nodes and groups store the text as their element name, and
						// annotations store it as their body. Other element types ignore text
						// changes.
						if (element is FlowNode || element is Group)
						{
							((INamedDiagramElement)element).ElementName = text;
						}
						else if (element is TextAnnotation)
						{
							((TextAnnotation)element).Text = text;
						}
					}
				}
				// A text change ends handling here, so the link, expand and boundary-event
				// branches never see this sub-hint.
				return;
			}
			#endregion

			IGraphicalElementDesigner designerChanged = args.GoObject as IGraphicalElementDesigner;
			if (designerChanged != null && designerChanged.Element != null)
			{

				// Relinking is handled only on do/redo. Because Undo is excluded, the GetValue
				// call below always reads the new value.
				if ((args.SubHint == LinkChangedHint) && (changeType != ModelChangeType.Undo)) // handle restring links
				{
					ConnectorDesigner connectorDesigner = args.GetValue(changeType == ModelChangeType.Undo) as ConnectorDesigner;
					if (connectorDesigner != null)
					{
						// The connector's type is recomputed from its new ends. The connector and,
						// when it is a node designer, the port's owning node are then queued for
						// refresh.
						this.AdjustConnectorType(connectorDesigner.Connector);
						designersToRefresh.Add(connectorDesigner);
						if (((IGoPort)designerChanged).Node is IDiagramNodeDesigner)
						{
							designersToRefresh.Add((IGraphicalElementDesigner)((IGoPort)designerChanged).Node);
						}
					}
				}

				if (args.SubHint == ExpandedChangedHint)
				{
					EmbeddedSubProcessDesigner subProcessDesigner = designerChanged as EmbeddedSubProcessDesigner;
					if (subProcessDesigner != null)
					{
						// Stores the expansion flag and the current geometry in the subprocess's
						// graphical properties. Location, saved size and bounds are first
						// converted down from screen DPI, so the stored values do not depend on
						// the display scale.
						ExpandableGraphicalProperties props = (ExpandableGraphicalProperties)subProcessDesigner.SubProcess.GraphicalProperties;
						props.IsExpanded = (bool)args.GetValue(changeType == ModelChangeType.Undo);
						props["SavedLocation"] = ScreenDPI.GetDownscaledPointF(subProcessDesigner.Location);
						props["SavedSize"] = ScreenDPI.GetDownscaledSizeF(subProcessDesigner.SavedSize);
						props.Bounds = ScreenDPI.GetDownscaledRectangleF(subProcessDesigner.Bounds);
					}
				}
			}

			if (args.GoObject is ActivityEventsCompartmentDesigner)
			{
				switch (args.SubHint)
				{
					case EventAddedHint:
						// An added item that is not a FlowEventDesigner is skipped. Its element is
						// then cast to IntermediateEvent, so boundary items must wrap intermediate
						// events.
						FlowEventDesigner addedItem = args.NewValue as FlowEventDesigner;
						if (addedItem != null)
						{
							Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent intermediateBoundaryEvent = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)addedItem.Element;
							// A fresh add makes the event a catching boundary event. Undoing a
							// removal reaches this branch as well, but there IsThrow is left
							// unchanged.
							if (changeType != ModelChangeType.Undo)
							{
								// when its added will be "Catching Boundary Event"
								intermediateBoundaryEvent.IsThrow = false;
							}
							// Resolvers are triggered on both do and undo, so dependent state is
							// refreshed in either direction.
							TriggerResolvers(intermediateBoundaryEvent);
						}
						break;
					case EventRemovedHint:
						FlowEventDesigner removedItem = (FlowEventDesigner)args.OldValue;
						Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent removedBoundaryEvent = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.IntermediateEvent)removedItem.Element;
						// The mirror case: undoing a removal restores the event as catching, while
						// a plain removal leaves IsThrow unchanged.
						if (changeType == ModelChangeType.Undo)
						{
							// on undo the event is restored as a catching boundary event
							removedBoundaryEvent.IsThrow = false;
						}
						TriggerResolvers(removedBoundaryEvent);
						break;
				}
			}
		}

		protected override void OnGraphicalElementPropertyValueChanged(GraphicalElementPropertyValueChangedEventArgs args)
		{
			// adjust connectors properties based on other elements properties values
			base.OnGraphicalElementPropertyValueChanged(args);

			GraphicalElement element = args.Element;

			if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Gateway)
			{
				Gateway gateway = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Gateway)element;

				// Either property name triggers the same recalculation, based on the gateway's
				// current GatewayType.
				if (args.Name == "PWFNSCndPrg" ||
					args.Name == "PWFGatewayType")
				{
					var newGatewayType = gateway.GatewayType;
					foreach (IDiagramLink link in gateway.OutgoingLinks)
					{
						Connector connector = link as Connector;
						if (connector != null && connector.ConnectorType == CustomTypes.ConnectorType.SequenceFlow)
						{
							// Only sequence-flow connectors are touched. NotSpecified or Inclusive
							// makes every outgoing sequence flow Default, and any other gateway
							// type makes them Normal.
							if (newGatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.NotSpecified || newGatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive)
								connector.SequenceFlowConnectorType = CustomTypes.SequenceFlowConnectorType.Default;
							else
								connector.SequenceFlowConnectorType = CustomTypes.SequenceFlowConnectorType.Normal;
							TriggerResolvers(connector);
						}
					}
				}
			}
			else if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)
			{
				Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task task = (Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Task)element;

				// Any task type other than "U" resets outgoing sequence flows to Normal. Choosing
				// "U" leaves their subtype unchanged.
				if ((args.Name == "PWFTaskType") && (!"U".Equals(args.Value)))
				{
					foreach (var link in task.OutgoingLinks)
					{
						Connector connector = link as Connector;
						if (connector != null && connector.ConnectorType == CustomTypes.ConnectorType.SequenceFlow)
						{
							connector.SequenceFlowConnectorType = CustomTypes.SequenceFlowConnectorType.Normal;
							TriggerResolvers(connector);
						}
					}
				}
			}
		}

		/// <summary>
		/// Chooses Message, SequenceFlow or Association for a relinked connector from its ends,
		/// then sets the sequence-flow subtype. Writes go through SilentSetPropertyValue, and the
		/// final TriggerResolvers call is the step that uses the ordinary SetPropertyValue.
		/// </summary>
		private void AdjustConnectorType(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector connector)
		{
			// Calculate correct connector type (Sequence or Message) based on from and to
			if (connector.From is Pool || connector.To is Pool)
			{
				connector.SilentSetPropertyValue("PWFConnType", Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.Message);
			}
			else
			{
				FlowNode from = connector.From as FlowNode;
				FlowNode to = connector.To as FlowNode;
				if (from != null && to != null)
				{
					//as there isn't lane connectors we need to check the root to see if they are in the same pool
					Pool fromPool = from.Root as Pool;
					// If neither node is inside a pool, both roots are null and compare equal. For
					// example, two loose tasks get SequenceFlow, while a task in one pool linked
					// to a task in another pool gets Message.
					Pool toPool = to.Root as Pool;

					// the element are in the same pool or in any pool
					if (fromPool == toPool)
					{
						// adjust cancel/error boundary events linked
						if (from is IntermediateEvent && ((IntermediateEvent)from).Trigger == CustomTypes.FlowEventTrigger.IntermediateBoundaryEventAdjunt)
						{
							connector.SilentSetPropertyValue("PWFConnType", Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.Association);
						}
						else
						{
							connector.SilentSetPropertyValue("PWFConnType", Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.SequenceFlow);
						}
					}
					else
					{
						// the elements are in diff pool
						connector.SilentSetPropertyValue("PWFConnType", Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.Message);
					}
				}
				else
				{
					// if the from or to is undefined (cause the connection was moved)
					connector.SilentSetPropertyValue("PWFConnType", Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType.Association);
				}
			}

			// Subtype rules apply only to sequence flows. A gateway source of NotSpecified or
			// Inclusive forces Default, and other gateway types keep the current subtype. A source
			// that is neither a gateway nor a task turns NoDefault into Normal.
			if (connector.ConnectorType == CustomTypes.ConnectorType.SequenceFlow)
			{
				// adjust Sequence flow type
				Gateway gateway = connector.From as Gateway;
				if (gateway != null)
				{
					if (gateway.GatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.NotSpecified || gateway.GatewayType == Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Inclusive)
						connector.SilentSetPropertyValue("PWFSeqConnType", CustomTypes.SequenceFlowConnectorType.Default);
				}
				else
				{
					if (!(connector.From is Task) && connector.SequenceFlowConnectorType == CustomTypes.SequenceFlowConnectorType.NoDefault)
					{
						connector.SilentSetPropertyValue("PWFSeqConnType", CustomTypes.SequenceFlowConnectorType.Normal);
					}
				}
				// Resolvers are triggered only when the result is a sequence flow. Message and
				// association connectors end with silent writes only.
				TriggerResolvers(connector);
			}
		}

		private static void TriggerResolvers(DiagramElement flowElement)
		{
			// Negating the current value guarantees that each call is a real change, so every call
			// raises a property change. Two calls in a row restore the original value.
			bool resolversTrigger = !flowElement.GetPropertyValue<bool>("ResolversTrigger");
			flowElement.SetPropertyValue("ResolversTrigger", resolversTrigger);
		}
	}
}
