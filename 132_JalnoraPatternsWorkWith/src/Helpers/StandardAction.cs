/*
 * Names the built-in WorkWith actions, tells whether a name is one of them, and picks the button
 * theme class for a standard action. The class set in the action's settings is preferred;
 * otherwise the choice depends on the form template the instance uses.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;
using Jalnora.Patterns.WorkWith.Editor;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class StandardAction
	{
		public const string Insert = "Insert";
		public const string Update = "Update";
		public const string Delete = "Delete";
		public const string Display = "Display";
		public const string Export = "Export";

		public static readonly string[] All = { Insert, Update, Delete, Display, Export};

		public static bool IsStandard(string name)
		{
			// The match is exact and case-sensitive, so "insert" does not count as standard.
			return Array.IndexOf(All, name) != -1;
		}

		public static bool IsStandard(ActionElement action)
		{
			return IsStandard(action.Name);
		}

		public static string GetButtonClass(ActionElement action, SettingsActionElement setting)
		{
			// A non-empty class in the settings always wins; a null or empty one falls back to the
			// choice by template.
			if (!string.IsNullOrEmpty(setting.ButtonClass))
				return setting.ButtonClass;

			FormTemplate template = TemplateManagment.CalculateTemplate(action.Instance);
			switch (action.Name)
			{
				case StandardAction.Insert:
					// The Smooth template gets the generic "Button" class with a modifier, primary
					// for Insert and Update and tertiary for Delete and Export; other templates
					// get "BtnAdd", "BtnEnter", "BtnDelete" or "ActionButtons".
					if (template == FormTemplate.Smooth)
						return "Button button-primary";
					else
						return "BtnAdd";
				case StandardAction.Update:
					if (template == FormTemplate.Smooth)
						return "Button button-primary";
					else
						return "BtnEnter";
				case StandardAction.Delete:
					if (template == FormTemplate.Smooth)
						return "Button button-tertiary";
					else
						return "BtnDelete";
				case StandardAction.Export:
					if (template == FormTemplate.Smooth)
						return "Button button-tertiary";
					else
						return "ActionButtons";
				default:
					// Any name other than these four throws, so callers must pass only these four
					// names.
					throw new NotImplementedException();
			}
		}
	}
}
