/*
 * Performs a three-way merge of pattern parts into a target object. It first copies the base part
 * into the target. It then diffs base against left and base against right, adapts both sets of
 * operations to the target, and checks every left/right pair for conflicts. With no conflict, the
 * left operations run and then the right ones. An unknown operation or a conflicting pair raises a
 * part-conflict event instead. In that case the target keeps either the base copy or the
 * observer's resolved part, and no merge-finished event is sent.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Comparer
{
	internal class PatternPartMergeHelper : MergePartHelper<PatternBasePart>
	{
		public override void MergeParts(PatternBasePart basePart, PatternBasePart leftPart, PatternBasePart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			// The `as` test rejects both null and any non-PatternBase object, and both raise
			// ArgumentNullException.
			if (targetObj as PatternBase == null)
				throw new ArgumentNullException("targetObj");
			PatternBase target = (PatternBase)targetObj;

			var pattern = basePart.PatternInstance.Definition;

			// The definitions are compared by reference, so all four parts must share the same
			// definition object.
			if (pattern != leftPart.PatternInstance.Definition || pattern != rightPart.PatternInstance.Definition || pattern != target.Definition)
			{
				throw new ArgumentException(Resources.Messages.FormatMergeErrorDifferentPatterns(pattern.Name));
			}

			observer.OnKBObjectMergeStarted(this, new KBObjectMergeStartedEventArgs(basePart.PatternInstance, leftPart.PatternInstance, rightPart.PatternInstance));

			// Both delta sets are measured from base, so the target must hold base's data before
			// either set is adapted or replayed on it.
			CopyPatternData(basePart, target.PatternPart);

			IList<IDeltaOperation> leftTree = PatternInstanceComparer.CompareInstances(basePart.PatternInstance, leftPart.PatternInstance);
			IList<IDeltaOperation> rightTree = PatternInstanceComparer.CompareInstances(basePart.PatternInstance, rightPart.PatternInstance);

			// An unknown operation on either side is a conflict by itself, so the pairwise check
			// is skipped.
			if (leftTree.Union(rightTree).FirstThat(op => op is IUnknownDeltaOperation) != null)
			{
				PartConflictFoundEventArgs conflictEvent = new PartConflictFoundEventArgs(basePart, leftPart, rightPart);
				observer.OnPartConflictFound(this, conflictEvent);
				// When the observer does not mark the part as conflicted, a PatternBasePart in the
				// event's Result replaces the target data. Any other result leaves the base copy
				// in place.
				if (!observer.Conflicted)
				{
					var result = conflictEvent.Result as PatternBasePart;
					if (result != null)
					{
						CopyPatternData(result, target.PatternPart);
					}
				}
				return;
			}

			// The right operations are adapted here only for the pairwise check. They are adapted
			// again after the left operations run.
			List<IDeltaOperation> opsToIntegrate = new List<IDeltaOperation>(PatternInstanceMerger.AdaptOperations(target, leftTree));
			List<IDeltaOperation> opsToAdapt = new List<IDeltaOperation>(PatternInstanceMerger.AdaptOperations(target, rightTree));

			bool isConflict = false;

			// Every left operation is tested against every right operation until the first
			// conflict. When the pair merges into one operation, that operation replaces both
			// entries, so the left list runs the merged value.
			for (int i = 0; i < opsToIntegrate.Count && !isConflict; i++)
			{
				for (int j = 0; j < opsToAdapt.Count && !isConflict; j++)
				{
					IDeltaOperation op;

					isConflict = IsConflict(opsToIntegrate[i], opsToAdapt[j], out op);

					if (op != null)
						opsToIntegrate[i] = opsToAdapt[j] = op;
				}
			}

			if (isConflict)
			{
				PartConflictFoundEventArgs conflictEvent = new PartConflictFoundEventArgs(basePart, leftPart, rightPart);
				observer.OnPartConflictFound(this, conflictEvent);
				if (!observer.Conflicted)
				{
					var result = conflictEvent.Result as PatternBasePart;
					if (result != null)
					{
						CopyPatternData(result, target.PatternPart);
					}
				}
				return;
			}

			foreach (IDeltaOperation op in opsToIntegrate)
			{
				op.Execute();
			}

			// Right operations are adapted afresh from rightTree against the target as it stands
			// after the left operations, so the replacements stored into opsToAdapt above are not
			// the ones executed.
			opsToAdapt = new List<IDeltaOperation>(PatternInstanceMerger.AdaptOperations(target, rightTree));
			foreach (IDeltaOperation op in opsToAdapt)
			{
				op.Execute();
			}

			observer.OnKBObjectMergeFinished(this, new KBObjectMergeFinishedEventArgs(basePart.KBObject, leftPart.KBObject, rightPart.KBObject, targetObj));
		}

		/// <summary>
		/// Serializes the source root element into a new XmlDocument whose root carries the source
		/// root's name, then loads the destination root from it, both in Internal format.
		/// </summary>
		private void CopyPatternData(PatternBasePart source, PatternBasePart dest)
		{
			XmlDocument writeDoc = new XmlDocument();
			writeDoc.AppendChild(writeDoc.CreateElement(source.RootElement.Name));
			source.RootElement.ToXml(writeDoc.DocumentElement, SerializationFormat.Internal);
			dest.RootElement.FromXml(writeDoc.DocumentElement, SerializationFormat.Internal);
		}

		/// <summary>
		/// Returns true when the two operations cannot both be applied. mergeResult is set only
		/// when a properties helper combines two differing values into one non-null result.
		/// </summary>
		private bool IsConflict(IDeltaOperation op1, IDeltaOperation op2, out IDeltaOperation mergeResult)
		{
			mergeResult = null;
			if (op1 is IUnknownDeltaOperation || op2 is IUnknownDeltaOperation)
			{
				return true;
			}

			if (op1 is IDifferenceDeltaOperation && op2 is IDifferenceDeltaOperation)
			{
				IDifferenceDeltaOperation ddelta1 = (IDifferenceDeltaOperation)op1;
				IDifferenceDeltaOperation ddelta2 = (IDifferenceDeltaOperation)op2;

				// Changes to the same element and key with equal new values do not conflict. Only
				// differing new values reach the helper.
				if (ddelta1.Element == ddelta2.Element && ddelta1.ComponentKey == ddelta2.ComponentKey && !ObjectHelper.Equals(ddelta1.NewValue, ddelta2.NewValue))
				{
					// It's the same property, but with different values
					IPropertiesMergerHelper propHelper = ddelta1.Element.Instance.Definition.PatternImplementation.GetPropertiesMergeHelper();
					if (propHelper != null && propHelper.PropertyMergeAvailable(ddelta1.ComponentKey))
					{
						object result;
						propHelper.MergeProperty(ddelta1.ComponentKey, ddelta1.OldValue, ddelta1.NewValue, ddelta2.NewValue, out result);
						if (result != null)
						{
							// The merged value is stored as a change of ddelta1's element and key
							// from its old value. For example, old 1, left 2 and right 3 merged to
							// 5 become a change from 1 to 5.
							mergeResult = new ChangeAttributeValueCommand(ddelta1.Element, ddelta1.ComponentKey, ddelta1.OldValue, result);
							return false;
						}
					}
					// There is no helper, the helper declines this key, or it gave a null result,
					// so the pair stays a conflict.
					return true;
				}
			}

			if (op1 is AddElementCommand && op2 is AddElementCommand)
			{
				AddElementCommand add1 = (AddElementCommand)op1;
				AddElementCommand add2 = (AddElementCommand)op2;
				// Two adds at the same parent and child path conflict only when their serialized
				// children differ. Identical additions pass.
				if (add1.Parent == add2.Parent && add1.Child.Path == add2.Child.Path)
				{
					string add1Xml = add1.Child.ToXmlString(SerializationFormat.Internal);
					string add2Xml = add2.Child.ToXmlString(SerializationFormat.Internal);
					if (add1Xml != add2Xml)
						return true;
				}
			}

			// Exactly one of the two must be a removal. Two removals never conflict here.
			if ((op1 is RemoveElementCommand && !(op2 is RemoveElementCommand)) || (op2 is RemoveElementCommand && !(op1 is RemoveElementCommand)))
			{
				RemoveElementCommand op = (RemoveElementCommand)(op1 is RemoveElementCommand ? op1 : op2);
				// The other operation conflicts when its Location string begins with the removed
				// element's Location.
				if ((op == op1 ? op2 : op1).Location.StartsWith(op.Location))
					return true;
			}

			return false;
		}
	}
}
