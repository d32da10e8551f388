/*
 * Text grid action that navigates by link. It declares a character variable for the action,
 * initializes it to the caption, and enables or disables by setting or clearing the control's Link
 * property.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class GridTextAction : GridAction, IActionImplementation
	{
		public GridTextAction(ActionElement action)
			: base(action)
		{
		}

		public string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return variables.Basic(m_Action.Name, null, eDBType.CHARACTER);
		}

		public string InitializationCode()
		{
			return TextAction.InitializationCode(m_Action);
		}

		public override string EnableCode()
		{
			return LinkAction.EnableLink(m_Action);
		}

		public override string DisableCode()
		{
			return LinkAction.DisableLink(m_Action);
		}
	}
}
