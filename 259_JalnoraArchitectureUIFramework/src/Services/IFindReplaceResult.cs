using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// What a find or replace action found.
	/// </summary>
	public interface IFindReplaceResult
	{
		int Count { get; }
		bool PastDocumentEnd { get; }
		bool PastSearchStartOffset { get; }
		bool ReplaceOccurred { get; }

		/// <summary>
		/// Whether the dialog that ran the search should close.
		/// </summary>
		bool CloseDialog { get; }
	}
}
