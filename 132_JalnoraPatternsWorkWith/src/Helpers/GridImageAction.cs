/*
 * Image grid action that navigates by link instead of raising an event. Its bitmap variable,
 * initialization and enable or disable code come from ImageAction with the Link type, so enabling
 * assigns the Link property. Its CSS class and column class come from the theme and the form
 * template, with fixed class names as fallbacks.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class GridImageAction : GridAction, IActionImplementation
	{
		public GridImageAction(ActionElement action)
			: base(action)
		{
		}

		public string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			// Only the bitmap variable is defined; the custom code is not scanned.
			return ImageAction.DefineBitmapVariable(m_Action, variables);
		}

		public string InitializationCode()
		{
			return ImageAction.InitializeBitmapVariable(m_Action);
		}

		public override string EnableCode()
		{
			return ImageAction.EnableCode(m_Action, ImageAction.Type.Link);
		}

		public override string DisableCode()
		{
			return ImageAction.DisableCode(m_Action, ImageAction.Type.Link);
		}

		protected override void ToHtmlProperties(Dictionary<string, object> properties)
		{
			base.ToHtmlProperties(properties);

			if (m_Action.Instance.UseAbstractForm)
			{
				properties["ColumnClass"] = GetColumnClass(m_Action);
			}
		}

		public override string ClassName()
		{
			if (!string.IsNullOrEmpty(m_Action.InGridClass))
				return m_Action.InGridClass;

			return GetClass(m_Action);
		}

		/// <summary>
		/// Order of choice: the theme's GridAction class, then "attribute-action" under the
		/// GXThemeDefault template, otherwise "ActionAttribute".
		/// </summary>
		public static string GetClass(ActionElement action)
		{
			if (!string.IsNullOrEmpty(action.Instance.Settings.Theme.GridAction))
				return action.Instance.Settings.Theme.GridAction;

			if (TemplateManagment.CalculateTemplate(action.Instance) == FormTemplate.GXThemeDefault)
			{
				return "attribute-action";
			}

			return "ActionAttribute";
		}

		/// <summary>
		/// Uses the same template test as GridEventImageAction.GetColumnClass, giving
		/// "column-action" or "WWActionColumn".
		/// </summary>
		public static string GetColumnClass(ActionElement action)
		{
			if (TemplateManagment.CalculateTemplate(action.Instance) == FormTemplate.GXThemeDefault)
			{
				return "column-action";
			}

			return "WWActionColumn";
		}
	}
}
