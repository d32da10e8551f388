namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Processes content to be indexed.
	/// </summary>
	public interface IContentAnalyzer
	{
		void ProcessContent(IndexableContent content);
	}
}
