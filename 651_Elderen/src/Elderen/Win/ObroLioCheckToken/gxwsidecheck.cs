namespace Elderen.Win.ObroLioCheckToken
{
	/// <summary>
	/// Stands in for the sign-in web service's gxwsidecheck proxy. The service is not part of this build,
	/// so it answers that the token is not signed in.
	/// </summary>
	public class gxwsidecheck
	{
		public Error Execute(string token)
		{
			return new Error { ErrorCod = 1, ErrorDsc = "Not signed in: the sign-in service is not part of this build." };
		}
	}
}
