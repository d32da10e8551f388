/*
 * Builds statements that set a control's Link property to a generated "Link" method call with the
 * action's parameters, or clear it to an empty string.
 */
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal static class LinkAction
	{
		public static string EnableLink(ActionElement action)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Link = {1}",
				action.ControlName(),
				action.FormatMethod("Link", action.Parameters.List()));
		}

		public static string DisableLink(ActionElement action)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.Link = \"\"", action.ControlName());
		}
	}
}
