// Written from its caller (no part holds it): an image outside the grid that runs the action (ActionImplementationFactory's choice for an action with an image, not in the grid); the image is a bitmap variable, as in the grid's image actions. It rests on StandaloneAction for its variables,
// event body and button class and on BaseAction for its event and enabling code.
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class StandaloneImageAction : StandaloneAction, IActionImplementation
	{
		public StandaloneImageAction(ActionElement action)
			: base(action)
		{
		}

		public string ControlName()
		{
			return Variables.VariableName(m_Action.Name);
		}

		public new string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return base.DefineVariables(model, variables) + ImageAction.DefineBitmapVariable(m_Action, variables);
		}

		public new string InitializationCode()
		{
			return ImageAction.InitializeBitmapVariable(m_Action);
		}

		public override string EnableCode()
		{
			return ImageAction.EnableCode(m_Action, ImageAction.Type.Event);
		}

		public override string DisableCode()
		{
			return ImageAction.DisableCode(m_Action, ImageAction.Type.Event);
		}

		public string ToHtml()
		{
			return WebForm.Variable(m_Action.Name, GetButtonClass(), EventProperties());
		}

		public string ToAbstractMarkup()
		{
			return WebLayout.Variable(m_Action.Name, GetButtonClass(), string.Empty, null, EventProperties());
		}

		private string Caption()
		{
			return string.IsNullOrEmpty(m_Action.Caption) ? m_Action.Name : m_Action.Caption;
		}

		private Dictionary<string, object> EventProperties()
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			properties["eventGX"] = EventName();
			return properties;
		}
	}
}
