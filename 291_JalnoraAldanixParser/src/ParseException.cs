using System;

namespace Jalnora.Aldanix.Parser
{
	/// <summary>
	/// Defines an exception that is thrown when a parse error occurs.
	/// </summary>
	public class ParseException : Exception
	{
		public ParseException(int errorCode, string errorMsg)
			: base(errorMsg)
		{
			// Callers tell failure kinds apart by this code rather than by message text.
			this.ErrorCode = errorCode;
		}

		#region Public Members

		/// <summary>
		/// Gets the error code.
		/// </summary>
		public int ErrorCode { get; private set; }

		#endregion
	}
}
