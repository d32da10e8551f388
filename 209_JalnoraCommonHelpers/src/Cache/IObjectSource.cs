namespace Jalnora.Common.Helpers.Cache
{
	/// <summary>
	/// The interface contract for all objects that want to obtain a value
	/// for a specified key.
	/// </summary>
	/// <typeparam name="Key">The type of the key.</typeparam>
	/// <typeparam name="Value">The type of the value.</typeparam>
	public interface IObjectSource<Key, Value>
	{
		/// <summary>
		/// Gets the value associated with the specified key.
		/// </summary>
		/// <param name="key">The key to look for.</param>
		/// <param name="value">When the operation returns, contains the value that 
		/// was matched.</param>
		/// <returns>
		/// True if the specified key was found.
		/// </returns>
		bool Get(Key key, out Value value);
	}
}
