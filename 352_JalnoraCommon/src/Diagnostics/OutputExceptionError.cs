/*
 * Reports an exception as an error message, taking its text from the exception's message and
 * keeping the exception itself.
 */
using System;

namespace Jalnora.Common.Diagnostics
{
	public class OutputExceptionError : OutputError
	{
		private Exception m_Exception;

		public OutputExceptionError(Exception ex) : base(ex.Message)
		{
			Exception = ex;
		}

		public Exception Exception
		{
			get { return m_Exception; }
			private set { m_Exception = value; }
		}
	}
}
