using System;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// An error with a message for the user and a detail line (often the inner error's message).
	/// </summary>
	public class BaseException : Exception
	{
		public BaseException(string message, string detail, Exception innerException)
			: base(message, innerException)
		{
			Detail = detail;
		}

		public string Detail { get; private set; }
	}
}
