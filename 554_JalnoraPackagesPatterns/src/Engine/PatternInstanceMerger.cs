/*
 * Carries the changes between an old and a new default instance over to a pattern instance. Merge
 * diffs the two defaults and adapts each operation to the target. It executes those that adapt and
 * report IsSafeToExecute. It clears ScopedValuesCache if anything ran and returns whether anything
 * did.
 */
using System.Collections.Generic;

using Jalnora.Packages.Patterns.Objects;

using Jalnora.Packages.Patterns;
using Jalnora.Common.Helpers;
namespace Jalnora.Packages.Patterns.Engine
{
    internal static class PatternInstanceMerger
    {
        public static bool Merge(PatternInstance oldDefault, PatternInstance newDefault, PatternInstance instance)
        {
            IList<IDeltaOperation> diff = PatternInstanceComparer.CompareInstances(oldDefault, newDefault);
            bool changed = false;
            foreach(IDeltaOperation operation in AdaptOperations(instance, diff))
            {
                operation.Execute();
                changed = true;
            }
            if (changed)
                ScopedValuesCache.Clear();
            return changed;
        }

        /// <summary>
        /// Because this iterator is lazy, each operation is adapted only after the previous one has
        /// executed, so adaptation sees earlier changes. Operations that adapt to null are dropped.
        /// </summary>
        internal static IEnumerable<IDeltaOperation> AdaptOperations(PatternBase instance, IEnumerable<IDeltaOperation> diff)
        {
            foreach(IDeltaOperation original in diff)
            {
                IDeltaOperation adapted = original.AdaptTo(instance);
                if(adapted != null && adapted.IsSafeToExecute())
                    yield return adapted;
            }
        }
    }
}
