/*
 * Validation succeeds only when the instance's events can be converted to actions, with the output
 * messages passed along.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.Dashboard.Helpers;

namespace Jalnora.Patterns.Dashboard
{
	public class DashboardValidator : PatternInstanceValidator
	{
		public override bool Validate(PatternInstance instance, Jalnora.Common.Diagnostics.OutputMessages output)
		{
			return SerializationHelper.ValidateEventsCanBeConvertedToActions(instance, output);
		}
	}
}
