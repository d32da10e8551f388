namespace Jalnora.Common.Helpers.Cache
{
	/// <summary>
	/// Interface to be implemented by a cache class, which supports reset operations.
	/// </summary>
	/// <example>
	/// Jalnora.Common.Helpers.Cache.CachedAccess.Cache class provides a full implementation of the <see cref="ICachedAccess&lt;K,V&gt;"/> for doing a reset of the cached elements.
	/// </example>
	public interface ICachedAccess<Key, Value> : IObjectSource<Key, Value>
	{
		/// <summary>
		/// Resets the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		void Reset(Key key);

		/// <summary>
		/// Resets all.
		/// </summary>
		void ResetAll();

	}
}
