/*
 * Produces the statement that sets a text action's variable to its caption, using the action name
 * when the caption is empty. For example: Ctl = "Delete".
 */
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal static class TextAction
	{
		public static string InitializationCode(ActionElement action)
		{
			string caption = (string.IsNullOrEmpty(action.Caption)) ? action.Name : action.Caption;
			return string.Format(CultureInfo.InvariantCulture, "{0} = \"{1}\"", action.ControlName(), caption);
		}
	}
}
