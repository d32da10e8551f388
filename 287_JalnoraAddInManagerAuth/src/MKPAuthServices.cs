/*
 * Runs one authentication through AuthWrapper and turns its string reply into an AuthResult. The
 * parameterless Authenticate compares the reply with four AuthWrapper sentinel strings. For each
 * match it overrides the flags and error code the JSON parse produced, and any other reply is
 * taken as JSON as it stands. Error codes set here come from AuthResult.SomeResults, which
 * SessionManager maps to its login results.
 */
using Jalnora.AddInManager.Auth.Core;

namespace Jalnora.AddInManager.Auth
{
    class MKPAuthServices
    {
        public MKPAuthServices()
            : base()
        {
        }

        public AuthResult Authenticate()
        {
            AuthWrapper authWrapper = new AuthWrapper();
            string json = authWrapper.Authenticate();
            // The result is built before the sentinel checks, so a sentinel reply also passes
            // through the JSON parse before its fields are overwritten below.
            AuthResult result = new AuthResult(json);
            if (json == AuthWrapper.LoginCancelledReturn)
            {//cancelled
                // Cancellation only sets the flag; AuthSuccessfully and ErrorCode keep whatever
                // the parse left.
                result.AuthCancelled = true;
            }
            else
                if (json == AuthWrapper.LoginFailedCantResolveService)
                {
                    result.AuthCancelled = false;
                    result.AuthSuccessfully = false;
                    result.ErrorCode = (int)AuthResult.SomeResults.CantResolveAuthServiceUrl;//cantResolveAuthServiceUrl
                }
                else
                    if (json == AuthWrapper.LoginFailedNoInternet)
                    {
                        result.AuthCancelled = false;
                        result.AuthSuccessfully = false;
                        result.ErrorCode = (int)AuthResult.SomeResults.NoInternetConnection;//noInternet
                    }
                    else
                        if (json == AuthWrapper.LoginFailedWebException)
                        {
                            result.AuthCancelled = false;
                            result.AuthSuccessfully = false;
                            result.ErrorCode = (int)AuthResult.SomeResults.OtherWebException;//webexception
                        }

            return result;
        }

        public AuthResult Authenticate(string userid, string token)
        {
            AuthWrapper authWrapper = new AuthWrapper();
            string json = authWrapper.Authenticate(userid, token);
            // No sentinel comparison here: every reply, a sentinel string included, is read only
            // as JSON.
            AuthResult result = new AuthResult(json);
            return result;
        }
    }
}
