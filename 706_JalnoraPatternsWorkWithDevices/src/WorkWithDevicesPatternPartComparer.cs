/*
 * Compares two pattern parts by passing the pattern parts they wrap to the comparer helper
 * registered for the left part's type, so the diff comes from the wrapped parts and not from the
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Patterns.WorkWithDevices
{
    internal class WorkWithDevicesPatternPartComparer : ComparerPartHelper<WorkWithDevicesPatternPart>
    {
        public override void CompareParts(WorkWithDevicesPatternPart left, WorkWithDevicesPatternPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
        {
            BLServices.Comparer.GetPartHelper(left.PatternPart.Type).CompareParts(left.PatternPart, right.PatternPart, options, observer, ref editScript);
        }
    }
}
