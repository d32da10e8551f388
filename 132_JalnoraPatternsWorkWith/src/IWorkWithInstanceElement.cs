namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// Base interface for most elements in the WorkWith instance
	/// </summary>
	public interface IWorkWithInstanceElement
	{
		/// <summary>
		/// The instance
		/// </summary>
		WorkWithInstance Instance { get; }

		/// <summary>
		/// The parent element
		/// </summary>
		IWorkWithInstanceElement Parent { get; }

		/// <summary>
		/// Creates a clone of the element
		/// </summary>
		/// <returns>The element clone</returns>
		IWorkWithInstanceElement Clone();
	}
}
