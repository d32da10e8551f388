namespace Jalnora.Elderen.Common.Controls
{
	/// <summary>
	/// Native window message numbers the controls' message filters compare with.
	/// </summary>
	public static class NA
	{
		public const int WM_KEYDOWN = 0x0100;
	}
}
