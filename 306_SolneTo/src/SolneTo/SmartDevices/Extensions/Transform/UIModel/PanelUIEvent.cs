/*
 * Serializable pieces of a panel's UI model. PanelUIEvent ties a control name to an ActionBind
 * that names an event, the action it runs and its binding text. PanelUIEventControl pairs a
 * control name with a generator type. ControlEvent names a component event, its handler and the
 * call expression. WWSectionControlDefinition places a control by its order.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	[JsonObject]
	public class PanelUIEvent {
		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }

		/// <summary>
		/// Starts as an empty ActionBind, so Action is not null on a new event.
		/// </summary>
		[JsonProperty(PropertyName = "Action")]
		public virtual ActionBind Action { get; set; } = new ActionBind();
	}
	[JsonObject]
	public class ActionBind {
		[JsonProperty(PropertyName = "EventName")]
		public virtual string EventName { get; set; }

		[JsonProperty(PropertyName = "ActionName")]
		public virtual string ActionName { get; set; }

		[JsonProperty(PropertyName = "EventBinding")]
		public virtual string EventBinding { get; set; }
	}
	[JsonObject]
	public class PanelUIEventControl {
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }
	}

	[JsonObject]
	public class ControlEvent
	{
		[JsonProperty(PropertyName = "ComponentEventName")]
		public virtual string ComponentEventName { get; set; }

		[JsonProperty(PropertyName = "HandlerName")]
		public virtual string HandlerName { get; set; }

		/// <summary>
		/// Starts as an empty Expression until a call expression is assigned.
		/// </summary>
		[JsonProperty(PropertyName = "Expression")]
		public virtual Expression Expression { get; set; } = new Expression();
	}

	[JsonObject]
	public class WWSectionControlDefinition
	{
		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "Order")]
		public virtual int Order { get; set; }
	}
}
