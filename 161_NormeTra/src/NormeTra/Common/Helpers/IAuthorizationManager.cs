namespace NormeTra.Common.Helpers
{
	/// <summary>
	/// Answers whether the caller of a server operation holds a permission ("resource|permission")
	/// and names that caller: the service security context's identity (LegacyAuthorizationManager)
	/// or the user of an OAuth token (OAuth20AuthorizationManager).
	/// </summary>
	public interface IAuthorizationManager
	{
		bool Authorize(string permission);
		string GetUserName();
	}
}
