namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// The button images an IRoundedButtonsGenerator returns.
	/// </summary>
	public class ButtonImages
	{
	}
}
