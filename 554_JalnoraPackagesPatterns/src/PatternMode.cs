/*
 * Decides whether a pattern counts as dynamic for a model by reading the knowledge base's
 * dynamic-pattern setting.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Engine;
using System;
using System.Drawing.Design;

namespace Jalnora.Packages.Patterns
{
	internal static class PatternMode
	{
		public static bool IsDynamic(KBModel model, PatternDefinition pattern)
		{
			// The setting lives on the design model, so any other model type is first swapped for
			// its design model.
			if (model.Type != ModelType.Design)
				model = model.GetDesignModel();

			return KBPropertiesManager.GetDynamicPatternValue(model, pattern) == KBPropertiesManager.DynamicPatternOption.Yes;
		}

		public static bool IsDynamic(PatternInstance instance)
		{
			return IsDynamic(instance.Model, instance.Definition);
		}		
	}

}
