using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// Represents an edit.
    /// </summary>
    public class Edit
    {
        /// <summary>
        /// Gets or sets the type of edit.
        /// </summary>
        public NodeType Type { get; private set; }

        /// <summary>
        /// Gets or sets the start of this edit in its original position (left or A).
        /// </summary>
        public int StartA { get; private set; }

        /// <summary>
        /// Gets or sets the start of this edit in its target position (right or B).
        /// </summary>
        public int StartB { get; private set; }

        /// <summary>
        /// Gets the length of this edit.
        /// </summary>
        public readonly int Length;


        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public Edit(NodeType type, int startA, int startB, int length)
        {
            // Length is fixed at construction; only Type can change later, through SwapSides.
            Type = type;
            StartA = startA;
            StartB = startB;
            Length = length;
        }

        /// <summary>
        /// Swaps this edits sides.
        /// </summary>
        public void SwapSides()
        {
            // Unchanged edits keep their type. StartA and StartB are not exchanged, so they still
            // refer to the original A and B.
            switch (Type)
            {
                case NodeType.Deleted:
                    Type = NodeType.Inserted;
                    break;
                case NodeType.Inserted:
                    Type = NodeType.Deleted;
                    break;
            }
        }
    }

    /// <summary>
    /// Represents a script of edits to be made as a result of the difference algorithm.
    /// </summary>
    public class EditScript : System.Collections.Generic.IEnumerable<Edit>
    {
        #region Constructor and Members

        /// <summary>
        /// Contains all Edit objects in an IList.
        /// </summary>
        private readonly System.Collections.Generic.IList<Edit> edits;
        private int totalEditLength;

        /// <summary>
        /// Creates a new instance of EditScript.
        /// </summary>
        public EditScript()
        {
            edits = new List<Edit>();
        }
        #endregion

        /// <summary>
        /// Adds an Edit. (Only for internal use!)
        /// </summary>
        internal int Add(Edit e)
        {
            edits.Add(e);
            // Counts the length of every edit, unchanged runs included.
            totalEditLength += e.Length;
            // Returns the new count, not the index of the edit just added.
            return edits.Count;
        }

        /// <summary>
        /// Gets an Edit based on its index within the EditScript.
        /// </summary>
        /// <param name="index">int: Index of the Edit to return.</param>
        /// <returns>Edit</returns>
        public Edit this[int index]
        {
            get { return edits[index]; }
            // Replacing an edit here leaves TotalEditLength unchanged.
            set { edits[index] = value; }
        }

        /// <summary>
        /// Gets the number of Edits contained in this EditScript.
        /// </summary>
        public int Count
        {
            get { return edits.Count; }
        }

        /// <summary>
        /// Gets the total length of all lines involved in edits.
        /// </summary>
        public int TotalEditLength
        {
            get { return totalEditLength; }
        }

        /// <summary>
        /// Swaps both sides of the diff.
        /// </summary>
        public void SwapSides()
        {
            foreach (Edit e in edits)
                e.SwapSides();
        }

        #region enumerator
        public IEnumerator<Edit> GetEnumerator()
        {
            return edits.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

    /// <summary>
    /// Diff algorithm based on "An O(ND) Difference Algorithm and its Variations".
    /// </summary>
    internal class MyersDiff
    {
        private readonly int[] arrayA;
        private readonly int[] arrayB;

        /// <summary>
        /// A vector describing differences between A and B in the forwards direction
        /// </summary>
        private readonly DiagonalVector forwardVector;

        /// <summary>
        /// A vector describing differences between A and B in the backwards direction
        /// </summary>
        private readonly DiagonalVector reverseVector;

        /// <summary>
        /// Applies the algorithm to sequences A and B.
        /// </summary>
        public MyersDiff(int[] arA, int[] arB)
        {
            arrayA = arA;
            arrayB = arB;

            // Both vectors are sized from the full lengths, so recursion on sub-arrays reuses them
            // without resizing.
            forwardVector = new DiagonalVector(GetLengthA(), GetLengthB());
            reverseVector = new DiagonalVector(GetLengthA(), GetLengthB());
        }

        /// <summary>
        /// Executes the algorithm.
        /// </summary>
        /// <returns>A difference path</returns>
        public EditScript Execute()
        {
            List<Point> matches = new List<Point>();
            CollectMatches(
                new SubArray<int>(arrayA),
                new SubArray<int>(arrayB),
                matches);

            return BuildScript(GetLengthA(), GetLengthB(), matches);
        }

        private int GetLengthA()
        {
            return arrayA.Length;
        }

        private int GetLengthB()
        {
            return arrayB.Length;
        }

        private bool IsEmpty(SubArray<int> a, SubArray<int> b)
        {
            return (a.Length == 0 || b.Length == 0);
        }

        /// <summary>
        /// Follows the matching elements forwards and returns the x where they end.
        /// </summary>
        private int FollowForwardSnake(SubArray<int> a, SubArray<int> b, int x, int y)
        {
            // A snake is a run of equal elements, walked diagonally until the first mismatch or
            // the end of either side.
            while (x < a.Length && y < b.Length && a[x] == b[y])
            {
                x++;
                y++;
            }

            return x;
        }

        /// <summary>
        /// Follows the matching elements backwards and stores the x where they end in the reverse vector.
        /// </summary>
        private void FollowReverseSnake(SubArray<int> a, SubArray<int> b, int x, int y, int index)
        {
            while (x > 0 && y > 0 && a[x - 1] == b[y - 1])
            {
                x--;
                y--;
            }

            reverseVector[index] = x;
        }

        /// <summary>
        /// Finds the middle snake of the optimal path and returns the number of differences.
        /// </summary>
        private int FindMiddleSnake(SubArray<int> a, SubArray<int> b, out int startX, out int startY, out int length)
        {
            int lengthA = a.Length;
            int lengthB = b.Length;
            // delta is the diagonal the reverse search is centred on; its parity decides whether
            // the overlap is checked in the forward or the reverse pass.
            int delta = lengthA - lengthB;
            bool odd = (delta & 1) != 0;
            // Half the worst case number of differences, rounded up; e.g. lengths 3 and 4 give
            // maxD 4.
            int maxD = (lengthA + lengthB + 1) / 2;

            // Seeds for d = 0: forward starts on diagonal 0 at x = 0, reverse starts at the end of
            // A.
            forwardVector[1] = 0;
            reverseVector[-1] = lengthA;

            for (int d = 0; d <= maxD; d++)
            {
                for (int k = -d; k <= d; k += 2)
                {
                    int x;
                    // Chooses between a step down (taking x from k + 1) and a step right (k - 1
                    // plus one), following the furthest reaching path.
                    if (k == -d || (k != d && forwardVector[k - 1] < forwardVector[k + 1]))
                        x = forwardVector[k + 1];
                    else
                        x = forwardVector[k - 1] + 1;

                    int snakeStart = x;
                    x = FollowForwardSnake(a, b, x, x - k);
                    forwardVector[k] = x;

                    int reverseIndex = k - delta;
                    // With odd delta the paths can only meet while the forward search is running,
                    // and only on diagonals the reverse search has already reached.
                    if (odd && reverseIndex >= -(d - 1) && reverseIndex <= d - 1
                        && x <= lengthA && x - k <= lengthB)
                    {
                        int reverseX = reverseVector[reverseIndex];
                        if (reverseX >= 0 && reverseX - k >= 0 && x >= reverseX)
                        {
                            startX = snakeStart;
                            startY = snakeStart - k;
                            length = x - snakeStart;
                            // The forward pass used d steps and the reverse d - 1, so 2d - 1
                            // differences in total.
                            return 2 * d - 1;
                        }
                    }
                }

                for (int reverseIndex = -d; reverseIndex <= d; reverseIndex += 2)
                {
                    int k = reverseIndex + delta;
                    int x;
                    // Mirror of the forward choice, with x moving down towards 0.
                    if (reverseIndex == d || (reverseIndex != -d && reverseVector[reverseIndex - 1] < reverseVector[reverseIndex + 1]))
                        x = reverseVector[reverseIndex - 1];
                    else
                        x = reverseVector[reverseIndex + 1] - 1;

                    int snakeEnd = x;
                    FollowReverseSnake(a, b, x, x - k, reverseIndex);
                    x = reverseVector[reverseIndex];

                    // With even delta the overlap is checked during the reverse pass, giving 2d
                    // differences.
                    if (!odd && k >= -d && k <= d && x >= 0 && x - k >= 0)
                    {
                        int forwardX = forwardVector[k];
                        if (forwardX <= lengthA && forwardX - k <= lengthB && forwardX >= x)
                        {
                            startX = x;
                            startY = x - k;
                            length = snakeEnd - x;
                            return 2 * d;
                        }
                    }
                }
            }

            // Reached only if neither search meets the other within maxD rounds.
            throw new InvalidOperationException("No middle snake was found.");
        }

        private void CollectMatches(SubArray<int> a, SubArray<int> b,
            System.Collections.Generic.ICollection<System.Drawing.Point> matches)
        {
            if (IsEmpty(a, b))
                return;

            int x, y, length;
            int differences = FindMiddleSnake(a, b, out x, out y, out length);

            // With 0 or 1 differences the recursion stops and the sequences are aligned with a
            // direct scan.
            if (differences > 1)
            {
                CollectMatches(new SubArray<int>(a, 0, x), new SubArray<int>(b, 0, y), matches);
                for (int i = 0; i < length; i++)
                    matches.Add(new System.Drawing.Point(a.Offset + x + i, b.Offset + y + i));
                CollectMatches(new SubArray<int>(a, x + length, a.Length - (x + length)),
                    new SubArray<int>(b, y + length, b.Length - (y + length)), matches);
            }
            else
            {
                int indexA = 0;
                int indexB = 0;
                while (indexA < a.Length && indexB < b.Length)
                {
                    if (a[indexA] == b[indexB])
                    {
                        matches.Add(new System.Drawing.Point(a.Offset + indexA, b.Offset + indexB));
                        indexA++;
                        indexB++;
                    }
                    else if (a.Length > b.Length)
                        indexA++;
                    else
                        indexB++;
                }
            }
        }

        /// <summary>
        /// Relies on matches in increasing order of both X and Y, which the recursive collection
        /// gives.
        /// </summary>
        private static EditScript BuildScript(int lengthA, int lengthB, System.Collections.Generic.ICollection<System.Drawing.Point> matches)
        {
            var script = new EditScript();
            int positionA = 0;
            int positionB = 0;
            int runLength = 0;
            foreach (Point match in matches)
            {
                // A gap before this match closes the current unchanged run and emits what was
                // deleted and inserted in between.
                if (match.X != positionA || match.Y != positionB)
                {
                    if (runLength > 0)
                    {
                        script.Add(new Edit(NodeType.Unchanged, positionA - runLength, positionB - runLength, runLength));
                        runLength = 0;
                    }

                    if (match.X > positionA)
                        script.Add(new Edit(NodeType.Deleted, positionA, positionB, match.X - positionA));
                    if (match.Y > positionB)
                        script.Add(new Edit(NodeType.Inserted, match.X, positionB, match.Y - positionB));
                }

                runLength++;
                positionA = match.X + 1;
                positionB = match.Y + 1;
            }

            if (runLength > 0)
                script.Add(new Edit(NodeType.Unchanged, positionA - runLength, positionB - runLength, runLength));
            // Elements left over after the last match are deleted from A or inserted from B.
            if (lengthA > positionA)
                script.Add(new Edit(NodeType.Deleted, positionA, positionB, lengthA - positionA));
            if (lengthB > positionB)
                script.Add(new Edit(NodeType.Inserted, lengthA, positionB, lengthB - positionB));

            return script;
        }
    }
}
