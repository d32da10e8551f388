/*
 * MSBuild task that resolves a pattern definition from the Pattern parameter and applies it in
 * KB's design model. With no InstanceName it refreshes and applies the pattern's instances;
 * otherwise it applies only the named instance. Generation is always full, and ForceApply is
 * passed through as given.
 */
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Elderen.MsBuild.Tasks.Patterns.Resources;


namespace Elderen.MsBuild.Tasks.Patterns
{
	public class ApplyPattern : KBTask
	{
		protected override string Name
		{
			get { return Messages.ApplyPattern; }
		}

		[Required]
		public string Pattern { get; set; }
		public string InstanceName { get; set; }
		public bool ForceApply { get; set; }

		protected override bool ExecuteTask()
		{
			PatternDefinition pattern = PatternHelper.GetPattern(Pattern);
			if (pattern == null)
			{
				return false;
			}
			ApplySettings pattSettings = new ApplySettings() { IsFullGeneration = true, ForceApply = ForceApply };

			if (string.IsNullOrEmpty(InstanceName))
			{
				return PatternEngine.RefreshApplyInstances(KB.DesignModel,
					pattern, pattSettings, null);
			}
			else
			{
				PatternInstance instance = (PatternInstance)PatternHelper.GetObject(KB.DesignModel, pattern.Id, InstanceName);

				// A missing instance yields false, and the lookup helper has already logged the
				// error.
				return instance != null && PatternEngine.ApplyPattern(instance, pattSettings);
			}
		}


	}
}
