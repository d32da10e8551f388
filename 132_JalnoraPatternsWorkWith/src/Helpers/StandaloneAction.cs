/*
 * Base class for actions shown outside a grid. Variables come from the action's custom code and no
 * initialization code is produced. The event body is the custom code or a generated call, and
 * GetButtonClass picks the button class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal abstract class StandaloneAction : BaseAction
	{
		public StandaloneAction(ActionElement action)
			: base(action)
		{
		}

		public string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return EventAction.DefineVariables(model, m_Action, variables);
		}

		public string InitializationCode()
		{
			return string.Empty;
		}

		protected override string EventBody()
		{
			return EventAction.EventBody(m_Action);
		}

		/// <summary>
		/// Order of choice: the action's own ButtonClass, then the theme's Button class, then
		/// "Button button-tertiary" under the GXThemeDefault template, otherwise "ActionButtons".
		/// </summary>
		protected string GetButtonClass()
		{
			if (!string.IsNullOrEmpty(m_Action.ButtonClass))
				return m_Action.ButtonClass;

			if (!string.IsNullOrEmpty(m_Action.Instance.Settings.Theme.Button))
				return m_Action.Instance.Settings.Theme.Button;

			if (TemplateManagment.CalculateTemplate(m_Action.Instance) == DefaultFormHelper.FormTemplate.GXThemeDefault)
				{
				return "Button button-tertiary";
				}

			return "ActionButtons";
		}
	}
}
