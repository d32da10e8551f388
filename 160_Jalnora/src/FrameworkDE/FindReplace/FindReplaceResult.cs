/*
 * Carries the outcome of one find or replace call: a match count and three flags fixed at
 * construction, plus a CloseDialog flag that stays settable. Each shorter constructor chains to
 * the next, so omitted arguments become 0 or false.
 */
namespace Jalnora.FrameworkDE.FindReplace
{
	using Jalnora.Architecture.UI.Framework.Services;

	public class FindReplaceResult : IFindReplaceResult
	{
		private readonly bool m_ReplaceOccurred;

		private readonly bool m_PastSearchStartOffset;

		private readonly bool m_PastDocumentEnd;

		private readonly int m_Count;

		/// <summary>
		/// This is the only mutable field; it stays false unless CloseDialog is set.
		/// </summary>
		private bool closeDialog;

		public bool CloseDialog
		{
			get
			{
				return this.closeDialog;
			}
			set
			{
				this.closeDialog = value;
			}
		}

		public int Count
		{
			get
			{
				return this.m_Count;
			}
		}

		public bool PastDocumentEnd
		{
			get
			{
				return this.m_PastDocumentEnd;
			}
		}

		public bool PastSearchStartOffset
		{
			get
			{
				return this.m_PastSearchStartOffset;
			}
		}

		public bool ReplaceOccurred
		{
			get
			{
				return this.m_ReplaceOccurred;
			}
		}

		public FindReplaceResult() : this(0)
		{
		}

		public FindReplaceResult(int count) : this(count, false)
		{
		}

		public FindReplaceResult(int count, bool pastSearchStartOffset) : this(count, pastSearchStartOffset, false)
		{
		}

		public FindReplaceResult(int count, bool pastSearchStartOffset, bool pastDocumentEnd) : this(count, pastSearchStartOffset, pastDocumentEnd, false)
		{
		}

		public FindReplaceResult(int count, bool pastSearchStartOffset, bool pastDocumentEnd, bool replaceOccurred)
		{
			// Negative counts are clamped, so a count of -3 is stored as 0 and Count never returns
			// a negative number.
			this.m_Count = (count < 0 ? 0 : count);
			this.m_ReplaceOccurred = replaceOccurred;
			this.m_PastSearchStartOffset = pastSearchStartOffset;
			this.m_PastDocumentEnd = pastDocumentEnd;
		}
	}
}
