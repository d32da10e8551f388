/*
 * Compares the virtual parts of two objects pattern by pattern. The pattern definitions of both
 * sides are sorted and merged by name. For each definition, an instance found on only one side is
 * reported as an orphan rooted at that instance's root element. Instances found on both sides are
 * compared by PatternPartComparerHelper.
 */
using System;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Comparer
{
	internal class PatternVirtualPartComparerHelper : ComparerPartHelper<PatternVirtualPart>
	{
		public override void CompareParts(PatternVirtualPart left, PatternVirtualPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
		{
			// editScript is reset before the option check, so a caller that skips visual content
			// still gets an empty script.
			editScript = new DiffNodes();

			if (!options.CompareVisualContent)
				return;

			PatternDefinitionNameComparer comparer = new PatternDefinitionNameComparer();

			foreach (PatternDefinition patternDef in ListUtils.SortAndMerge(left.Patterns, right.Patterns, comparer))
			{
				// Cancellation is checked before each definition is compared.
				if (observer.Canceled)
					return;

				PatternInstance leftInstance = left.GetPatternInstance(patternDef, false);
				PatternInstance rightInstance = right.GetPatternInstance(patternDef, false);

				if (leftInstance == null && rightInstance == null)
					continue; //cannot really happen

				if ((leftInstance == null) != (rightInstance == null))
				{
					// A missing left instance is reported as Left. A missing right instance is
					// reported as Right.
					OrphanSide side = leftInstance == null ? OrphanSide.Left : OrphanSide.Right;
					PatternInstanceElement root = leftInstance != null ? leftInstance.PatternPart.RootElement : rightInstance.PatternPart.RootElement;
					OrphanFoundEventArgs args = new OrphanFoundEventArgs(root.Type, root.Path, true, side);
					observer.OnOrphanFound(this, args);
				}
				else
				{
					// Each pair shares the same editScript reference. When BuildEditScript is on,
					// the script left after the loop comes from the last pair compared.
					new PatternPartComparerHelper().CompareParts(leftInstance.PatternPart, rightInstance.PatternPart, options, observer, ref editScript);
				}
			}

			return;
		}
	}
}
