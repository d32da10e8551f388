using System;

namespace Elderen.Win.MarketplaceAuthenticationServices
{
	/// <summary>
	/// Stands in for the marketplace's authentication service client. The service is not part
	/// of this build, so every login is refused: nobody is signed in.
	/// </summary>
	public class AM_AuthServicesSoapPortClient
	{
		public string LOGIN(string userName, string password)
		{
			throw new InvalidOperationException("Not signed in: the marketplace authentication service is not part of this build.");
		}
	}
}
