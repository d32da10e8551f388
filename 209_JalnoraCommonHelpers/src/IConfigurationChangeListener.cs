namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Recieves notifications whenever configuration has changed.
	/// </summary>
	public interface IConfigurationChangeListener
	{
		/// <summary>
		/// Handles a notification (<paramref name="section"/>, <paramref name="entryName"/>)
		/// that a configuration setting has changed.
		/// </summary>
		/// <param name="section">Section where the changing setting is at.</param>
		/// <param name="entryName">Name of the configuration entry that has changed.</param>
		/// <param name="entryValue">Value of the modified entry.</param>
		void OnConfigChanged(string section, string entryName, string entryValue);
	}
}
