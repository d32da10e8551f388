using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalnora.Aldanix.Common.Helpers
{
    public struct TextPosition
    {
        public int Line;
        public int Column;
    }

    /// <summary>
    /// Methods treat any value other than Stub or Subroutine as Event.
    /// </summary>
    public enum NamedCodeBlockType {
        Event   = 1,
        Stub    = 2,
        Subroutine = 3
    }

    public class SourceCodeHelper
    {
        const string REGEX_COMMENTS = @"(/\*(.|\s)*?\*/|//(.| |\t)*?\n)";
        
        /// <summary>
        /// The event name may be in double quotes, single quotes or bare, and may contain word
        /// characters, hyphens, parentheses and dots. The leading "spaces" group puts the match
        /// start at the line's indentation.
        /// </summary>
        const string REGEX_EVENTS = @"(?<spaces>( |\t)*)Event\s+(""(?<name>[\w\-\(\)\.]+)""|'(?<name>[\w\-\(\)\.]+)'|(?<name>[\w\-\(\)\.]+))";
        const string REGEX_ENDEVENT = @"(?<spaces>( |\t)*)EndEvent";

        /// <summary>
        /// Sub names must be quoted and may contain only word characters.
        /// </summary>
        const string REGEX_SUBS = @"(?<spaces>( |\t)*)Sub\s+('(?<name>\w+)'|""(?<name>\w+)"")";
        const string REGEX_ENDSUB = @"(?<spaces>( |\t)*)EndSub";
        
        /// <summary>
        /// The parameter group runs lazily to the first closing parenthesis, across line breaks.
        /// </summary>
        const string REGEX_STUBS = @"(?<spaces>( |\t)*)Stub\s+(?<name>\w+)\s*\((?<params>(.|\s)*?)\)";
        const string REGEX_ENDSTUB = @"(?<spaces>( |\t)*)EndStub";

        /// <summary>
        /// Cached match sets for comments and line breaks, built on first use and cleared by
        /// ResetInfo.
        /// </summary>
        MatchCollection m_CommentMatches;
        MatchCollection m_NewLineMatches;
        string m_SourceCode;

        public SourceCodeHelper()
        {
            this.m_SourceCode = String.Empty;
        }

        public SourceCodeHelper(string sourceCode)
        {
            this.m_SourceCode = sourceCode;
        }        

        public string SourceCode
        {
            get { return this.m_SourceCode; }
            // Assigning the text, even the same text, drops the cached comment and line-break
            // matches.
            set
            {
                this.m_SourceCode = value;
                this.ResetInfo();
            }
        }

        /// <summary>
        /// Prepends or appends text through the setter, so the caches are reset.
        /// </summary>
        public void Append(string text, bool atStart)
        {
            StringBuilder sb = new StringBuilder();
            if (atStart)
            {
                sb.Append(text);
                sb.Append(this.SourceCode);
            }
            else
            {
                sb.Append(this.SourceCode);
                sb.Append(text);
            }
            this.SourceCode = sb.ToString();
        }

        /// <summary>
        /// When atStart is false, text goes before the first non-commented Sub or Stub header,
        /// whichever starts earlier, or at the end when there is neither. Example: in "a=1\nSub
        /// 'x'\n…" the Sub matches at index 4, so text lands between "a=1\n" and "Sub".
        /// </summary>
        public void InsertInMainProc(string text, bool atStart)
        {
            if (!atStart)
            {
                int pos = this.SourceCode.Length;
                Match match = this.FindMatch(0, REGEX_SUBS, false);
                if (match.Success && match.Index < pos)
                {
                    pos = match.Index;
                }

                match = this.FindMatch(0, REGEX_STUBS, false);
                if (match.Success && match.Index < pos)
                {
                    pos = match.Index;
                }

                StringBuilder sb = new StringBuilder();
                sb.Append(this.SourceCode.Substring(0, pos));
                sb.Append(text);
                sb.Append(this.SourceCode.Substring(pos));
                this.SourceCode = sb.ToString();
            }
            else
            {
                this.Append(text, true);
            }
        }

        /// <summary>
        /// Picks the header and end patterns for the block type, finds the first non-commented
        /// header whose name equals blockName ignoring case, and inserts text right after the
        /// header or just before its end keyword. Returns false when the header or, for an end
        /// insert, the end keyword is not found.
        /// </summary>
        public bool InsertInNamedCodeBlock(NamedCodeBlockType blockType, string blockName, string text, bool atStart)
        {
            string regexName = REGEX_EVENTS;
            string regexEnd = REGEX_ENDEVENT;

            if (blockType == NamedCodeBlockType.Stub)
            {
                regexName = REGEX_STUBS;
                regexEnd = REGEX_ENDSTUB;
            }

            if (blockType == NamedCodeBlockType.Subroutine)
            {
                regexName = REGEX_SUBS;
                regexEnd = REGEX_ENDSUB;
            }

            Match match = Regex.Match(this.SourceCode, regexName, RegexOptions.IgnoreCase);
            // Names are compared after ToLower, and header matches inside comments are skipped.
            while (match.Success && (match.Groups["name"].Value.ToLower() != blockName.ToLower() || this.IsCommented(match.Index)))
            {
                match = match.NextMatch();
            }

            bool result = false;
            if (match.Success)
            {
                // Just after the header text: after the name for events and subs, after the
                // closing parenthesis for stubs.
                int pos = match.Index + match.Length;
                if (!atStart)
                {
                    Match mEnd = this.FindMatch(match.Index + match.Length, regexEnd, false);
                    if (mEnd.Success)
                    {
                        // Offset one before the end of the end keyword's indentation. Example:
                        // "x\nEndEvent" has an empty spaces group at index 2, so pos is 1 and text
                        // goes before the line break ahead of EndEvent.
                        pos = mEnd.Groups["spaces"].Index + mEnd.Groups["spaces"].Length - 1;
                    }
                    else
                    {
                        // No closing keyword after the header; nothing is inserted.
                        pos = -1;
                    }
                }

                if (pos >= 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(this.SourceCode.Substring(0, pos));
                    sb.Append(text);
                    sb.Append(this.SourceCode.Substring(pos));
                    this.SourceCode = sb.ToString();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when any non-commented header of the block type has a name equal to
        /// blockName ignoring case.
        /// </summary>
        public bool ContainsNamedCodeBlock(NamedCodeBlockType blockType, string blockName)
        {
            string regexName = REGEX_EVENTS;

            if (blockType == NamedCodeBlockType.Stub)
            {
                regexName = REGEX_STUBS;
            }

            if (blockType == NamedCodeBlockType.Subroutine)
            {
                regexName = REGEX_SUBS;
            }

            Match match = this.FindMatch(0, regexName, false);
            while (match.Success)
            {
                Group name = match.Groups["name"];
                if (name.Success && String.Compare(name.Captures[0].Value, blockName, true) == 0)
                {
                    return true;
                }
                // Searches again from just past this match; FindMatch rescans from the start of
                // the text each time.
                match = this.FindMatch(match.Index + match.Length, regexName, false);
            }

            return false;
        }
        
        /// <summary>
        /// True when position lies in a comment's range [Index, Index+Length).
        /// </summary>
        public bool IsCommented(int position)
        {
            if (this.m_CommentMatches == null)
            {
                Regex r = new Regex(REGEX_COMMENTS, RegexOptions.IgnoreCase);                
                this.m_CommentMatches = r.Matches(this.m_SourceCode);
            }

            bool result = false;
            for (int i = 0; i < this.m_CommentMatches.Count && !result; i++)
            {
                if (this.m_CommentMatches[i].Index <= position && 
                    this.m_CommentMatches[i].Index + this.m_CommentMatches[i].Length > position)
                {
                    result = true;                    
                }
            }

            return result;
        }

        public TextPosition GetTextPosition(int absolutePosition)
        {
            if (this.m_NewLineMatches == null)
            {                
                this.m_NewLineMatches = Regex.Matches(this.m_SourceCode, "\\n"); 
            }

            TextPosition position = new TextPosition();            
            for (int i = 0; i < this.m_NewLineMatches.Count && position.Line == 0; i++)
            {                
                // The first newline after the offset marks the offset's line; the column is
                // counted from the newline before it.
                if (this.m_NewLineMatches[i].Index > absolutePosition)
                {
                    position.Line = i + 1;                    
                    if (i > 0)
                    {
                        position.Column = absolutePosition - this.m_NewLineMatches[i - 1].Index;
                    }
                    else
                    {
                        position.Column = absolutePosition;
                    }
                }
            }

            // No newline follows the offset, so it is on the last line.
            if (position.Line == 0 && absolutePosition < this.m_SourceCode.Length)
            {
                position.Line = this.m_NewLineMatches.Count + 1;
                if (this.m_NewLineMatches.Count > 0)
                {
                    position.Column = absolutePosition - this.m_NewLineMatches[this.m_NewLineMatches.Count - 1].Index;
                }
                else
                {
                    position.Column = absolutePosition;
                }

            }

            return position;            
        }

        /// <summary>
        /// Returns the first match starting at or after initialPosition, skipping commented ones
        /// unless includeCommented is set. When none is found it returns the failed Match, so
        /// callers check Success.
        /// </summary>
        public Match FindMatch(int initialPosition, string pattern, bool includeCommented)
        {
            Match mMatch = Regex.Match(this.SourceCode, pattern, RegexOptions.IgnoreCase);
            bool finish = false;
            while (!finish && mMatch.Success) 
            {                
                if (mMatch.Index >= initialPosition)
                {
                    if (includeCommented || !this.IsCommented(mMatch.Index))
                    {
                        finish = true;
                        continue;
                    }
                    
                }
                mMatch = mMatch.NextMatch();                
            }

            return mMatch;
        }

        private void ResetInfo()
        {            
            this.m_CommentMatches = null;            
            this.m_NewLineMatches = null;
        }
    }
}
