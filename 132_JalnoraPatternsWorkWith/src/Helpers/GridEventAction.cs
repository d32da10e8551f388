/*
 * Grid column action that fires an event. It adds variables auto-defined from the custom code,
 * tags the column with the event name under "eventGX", and wraps the event body in a security
 * check when the action has a condition.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal abstract class GridEventAction : GridAction
	{
		protected GridEventAction(ActionElement action)
			: base(action)
		{
		}

		public virtual string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return EventAction.DefineVariables(model, m_Action, variables);
		}

		protected override void ToHtmlProperties(Dictionary<string, object> properties)
		{
			base.ToHtmlProperties(properties);

			properties["eventGX"] = EventName();
		}

		protected override string EventBody()
		{
			string action = EventAction.EventBody(m_Action);

			// The check is skipped when either the condition or the body is empty, so an empty
			// body stays empty.
			if (!string.IsNullOrEmpty(m_Action.Condition) && !string.IsNullOrEmpty(action))
				action = CheckSecurity(m_Action.Condition, action, null);

			return action;
		}
	}
}
