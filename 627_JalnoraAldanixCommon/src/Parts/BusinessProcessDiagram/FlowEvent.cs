/*
 * Abstract base for the start, intermediate and end events. Its attributes declare which
 * properties hold condition and timer rules and which hold the applications that evaluate
 * conditions, dates and numbers. The constructor sets Trigger to None and binds the label to the
 * node name. OnPropertyValueChanged then keeps the label text in step when that name changes.
 */
using System;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[BusinessProcessRule("PWFEventCndType", "PWFEventCndRuleTxt", "PWFEventCndApp")]
	[BusinessProcessRule("PWFEventTimerDefinition", "PWFTimerDateText", null, "DT")]
	[BusinessProcessRule("PWFEventTimerDefinition", "PWFTimerCycleText", null, "CY")]
	[BusinessProcessRule("PWFEventTimerDefinition", "PWFTimerDurationText", null, "DR")]
	[BusinessProcessRule("PWFEventTimerLapseExprType", "PWFEventTimerLapseExprRuleTxt", "PWFEventTimerLapseExprApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.DateEvaluator, "PWFEventTimerDateExprApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFEventCndApp")]
	[CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.NumericEvaluator, "PWFEventTimerLapseExprApp")]
	[Serializable]
	public abstract class FlowEvent : FlowNode
	{
		#region Constructors

		public FlowEvent()
		{
			this.Trigger = FlowEventTrigger.None;
			// Default label synchronized with TaskName property
			this.Label.OwnerProperty = "PWFTaskName";
			// Initial label offset of (16, 40); Gateway uses (20, 50).
			this.Label.GraphicalProperties.Location = new PointF(16, 40);
		}

		/// <summary>
		/// Deserialization constructor; Trigger and the label binding are not set here, so their
		/// values come from the restored state.
		/// </summary>
		public FlowEvent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties
		public FlowEventTrigger Trigger
		{
			get { return GetPropertyValue<FlowEventTrigger>("PWFEventTrigger"); }
			set { SetPropertyValue("PWFEventTrigger", value); }
		}

		#endregion

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			// Base handling runs first, and only a PWFTaskName change is mirrored into the label's
			// Text.
			base.OnPropertyValueChanged(args);

			//Sync properties
			if (args.Name == "PWFTaskName")
				this.Label.SilentSetPropertyValue("Text", args.Value);
		}

	}
}
