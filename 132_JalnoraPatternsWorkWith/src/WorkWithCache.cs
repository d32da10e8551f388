/*
 * Builds the list of all work-with pattern instances in a model, loading each with the fast parse
 * option. The list is cached in the current ApplyPatternContext bag under a key built from the
 * pattern name, so it lasts only as long as that context. With no context, it is rebuilt on every
 * call.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Engine;

namespace Jalnora.Patterns.WorkWith
{
	public static class WorkWithCache
	{
		private static string CACHE_KEY { get { return string.Format("Cache::{0}::AllInstances_Fast", WorkWithPattern.Definition.Name); } }

		/// <summary>
		/// A lazy loaded list of all WorkWith pattern instances of the model
		/// </summary>
		/// <remarks>This performs well and is cached.</remarks>
		public static List<WorkWithInstance> AllInstances(KBModel model)
		{
			List<WorkWithInstance> all = null;

			object allObj;
			if (ApplyPatternContext.Current != null && ApplyPatternContext.Current.Bag.TryGetValue(CACHE_KEY, out allObj))
			{
				all = (List<WorkWithInstance>)allObj;
			}

			if (all == null)
			{
				all = new List<WorkWithInstance>();
				foreach (PatternInstance obj in PatternInstance.GetInstances(model, WorkWithPattern.Definition, PatternInstance.OpenOptions.ParseContentFast))
				{
	
					WorkWithInstance instance = WorkWithInstance.FastLoad(obj);

					all.Add(instance);
				}
				if (ApplyPatternContext.Current != null)
				{
					ApplyPatternContext.Current.Bag.Add(CACHE_KEY, all);
				}
			}
			// Callers get a new list on each call, so adding or removing items leaves the cached
			// list unchanged; the instances inside are shared.
			return new List<WorkWithInstance>(all);
		}
	}
}
