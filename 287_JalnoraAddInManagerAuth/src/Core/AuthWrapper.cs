// Written from its caller (MKPAuthServices): the client of the marketplace's sign-in service,
// which no part holds. The service is outside the product and none is reached here: every
// sign-in ends as "can't resolve the service", so no sign-in ever passes.
namespace Jalnora.AddInManager.Auth.Core
{
	internal class AuthWrapper
	{
		public const string LoginCancelledReturn = "LoginCancelled";
		public const string LoginFailedCantResolveService = "LoginFailedCantResolveService";
		public const string LoginFailedNoInternet = "LoginFailedNoInternet";
		public const string LoginFailedWebException = "LoginFailedWebException";

		/// <summary>
		/// Asks the sign-in service for the user's session (the JSON of AuthResultJson); with no
		/// service to resolve, answers LoginFailedCantResolveService.
		/// </summary>
		public string Authenticate()
		{
			return LoginFailedCantResolveService;
		}

		public string Authenticate(string userid, string token)
		{
			return LoginFailedCantResolveService;
		}
	}
}
