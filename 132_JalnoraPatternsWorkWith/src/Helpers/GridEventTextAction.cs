/*
 * Text grid action that raises an event; its variable is a character variable set to the caption.
 * Enable and disable show or hide the control rather than toggling Enabled. The variable list adds
 * the action's own variable after those found in the custom code.
 */
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class GridEventTextAction : GridEventAction, IActionImplementation
	{
		public GridEventTextAction(ActionElement action)
			: base(action)
		{
		}

		public override string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return base.DefineVariables(model, variables) + variables.Basic(m_Action.Name, null, eDBType.CHARACTER);
		}

		public string InitializationCode()
		{
			return TextAction.InitializationCode(m_Action);
		}

		public override string EnableCode()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Visible = True", m_Action.ControlName());
		}

		public override string DisableCode()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Visible = False", m_Action.ControlName());
		}
	}
}
