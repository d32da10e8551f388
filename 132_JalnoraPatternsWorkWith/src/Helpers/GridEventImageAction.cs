/*
 * Image grid action that raises an event. Its variable is a bitmap with a tooltip, initialized
 * from the action's image. Enable and disable toggle Enabled and swap in the disabled image or
 * class through ImageAction with the Event type. With abstract forms, the column class set by the
 * base is replaced by one chosen from the form template.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal class GridEventImageAction : GridEventAction, IActionImplementation
	{
		public GridEventImageAction(ActionElement action)
			: base(action)
		{
		}

		public override string DefineVariables(KBModel model, VariablesWrapper variables)
		{
			// Variables from the custom code come first, followed by the bitmap variable.
			return base.DefineVariables(model, variables) + ImageAction.DefineBitmapVariable(m_Action, variables);
		}

		public string InitializationCode()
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

		protected override void ToHtmlProperties(Dictionary<string, object> properties)
		{
			base.ToHtmlProperties(properties);

			if (m_Action.Instance.UseAbstractForm)
			{
				// Overwrites the "WWTextActionColumn" value that the base class set.
				properties["ColumnClass"] = GetColumnClass(m_Action);
			}
		}

		public override string ClassName()
		{
			if (!string.IsNullOrEmpty(m_Action.InGridClass))
				return m_Action.InGridClass;

			// Without an in-grid class, the theme's grid-action class is used as is, even if it is
			// empty.
			return m_Action.Instance.Settings.Theme.GridAction;
		}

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
