using System;

namespace Elderen.Win.ObroLioLogin
{
	/// <summary>
	/// Stands in for the sign-in web service's login proxy. The service is not part of this
	/// build, so every login is refused: nobody is signed in.
	/// </summary>
	public class gxwsidelogin
	{
		public string Execute(string loginText)
		{
			throw new InvalidOperationException("Not signed in: the sign-in service is not part of this build.");
		}
	}
}
