namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// Base interface for most elements in the WorkWith settings
	/// </summary>
	public interface IWorkWithSettingsElement
	{
		/// <summary>
		/// The element settings
		/// </summary>
		WorkWithSettings Settings { get; }

		/// <summary>
		/// The parent element
		/// </summary>
		IWorkWithSettingsElement Parent { get; }

		/// <summary>
		/// Creates a clone of the element
		/// </summary>
		/// <returns>The element clone</returns>
		IWorkWithSettingsElement Clone();
	}
}
