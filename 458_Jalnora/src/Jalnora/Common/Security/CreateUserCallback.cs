namespace Jalnora.Common.Security
{
	/// <summary>
	/// Called by the credentials dialog to create an account for the user name typed in it.
	/// </summary>
	public delegate void CreateUserCallback(string userName);
}
