namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// The add-ins of a knowledge base (its audit and history managers), looked up by type.
	/// </summary>
	public class KBAddIns
	{
		/// <summary>
		/// The add-in of the given type. Nothing in the tree registers an add-in, so every lookup
		/// gives null (callers skip the add-in then).
		/// </summary>
		public T Get<T>() where T : class
		{
			return null;
		}
	}
}
