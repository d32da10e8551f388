// Written from its caller (no part holds it): a button outside the grid that runs the action on the rows selected in the grid (ActionImplementationFactory's choice for an action with multi-row selection). It rests on StandaloneAction for its variables,
// event body and button class and on BaseAction for its event and enabling code.
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class StandaloneMultiRowAction : StandaloneAction, IActionImplementation
	{
		public StandaloneMultiRowAction(ActionElement action)
			: base(action)
		{
		}

		public string ControlName()
		{
			return m_Action.Name;
		}

		public string ToHtml()
		{
			return WebForm.Button(ControlName(), GetButtonClass(), Caption(), EventName());
		}

		public string ToAbstractMarkup()
		{
			return WebLayout.Button(ControlName(), GetButtonClass(), Caption(), EventName());
		}

		private string Caption()
		{
			return string.IsNullOrEmpty(m_Action.Caption) ? m_Action.Name : m_Action.Caption;
		}
	}
}
