/*
 * Holds one revision's source lines for the blame view, plus the diff rows from comparing it with
 * its neighbours. SourceAsLeft holds this revision's side of the comparison against the revision
 * processed just before it. SourceAsRight holds its side of the comparison against the next
 * revision added.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE.Comparer;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	class SourceBlameRevisionData
	{
        public string Tooltip { get; private set; }
        public string LineLabel { get; private set; }
		public BlameRevisionInfo Info { get; private set; }
		public IList<string> Source { get; set; }
		public DiffViewLines SourceAsLeft { get; set; }
		public DiffViewLines SourceAsRight { get; set; }
		public DiffViewLines SourceForPane { get { return CreateDiffLinesFromSource(Source); } }

		public SourceBlameRevisionData(BlameRevisionInfo info, IList<string> source)
		{
			Info = info;
			Source = source;
			Tooltip = BlameRevisionTextHelper.GetToolTipSourceEditor(info);
		}

		static DiffViewLines CreateDiffLinesFromSource(IList<string> source)
		{
			DiffViewLines sourceLines = new DiffViewLines(DiffViewPart.Left);
            int lineNumber = 1;
            
		    foreach (string line in source)
		    {
		        sourceLines.AddLine(line, lineNumber, NodeType.Equal);
		        lineNumber++;
		    }
			return sourceLines;
		}
	}
}
