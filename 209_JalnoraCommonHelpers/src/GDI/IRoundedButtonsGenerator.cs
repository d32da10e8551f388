namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Interface that define a Rounded Buttons Generator used to construct button images.
	/// </summary>
	public interface IRoundedButtonsGenerator
	{
		/// <summary>
		/// Returns the generated Buttons based on the specified button settings.
		/// </summary>
		/// <param name="settings">Settings of the buttons.</param>
		ButtonImages GetImages(ButtonSettings settings);
	}
}
