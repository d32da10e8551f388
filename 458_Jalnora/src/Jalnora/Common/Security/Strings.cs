namespace Jalnora.Common.Security
{
	/// <summary>
	/// The texts shown by the credentials dialog.
	/// </summary>
	internal static class Strings
	{
		internal static string WindowTitle
		{
			get { return "Sign in"; }
		}
	}
}
