/*
 * Performs a three-way merge of this pattern part by unwrapping the inner pattern parts and
 * delegating to the merge helper registered for their type.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Patterns.WorkWithDevices
{
	class  WorkWithDevicesPatternPartMerger : MergePartHelper<WorkWithDevicesPatternPart>
	{
		public override void MergeParts(WorkWithDevicesPatternPart basePart, WorkWithDevicesPatternPart leftPart, WorkWithDevicesPatternPart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			var merge = BLServices.Merge.GetPartHelper(basePart.PatternPart.Type);
            // The result goes into the pattern of the target object's own part of this type, so
            // that part must already exist on the target.
            merge.MergeParts(basePart.PatternPart, leftPart.PatternPart, rightPart.PatternPart, targetObj.Parts.Get<WorkWithDevicesPatternPart>().Pattern, observer);
		}
	}
}
