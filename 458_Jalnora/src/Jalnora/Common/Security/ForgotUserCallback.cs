namespace Jalnora.Common.Security
{
	/// <summary>
	/// Called by the credentials dialog to recover the password of the user name typed in it.
	/// </summary>
	public delegate void ForgotUserCallback(string userName);
}
