/*
 * Startup exceptions: one carries a start error message, the other wraps the exception that made
 * startup fail.
 */
using System;

namespace NormeTra.Exceptions
{
	internal class BLNotStartedException : Exception
    {
		public BLNotStartedException(string message)
            : base(message)
        {}
    }
    internal class StartDorveLiaException : Exception
	{
		public StartDorveLiaException(string message, Exception inner)
			: base(message, inner)
		{ }
	}
}
