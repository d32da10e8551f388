/*
 * Hands out one editor helper per pattern definition and kind, creating it lazily from the
 * definition's implementation. HelperFor uses the instance cache for PatternInstance objects and
 * the settings cache for everything else. GetHelperFor looks up or fills that cache under a lock,
 * so later calls for the same definition Id get the same helper object.
 */
using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	public static class CustomEditorHelper
	{
		public static IPatternEditorHelper HelperFor(PatternBase patternBase)
		{			
			if (patternBase == null)
				throw new ArgumentNullException("patternBase");

			//	Instance or Settings
			if (patternBase is PatternInstance)
				return GetHelperFor(patternBase.Definition, m_InstanceHelpers, delegate { return patternBase.Definition.PatternImplementation.GetInstanceEditorHelper(); });
			else
				return GetHelperFor(patternBase.Definition, m_SettingsHelpers, delegate { return patternBase.Definition.PatternImplementation.GetSettingsEditorHelper(); });
		}

		/// <summary>
		/// A null from the constructor is stored as a PatternEditorHelperNone, so callers never get
		/// null and the constructor is not retried for that Id.
		/// </summary>
		private static IPatternEditorHelper GetHelperFor(Definition.PatternDefinition pattern, Dictionary<Guid, IPatternEditorHelper> cache, Func<IPatternEditorHelper> constructor)
		{
			lock(((System.Collections.ICollection)cache).SyncRoot)
			{
				IPatternEditorHelper helper;

				//	Lookup the cache
				if (!cache.TryGetValue(pattern.Id, out helper))
				{
					//	Construct the helper
					helper = constructor();

					//	Create a dummy helper
					if (helper == null)
						helper = new PatternEditorHelperNone();

					//	Cache the helper
					cache.Add(pattern.Id, helper);
				}

				//	Done
				return helper;
			}
		}

		/// <summary>
		/// Drops just the instance-cache entry for the pattern's definition, so the next HelperFor
		/// on an instance builds a new helper.
		/// </summary>
		internal static void Remove(PatternBase pattern)
		{
			m_InstanceHelpers.Remove(pattern.Definition.Id);
		}

		#region Private members
		#region Instance members
		private static Dictionary<Guid, IPatternEditorHelper> m_InstanceHelpers = new Dictionary<Guid, IPatternEditorHelper>();
		private static Dictionary<Guid, IPatternEditorHelper> m_SettingsHelpers = new Dictionary<Guid, IPatternEditorHelper>();
		#endregion
		#endregion
	}	
	
	#region PatternEditorHelperNone
	internal sealed class PatternEditorHelperNone : PatternEditorHelper
	{
		public PatternEditorHelperNone()
		{
		}
	}
	#endregion
}
