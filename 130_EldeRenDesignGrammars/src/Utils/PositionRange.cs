/*
 * Plain holder for a text span given as start and end line, column and character index, plus the
 * owning KBObject, which the constructor leaves null for the caller to set.
 */
using Jalnora.Architecture.Common.Objects;

namespace EldeRen.Design.Grammars.Utils
{
	public class PositionRange
	{
	    public int StartLine;
	    public int EndLine;
	    public int StartColumn;
	    public int EndColumn;
	    public int StartIndex;
	    public int EndIndex;
		public KBObject KbObject;
		
	    public PositionRange(int startLine, int endLine, int startColumn, int endColumn, int startIndex, int endIndex)
	    {
	        StartLine = startLine;
	        EndLine = endLine;
	        StartColumn = startColumn;
	        EndColumn = endColumn;
	        StartIndex = startIndex;
	        EndIndex = endIndex;
	    }
	}
}
