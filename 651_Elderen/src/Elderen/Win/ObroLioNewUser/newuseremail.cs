namespace Elderen.Win.ObroLioNewUser
{
	/// <summary>
	/// Stands in for the sign-in web service's new-user proxy. The service is not part of this
	/// build, so no account is registered.
	/// </summary>
	public class newuseremail
	{
		public Error Execute(string email, int applicationId)
		{
			return new Error { ErrorCod = 1, ErrorDsc = "No account was registered: the sign-in service is not part of this build." };
		}
	}
}
