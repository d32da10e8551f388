using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Linq;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// An implementation of the difference algorithm
    /// </summary>
    public static class TextDiff
    {
        /// <summary>
        /// Executes the difference algorithm to two simple texts.
        /// </summary>
        public static EditScript Execute(ICollection<string> left, ICollection<string> right, bool ignoreCase, bool ignoreWhiteSpace)
        {
            // Lines are compared only through their hashes, so two different lines with the same
            // hash count as equal.
            int[] tokensA =
                (from line in left
                    select GetHashCode(line, ignoreWhiteSpace, ignoreCase)).ToArray();

            int[] tokensB =
                (from line in right
                    select GetHashCode(line, ignoreWhiteSpace, ignoreCase)).ToArray();

            return new MyersDiff(tokensA, tokensB).Execute();
        }

        /// <summary>
        /// Executes the difference algorithm to two strings.
        /// </summary>
        public static EditScript Execute(string left, string right, bool ignoreCase)
        {
            return Execute(left, right, chr => GetHashCode(chr, ignoreCase));
        }

        /// <summary>
        /// Executes the difference algorithm to a list of changes.
        /// </summary>
        public static EditScript Execute(DiffViewLine left, DiffViewLine right)
        {
            // Two plain non-empty strings are diffed character by character; otherwise the diff
            // runs on tokens and is then mapped back to character positions.
            if (left.Info is StringInfo && right.Info is StringInfo &&
                !string.IsNullOrEmpty(left.Info.ToString()) &&
                !string.IsNullOrEmpty(right.Info.ToString()))
            {
                return Execute(left.Info.ToString(), right.Info.ToString(), true);
            }

            List<Token> leftTokens = left.Info.Tokens().ToList();
            List<Token> rightTokens = right.Info.Tokens().ToList();
            int separatorA = left.Info.TokenSeparatorLength;
            int separatorB = right.Info.TokenSeparatorLength;

            // Tokens are compared case-sensitively by Text, unlike the character path, which
            // ignores case.
            EditScript tokenScript = Execute(leftTokens, rightTokens, token => token.Value.GetHashCode());

            EditScript script = new EditScript();
            int positionA = 0;
            int positionB = 0;
            foreach (Edit edit in tokenScript)
            {
                switch (edit.Type)
                {
                    case NodeType.Unchanged:
                        AddUnchangedTokens(script, leftTokens, rightTokens, ref positionA, ref positionB,
                            edit.StartA, edit.StartB, (i, j) => leftTokens[i].Value == rightTokens[j].Value,
                            edit.Length, separatorA);
                        break;
                    case NodeType.Deleted:
                        AddChangedTokens(script, leftTokens, ref positionA, ref positionB,
                            edit.StartA, edit.Length, NodeType.Deleted, separatorA);
                        break;
                    case NodeType.Inserted:
                        // The ref arguments are swapped so that position advances B for inserts,
                        // while otherPosition supplies A.
                        AddChangedTokens(script, rightTokens, ref positionB, ref positionA,
                            edit.StartB, edit.Length, NodeType.Inserted, separatorB);
                        break;
                }
            }

            return script;
        }

        /// <summary>
        /// Adds the character edits for a run of tokens that the token diff found unchanged.
        /// </summary>
        private static void AddUnchangedTokens(EditScript script, IList<Token> leftTokens, IList<Token> rightTokens,
            ref int positionA, ref int positionB, int startA,
            int startB, Func<int, int, bool> areEqual,
            int count, int separatorLength)
        {
            for (int offset = 0; offset < count; offset++)
            {
                Token leftToken = leftTokens[startA + offset];
                Token rightToken = rightTokens[startB + offset];

                if (areEqual(startA + offset, startB + offset))
                    script.Add(new Edit(NodeType.Unchanged, positionA, positionB, leftToken.Length));
                else
                    AddReplacement(script, positionA, positionB, leftToken.Length, rightToken.Length);

                // Skips over the token and the separator that follows it, e.g. "a=1" with ", "
                // moves on by 5.
                positionA += leftToken.Length + separatorLength;
                positionB += rightToken.Length + separatorLength;
            }
        }

        /// <summary>
        /// Adds a character edit covering a run of deleted or inserted tokens.
        /// </summary>
        private static void AddChangedTokens(EditScript script, IList<Token> tokens, ref int position, ref int otherPosition,
            int start, int count, NodeType nodeType,
            int separatorLength)
        {
            int length = 0;
            for (int index = start; index < start + count; index++)
            {
                // Separators are counted only between tokens of the run; one more after the run is
                // added when position advances.
                if (index > start)
                    length += separatorLength;
                length += tokens[index].Length;
            }

            if (nodeType == NodeType.Inserted)
                script.Add(new Edit(nodeType, otherPosition, position, length));
            else
                script.Add(new Edit(nodeType, position, otherPosition, length));

            // Only this side moves forward; the other side's position stays as it was.
            position += length + separatorLength;
        }

        /// <summary>
        /// Adds the character edits for a token that was replaced by another one.
        /// </summary>
        private static void AddReplacement(EditScript script, int positionA, int positionB, int lengthA,
            int lengthB)
        {
            script.Add(new Edit(NodeType.Deleted, positionA, positionB, lengthA));
            // The insert starts in A after the deleted text, matching how BuildScript places
            // inserts.
            script.Add(new Edit(NodeType.Inserted, positionA + lengthA, positionB, lengthB));
        }

        /// <summary>
        /// Executes an edit script on the hashcodes of items generated
        /// from two collections.
        /// </summary>
        /// <param name="left">Left collection</param>
        /// <param name="right">Right collection</param>
        /// <returns>What to do to get from A to B</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("UdmCodingConvetion",
             "A0020:ExplicitNameForGenericTypeParametersRule",
             Justification = "Generic type param names should be explicit, not T")]
        private static EditScript Execute<T>(IEnumerable<T> left, IEnumerable<T> right,
            Func<T, int> getHashCode)
        {
            return new MyersDiff(
                GetHashCodes(left, getHashCode),
                GetHashCodes(right, getHashCode)).Execute();
        }

        /// <summary>
        /// Generates an array of hashcodes for a collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("UdmCodingConvetion",
             "A0020:ExplicitNameForGenericTypeParametersRule",
             Justification = "Generic type param names should be explicit, not T")]
        private static int[] GetHashCodes<T>(IEnumerable<T> arrays,
            Func<T, int> getHashCode)
        {
            return arrays.Select(getHashCode).ToArray();
        }

        /// <summary>
        /// Returns the hash code for a line, skipping white space and folding case
        /// as the options sent to the algorithm ask.
        /// </summary>
        /// <returns>Depends on param</returns>
        private static int GetHashCode(string text, bool ignoreWhiteSpace, bool ignoreCase)
        {
            int hash = 0;
            foreach (char c in text)
            {
                // Only spaces and tabs are skipped; other white space still affects the hash.
                if (ignoreWhiteSpace && (c == ' ' || c == '\t'))
                    continue;

                // Rolling hash that wraps on overflow (unchecked by default); e.g. "ab" gives 97 *
                // 31 + 98 = 3105.
                hash = hash * 31 + GetHashCode(c, ignoreCase);
            }

            return hash;
        }

        /// <summary>
        /// Gets a hashcode for a character.
        /// </summary>
        private static int GetHashCode(char c, bool ignoreCase)
        {
            // Invariant lowercasing, so results do not depend on the current culture.
            if (ignoreCase)
                c = char.ToLowerInvariant(c);

            return c;
        }
    }
}
