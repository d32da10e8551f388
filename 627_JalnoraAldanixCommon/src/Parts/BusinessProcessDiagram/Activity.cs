/*
 * Defines the abstract base for diagram activities and the compartment that holds the intermediate
 * events attached to their border. A new activity gets a default 130 by 50 size and an empty
 * events compartment under a fixed id. AttachEvent admits only timer events and passes them to
 * that compartment, whose Add moves each event's center onto the nearest edge of the activity. The
 * class-level attributes list the rule, application and runtime-event properties that generic
 * code, such as the rule reset in the document class, reads by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Diagram;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	/// <summary>
	/// Implements a FlowNode that is an unit of work.
	/// </summary>
	[Serializable]
    [BusinessProcessRule("PWFTaskSbjRuleTxt")]
	[BusinessProcessRule("PWFTaskMIExprType", "PWFTaskMIRuleTxt", "PWFTaskMIApp")]
	[BusinessProcessRule("PWFTaskMICpxExprType", "PWFTaskMICpxFlowRuleTxt", "PWFTaskMICpxFlowCnd")]
	[BusinessProcessRule("PWFTaskLopCndType", "PWFTaskLopRuleTxt", "PWFTaskLopApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.NumericEvaluator, "PWFTaskMIApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFTaskMICpxFlowCnd")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFTaskLopApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.Batch, "PWFTaskComTrn")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.AssignmentChange, "PWFOnAssignmentChange")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.Warning, "PWFOnWarning")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.Deadline, "PWFOnDeadline")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.NewInstance, "PWFOnNewInstance")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.PriorityChange, "PWFOnPriorityChange")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.ResourceNonAvailable, "PWFOnResourceNonAvailable")]
	[WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.StateChange, "PWFOnStateChange")]
	public abstract class Activity : FlowNode
	{
		/// <summary>
		/// Id under which Initialize registers the events compartment and under which
		/// AttachedEventsCompartment looks it up again; both must use the same id.
		/// </summary>
		public const string ACTIVITY_EVENTS_COMPARTMENT_ID = "Events";

		public Activity() {
			Initialize();
		}

		/// <summary>
		/// Deserializing constructor: it skips Initialize, so neither the default size nor a new
		/// events compartment is set here.
		/// </summary>
		public Activity(SerializationInfo information, StreamingContext context)
			: base(information, context) { }

		#region Properties

		/// <summary>
		/// Gets an enumerable collection of the references of the roles assigned to the task.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<KBObjectReference> RolesReferences{
			// The property list is read only when enumeration starts, and each reference is
			// yielded lazily, so later changes to the property show up on the next enumeration.
			get {
				KBObjectReferenceList roles = GetPropertyValue<KBObjectReferenceList>("PWFTaskRoles");
				foreach (KBObjectReference rol in roles)
					yield return rol;
			}
		}

		private ActivityEventsCompartment m_AttachedEventsCompartment;
		public ActivityEventsCompartment AttachedEventsCompartment {
			get
			{
				// Cached after the first lookup, so replacing the compartment under the same id
				// later is not seen through this property.
				if (m_AttachedEventsCompartment == null)
					m_AttachedEventsCompartment = (ActivityEventsCompartment)base.GetCompartment(ACTIVITY_EVENTS_COMPARTMENT_ID);

				return m_AttachedEventsCompartment;
			}
		}

		public bool IsForCompensation
		{
			get
			{
				// An activity counts as a compensation handler when any incoming link starts at an
				// attached intermediate event whose trigger is Compensate; other incoming links
				// are ignored.
				foreach (Connector incomingLink in IncomingLinks) {
					IntermediateEvent ievent = incomingLink.From as IntermediateEvent;
					if (ievent != null &&
						ievent.IsAttached &&
						ievent.Trigger == FlowEventTrigger.Compensate)
						return true;
				}

				return false;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns whether or not an event can be attached to the activity.
		/// </summary>
		/// <param name="evt">The event to be attached to the activity.</param>
		/// <returns>True if it is possible to attach; otherwise, false.</returns>
		public bool CanAttachEvent(IntermediateEvent evt) {
			// Only timer-triggered events may be attached; every other trigger returns false.
			return evt.Trigger == FlowEventTrigger.Timer;
		}

		/// <summary>
		/// Attaches an event to the activity.
		/// </summary>
		/// <param name="evt">The event to be attached to the activity.</param>
		public void AttachEvent(IntermediateEvent evt) {
			// Events that fail CanAttachEvent are ignored without an error, so callers get no
			// signal that nothing was added.
			if (CanAttachEvent(evt))
				AttachedEventsCompartment.Add(evt);
		}

		/// <summary>
		/// Detaches an event from the activity.
		/// </summary>
		/// <param name="evt">The event to be detached from the activity.</param>
		public void DetachEvent(IntermediateEvent evt) {
			// Removes without checking the trigger, since only events admitted by AttachEvent
			// should be in the compartment.
			AttachedEventsCompartment.Remove(evt);
		}

		#endregion

		#region Helpers

		private void Initialize() {
			// Default size of a new activity on the canvas, in diagram units.
			GraphicalProperties.Size = new SizeF(130, 50);

			ActivityEventsCompartment eventsCompartment = new ActivityEventsCompartment(this, ACTIVITY_EVENTS_COMPARTMENT_ID);
			AddCompartment(eventsCompartment);
		}

		#endregion
	}

	[Serializable]
	public class ActivityEventsCompartment : CompositeElementCompartment
	{
		public ActivityEventsCompartment()
			: base() { }

		public ActivityEventsCompartment(CompositeElement composite, string id) : base (composite, id) { }

		public ActivityEventsCompartment(SerializationInfo information, StreamingContext context)
			: base(information, context) { }

		/// <summary>
		/// Adds an attached intermediate event and then moves its center onto the closest border of
		/// the owning activity. Null is ignored and any other element type throws
		/// ArgumentException.
		/// </summary>
		public override void Add(DiagramElement element) {
			if (element == null) return;
			if (!(element is IntermediateEvent))
				throw new System.ArgumentException("Only intermediate events can be added to an AttachedEventsCompartment.");

			base.Add(element);

			// Without an owning composite the event is added but its position is left unchanged.
			CompositeElement composite = Composite;
			if (composite != null) {
				RectangleF compositeBounds = composite.GraphicalProperties.Bounds;
				PointF elementCenter = element.GraphicalProperties.Center;

				// Adjust position: put the event center on the closest border.
				if ((elementCenter.Y != compositeBounds.Y || elementCenter.Y != compositeBounds.Bottom) &&
				   (elementCenter.X != compositeBounds.X || elementCenter.X != compositeBounds.Right)) {
					// Align horizontally
					if (elementCenter.X > compositeBounds.X && elementCenter.X < compositeBounds.Right) {
						// Example with bounds X=0, Y=0, width 130, height 50 and a center of (40,
						// 10): X lies strictly between 0 and 130, and the distance 10 to the top
						// is less than the distance 40 to the bottom, so the center moves to (40,
						// 0).
						if (System.Math.Abs(elementCenter.Y - compositeBounds.Y) < System.Math.Abs(elementCenter.Y - compositeBounds.Bottom))
							elementCenter.Y = compositeBounds.Y;
						else
							elementCenter.Y = compositeBounds.Bottom;
					} else { // Align vertically
						// Reached when the center's X is on or outside the left or right edge; for
						// example, a center of (140, 20) is 140 from the left edge and 10 from the
						// right edge, so it moves to (130, 20).
						if (System.Math.Abs(elementCenter.X - compositeBounds.X) < System.Math.Abs(elementCenter.X - compositeBounds.Right))
							elementCenter.X = compositeBounds.X;
						else
							elementCenter.X = compositeBounds.Right;
					}

					// Center is a struct copy, so the adjusted point has to be written back for
					// the move to take effect.
					element.GraphicalProperties.Center = elementCenter;
				}
			}
		}
	}
}
