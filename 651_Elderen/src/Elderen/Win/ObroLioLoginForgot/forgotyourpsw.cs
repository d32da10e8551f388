namespace Elderen.Win.ObroLioLoginForgot
{
	/// <summary>
	/// Stands in for the sign-in web service's password-recovery proxy. The service is not part
	/// of this build, so no password is recovered.
	/// </summary>
	public class forgotyourpsw
	{
		public Error Execute(string userName, int site)
		{
			return new Error { ErrorCod = 1, ErrorDsc = "No password was recovered: the sign-in service is not part of this build." };
		}
	}
}
