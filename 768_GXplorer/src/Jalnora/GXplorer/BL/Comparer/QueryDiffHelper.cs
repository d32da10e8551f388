/*
 * Compares and three-way merges the query structure part of two knowledge base objects by
 * serializing each side into six pieces: property lines, a version string, element lines,
 * parameter lines, a filter string and order-by attribute lines. Comparing runs the pieces in a
 * fixed order and reports each difference or orphan line to the observer, stopping as soon as the
 * observer is canceled. Merging serializes the base, left and right parts, merges each piece, and
 * deserializes the result into the target object's query part. Line lists go through the shared
 * comparer or merge services, while the two single strings are handled here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events.Merge;


namespace Jalnora.GXplorer.BL.Comparer
{
	/// <summary>
	/// Acts as both the comparer and the merge helper for QueryStructurePart, so one instance
	/// handles both diffing and three-way merging of that part type.
	/// </summary>
	internal class QueryDiffHelper: ComparerPartHelper<QueryStructurePart>, IComparerObjectHelper, IMergePartHelper
	{
		#region IComparerObjectHelper Members

		/// <summary>
		/// Matches on the runtime GUID of the QueryStructurePart type, so only parts of exactly
		/// that type are routed to this helper.
		/// </summary>
		public bool ShouldComparePart(Guid partType)
		{
			return partType == typeof(QueryStructurePart).GUID;
		}

		public bool ShouldCompareObjects(Jalnora.Architecture.Common.Objects.KBObject left, Jalnora.Architecture.Common.Objects.KBObject right)
		{
			return true;
		}

		/// <summary>
		/// Reports differences in this order: properties, version, elements, filter, parameters,
		/// order-by attributes. The single-string pieces are reported as one difference at position
		/// "1", while list pieces number their lines from 1 again in each CompareLists call.
		/// </summary>
		public override void CompareParts(QueryStructurePart left, QueryStructurePart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
		{
		    IList<string> leftPropertyLines;
		    string leftXmlVersion;
		    IList<string> leftXmlElementsLines;
		    IList<string> leftXmlParametersLines;
		    string leftXmlFilter;
		    IList<string> leftOrderByAttLines;
            left.Serialize(out leftPropertyLines, out leftXmlVersion, out leftXmlElementsLines, out leftXmlParametersLines, out leftXmlFilter, out leftOrderByAttLines);

		    IList<string> rightPropertyLines;
		    string rightXmlVersion;
		    IList<string> rightXmlElementsLines;
		    IList<string> rightXmlParametersLines;
		    string rightXmlFilter;
		    IList<string> rightOrderByAttLines;
            right.Serialize(out rightPropertyLines, out rightXmlVersion, out rightXmlElementsLines, out rightXmlParametersLines, out rightXmlFilter, out rightOrderByAttLines);

		    this.CompareLists(leftPropertyLines, rightPropertyLines, observer, "QueryProperties");
			if (observer.Canceled)
			{
				return;
			}

			if (leftXmlVersion != rightXmlVersion)
			{
				observer.OnDifferenceFound(this, new DifferenceFoundEventArgs("QueryVersionInfo", "1", leftXmlVersion, rightXmlVersion, true));
				if (observer.Canceled)
				{
					return;
				}
			}

            
			this.CompareLists(leftXmlElementsLines, rightXmlElementsLines, observer, "QueryElements");
			if (observer.Canceled)
			{
				return;
			}

            if (leftXmlFilter != rightXmlFilter)
			{
				observer.OnDifferenceFound(this, new DifferenceFoundEventArgs("QueryFilter", "1", leftXmlFilter, rightXmlFilter, true));
				if (observer.Canceled)
				{
					return;
				}
			}

			this.CompareLists(leftXmlParametersLines, rightXmlParametersLines, observer, "QueryParameters");
			if (observer.Canceled)
			{
				return;
			}

			this.CompareLists(leftOrderByAttLines, rightOrderByAttLines, observer, "QueryOrderByAttributes");
			if (observer.Canceled)
			{
				return;
			}
        }

		/// <summary>
		/// Turns the comparer's aligned left and right line views into observer events, numbering
		/// events from 1 with lineIndex. Each Changed left line is paired with the next right line,
		/// after any Deleted right lines ahead of it are reported as right orphans. Any other left
		/// line is reported as a left orphan. For example, left [Changed A] and right [Deleted X,
		/// Changed A'] give a right orphan at "1", then a difference A versus A' at "2".
		/// </summary>
		private void CompareLists(IList<string> leftStrings, IList<string> rightStrings, IComparerObserver observer, string componentName)
		{
			DiffViewLines leftResultSourceLines;
			DiffViewLines rightResultSourceLines;
			// The comparer returns both sides as DiffViewLines, so the left side drives the loop
			// and the right enumerator is advanced by hand to stay in step.
			BLServices.Comparer.CompareSource(leftStrings, rightStrings, out leftResultSourceLines, out rightResultSourceLines);

			int lineIndex = 0;
			using (IEnumerator<DiffViewLine> rightLineEnum = rightResultSourceLines.GetEnumerator())
			{
				//ASSUMPTION: There is no line reorganization, that is the lines appear in the same order. 
				//FALSE: An unchanged line can appear as orphan before its corresponding diff line appears. 
				//THEREFORE: Move the next pointer to the next diff line from right as soon as we find a line not equal (find it from the right)

				DiffViewLine nextRightLine = rightLineEnum.MoveNext() ? rightLineEnum.Current : null;
				foreach (DiffViewLine leftCandidate in leftResultSourceLines)
				{

					if (leftCandidate.LineType == NodeType.Changed)
					{
						//first make sure we report all orphans on the right
						while (nextRightLine.LineType == NodeType.Deleted) //are we finding orphans?
						{
							lineIndex++;
							observer.OnOrphanFound(this, new OrphanFoundEventArgs(componentName, lineIndex.ToString(), true, OrphanSide.Right));
							if (observer.Canceled)
							{
								return;
							}
							nextRightLine = rightLineEnum.MoveNext() ? rightLineEnum.Current : null;
						}

							
						lineIndex++;
						observer.OnDifferenceFound(this, new DifferenceFoundEventArgs(componentName, lineIndex.ToString(), leftCandidate.Text, nextRightLine.Text, true));
						if (observer.Canceled)
						{
							return;
						}
						// Consumes the right line that was just paired, so the next Changed left
						// line pairs with the following right line.
						nextRightLine = rightLineEnum.MoveNext() ? rightLineEnum.Current : null;
					}
					else
					{
						//nothing happened here, just an orphan
						lineIndex++;
						observer.OnOrphanFound(this, new OrphanFoundEventArgs(componentName, lineIndex.ToString(), true, OrphanSide.Left));
						if (observer.Canceled)
						{
							return;
						}
					}
				}
			

				//in case there are orphans remaining on the right, keep running

				if (nextRightLine == null)
				{
					return;
				}
				// A do-while is used because the current right line has not yet been reported;
				// MoveNext is only called after it.
				do
				{
					nextRightLine = rightLineEnum.Current;
					lineIndex++;
					observer.OnOrphanFound(this, new OrphanFoundEventArgs(componentName, lineIndex.ToString(), true, OrphanSide.Right));
					if (observer.Canceled)
					{
						return;
					}
				} while (rightLineEnum.MoveNext());

			}


		}

		#endregion


		#region IMergePartHelper Members

		/// <summary>
		/// Requires all three parts to be QueryStructurePart and throws ArgumentException
		/// otherwise. Pieces are merged in serialization order. If the observer cancels at any
		/// step, the target is left untouched, because Deserialize runs only after every piece has
		/// been merged.
		/// </summary>
		public void MergeParts(Jalnora.Architecture.Common.Objects.KBObjectPart basePart, Jalnora.Architecture.Common.Objects.KBObjectPart leftPart, Jalnora.Architecture.Common.Objects.KBObjectPart rightPart, Jalnora.Architecture.Common.Objects.KBObject targetObj, IMergeObserver observer)
		{

			QueryStructurePart bPart = basePart as QueryStructurePart;
			QueryStructurePart lPart = leftPart as QueryStructurePart;
			QueryStructurePart rPart = rightPart as QueryStructurePart;

			if (bPart == null || lPart == null || rPart == null)
			{
				throw new ArgumentException("Only QueryStructurePats can be merged");
			}

            IList<string> basePropertyLines;
            string baseXmlVersion;
            IList<string> baseXmlElementsLines;
            IList<string> baseXmlParametersLines;
            string baseXmlFilter;
            IList<string> baseOrderByAttLines;
            bPart.Serialize(out basePropertyLines, out baseXmlVersion, out baseXmlElementsLines, out baseXmlParametersLines, out baseXmlFilter, out baseOrderByAttLines);

            IList<string> leftPropertyLines;
            string leftXmlVersion;
            IList<string> leftXmlElementsLines;
            IList<string> leftXmlParametersLines;
            string leftXmlFilter;
            IList<string> leftOrderByAttLines;
            lPart.Serialize(out leftPropertyLines, out leftXmlVersion, out leftXmlElementsLines, out leftXmlParametersLines, out leftXmlFilter, out leftOrderByAttLines);

            IList<string> rightPropertyLines;
            string rightXmlVersion;
            IList<string> rightXmlElementsLines;
            IList<string> rightXmlParametersLines;
            string rightXmlFilter;
            IList<string> rightOrderByAttLines;
            rPart.Serialize(out rightPropertyLines, out rightXmlVersion, out rightXmlElementsLines, out rightXmlParametersLines, out rightXmlFilter, out rightOrderByAttLines);

            IList<string> resultPropertyLines = MergeLists(basePropertyLines, leftPropertyLines, rightPropertyLines, observer);
            if (observer.Canceled)
            {
                return;
            }

            string resultXmlVersion = MergeStrings(baseXmlVersion, leftXmlVersion, rightXmlVersion, observer);
            if (observer.Canceled)
            {
                return;
            }

		    IList<string> resultXmlElementsLines = MergeLists(baseXmlElementsLines, leftXmlElementsLines, rightXmlElementsLines, observer);
			if (observer.Canceled)
			{
				return;
			}

            IList<string> resultXmlParametersLines = MergeLists(baseXmlParametersLines, leftXmlParametersLines, rightXmlParametersLines, observer);
            if (observer.Canceled)
            {
                return;
            }

            string resultXmlFilter = MergeStrings(baseXmlFilter, leftXmlFilter, rightXmlFilter, observer);
			if (observer.Canceled)
			{
				return;
			}

            IList<string> resultOrderByAttLines = MergeLists(baseOrderByAttLines, leftOrderByAttLines, rightOrderByAttLines, observer);
            if (observer.Canceled)
            {
                return;
            }

            // Writes the merged pieces into the target object's own query part, replacing its
            // content with the merge result.
            targetObj.Parts.Get <QueryStructurePart>().Deserialize(resultPropertyLines, resultXmlVersion, resultXmlElementsLines, resultXmlParametersLines, resultXmlFilter, resultOrderByAttLines);
		}

		/// <summary>
		/// Applies the usual three-way rule to one string: if left still equals base, right wins;
		/// if right equals base or both sides agree, left wins. For example, base "a", left "a",
		/// right "b" gives "b", and base "a", left "b", right "b" gives "b". Only when all three
		/// differ is a conflict raised.
		/// </summary>
		private string MergeStrings(string baseString, string leftString, string rightString, IMergeObserver observer)
        {
            if (baseString == leftString)
            {
                return rightString;
            }
            if (baseString == rightString || leftString == rightString)
            {
                return leftString;
            }

            // Wraps each string in a one-element list because the conflict event works on line
            // lists; the resolved value is read back from Result[0].
            SourceConflictFoundEventArgs e = new SourceConflictFoundEventArgs(new List<string>() { baseString }, new List<string>() { leftString }, new List<string>() { rightString });
            observer.OnSourceConflictFound(this, e);
            // If the observer leaves the conflict unresolved, null is returned, and that null is
            // later passed to Deserialize.
            if (observer.Conflicted == false)
            {
                return e.Result[0];
            }
            return null;
        }

        /// <summary>
        /// Delegates list merging and any conflict reporting on those lines to the shared merge
        /// service.
        /// </summary>
        private static IList<string> MergeLists(IList<string> baseStrings, IList<string> leftStrings, IList<string> rightStrings, IMergeObserver observer)
        {
            return Jalnora.Architecture.BL.Framework.Services.BLServices.Merge.Merge(baseStrings, leftStrings, rightStrings, observer);
        }

        #endregion
    }
}
