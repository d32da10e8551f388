using System;

namespace Elderen.Win.WebAuthorize2
{
	/// <summary>
	/// Stands in for the web authorization service that registers a licence request. The
	/// service is not part of this build, so no request is registered and no key is given.
	/// </summary>
	public class GenRequestKey
	{
		public int Execute(string requestXml)
		{
			throw new InvalidOperationException("Not licensed: the web authorization service is not part of this build.");
		}
	}
}
