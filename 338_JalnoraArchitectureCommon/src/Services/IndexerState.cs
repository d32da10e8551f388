namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// State of the indexer.
	/// </summary>
	public enum IndexerState
	{
		/// <summary>
		/// Indexer states; Paused differs from Idle.
		/// </summary>
		Idle,
		Paused,
		Running
	}
}
