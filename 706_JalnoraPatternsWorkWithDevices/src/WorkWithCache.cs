/*
 * Loads every instance of this pattern in a model. The list is memoized in the current
 * apply-pattern context's bag, so repeated calls within one context reuse it.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public static class WorkWithCache
	{
		static string CACHE_KEY
		{
			get
			{
				return $"Cache::{WorkWithDevicesPattern.Definition.Name}::AllInstances_Fast";
			}
		}

		public static List<WorkWithDevicesInstance> AllInstances(KBModel model)
		{
			List<WorkWithDevicesInstance> value = null;

			// With no current context nothing is cached, and each call reloads every instance.
			if (ApplyPatternContext.Current != null && ApplyPatternContext.Current.Bag.TryGetValue(CACHE_KEY, out object bagValue))
			{
				value = (List<WorkWithDevicesInstance>)bagValue;
			}

			if (value == null)
			{
				value = new List<WorkWithDevicesInstance>();

				PatternInstances instances = PatternInstance.GetInstances(model, WorkWithDevicesPattern.Definition, PatternInstance.OpenOptions.SkipFormat);
				foreach (PatternInstance instance in instances)
				{
					WorkWithDevicesInstance value2 = WorkWithDevicesInstance.FastLoad(instance);
					value.Add(value2);
				}

				if (ApplyPatternContext.Current != null)
					ApplyPatternContext.Current.Bag.Add(CACHE_KEY, value);
			}

			// A fresh list is returned so callers can add or remove items without changing the
			// cached one; the instances themselves are shared.
			return new List<WorkWithDevicesInstance>(value);
		}
	}
}
