/*
 * Compares two pattern parts by diffing their pattern instances and passing each delta operation
 * to the observer. Orphan operations become orphan events, and difference operations become
 * difference events whose old and new values are turned into strings. Other operation kinds are
 * not reported.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Comparer
{
	internal class PatternPartComparerHelper : ComparerPartHelper<PatternBasePart>
	{
		public override void CompareParts(PatternBasePart left, PatternBasePart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
		{
			// The left instance goes in as the first argument, so each operation describes the
			// change from left to right.
			var operations = PatternInstanceComparer.CompareInstances(left.PatternInstance, right.PatternInstance);

			DiffNodes editScriptDestination = new DiffNodes();

			foreach (IDeltaOperation op in operations)
			{
				if (op is IOrphanDeltaOperation)
				{
					IOrphanDeltaOperation orphan = (IOrphanDeltaOperation)op;
					// The side comes from the operation's mode: Save maps to Left and any other
					// mode maps to Right.
					OrphanFoundEventArgs orphanEventArgs = new OrphanFoundEventArgs(orphan.Child.Type, orphan.Child.Path, true,
							orphan.Mode == Mode.Save ? OrphanSide.Left : OrphanSide.Right);

					observer.OnOrphanFound(this, orphanEventArgs);
				}
				else if (op is IDifferenceDeltaOperation)
				{
					IDifferenceDeltaOperation difference = (IDifferenceDeltaOperation)op;
					DifferenceFoundEventArgs differenceEventArgs = new DifferenceFoundEventArgs(difference.Element.Type, difference.ComponentKey,
							ObjectHelper.ToString(difference.OldValue), ObjectHelper.ToString(difference.NewValue), true);

					observer.OnDifferenceFound(this, differenceEventArgs);
				}

				// Cancellation is checked after each operation, so the current one is always
				// reported before the loop stops. Unreported operation kinds still reach this
				// check.
				if (observer.Canceled)
					break;
			}

			if (options.BuildEditScript)
				editScript = editScriptDestination;
		}
	}
}
