/*
 * Defines the contract for an authentication service: read-only state for the session and the
 * remembered credentials, plus login control. BeginLogin starts a login that reports through the
 * LoginCompleted event, RefreshLogin returns its result directly, and CancelLogin and Logout end
 * it.
 */
using System.Collections.Generic;
namespace Jalnora.AddInManager.Auth
{
	public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
	/// <summary>
	/// Each value is a distinct power of two, one bit each.
	/// </summary>
	public enum LoginResults
	{
		Success = 1,
		NetError = 2,
		LogError = 4,
		Cancelled = 8
	}

	public interface IAuthService
	{
		string LoggedUserId { get; }
		string LoggedUserName { get; }
		string LoggedLoginName { get; }
		string SessionKey { get; }
		bool IsLoggedUser { get; }
		string RememberedPass { get; }
		string RememberedUser { get; }
		bool RememberUser { get; }
		bool RememberPass { get; }
		bool AutoLogin { get; }
		List<string> IngresedUser { get; }
		event LoginCompletedEventHandler LoginCompleted;
		LoginResults RefreshLogin();
		void BeginLogin();
		void CancelLogin();
		void Logout();
	}
}
