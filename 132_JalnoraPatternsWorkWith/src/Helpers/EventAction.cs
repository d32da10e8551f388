/*
 * Generates the code text for actions that run an event: variable definitions found in the
 * action's custom code, the event body, and statements that enable or disable the control.
 * DefineVariables scans the custom code for names that follow '&'. It asks the variables wrapper
 * to auto-define each distinct name and joins the results line by line. EventBody prefers the
 * custom code over a generated "Call" to the action's method.
 */
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal static class EventAction
	{
		public static string DefineVariables(KBModel model, ActionElement action, VariablesWrapper variables)
		{
			StringBuilder builder = new StringBuilder();

			if (!string.IsNullOrEmpty(action.CustomCode))
			{
				HashSet<string> processed = new HashSet<string>();
				StringBuilder lastVariable = null;

				// A name starts after '&' and grows while NameValidator.ValidChar accepts
				// characters; the first rejected character ends it. For example, "&Id = 1"
				// collects "Id", and the following space ends the name.
				foreach (char c in action.CustomCode)
				{
					if (lastVariable != null)
					{
						if (NameValidator.ValidChar(c))
							lastVariable.Append(c);
						else
						{
							string variable = lastVariable.ToString();
							string lowerCase = variable.ToLowerInvariant();
							lastVariable = null;

							// Names are de-duplicated case-insensitively, so "&Foo" and "&foo"
							// give one definition, spelled as first seen.
							if (!processed.Contains(lowerCase))
							{
								processed.Add(lowerCase);

								// A null result adds no line for that name.
								string defVariable = variables.AutoDefined(model, variable);
								if (defVariable != null)
									builder.AppendLine(defVariable);
							}
						}
					}
					else if (c == '&')
						lastVariable = new StringBuilder();
				}
			}

			return builder.ToString();
		}

		public static string EventBody(ActionElement action)
		{
			if (!string.IsNullOrEmpty(action.CustomCode))
				return action.CustomCode;

			return action.FormatMethod("Call", action.Parameters.List());
		}

		public static string EnableControl(ActionElement action)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Enabled = True", action.ControlName());
		}

		public static string DisableControl(ActionElement action)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Enabled = False", action.ControlName());
		}
	}
}
