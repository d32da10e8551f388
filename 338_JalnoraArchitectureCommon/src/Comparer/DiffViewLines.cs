using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// Collection of DiffViewLine representing a document (the document is actually represented as a list of strings).
    /// The object serves as container for DiffViewLines and also builds the lines.
    /// </summary>
    public sealed class DiffViewLines : System.Collections.Generic.IEnumerable<DiffViewLine>
    {
        #region Constructor and members

        /// <summary>
        /// Document represented an IList of DiffViewLine
        /// </summary>
        private readonly IList<DiffViewLine> lines;

        /// <summary>
        /// Current line being built
        /// </summary>
        private DiffViewLine currentLine;

        /// <summary>
        /// The SideOfDiff that is being build; e.g. this DiffViewLines represent the left or right side
        /// </summary>
        private readonly DiffViewPart viewPart;

        /// <summary>
        /// creats an instanse of <see cref="DiffViewLines"/>.
        /// </summary>
        /// <param name="viewPart">SideOfDiff this DiffViewLines represents e.g. is it the left or right file.</param>
        public DiffViewLines(DiffViewPart viewPart)
        {
            lines = new List<DiffViewLine>();
            this.viewPart = viewPart;
        }
        #endregion


        /// <summary>
        /// Builds a DiffViewLines object for one side of a diff from its strings and the edit script.
        /// </summary>
        /// <param name="stringList">Strings for this object</param>
        /// <param name="script">Edits that lead from the left to the right side</param>
        /// <param name="viewPart">Left or right</param>
        /// <returns>Diff doc</returns>
        public static DiffViewLines GetDiffLines(IList<String> stringList, EditScript script, DiffViewPart viewPart)
        {
            // Each side walks the same edit script, so both DiffViewLines come out with the same
            // Count and line i on the left pairs with line i on the right.
            DiffViewLines docLines = new DiffViewLines(viewPart);
            bool isLeft = viewPart == DiffViewPart.Left;
            Func<Edit, int> getStart;
            if (isLeft)
                getStart = edit => edit.StartA;
            else
                getStart = edit => edit.StartB;
            // The change that belongs to this side is shown with its text; the opposite change is
            // padded with empty lines so the other side's text has a row to sit against.
            NodeType ownChange = isLeft ? NodeType.Deleted : NodeType.Inserted;

            int next = 0;
            if (script != null)
            {
                foreach (Edit edit in script)
                {
                    int start = getStart(edit);
                    // Copies any lines between the previous edit and this one as unchanged; with
                    // next greater than start - 1 the range is empty and nothing is added.
                    docLines.AddLines(stringList, next, start - 1);

                    if (edit.Type == NodeType.Unchanged || edit.Type == ownChange)
                    {
                        // The Count bound stops an edit that runs past the end of the list from
                        // indexing out of range.
                        for (int i = start; i < start + edit.Length && i < stringList.Count; i++)
                            docLines.AddLine(stringList[i], i, edit.Type);
                        // Math.Max keeps next from moving backwards when edits arrive out of order
                        // on this side.
                        next = Math.Max(next, start + edit.Length);
                    }
                    else
                    {
                        // One placeholder per line of the other side's change, e.g. an insert of 3
                        // lines puts 3 empty rows on the left.
                        for (int i = 0; i < edit.Length; i++)
                            docLines.AddEmptyLine();
                        // The other side's change uses no lines of this list, so next only catches
                        // up to start and never goes past it.
                        next = Math.Max(next, start);
                    }
                }
            }

            // Emits the tail after the last edit; an empty list or a null script leaves every line
            // unchanged.
            docLines.AddLines(stringList, next, stringList.Count - 1);
            return docLines;
        }

        /// <summary>
        /// Returns a DiffViewLine for a given index
        /// </summary>
        public DiffViewLine this[int index]
        {
            get { return lines[index]; }
        }

        /// <summary>
        /// Count of lines
        /// </summary>
        public int Count
        {
            get { return lines.Count; }
        }

        /// <summary>
        /// Adds a range of strings as unchanged lines.
        /// </summary>
        private void AddLines(IList<string> strings, int first, int last)
        {
            for (int i = first; i <= last; i++)
                AddLine(strings[i], i, NodeType.Unchanged);
        }

        /// <summary>
        /// Adds a line which is represented by a string
        /// </summary>
        public void AddLine(string strText, int number, NodeType lType)
        {
            AddLine(new StringInfo(strText), number, lType);
        }

        /// <summary>
        /// Adds an info line.
        /// </summary>
        public void AddLine(ExtendedInfo info, int number, NodeType lType)
        {
            var line = new DiffViewLine(lType, number, info, viewPart);
            InsertLine(line);
        }

        /// <summary>
        /// Adds a line.
        /// </summary>
        private void InsertLine(DiffViewLine line)
        {
            // New lines go directly after the line added last rather than at the end, so if
            // currentLine is followed by other lines the new one is placed before them.
            if (currentLine == null)
                lines.Add(line);
            else
                lines.Insert(lines.IndexOf(currentLine) + 1, line);

            currentLine = line;
        }

        /// <summary>
        /// Adds an empty line.
        /// </summary>
        public void AddEmptyLine()
        {
            // Number -1 marks a padding row that has no source line; it is still typed Unchanged.
            AddLine(StringInfo.Empty, -1, NodeType.Unchanged);
        }

        #region Implementation of IEnumerable

        /// <summary>
        /// Enumerator
        /// </summary>
        public IEnumerator<DiffViewLine> GetEnumerator()
        {
            return lines.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Swaps the line type of each line.
        /// </summary>
        public void SwapSides()
        {
            foreach (DiffViewLine line in lines)
            {
                // Unchanged lines and padding keep their type; only Deleted and Inserted trade
                // places.
                switch (line.LineType)
                {
                    case NodeType.Deleted:
                        line.LineType = NodeType.Inserted;
                        break;
                    case NodeType.Inserted:
                        line.LineType = NodeType.Deleted;
                        break;
                }
            }

            // Toggles rather than sets, so two calls return to the starting state.
            SidesSwapped = !SidesSwapped;
        }

        /// <summary>
        /// Gets a value indicating whether the sides were swapped.
        /// </summary>
        public bool SidesSwapped { get; private set; }
    }

    /// <summary>
    /// Extabled infor of a line.
    /// </summary>
    public abstract class ExtendedInfo
    {
        #region Misc.

        /// <summary>
        /// Info string.
        /// </summary>
        private string infoString;

        /// <summary>
        /// Gets the string that represents all tokens.
        /// Defined by subclasses.
        /// </summary>
        /// <returns></returns>
        protected abstract string InfoString();

        /// <summary>
        /// Returns all the tokens.
        /// </summary>
        public abstract System.Collections.Generic.IEnumerable<Token> Tokens();

        /// <summary>
        /// Gets the string that is used to represent the info.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Computed once and cached; a subclass whose InfoString returns null is recomputed on
            // every call.
            return infoString ?? (infoString = InfoString());
        }
        #endregion

        #region Utility Functions

        /// <summary>
        /// Gets the length of the spearator used.
        /// </summary>
        public virtual int TokenSeparatorLength
        {
            get { return 0; }
        }

        #endregion
    }

    /// <summary>
    /// Extended info for name/value strings.
    /// </summary>
    public class KeyPairInfo : ExtendedInfo
    {
        #region Misc.

        /// <summary>
        /// Info about the object
        /// </summary>
        private readonly IList<KeyValuePair<string, string>> pairs;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="info">info</param>
        public KeyPairInfo(IEnumerable<KeyValuePair<string, string>> info)
        {
            pairs = new List<KeyValuePair<string, string>>(info);
        }

        /// <summary>
        /// Gets a string that represents the cell.
        /// </summary>
        /// <returns></returns>
        protected override string InfoString()
        {
            // Joins with the same ", " that TokenSeparatorLength reports, so character positions
            // worked out from token lengths line up with this string.
            return string.Join(", ", Tokens().Select(t => t.Value).ToArray());
        }

        /// <summary>
        /// Returns all the tokens.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Token> Tokens()
        {
            return pairs
                .Select(pair => (Token)new KeyValueToken(pair));
        }
        #endregion

        #region Utility Functions

        /// <summary>
        /// Gets the length of the spearator used.
        /// </summary>
        public override int TokenSeparatorLength
        {
            // Two characters, matching the join in InfoString.
            get { return ", ".Length; }
        }
        #endregion
    }

    /// <summary>
    /// Extended info stored as a string.
    /// </summary>
    public class StringInfo : ExtendedInfo
    {
        #region Misc.

        /// <summary>
        /// stores the info string
        /// </summary>
        private readonly string info;

        /// <summary>
        /// Gets an information set.
        /// </summary>
        public static readonly StringInfo Empty = new StringInfo("");



        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="info">Is the string contained by this info field.</param>
        public StringInfo(string info)
        {
            this.info = info;
        }

        /// <summary>
        /// Gets a string that represents the cell.
        /// </summary>
        /// <returns></returns>
        protected override string InfoString()
        {
            return info;
        }

        /// <summary>
        /// Returns all the tokens.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Token> Tokens()
        {
            // Splits on single spaces, so two spaces in a row produce an empty token and the
            // separator between tokens counts as one character.
            return from word in info.Split(' ')
                select (Token)new WordToken(word);
        }
        #endregion
    }
}
