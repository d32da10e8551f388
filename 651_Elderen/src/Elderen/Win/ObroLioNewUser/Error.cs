namespace Elderen.Win.ObroLioNewUser
{
	/// <summary>
	/// Stands in for the sign-in web service's reply: an error code (0 means done) and its
	/// description.
	/// </summary>
	public class Error
	{
		public short ErrorCod { get; set; }

		public string ErrorDsc { get; set; }
	}
}
