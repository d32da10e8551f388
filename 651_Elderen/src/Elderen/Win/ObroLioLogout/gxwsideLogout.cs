namespace Elderen.Win.ObroLioLogout
{
	/// <summary>
	/// Stands in for the sign-in web service's gxwsideLogout proxy. The service is not part of this build,
	/// so it answers that the token is not signed in.
	/// </summary>
	public class gxwsideLogout
	{
		public Error Execute(string token)
		{
			return new Error { ErrorCod = 1, ErrorDsc = "Not signed in: the sign-in service is not part of this build." };
		}
	}
}
