/*
 * Generating a default dashboard instance only flags it as main and ignores the base object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.Dashboard
{
	internal class DashboardInstanceGenerator : DefaultInstanceGenerator
	{
		public override void Generate(KBObject baseObject, PatternInstance instance)
		{
			instance.SetPropertyValue("IsMain",true);
		}
	}
}
