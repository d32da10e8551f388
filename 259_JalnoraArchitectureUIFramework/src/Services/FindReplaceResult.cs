using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// What a find action found: the count of matches and whether the search wrapped past the end or past its start.
	/// </summary>
	public class FindReplaceResult : IFindReplaceResult
	{
		public FindReplaceResult(int count, bool pastDocumentEnd, bool pastSearchStartOffset)
		{
			Count = count;
			PastDocumentEnd = pastDocumentEnd;
			PastSearchStartOffset = pastSearchStartOffset;
		}
		public int Count { get; private set; }
		public bool PastDocumentEnd { get; private set; }
		public bool PastSearchStartOffset { get; private set; }
		public bool ReplaceOccurred { get; set; }
		public bool CloseDialog { get; set; }
	}
}
