namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Settings of the buttons an IRoundedButtonsGenerator draws.
	/// </summary>
	public class ButtonSettings
	{
	}
}
