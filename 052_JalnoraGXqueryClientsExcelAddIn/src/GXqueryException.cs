using System;

namespace Jalnora.GXquery.Clients.Excel.AddIn
{
	/// <summary>
	/// A failure talking to the GXquery server, with the message to show the user.
	/// </summary>
	public class GXqueryException : Exception
	{
		public GXqueryException(string message)
			: base(message)
		{
		}

		public GXqueryException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
